/*
 * Stand-in for the native CAD core (libRALVENOR): geometry helpers and curves of the C API, the
 * host's temporary vectors, object snaps and redraw, viewports and colours, view draw info and the
 * geometry clipper, curve extension and geometry utilities, and snap points and grips (jobs R14,
 * R15, R16, R31, R32, R33).
 *
 * Curves (lines, circles, polylines) and block references are drawn by the host's user; the test
 * hands them in through HostCreateLine, HostCreateCircle, HostCreatePolyline and
 * HostCreateBlockReference, as the host would. Each begins with its class name, so it may become an
 * OdDbCurve (OdDbPolyline) proxy, and its entity name is { curve, 0 }. A view (CFxView) names one
 * of the host's viewports (HostAddViewport; HostGetView hands out its view), and a viewport's object
 * id is its view. The host's display settings (marker sizes and colours, pick box) change through
 * HostSetDisplaySetting; its vectorizer draws through a conveyor node with HostDrawThrough, and
 * HostScreenGeometry is the node that shows what reaches it as temporary vectors.
 * Boxes, hatches, contours and fitted polylines work on the drawing's entities too
 * (RALVENOR.EntitiesAndSelection.c), and the curve functions, apparent intersections, object snaps
 * and zoom extents on its lines, circles, arcs and polylines.
 * The host's palette gives the colour of each index; the colour dialog answers the user's choices
 * queued by HostQueueColorChoice.
 */
#include "RALVENOR.h"
#include <math.h>
#include <strings.h>

static const double PI = 3.14159265358979323846;

/* ---- points and vectors -------------------------------------------------------------------------- */

static double Dot(const double *a, const double *b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }
static double Dist(const double *a, const double *b) {
  double d[3] = { b[0] - a[0], b[1] - a[1], b[2] - a[2] };
  return sqrt(Dot(d, d));
}
static void Cross(const double *a, const double *b, double *out) {
  double r[3] = { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
  memcpy(out, r, sizeof r);
}
static int Unit(const double *v, double *out) {
  double len = sqrt(Dot(v, v));
  if (len == 0) return 0;
  out[0] = v[0] / len; out[1] = v[1] / len; out[2] = v[2] / len;
  return 1;
}
static void Copy3(double *to, const double *from) { memcpy(to, from, 3 * sizeof(double)); }
/* A point through a row-major 4x4 matrix; NULL is the identity. */
static void Transform(const double *m, const double *p, double *out) {
  double r[3];
  if (!m) { Copy3(out, p); return; }
  for (int i = 0; i < 3; i++) r[i] = m[i * 4] * p[0] + m[i * 4 + 1] * p[1] + m[i * 4 + 2] * p[2] + m[i * 4 + 3];
  Copy3(out, r);
}

/* ---- the host's curves ------------------------------------------------------------------------- */

enum CurveKind { kLine, kCircle, kPolyline };
typedef struct {
  RxObject rx;
  enum CurveKind kind;
  double a[3], b[3]; /* line: start and end; circle: centre (b unused) */
  double radius;
  int drawMode;      /* the last redraw mode, 1 shown .. 4 unhighlighted */
  double *vertices, *bulges; /* polyline: x y z of each vertex, the bulge of the segment after each */
  int vertexCount, closed;
} Curve;

/* Every curve the host knows: drawn by its user or made by a call; the table grows. */
static Curve **curves;
static int curveCount, curveCapacity;

static Curve *NewCurve(enum CurveKind kind) {
  if (curveCount == curveCapacity) {
    curveCapacity = curveCapacity ? curveCapacity * 2 : 16;
    curves = realloc(curves, (size_t)curveCapacity * sizeof *curves);
  }
  Curve *c = calloc(1, sizeof *c);
  c->rx.className = kind == kPolyline ? "OdDbPolyline" : "OdDbCurve";
  c->kind = kind;
  c->drawMode = 1;
  curves[curveCount++] = c;
  return c;
}

EXPORT void *HostCreateLine(const double *start, const double *end) {
  Curve *c = NewCurve(kLine);
  if (!c) return NULL;
  Copy3(c->a, start);
  Copy3(c->b, end);
  return c;
}

EXPORT void *HostCreateCircle(const double *center, double radius) {
  Curve *c = NewCurve(kCircle);
  if (!c) return NULL;
  Copy3(c->a, center);
  c->radius = radius;
  return c;
}

/* A polyline of count vertices (x y z each; all at the first one's elevation) and the bulge of the
   segment after each (tan of a quarter of its arc's angle, counterclockwise positive; NULL: all
   straight). Fewer than two vertices make none. */
static void SetPolyline(Curve *c, const double *points, const double *bulges, int count, int closed) {
  c->vertices = malloc((size_t)count * 3 * sizeof(double));
  c->bulges = calloc((size_t)count, sizeof(double));
  for (int i = 0; i < count; i++) {
    Copy3(c->vertices + i * 3, points + i * 3);
    c->vertices[i * 3 + 2] = points[2];
    if (bulges) c->bulges[i] = bulges[i];
  }
  c->vertexCount = count;
  c->closed = closed != 0;
  Copy3(c->a, c->vertices);
}

static Curve *NewPolyline(const double *points, const double *bulges, int count, int closed) {
  if (!points || count < 2) return NULL;
  Curve *c = NewCurve(kPolyline);
  SetPolyline(c, points, bulges, count, closed);
  return c;
}

EXPORT void *HostCreatePolyline(const double *points, const double *bulges, int count, int closed) {
  return NewPolyline(points, bulges, count, closed);
}

/* A block reference of the drawing: where its block is inserted, at what scale and rotation. */
typedef struct { RxObject rx; double xform[16]; } BlockReference;
static BlockReference **blockReferences;
static int blockReferenceCount;

EXPORT void *HostCreateBlockReference(const double *position, double scale, double rotation) {
  BlockReference *r = calloc(1, sizeof *r);
  r->rx.className = "OdDbBlockReference";
  double c = cos(rotation) * scale, s = sin(rotation) * scale;
  double m[16] = { c, -s, 0, position[0], s, c, 0, position[1], 0, 0, scale, position[2], 0, 0, 0, 1 };
  memcpy(r->xform, m, sizeof m);
  blockReferences = realloc(blockReferences, (size_t)(blockReferenceCount + 1) * sizeof *blockReferences);
  blockReferences[blockReferenceCount++] = r;
  return r;
}

static BlockReference *BlockReferenceOf(const void *p) {
  for (int i = 0; i < blockReferenceCount; i++)
    if (blockReferences[i] == p) return blockReferences[i];
  return NULL;
}

/* The host's user starts a new drawing: its curves and block references are gone. */
EXPORT void HostNewDrawing(void) {
  for (int i = 0; i < curveCount; i++) {
    free(curves[i]->vertices);
    free(curves[i]->bulges);
    free(curves[i]);
  }
  curveCount = 0;
  for (int i = 0; i < blockReferenceCount; i++) free(blockReferences[i]);
  blockReferenceCount = 0;
}

/* The host's curve that an entity name or object pointer names, or NULL. */
static Curve *CurveOf(const void *p) {
  for (int i = 0; i < curveCount; i++)
    if (curves[i] == p) return curves[i];
  return NULL;
}

static Curve *EntityCurve(const uintptr_t *ename);

/* The host's curve, or the drawing entity's, that an entity name names; NULL for neither. */
static Curve *CurveOfName(const uintptr_t *ename) {
  Curve *c = ename ? CurveOf((const void *)ename[0]) : NULL;
  return c ? c : EntityCurve(ename);
}

/* One piece of a curve: a line from a to b, or an arc about center from angle start through sweep
   (counterclockwise when positive), in the plane z = a[2]. A line or circle is one piece; a
   polyline has one per segment. */
typedef struct { int arc; double a[3], b[3], center[3], radius, start, sweep; } Segment;

static int SegmentCount(const Curve *c) {
  return c->kind == kPolyline ? (c->closed ? c->vertexCount : c->vertexCount - 1) : 1;
}

static void SegmentPoint(const Segment *s, double f, double *out) {
  if (!s->arc) {
    for (int i = 0; i < 3; i++) out[i] = s->a[i] + f * (s->b[i] - s->a[i]);
    return;
  }
  double t = s->start + f * s->sweep;
  out[0] = s->center[0] + s->radius * cos(t);
  out[1] = s->center[1] + s->radius * sin(t);
  out[2] = s->center[2];
}

static void SegmentOf(const Curve *c, int i, Segment *s) {
  memset(s, 0, sizeof *s);
  if (c->kind == kLine) { Copy3(s->a, c->a); Copy3(s->b, c->b); return; }
  if (c->kind == kCircle) {
    s->arc = 1;
    Copy3(s->center, c->a);
    s->radius = c->radius;
    s->sweep = 2 * PI;
    SegmentPoint(s, 0, s->a);
    Copy3(s->b, s->a);
    return;
  }
  const double *p = c->vertices + i * 3, *q = c->vertices + (i + 1) % c->vertexCount * 3;
  double chord = Dist(p, q), bulge = c->bulges[i];
  Copy3(s->a, p);
  Copy3(s->b, q);
  if (bulge == 0 || chord == 0) return;
  s->arc = 1;
  s->sweep = 4 * atan(bulge);
  s->radius = chord / (2 * fabs(sin(s->sweep / 2)));
  double h = chord / 2 / tan(s->sweep / 2), u[2] = { (q[0] - p[0]) / chord, (q[1] - p[1]) / chord };
  s->center[0] = (p[0] + q[0]) / 2 - u[1] * h;
  s->center[1] = (p[1] + q[1]) / 2 + u[0] * h;
  s->center[2] = p[2];
  s->start = atan2(p[1] - s->center[1], p[0] - s->center[0]);
}

static double SegmentLength(const Segment *s) { return s->arc ? s->radius * fabs(s->sweep) : Dist(s->a, s->b); }

/* The angle of p about an arc's centre, measured from its start in the arc's direction, 0..2 pi. */
static double AngleAlong(const Segment *s, const double *p) {
  double t = (atan2(p[1] - s->center[1], p[0] - s->center[0]) - s->start) * (s->sweep < 0 ? -1 : 1);
  t = fmod(t, 2 * PI);
  return t < 0 ? t + 2 * PI : t;
}

/* The fraction 0..1 of the segment at its point nearest p. */
static double SegmentClosest(const Segment *s, const double *p) {
  if (!s->arc) {
    double d[3] = { s->b[0] - s->a[0], s->b[1] - s->a[1], s->b[2] - s->a[2] };
    double v[3] = { p[0] - s->a[0], p[1] - s->a[1], p[2] - s->a[2] }, dd = Dot(d, d);
    double f = dd == 0 ? 0 : Dot(v, d) / dd;
    return f < 0 ? 0 : f > 1 ? 1 : f;
  }
  double t = AngleAlong(s, p), sweep = fabs(s->sweep);
  if (t <= sweep) return t / sweep;
  return Dist(p, s->a) <= Dist(p, s->b) ? 0 : 1;
}

static double CurveLength(const Curve *c) {
  if (c->kind == kLine) return Dist(c->a, c->b);
  if (c->kind == kCircle) return 2 * PI * c->radius;
  double len = 0;
  Segment s;
  for (int i = 0; i < SegmentCount(c); i++) { SegmentOf(c, i, &s); len += SegmentLength(&s); }
  return len;
}
/* Lines are parametrized by length, circles by angle, polylines by segment (segment i from i to
   i + 1). */
static double EndParam(const Curve *c) {
  return c->kind == kLine ? Dist(c->a, c->b) : c->kind == kCircle ? 2 * PI : SegmentCount(c);
}

/* The polyline segment of a parameter, and the fraction along it. */
static int SegmentAtParam(const Curve *c, double t, double *f) {
  int n = SegmentCount(c), i = (int)floor(t);
  i = i < 0 ? 0 : i >= n ? n - 1 : i;
  *f = t - i;
  return i;
}

static void PointAtParam(const Curve *c, double t, double *out) {
  if (c->kind == kLine) {
    double len = Dist(c->a, c->b), f = len == 0 ? 0 : t / len;
    for (int i = 0; i < 3; i++) out[i] = c->a[i] + f * (c->b[i] - c->a[i]);
  } else if (c->kind == kCircle) {
    out[0] = c->a[0] + c->radius * cos(t);
    out[1] = c->a[1] + c->radius * sin(t);
    out[2] = c->a[2];
  } else {
    Segment s;
    double f;
    SegmentOf(c, SegmentAtParam(c, t, &f), &s);
    SegmentPoint(&s, f, out);
  }
}

/* The polyline segment nearest p, and the fraction along it of the nearest point. */
static int NearestSegment(const Curve *c, const double *p, double *fraction) {
  int best = 0;
  double bestDist = -1;
  Segment s;
  for (int i = 0; i < SegmentCount(c); i++) {
    double q[3], f;
    SegmentOf(c, i, &s);
    f = SegmentClosest(&s, p);
    SegmentPoint(&s, f, q);
    if (bestDist < 0 || Dist(p, q) < bestDist) { bestDist = Dist(p, q); best = i; *fraction = f; }
  }
  return best;
}

static double ParamAtPoint(const Curve *c, const double *p) {
  if (c->kind == kLine) {
    double d[3] = { c->b[0] - c->a[0], c->b[1] - c->a[1], c->b[2] - c->a[2] }, u[3];
    double v[3] = { p[0] - c->a[0], p[1] - c->a[1], p[2] - c->a[2] };
    return Unit(d, u) ? Dot(v, u) : 0;
  }
  if (c->kind == kPolyline) {
    double f = 0;
    int i = NearestSegment(c, p, &f);
    return i + f;
  }
  double t = atan2(p[1] - c->a[1], p[0] - c->a[0]);
  return t < 0 ? t + 2 * PI : t;
}

static void ClosestPoint(const Curve *c, const double *p, int extend, double *out) {
  double t = ParamAtPoint(c, p);
  if (c->kind == kLine && !extend) t = t < 0 ? 0 : t > EndParam(c) ? EndParam(c) : t;
  PointAtParam(c, t, out);
}

static int InRange(const Curve *c, double t) { return t >= -1e-9 && t <= EndParam(c) + 1e-9; }

/* The distance along the curve to a parameter, and back. */
static double DistAtParam(const Curve *c, double t) {
  if (c->kind != kPolyline) return c->kind == kLine ? t : t * c->radius;
  double f, dist = 0;
  Segment s;
  int i = SegmentAtParam(c, t, &f);
  for (int k = 0; k < i; k++) { SegmentOf(c, k, &s); dist += SegmentLength(&s); }
  SegmentOf(c, i, &s);
  return dist + f * SegmentLength(&s);
}

static double ParamAtDist(const Curve *c, double dist) {
  if (c->kind != kPolyline) return c->kind == kLine ? dist : dist / c->radius;
  Segment s;
  int n = SegmentCount(c);
  for (int i = 0; i < n; i++) {
    SegmentOf(c, i, &s);
    double len = SegmentLength(&s);
    if (dist <= len || i == n - 1) return i + (len == 0 ? 0 : fmin(dist / len, 1));
    dist -= len;
  }
  return n;
}

/* The area that a curve encloses (a polyline's closed by a straight line from its end to its
   start); a line encloses none. */
static double CurveArea(const Curve *c) {
  if (c->kind == kLine) return 0;
  if (c->kind == kCircle) return PI * c->radius * c->radius;
  double area = 0;
  Segment s;
  for (int i = 0; i < c->vertexCount; i++) {
    const double *p = c->vertices + i * 3, *q = c->vertices + (i + 1) % c->vertexCount * 3;
    area += (p[0] * q[1] - q[0] * p[1]) / 2;
  }
  for (int i = 0; i < SegmentCount(c); i++) {
    SegmentOf(c, i, &s);
    if (s.arc) area += s.radius * s.radius / 2 * (s.sweep - sin(s.sweep));
  }
  return fabs(area);
}

static int CurveClosed(const Curve *c) { return c->kind == kCircle || (c->kind == kPolyline && c->closed); }

/* The smallest box around a curve: the ends of its pieces, and where its arcs turn in x or y. */
static void CurveExtents(const Curve *c, double *lo, double *hi) {
  Segment s;
  Copy3(lo, c->kind == kCircle ? c->a : c->vertices ? c->vertices : c->a);
  Copy3(hi, lo);
  for (int i = 0; i < SegmentCount(c); i++) {
    double pts[6][3];
    int n = 2;
    SegmentOf(c, i, &s);
    Copy3(pts[0], s.a);
    Copy3(pts[1], s.b);
    for (int q = 0; s.arc && q < 4; q++) {
      double p[3] = { s.center[0] + s.radius * cos(q * PI / 2), s.center[1] + s.radius * sin(q * PI / 2), s.center[2] };
      if (AngleAlong(&s, p) <= fabs(s.sweep) + 1e-12) Copy3(pts[n++], p);
    }
    for (int k = 0; k < n; k++)
      for (int j = 0; j < 3; j++) { lo[j] = fmin(lo[j], pts[k][j]); hi[j] = fmax(hi[j], pts[k][j]); }
  }
}

/* ---- R14: geometry helpers ----------------------------------------------------------------------- */

EXPORT double CSharp_RALRETOR_CFxAPI_fdt_angle(void *api, const double *p1, const double *p2) {
  (void)api;
  if (!p1 || !p2) { SetPendingArgumentNullException("double const * is null", p1 ? "point2" : "point1"); return 0; }
  double a = atan2(p2[1] - p1[1], p2[0] - p1[0]);
  return a < 0 ? a + 2 * PI : a;
}

EXPORT double CSharp_RALRETOR_CFxAPI_fdt_distance(void *api, const double *p1, const double *p2) {
  (void)api;
  if (!p1 || !p2) { SetPendingArgumentNullException("double const * is null", p1 ? "point2" : "point1"); return 0; }
  return Dist(p1, p2);
}

EXPORT void CSharp_RALRETOR_CFxAPI_fdt_polar(void *api, const double *p, double angle, double dist, double *out) {
  (void)api;
  if (!p || !out) { SetPendingArgumentNullException("double * is null", p ? "point_rslt" : "point"); return; }
  out[0] = p[0] + dist * cos(angle);
  out[1] = p[1] + dist * sin(angle);
  out[2] = p[2];
}

/* The intersection of two lines, each through two points. With flag set, only within both segments.
   Lines that are parallel, or skew in 3D, have none: RTNONE. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_inters(void *api, const double *f1, const double *t1, const double *f2,
                                             const double *t2, int flag, double *out) {
  (void)api;
  if (!f1 || !t1 || !f2 || !t2 || !out) return RTERROR;
  double d1[3] = { t1[0] - f1[0], t1[1] - f1[1], t1[2] - f1[2] };
  double d2[3] = { t2[0] - f2[0], t2[1] - f2[1], t2[2] - f2[2] };
  double w[3] = { f2[0] - f1[0], f2[1] - f1[1], f2[2] - f1[2] }, n[3], wn[3];
  Cross(d1, d2, n);
  double nn = Dot(n, n);
  if (nn < 1e-20) return RTNONE;
  Cross(w, d2, wn);
  double s = Dot(wn, n) / nn;
  Cross(w, d1, wn);
  double u = Dot(wn, n) / nn;
  double p1[3], p2[3];
  for (int i = 0; i < 3; i++) { p1[i] = f1[i] + s * d1[i]; p2[i] = f2[i] + u * d2[i]; }
  if (Dist(p1, p2) > 1e-9) return RTNONE;
  if (flag && (s < -1e-12 || s > 1 + 1e-12 || u < -1e-12 || u > 1 + 1e-12)) return RTNONE;
  Copy3(out, p1);
  return RTNORM;
}

/* A coordinate system named by a result buffer: RTSHORT 0 WCS, 1 UCS, 2 DCS, 3 PSDCS; RT3DPOINT an
   extrusion (the ECS by the arbitrary axis rule); RTENAME an entity's ECS. No UCS is set and the
   view looks down in plan, so UCS, DCS and PSDCS are the WCS here, as are the curves' ECS.
   Fills the axes; 0 for an unknown system. */
static int CoordSystem(const fdt_resbufA *rb, double *ax, double *ay, double *az) {
  double wx[3] = { 1, 0, 0 }, wy[3] = { 0, 1, 0 }, wz[3] = { 0, 0, 1 };
  Copy3(ax, wx); Copy3(ay, wy); Copy3(az, wz);
  if (!rb) return 0;
  if (rb->restype == RTSHORT) return rb->resval.rint >= 0 && rb->resval.rint <= 3;
  if (rb->restype == RTENAME) return CurveOfName(rb->resval.rlname) != NULL;
  if (rb->restype != RT3DPOINT || !Unit(rb->resval.rpoint, az)) return 0;
  if (fabs(az[0]) < 1.0 / 64 && fabs(az[1]) < 1.0 / 64) Cross(wy, az, ax);
  else Cross(wz, az, ax);
  Unit(ax, ax);
  Cross(az, ax, ay);
  Unit(ay, ay);
  return 1;
}

/* No coordinate system here has an origin apart from the WCS's, so a displacement (disp_mode) is
   carried over like a point. */
static int TransA(const double *pt, const fdt_resbufA *from, const fdt_resbufA *to, int disp, double *out) {
  (void)disp;
  double fx[3], fy[3], fz[3], tx[3], ty[3], tz[3], w[3];
  if (!from || !to) return RTERROR;
  if (!CoordSystem(from, fx, fy, fz) || !CoordSystem(to, tx, ty, tz)) return RTREJ;
  for (int i = 0; i < 3; i++) w[i] = pt[0] * fx[i] + pt[1] * fy[i] + pt[2] * fz[i];
  out[0] = Dot(w, tx); out[1] = Dot(w, ty); out[2] = Dot(w, tz);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_transA(void *api, const double *pt, const fdt_resbufA *from, const fdt_resbufA *to,
                                             int disp, double *out) {
  (void)api;
  return TransA(pt, from, to, disp, out);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_transW(void *api, const double *pt, const fdt_resbufW *from, const fdt_resbufW *to,
                                             int disp, double *out) {
  (void)api;
  fdt_resbufA *a = ResBufToA(from), *b = ResBufToA(to);
  int rc = TransA(pt, a, b, disp, out);
  ResBufFreeA(a);
  ResBufFreeA(b);
  return rc;
}

/* ---- R14: curves by entity name -------------------------------------------------------------------- */

#define CURVE_OR_ERROR(c, ename) Curve *c = CurveOfName(ename); if (!c) return RTERROR

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getstartparam(void *api, const uintptr_t *ename, double *param) {
  (void)api; CURVE_OR_ERROR(c, ename);
  (void)c; *param = 0;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getendparam(void *api, const uintptr_t *ename, double *param) {
  (void)api; CURVE_OR_ERROR(c, ename);
  *param = EndParam(c);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getstartpoint(void *api, const uintptr_t *ename, double *point) {
  (void)api; CURVE_OR_ERROR(c, ename);
  PointAtParam(c, 0, point);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getendpoint(void *api, const uintptr_t *ename, double *point) {
  (void)api; CURVE_OR_ERROR(c, ename);
  PointAtParam(c, EndParam(c), point);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getpointatparam(void *api, const uintptr_t *ename, double t, double *point) {
  (void)api; CURVE_OR_ERROR(c, ename);
  if (!InRange(c, t)) return RTERROR;
  PointAtParam(c, t, point);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getparamatpoint(void *api, const uintptr_t *ename, const double *point, double *t) {
  (void)api; CURVE_OR_ERROR(c, ename);
  double on[3];
  ClosestPoint(c, point, 0, on);
  if (Dist(on, point) > 1e-9) return RTERROR;
  *t = ParamAtPoint(c, point);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getdistatparam(void *api, const uintptr_t *ename, double t, double *dist) {
  (void)api; CURVE_OR_ERROR(c, ename);
  if (!InRange(c, t)) return RTERROR;
  *dist = DistAtParam(c, t);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getparamatdist(void *api, const uintptr_t *ename, double dist, double *t) {
  (void)api; CURVE_OR_ERROR(c, ename);
  if (dist < 0 || dist > CurveLength(c) + 1e-9) return RTERROR;
  *t = ParamAtDist(c, dist);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getpointatdist(void *api, const uintptr_t *ename, double dist, double *point) {
  double t;
  int rc = CSharp_RALRETOR_CFxAPI_fdt_curve_getparamatdist(api, ename, dist, &t);
  if (rc == RTNORM) PointAtParam(CurveOfName(ename), t, point);
  return rc;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getdistatpoint(void *api, const uintptr_t *ename, const double *point, double *dist) {
  double t;
  int rc = CSharp_RALRETOR_CFxAPI_fdt_curve_getparamatpoint(api, ename, point, &t);
  if (rc == RTNORM) rc = CSharp_RALRETOR_CFxAPI_fdt_curve_getdistatparam(api, ename, t, dist);
  return rc;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getclosestpointto(void *api, const uintptr_t *ename, const double *point,
                                                              int extend, double *out) {
  (void)api; CURVE_OR_ERROR(c, ename);
  ClosestPoint(c, point, extend, out);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getfirstderiv(void *api, const uintptr_t *ename, double t, double *v) {
  (void)api; CURVE_OR_ERROR(c, ename);
  if (!InRange(c, t)) return RTERROR;
  if (c->kind == kLine) {
    double d[3] = { c->b[0] - c->a[0], c->b[1] - c->a[1], c->b[2] - c->a[2] };
    if (!Unit(d, v)) return RTERROR;
  } else if (c->kind == kPolyline) {
    Segment s;
    double f, p[3];
    SegmentOf(c, SegmentAtParam(c, t, &f), &s);
    SegmentPoint(&s, f, p);
    if (!s.arc) for (int i = 0; i < 3; i++) v[i] = s.b[i] - s.a[i];
    else { v[0] = -s.sweep * (p[1] - s.center[1]); v[1] = s.sweep * (p[0] - s.center[0]); v[2] = 0; }
  } else {
    v[0] = -c->radius * sin(t); v[1] = c->radius * cos(t); v[2] = 0;
  }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getsecondderiv(void *api, const uintptr_t *ename, double t, double *v) {
  (void)api; CURVE_OR_ERROR(c, ename);
  if (!InRange(c, t)) return RTERROR;
  if (c->kind == kLine) { v[0] = v[1] = v[2] = 0; }
  else if (c->kind == kPolyline) {
    Segment s;
    double f, p[3];
    SegmentOf(c, SegmentAtParam(c, t, &f), &s);
    SegmentPoint(&s, f, p);
    for (int i = 0; i < 2; i++) v[i] = s.arc ? -s.sweep * s.sweep * (p[i] - s.center[i]) : 0;
    v[2] = 0;
  } else { v[0] = -c->radius * cos(t); v[1] = -c->radius * sin(t); v[2] = 0; }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getarea(void *api, const uintptr_t *ename, double *area) {
  (void)api; CURVE_OR_ERROR(c, ename);
  *area = CurveArea(c);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_isclosed(void *api, const uintptr_t *ename, int *yes) {
  (void)api; CURVE_OR_ERROR(c, ename);
  *yes = CurveClosed(c);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_isperiodic(void *api, const uintptr_t *ename, int *yes) {
  (void)api; CURVE_OR_ERROR(c, ename);
  *yes = c->kind == kCircle;
  return RTNORM;
}

/* A line, a circle or a polyline always lies in a plane. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_isplanar(void *api, const uintptr_t *ename, int *yes) {
  (void)api; CURVE_OR_ERROR(c, ename);
  (void)c; *yes = 1;
  return RTNORM;
}

/* ---- R14: boxes, hatches, contours, apparent intersections, fitted polylines ---------------------- */

/* A drawing entity's list (RALVENOR.EntitiesAndSelection.c), group 0 first. */
static const char *TypeOfGroups(const fdt_resbufA *groups) {
  return groups && groups->restype == 0 && groups->resval.rstring ? groups->resval.rstring : "";
}

static void Widen(double *lo, double *hi, const double *p, int *any) {
  for (int k = 0; k < 3; k++) {
    lo[k] = *any ? fmin(lo[k], p[k]) : p[k];
    hi[k] = *any ? fmax(hi[k], p[k]) : p[k];
  }
  *any = 1;
}

/* The box of a circle or arc (10 centre, 40 radius, 50 and 51 the arc's angles in degrees): its ends
   and the quadrant points it passes. */
static void ArcBox(const double *c, double r, double from, double to, double *lo, double *hi, int *any) {
  if (to < from) to += 360;
  for (int q = -4; q <= 8; q++) {
    double a = q * 90.0;
    if (a > from && a < to) {
      double p[3] = { c[0] + r * cos(a * PI / 180), c[1] + r * sin(a * PI / 180), c[2] };
      Widen(lo, hi, p, any);
    }
  }
  double ends[2] = { from, to };
  for (int i = 0; i < 2; i++) {
    double p[3] = { c[0] + r * cos(ends[i] * PI / 180), c[1] + r * sin(ends[i] * PI / 180), c[2] };
    Widen(lo, hi, p, any);
  }
}

/* The box of the host's curve or of a drawing entity: its points (groups 10 to 18), a circle's or an
   arc's curve. */
static int BoundingBox(const uintptr_t *name, double *lo, double *hi) {
  Curve *c = CurveOfName(name);
  if (c) {
    CurveExtents(c, lo, hi);
    return RTNORM;
  }
  const fdt_resbufA *groups = EntityGroups(name), *center = FindGroup(groups, 10), *radius = FindGroup(groups, 40);
  if (!groups) return RTERROR;
  int any = 0;
  const char *type = TypeOfGroups(groups);
  if (center && radius && (!strcasecmp(type, "CIRCLE") || !strcasecmp(type, "ARC"))) {
    const fdt_resbufA *from = FindGroup(groups, 50), *to = FindGroup(groups, 51);
    int arc = !strcasecmp(type, "ARC") && from && to;
    ArcBox(center->resval.rpoint, radius->resval.rreal, arc ? from->resval.rreal : 0, arc ? to->resval.rreal : 360, lo, hi, &any);
  } else
    for (const fdt_resbufA *rb = groups; rb; rb = rb->rbnext)
      if (rb->restype >= 10 && rb->restype <= 18) Widen(lo, hi, rb->resval.rpoint, &any);
  return any ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_boundingbox(void *api, const uintptr_t *name, double *min, double *max) {
  (void)api;
  double lo[3], hi[3];
  if (!min || !max) return RTERROR;
  int rc = BoundingBox(name, lo, hi);
  if (rc == RTNORM) { Copy3(min, lo); Copy3(max, hi); }
  return rc;
}

/* The outline of a closed entity in x and y: a closed polyline's vertices, a circle as two
   half-circle arcs (bulge 1); 0 for any other entity. */
typedef struct { double (*p)[3]; double *bulge; int n; } Outline;

/* An LWPOLYLINE's vertices (each group 10, 42 the bulge after it), added to the outline. */
static void PolylineVertices(const fdt_resbufA *groups, Outline *o) {
  for (const fdt_resbufA *rb = groups; rb; rb = rb->rbnext) {
    if (rb->restype == 42 && o->n) o->bulge[o->n - 1] = rb->resval.rreal;
    if (rb->restype != 10) continue;
    o->p = realloc(o->p, (size_t)(o->n + 1) * sizeof *o->p);
    o->bulge = realloc(o->bulge, (size_t)(o->n + 1) * sizeof *o->bulge);
    Copy3(o->p[o->n], rb->resval.rpoint);
    o->bulge[o->n++] = 0;
  }
}

static int OutlineOf(const uintptr_t *name, Outline *o) {
  const fdt_resbufA *groups = EntityGroups(name), *flags = FindGroup(groups, 70);
  const char *type = TypeOfGroups(groups);
  memset(o, 0, sizeof *o);
  if (!strcasecmp(type, "CIRCLE")) {
    const fdt_resbufA *c = FindGroup(groups, 10), *r = FindGroup(groups, 40);
    if (!c || !r) return 0;
    o->p = malloc(2 * sizeof *o->p);
    o->bulge = malloc(2 * sizeof *o->bulge);
    for (int i = 0; i < 2; i++) {
      Copy3(o->p[i], c->resval.rpoint);
      o->p[i][0] += (i ? 1 : -1) * r->resval.rreal;
      o->bulge[i] = 1;
    }
    o->n = 2;
    return 1;
  }
  if (strcasecmp(type, "LWPOLYLINE") || !flags || !(flags->resval.rint & 1)) return 0;
  PolylineVertices(groups, o);
  return o->n >= 3;
}

/* The area of an outline and whether it holds the point (by its vertices and, for a circle, its
   radius). */
static double OutlineArea(const Outline *o) {
  if (o->n == 2) return PI * pow(Dist(o->p[0], o->p[1]) / 2, 2);
  double a = 0;
  for (int i = 0; i < o->n; i++) {
    const double *p = o->p[i], *q = o->p[(i + 1) % o->n];
    a += p[0] * q[1] - q[0] * p[1];
  }
  return fabs(a) / 2;
}

static int OutlineHolds(const Outline *o, const double *pt) {
  if (o->n == 2) {
    double c[2] = { (o->p[0][0] + o->p[1][0]) / 2, (o->p[0][1] + o->p[1][1]) / 2 };
    return hypot(pt[0] - c[0], pt[1] - c[1]) < Dist(o->p[0], o->p[1]) / 2;
  }
  int in = 0;
  for (int i = 0, j = o->n - 1; i < o->n; j = i++) {
    const double *a = o->p[i], *b = o->p[j];
    if ((a[1] > pt[1]) != (b[1] > pt[1]) && pt[0] < (b[0] - a[0]) * (pt[1] - a[1]) / (b[1] - a[1]) + a[0]) in = !in;
  }
  return in;
}

static void OutlineFree(Outline *o) {
  free(o->p);
  free(o->bulge);
}

/* A drawing entity (RALVENOR.EntitiesAndSelection.c) is the curve its groups describe: a LINE from
   10 to 11, a CIRCLE about 10 of radius 40, an ARC (50 to 51, in degrees) as a polyline of one
   bulged segment, an LWPOLYLINE through each 10 (42 the bulge after it; bit 1 of 70 closed). Each
   entity keeps one curve of its own, apart from the host's, read again from its groups at each
   use; NULL for any other. */
static struct { const void *entity; Curve *curve; } *entityCurves;
static int entityCurveCount;

static Curve *EntityCurve(const uintptr_t *ename) {
  const fdt_resbufA *groups = ename ? EntityGroups(ename) : NULL, *p = FindGroup(groups, 10), *end = FindGroup(groups, 11);
  const fdt_resbufA *r = FindGroup(groups, 40), *from = FindGroup(groups, 50), *to = FindGroup(groups, 51), *flags = FindGroup(groups, 70);
  const char *type = TypeOfGroups(groups);
  Curve c = { { "OdDbCurve" }, kLine, { 0 }, { 0 }, 0, 1, NULL, NULL, 0, 0 };
  if (!strcasecmp(type, "LINE") && p && end) {
    Copy3(c.a, p->resval.rpoint);
    Copy3(c.b, end->resval.rpoint);
  } else if (!strcasecmp(type, "CIRCLE") && p && r) {
    c.kind = kCircle;
    Copy3(c.a, p->resval.rpoint);
    c.radius = r->resval.rreal;
  } else if (!strcasecmp(type, "ARC") && p && r && from && to) {
    double sweep = fmod(to->resval.rreal - from->resval.rreal + 360, 360), ends[6], bulge = tan(sweep * PI / 720);
    for (int i = 0; i < 2; i++) {
      double angle = (i ? to : from)->resval.rreal * PI / 180;
      ends[i * 3] = p->resval.rpoint[0] + r->resval.rreal * cos(angle);
      ends[i * 3 + 1] = p->resval.rpoint[1] + r->resval.rreal * sin(angle);
      ends[i * 3 + 2] = p->resval.rpoint[2];
    }
    SetPolyline(&c, ends, (double[2]){ bulge, 0 }, 2, 0);
  } else if (!strcasecmp(type, "LWPOLYLINE")) {
    Outline vertices = { NULL, NULL, 0 };
    PolylineVertices(groups, &vertices);
    if (vertices.n >= 2) SetPolyline(&c, vertices.p[0], vertices.bulge, vertices.n, flags && (flags->resval.rint & 1));
    OutlineFree(&vertices);
    if (!c.vertices) return NULL;
  } else
    return NULL;
  if (c.vertices) c.kind = kPolyline, c.rx.className = "OdDbPolyline";
  int i = 0;
  while (i < entityCurveCount && entityCurves[i].entity != (const void *)ename[0]) i++;
  if (i == entityCurveCount) {
    entityCurves = realloc(entityCurves, (size_t)(i + 1) * sizeof *entityCurves);
    entityCurves[i].entity = (const void *)ename[0];
    entityCurves[i].curve = calloc(1, sizeof(Curve));
    entityCurveCount++;
  } else {
    c.drawMode = entityCurves[i].curve->drawMode;
    free(entityCurves[i].curve->vertices);
    free(entityCurves[i].curve->bulges);
  }
  *entityCurves[i].curve = c;
  return entityCurves[i].curve;
}

static fdt_resbufA **Append(fdt_resbufA **tail, short code) {
  *tail = ResBufNewA(code);
  return tail;
}

/* A new entity from the list (taken), its name written to ename. */
static int MakeEntity(fdt_resbufA *list, uintptr_t *ename) {
  int rc = CSharp_RALRETOR_CFxAPI_fdt_entmakeA(NULL, list);
  ResBufFreeA(list);
  if (rc == RTNORM) rc = CSharp_RALRETOR_CFxAPI_fdt_entlast(NULL, ename);
  return rc;
}

static fdt_resbufA *TypeList(const char *type, fdt_resbufA ***tail) {
  fdt_resbufA *list = ResBufNewA(0);
  list->resval.rstring = StrDup(type);
  *tail = &list->rbnext;
  return list;
}

/* A solid hatch of the boundaries in the set: 91 their count, 330 each one. Every boundary must be
   closed (a closed polyline or a circle). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_hatch(void *api, uintptr_t *sname, uintptr_t *ename) {
  (void)api;
  long n = 0;
  if (!ename || CSharp_RALRETOR_CFxAPI_fdt_sslength(NULL, sname, &n) != RTNORM || n == 0) return RTERROR;
  fdt_resbufA **tail, *list = TypeList("HATCH", &tail);
  (*Append(tail, 2))->resval.rstring = StrDup("SOLID");
  tail = &(*tail)->rbnext;
  (*Append(tail, 70))->resval.rint = 1;
  tail = &(*tail)->rbnext;
  (*Append(tail, 91))->resval.rlong = (int)n;
  tail = &(*tail)->rbnext;
  for (int i = 0; i < n; i++) {
    uintptr_t boundary[2];
    Outline o;
    CSharp_RALRETOR_CFxAPI_fdt_ssname(NULL, sname, i, boundary);
    int closed = OutlineOf(boundary, &o);
    OutlineFree(&o);
    if (!closed) {
      ResBufFreeA(list);
      return RTREJ;
    }
    memcpy((*Append(tail, 330))->resval.rlname, boundary, sizeof boundary);
    tail = &(*tail)->rbnext;
  }
  return MakeEntity(list, ename);
}

/* The contour around the inner point: the smallest closed boundary of the set that holds it. Mode 0
   makes it a new closed polyline, named in resname; any other mode names the boundary itself. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_pcontour(void *api, uintptr_t *ssname, int mode, const double *inner, uintptr_t *resname) {
  (void)api;
  long n = 0;
  if (!inner || !resname || CSharp_RALRETOR_CFxAPI_fdt_sslength(NULL, ssname, &n) != RTNORM) return RTERROR;
  Outline best = { 0 };
  uintptr_t bestName[2] = { 0, 0 };
  double bestArea = 0;
  for (int i = 0; i < n; i++) {
    uintptr_t name[2];
    Outline o;
    CSharp_RALRETOR_CFxAPI_fdt_ssname(NULL, ssname, i, name);
    if (OutlineOf(name, &o) && OutlineHolds(&o, inner) && (!best.n || OutlineArea(&o) < bestArea)) {
      OutlineFree(&best);
      best = o;
      bestArea = OutlineArea(&o);
      memcpy(bestName, name, sizeof name);
    } else OutlineFree(&o);
  }
  if (!best.n) return RTNONE;
  if (mode != 0) {
    memcpy(resname, bestName, sizeof bestName);
    OutlineFree(&best);
    return RTNORM;
  }
  fdt_resbufA **tail, *list = TypeList("LWPOLYLINE", &tail);
  (*Append(tail, 90))->resval.rlong = best.n;
  tail = &(*tail)->rbnext;
  (*Append(tail, 70))->resval.rint = 1;
  tail = &(*tail)->rbnext;
  for (int i = 0; i < best.n; i++) {
    Copy3((*Append(tail, 10))->resval.rpoint, best.p[i]);
    tail = &(*tail)->rbnext;
    (*Append(tail, 42))->resval.rreal = best.bulge[i];
    tail = &(*tail)->rbnext;
  }
  OutlineFree(&best);
  return MakeEntity(list, resname);
}

/* The next curve: the host's from *at (counted up), then each drawing entity after name that is one
   (name { 0, 0 } before the first); NULL after the last. */
static Curve *NextCurve(int *at, uintptr_t *name) {
  for (Curve *c; *at < curveCount || CSharp_RALRETOR_CFxAPI_fdt_entnext(NULL, name, name) == RTNORM;)
    if ((c = *at < curveCount ? curves[(*at)++] : EntityCurve(name))) return c;
  return NULL;
}

/* The host's curve or the drawing entity's nearest to a point: the host's first, then each entity. */
static Curve *NearestCurve(const double *p) {
  Curve *found = NULL, *c;
  double best = 0;
  uintptr_t name[2] = { 0, 0 };
  for (int at = 0; (c = NextCurve(&at, name));) {
    double on[3];
    ClosestPoint(c, p, 0, on);
    if (!found || Dist(on, p) < best) { found = c; best = Dist(on, p); }
  }
  return found;
}

/* Where two curves cross as seen from above (in x and y, lines extended), at most two points. */
static int Crossings2D(const Curve *a, const Curve *b, double (*out)[3]) {
  if (a->kind == kCircle && b->kind == kLine) return Crossings2D(b, a, out);
  double a0[3] = { a->a[0], a->a[1], 0 }, a1[3] = { a->b[0], a->b[1], 0 };
  if (a->kind == kLine && b->kind == kLine) {
    double b0[3] = { b->a[0], b->a[1], 0 }, b1[3] = { b->b[0], b->b[1], 0 };
    return CSharp_RALRETOR_CFxAPI_fdt_inters(NULL, a0, a1, b0, b1, 0, out[0]) == RTNORM;
  }
  int n = 0;
  if (a->kind == kLine) {
    double d[3] = { a1[0] - a0[0], a1[1] - a0[1], 0 }, w[3] = { a0[0] - b->a[0], a0[1] - b->a[1], 0 };
    double qa = Dot(d, d), qb = 2 * Dot(w, d), qc = Dot(w, w) - b->radius * b->radius, disc = qb * qb - 4 * qa * qc;
    if (qa == 0 || disc < 0) return 0;
    for (int s = -1; s <= 1; s += 2) {
      double t = (-qb + s * sqrt(disc)) / (2 * qa);
      out[n][0] = a0[0] + t * d[0]; out[n][1] = a0[1] + t * d[1]; out[n][2] = 0;
      n++;
      if (disc == 0) break;
    }
    return n;
  }
  double dx = b->a[0] - a->a[0], dy = b->a[1] - a->a[1], d = hypot(dx, dy);
  if (d == 0 || d > a->radius + b->radius || d < fabs(a->radius - b->radius)) return 0;
  double along = (a->radius * a->radius - b->radius * b->radius + d * d) / (2 * d);
  double h = sqrt(fmax(0, a->radius * a->radius - along * along));
  for (int s = -1; s <= 1; s += 2) {
    out[n][0] = a->a[0] + along * dx / d - s * h * dy / d;
    out[n][1] = a->a[1] + along * dy / d + s * h * dx / d;
    out[n][2] = 0;
    n++;
    if (h == 0) break;
  }
  return n;
}

/* The apparent intersection of the curves nearest to pt1 and pt2: where they cross as seen from
   above, nearest to pt1, at the height of the first curve there. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_appinters(void *api, const double *pt1, const double *pt2, double *result) {
  (void)api;
  if (!pt1 || !pt2 || !result) return RTERROR;
  Curve *a = NearestCurve(pt1), *b = NearestCurve(pt2);
  if (!a || !b || a == b) return RTERROR;
  double found[2][3];
  int n = Crossings2D(a, b, found);
  if (!n) return RTNONE;
  double flat[3] = { pt1[0], pt1[1], 0 };
  double *p = n == 2 && Dist(found[1], flat) < Dist(found[0], flat) ? found[1] : found[0];
  if (a->kind == kCircle) p[2] = a->a[2];
  else {
    double d[2] = { a->b[0] - a->a[0], a->b[1] - a->a[1] }, len2 = d[0] * d[0] + d[1] * d[1];
    double t = len2 ? ((p[0] - a->a[0]) * d[0] + (p[1] - a->a[1]) * d[1]) / len2 : 0;
    p[2] = a->a[2] + t * (a->b[2] - a->a[2]);
  }
  Copy3(result, p);
  return RTNORM;
}

/* The point of the curve closest to the point as both are seen along the normal. A circle seen
   askew is searched in steps of half a degree, then narrowed down. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getclosestpointtoprojection(void *api, const uintptr_t *ename, const double *point,
                                                                        const double *normal, int extend, double *out) {
  (void)api;
  double n[3];
  CURVE_OR_ERROR(c, ename);
  if (!point || !out || !normal || !Unit(normal, n)) return RTERROR;
#define FLAT(v, f) double f[3]; { double k_ = Dot(v, n); for (int i_ = 0; i_ < 3; i_++) f[i_] = (v)[i_] - k_ * n[i_]; }
  if (c->kind == kLine) {
    double d[3] = { c->b[0] - c->a[0], c->b[1] - c->a[1], c->b[2] - c->a[2] }, v[3] = { point[0] - c->a[0], point[1] - c->a[1], point[2] - c->a[2] };
    FLAT(d, fd)
    FLAT(v, fv)
    double len = Dist(c->a, c->b), dd = Dot(fd, fd);
    if (dd == 0) return RTERROR; /* the line is seen end on */
    double t = Dot(fv, fd) / dd * len;
    if (!extend) t = fmax(0, fmin(len, t));
    PointAtParam(c, t, out);
    return RTNORM;
  }
  double best = 0, bestT = 0, step = PI / 360;
  for (int pass = 0; pass < 8; pass++) {
    double from = pass ? bestT - step : 0, to = pass ? bestT + step : 2 * PI, by = pass ? step / 8 : step;
    for (double t = from; t <= to; t += by) {
      double q[3], v[3];
      PointAtParam(c, t, q);
      for (int i = 0; i < 3; i++) v[i] = q[i] - point[i];
      FLAT(v, fv)
      if ((pass == 0 && t == 0) || Dot(fv, fv) < best) { best = Dot(fv, fv); bestT = t; }
    }
    if (pass) step /= 8;
  }
#undef FLAT
  PointAtParam(c, bestT, out);
  return RTNORM;
}

/* Fitted polylines: poly2bspline and poly2catrom_2d replace the vertices of a polyline (LWPOLYLINE,
   closed by flag 1 of group 70) by points of a curve fitted to them, steps points a span; the host
   keeps the vertices they had, which bspline2poly and catrom2poly_2d give back. */
typedef struct { uintptr_t name[2]; fdt_resbufA *groups; int catmullRom; } Fitted;
static Fitted *fitted;
static int fittedCount, fittedCapacity;

static Fitted *FittedOf(const uintptr_t *name) {
  for (int i = 0; name && i < fittedCount; i++)
    if (fitted[i].name[0] == name[0]) return &fitted[i];
  return NULL;
}

/* The vertices of the polyline (its frame when it is fitted), or RTERROR / RTREJ. */
static int Frame(const uintptr_t *name, double (**p)[3], int *n, int *closed, const fdt_resbufA **groups) {
  Fitted *f = FittedOf(name);
  *groups = EntityGroups(name);
  if (!*groups) return RTERROR;
  if (f) *groups = f->groups;
  const fdt_resbufA *flags = FindGroup(*groups, 70);
  if (strcasecmp(TypeOfGroups(*groups), "LWPOLYLINE")) return RTREJ;
  *closed = flags && (flags->resval.rint & 1);
  *n = 0;
  *p = NULL;
  for (const fdt_resbufA *rb = *groups; rb; rb = rb->rbnext)
    if (rb->restype == 10) {
      *p = realloc(*p, (size_t)(*n + 1) * sizeof **p);
      Copy3((*p)[(*n)++], rb->resval.rpoint);
    }
  if (*n < 2) {
    free(*p);
    return RTREJ;
  }
  return RTNORM;
}

/* The polyline's groups after its type, its vertex groups (90, 10, 40-42, 91) replaced by points. */
static fdt_resbufA *WithVertices(const fdt_resbufA *groups, double (*p)[3], int n) {
  fdt_resbufA *list = NULL, **tail = &list;
  for (const fdt_resbufA *rb = groups->rbnext; rb; rb = rb->rbnext) {
    if (rb->restype == 90 || rb->restype == 10 || (rb->restype >= 40 && rb->restype <= 42) || rb->restype == 91) continue;
    fdt_resbufA one = *rb;
    one.rbnext = NULL;
    *tail = ResBufCopyA(&one);
    tail = &(*tail)->rbnext;
  }
  (*Append(tail, 90))->resval.rlong = n;
  tail = &(*tail)->rbnext;
  for (int i = 0; i < n; i++) {
    Copy3((*Append(tail, 10))->resval.rpoint, p[i]);
    tail = &(*tail)->rbnext;
  }
  return list;
}

/* A uniform cubic B-spline with the vertices as control points (an open one starts and ends at its
   end vertices), or a cardinal spline through them (tension 0: Catmull-Rom). */
static double (*FitPoints(double (*v)[3], int n, int closed, int steps, int catmullRom, double tension, int *count))[3] {
  int spans = closed ? n : catmullRom ? n - 1 : n + 1;
  double (*out)[3] = malloc((size_t)(spans * steps + 1) * sizeof *out);
  *count = 0;
#define V(i) v[closed ? (((i) % n) + n) % n : (i) < 0 ? 0 : (i) >= n ? n - 1 : (i)]
  for (int s = 0; s < spans; s++)
    for (int k = 0; k <= steps; k++) {
      if (k == steps && (closed || s < spans - 1)) break;
      double t = (double)k / steps, *q = out[(*count)++];
      for (int i = 0; i < 3; i++) {
        if (catmullRom) {
          double m0 = (1 - tension) * (V(s + 1)[i] - V(s - 1)[i]) / 2, m1 = (1 - tension) * (V(s + 2)[i] - V(s)[i]) / 2;
          q[i] = (2 * t * t * t - 3 * t * t + 1) * V(s)[i] + (t * t * t - 2 * t * t + t) * m0
               + (-2 * t * t * t + 3 * t * t) * V(s + 1)[i] + (t * t * t - t * t) * m1;
        } else {
          int b = closed ? s - 1 : s - 2;
          q[i] = ((1 - t) * (1 - t) * (1 - t) * V(b)[i] + (3 * t * t * t - 6 * t * t + 4) * V(b + 1)[i]
                  + (-3 * t * t * t + 3 * t * t + 3 * t + 1) * V(b + 2)[i] + t * t * t * V(b + 3)[i]) / 6;
        }
      }
    }
#undef V
  return out;
}

static int Fit(const uintptr_t *name, int steps, int catmullRom, double tension) {
  double (*v)[3];
  int n, closed, count;
  const fdt_resbufA *groups;
  if (steps < 1) return RTERROR;
  int rc = Frame(name, &v, &n, &closed, &groups);
  if (rc != RTNORM) return rc;
  double (*p)[3] = FitPoints(v, n, closed, steps, catmullRom, tension, &count);
  Fitted *f = FittedOf(name);
  if (!f) {
    if (fittedCount == fittedCapacity) {
      fittedCapacity = fittedCapacity ? fittedCapacity * 2 : 8;
      fitted = realloc(fitted, (size_t)fittedCapacity * sizeof *fitted);
    }
    f = &fitted[fittedCount++];
    memcpy(f->name, name, sizeof f->name);
    f->groups = ResBufCopyA(groups);
  }
  f->catmullRom = catmullRom;
  rc = EntitySetGroups(name, WithVertices(f->groups, p, count));
  free(v);
  free(p);
  return rc;
}

static int Unfit(const uintptr_t *name, int catmullRom) {
  Fitted *f = FittedOf(name);
  if (!EntityGroups(name)) return RTERROR;
  if (!f || f->catmullRom != catmullRom) return RTREJ;
  int rc = EntitySetGroups(name, ResBufCopyA(f->groups->rbnext));
  ResBufFreeA(f->groups);
  *f = fitted[--fittedCount];
  return rc;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_poly2bspline(void *api, const uintptr_t *ename, int steps) {
  (void)api;
  return Fit(ename, steps, 0, 0);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_bspline2poly(void *api, const uintptr_t *ename) {
  (void)api;
  return Unfit(ename, 0);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_poly2catrom_2d(void *api, const uintptr_t *ename, int steps, double tension) {
  (void)api;
  return Fit(ename, steps, 1, tension);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_catrom2poly_2d(void *api, const uintptr_t *ename) {
  (void)api;
  return Unfit(ename, 1);
}

/* ---- R15: temporary vectors, object snaps, redraw ------------------------------------------------ */

typedef struct { double from[3], to[3]; int color; } Vector;
static Vector *vectors; /* grows */
static int vectorCount, vectorCapacity;

static int AddVector(const double *from, const double *to, int color) {
  if (vectorCount == vectorCapacity) {
    vectorCapacity = vectorCapacity ? vectorCapacity * 2 : 64;
    vectors = realloc(vectors, (size_t)vectorCapacity * sizeof *vectors);
  }
  Vector *v = &vectors[vectorCount++];
  Copy3(v->from, from);
  Copy3(v->to, to);
  v->color = color;
  return RTNORM;
}

/* What the host's screen shows of the temporary vectors: the count, and vector i. */
EXPORT int HostVectorCount(void) { return vectorCount; }
EXPORT int HostGetVector(int i, double *from, double *to) {
  if (i < 0 || i >= vectorCount) return -1;
  Copy3(from, vectors[i].from);
  Copy3(to, vectors[i].to);
  return vectors[i].color;
}

/* How the host shows a curve after the last redraw of it: 1 shown, 2 hidden, 3 highlighted, 4 not. */
EXPORT int HostDrawMode(const void *curve) {
  Curve *c = CurveOf(curve);
  return c ? c->drawMode : 0;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grdraw(void *api, const double *p1, const double *p2, int color, int flag) {
  (void)api; (void)flag;
  if (!p1 || !p2) return RTERROR;
  return AddVector(p1, p2, color);
}

/* A vector list: RTSHORT (or RTCOLOR) sets the colour of the vectors after it; points come in pairs,
   from and to, each through the matrix (NULL: none). An unpaired point is an error. */
static int GrVecsA(const fdt_resbufA *rb, const double *matrix) {
  int color = 7;
  for (; rb; rb = rb->rbnext) {
    if (rb->restype == RTSHORT || rb->restype == RTCOLOR) { color = rb->resval.rint; continue; }
    if (rb->restype != RTPOINT && rb->restype != RT3DPOINT) return RTERROR;
    const fdt_resbufA *next = rb->rbnext;
    if (!next || (next->restype != RTPOINT && next->restype != RT3DPOINT)) return RTERROR;
    double from[3], to[3];
    Transform(matrix, rb->resval.rpoint, from);
    Transform(matrix, next->resval.rpoint, to);
    if (rb->restype == RTPOINT) from[2] = 0;
    if (next->restype == RTPOINT) to[2] = 0;
    if (AddVector(from, to, color) != RTNORM) return RTERROR;
    rb = next;
  }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grvecsA(void *api, const fdt_resbufA *vlist, const double *matrix) {
  (void)api;
  return GrVecsA(vlist, matrix);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grvecsW(void *api, const fdt_resbufW *vlist, const double *matrix) {
  (void)api;
  fdt_resbufA *a = ResBufToA(vlist);
  int rc = GrVecsA(a, matrix);
  ResBufFreeA(a);
  return rc;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grclear(void *api) {
  (void)api;
  vectorCount = 0;
  return RTNORM;
}

/* Redrawing the whole drawing (no entity name) clears the temporary vectors; an entity is redrawn in
   mode 1 shown, 2 hidden, 3 highlighted or 4 unhighlighted. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_redraw(void *api, const uintptr_t *ename, int mode) {
  (void)api;
  if (!ename || !ename[0]) { vectorCount = 0; return NotifyDevices(kDeviceRedraw); }
  Curve *c = CurveOfName(ename);
  if (!c || mode < 1 || mode > 4) return RTERROR;
  c->drawMode = mode;
  return NotifyDevices(kDeviceRedraw);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_regen(void *api) {
  (void)api;
  vectorCount = 0;
  return NotifyDevices(kDeviceRegen);
}

/* Snap modes as CFxOsnapPoint::OsnapMode numbers them. */
enum { kOsEnd = 1, kOsMid = 2, kOsCen = 3, kOsQuad = 5, kOsNear = 10 };

/* Adds to pts (room for 4) the snap points of mode on a curve, near the pick point. */
static int SnapPoints(const Curve *c, int mode, const double *pick, double (*pts)[3]) {
  int n = 0;
  switch (mode) {
    case kOsEnd:
      if (c->kind != kLine) break;
      Copy3(pts[n++], c->a); Copy3(pts[n++], c->b);
      break;
    case kOsMid:
      if (c->kind != kLine) break;
      PointAtParam(c, EndParam(c) / 2, pts[n++]);
      break;
    case kOsCen:
      if (c->kind != kCircle) break;
      Copy3(pts[n++], c->a);
      break;
    case kOsQuad:
      if (c->kind != kCircle) break;
      for (int q = 0; q < 4; q++) PointAtParam(c, q * PI / 2, pts[n++]);
      break;
    case kOsNear:
      ClosestPoint(c, pick, 0, pts[n++]);
      break;
  }
  return n;
}

/* A snap key: modes by their first three letters, a leading underscore allowed, comma separated.
   The modes that SnapPoints finds no points for (node, intersection, insertion, perpendicular,
   tangent, apparent intersection, extension, parallel) are named too: OSMODE has a bit for each. */
static int SnapModeOfKey(const char *key, size_t len) {
  static const struct { const char *name; int mode; } names[] = {
    { "end", kOsEnd }, { "mid", kOsMid }, { "cen", kOsCen }, { "qua", kOsQuad }, { "nea", kOsNear },
    { "nod", 4 }, { "int", 6 }, { "ins", 7 }, { "per", 8 }, { "tan", 9 }, { "app", 12 }, { "ext", 13 }, { "par", 14 } };
  if (len && *key == '_') { key++; len--; }
  if (len < 3) return 0;
  for (size_t i = 0; i < sizeof names / sizeof names[0]; i++)
    if (strncasecmp(key, names[i].name, 3) == 0) return names[i].mode;
  return 0;
}

/* The snap point of mode on the host's curves and the drawing's entities nearest to the point, if
   nearer than best (< 0: none yet). */
static void NearestSnap(const double *point, int mode, double *best, double *out) {
  uintptr_t name[2] = { 0, 0 };
  Curve *c;
  for (int at = 0; (c = NextCurve(&at, name));) {
    double pts[4][3];
    int n = SnapPoints(c, mode, point, pts);
    for (int j = 0; j < n; j++)
      if (*best < 0 || Dist(point, pts[j]) < *best) { *best = Dist(point, pts[j]); Copy3(out, pts[j]); }
  }
}

/* The snap point of any of the key's modes on the host's curves and the drawing's entities nearest
   to the point. */
static int OsnapA(const double *point, const char *key, double *out) {
  double best = -1;
  if (!key || !*key) return RTERROR;
  for (const char *k = key; *k;) {
    size_t len = strcspn(k, ",");
    int mode = SnapModeOfKey(k, len);
    if (!mode) return RTERROR;
    NearestSnap(point, mode, &best, out);
    k += len;
    if (*k == ',') k++;
  }
  return best < 0 ? RTERROR : RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_osnapA(void *api, const double *point, const char *key, double *out) {
  (void)api;
  return OsnapA(point, key, out);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_osnapW(void *api, const double *point, const uint16_t *key, double *out) {
  (void)api;
  char *a = Utf8FromUtf16(key);
  int rc = OsnapA(point, a, out);
  free(a);
  return rc;
}

/* OSMODE's bits: mode m (CFxOsnapPoint's numbers) is bit m - 1; 16384 turns the running snaps off. */
enum { kOsModeOff = 16384 };

/* The OSMODE bits of a snap key; "non" (none) gives 0. */
static int GetSnapModeA(const char *key, short *flags) {
  if (!key || !*key || !flags) return RTERROR;
  int bits = 0;
  for (const char *k = key; *k;) {
    size_t len = strcspn(k, ","), skip = *k == '_';
    int mode = SnapModeOfKey(k, len);
    if (mode) bits |= 1 << (mode - 1);
    else if (len - skip < 3 || strncasecmp(k + skip, "non", 3) != 0) return RTERROR;
    k += len;
    if (*k == ',') k++;
  }
  *flags = (short)bits;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getsnapmodeA(void *api, const char *key, short *flags) {
  (void)api;
  return GetSnapModeA(key, flags);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getsnapmodeW(void *api, const uint16_t *key, short *flags) {
  (void)api;
  char *a = Utf8FromUtf16(key);
  int rc = GetSnapModeA(a, flags);
  free(a);
  return rc;
}

/* The snap point of any mode of the OSMODE bits nearest to the point; none with the off bit. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_osnap_mode(void *api, const double *point, int flags, double *out) {
  (void)api;
  double best = -1;
  if (!point || !out || (flags & kOsModeOff)) return RTERROR;
  for (int mode = 1; mode <= 14; mode++)
    if (flags & 1 << (mode - 1)) NearestSnap(point, mode, &best, out);
  return best < 0 ? RTERROR : RTNORM;
}

/* The running snaps (OSMODE) are turned off until OSMODE is set again. */
EXPORT void CSharp_RALRETOR_CFxAPI_fdt_setosnapinactive(void *api) {
  (void)api;
  SetSysVarShort("OSMODE", (short)(SysVarShort("OSMODE") | kOsModeOff));
}

/* ---- R16: viewports, colours ---------------------------------------------------------------------- */

/* A viewport's view: its centre (in the view's plane) and height, the direction it looks from
   towards its target, and its x axis on the screen. */
typedef struct {
  short db, id;
  double ll[2], ur[2];
  double center[2], height;
  double direction[3], target[3], xAxis[3];
} Viewport;
static Viewport *viewports; /* in the order made */
static int viewportCount, viewportCapacity, activeViewport;

static Viewport *ViewportOf(short db, short id) {
  for (int i = 0; i < viewportCount; i++)
    if (viewports[i].db == db && viewports[i].id == id) return &viewports[i];
  return NULL;
}

/* The host's user splits a drawing window: viewport id of database db, its corners in the window
   (0..1). The first one made is active. */
EXPORT int HostAddViewport(short db, short id, double llx, double lly, double urx, double ury) {
  if (ViewportOf(db, id)) return RTERROR;
  if (viewportCount == viewportCapacity) {
    viewportCapacity = viewportCapacity ? viewportCapacity * 2 : 8;
    viewports = realloc(viewports, (size_t)viewportCapacity * sizeof *viewports);
  }
  Viewport *v = &viewports[viewportCount++];
  memset(v, 0, sizeof *v);
  v->db = db; v->id = id;
  v->ll[0] = llx; v->ll[1] = lly; v->ur[0] = urx; v->ur[1] = ury;
  v->height = 1;
  v->direction[2] = 1;
  v->xAxis[0] = 1;
  return RTNORM;
}

/* The direction a viewport looks from and its x axis on the screen. */
EXPORT int HostGetViewportDirection(short db, short id, double *direction, double *xAxis) {
  Viewport *v = ViewportOf(db, id);
  if (!v) return RTERROR;
  Copy3(direction, v->direction);
  Copy3(xAxis, v->xAxis);
  return RTNORM;
}

/* The view of a viewport: its centre and height in drawing units. */
EXPORT int HostGetViewportView(short db, short id, double *center, double *height) {
  Viewport *v = ViewportOf(db, id);
  if (!v) return RTERROR;
  center[0] = v->center[0]; center[1] = v->center[1];
  *height = v->height;
  return RTNORM;
}

/* The viewports of the active one's database, the active one first: RTSHORT id, RTPOINT lower left,
   RTPOINT upper right for each. */
static fdt_resbufA *VportsA(void) {
  fdt_resbufA *head = NULL, **tail = &head;
  if (!viewportCount) return NULL;
  Viewport *active = &viewports[activeViewport];
  for (int pass = 0; pass < 2; pass++)
    for (int i = 0; i < viewportCount; i++) {
      Viewport *v = &viewports[i];
      if (v->db != active->db || (pass == 0) != (v == active)) continue;
      fdt_resbufA *id = ResBufNewA(RTSHORT), *ll = ResBufNewA(RTPOINT), *ur = ResBufNewA(RTPOINT);
      id->resval.rint = v->id;
      ll->resval.rpoint[0] = v->ll[0]; ll->resval.rpoint[1] = v->ll[1];
      ur->resval.rpoint[0] = v->ur[0]; ur->resval.rpoint[1] = v->ur[1];
      id->rbnext = ll; ll->rbnext = ur;
      *tail = id; tail = &ur->rbnext;
    }
  return head;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_vportsA(void *api, fdt_resbufA **list) {
  (void)api;
  if (!list) return RTERROR;
  *list = VportsA();
  return *list ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_vportsW(void *api, fdt_resbufW **list) {
  (void)api;
  if (!list) return RTERROR;
  fdt_resbufA *a = VportsA();
  *list = ResBufToW(a);
  ResBufFreeA(a);
  return *list ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getactvport(void *api, short *db, short *id) {
  (void)api;
  if (!viewportCount) return RTERROR;
  *db = viewports[activeViewport].db;
  *id = viewports[activeViewport].id;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setactvport(void *api, short db, short id) {
  (void)api;
  Viewport *v = ViewportOf(db, id);
  if (!v) return RTERROR;
  activeViewport = (int)(v - viewports);
  return RTNORM;
}

/* Fits the viewport's view to the extents of the host's curves and the drawing's entities. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_zoomext(void *api, short db, short id) {
  (void)api;
  Viewport *v = ViewportOf(db, id);
  if (!v) return RTERROR;
  double lo[3], hi[3];
  int found = 0;
  uintptr_t name[2] = { 0, 0 };
  Curve *c;
  for (int at = 0; (c = NextCurve(&at, name));) {
    double clo[3], chi[3];
    CurveExtents(c, clo, chi);
    for (int k = 0; k < 2; k++) {
      lo[k] = found ? fmin(lo[k], clo[k]) : clo[k];
      hi[k] = found ? fmax(hi[k], chi[k]) : chi[k];
    }
    found = 1;
  }
  if (!found) return RTNORM;
  double aspect = (v->ur[0] - v->ll[0]) / (v->ur[1] - v->ll[1]);
  v->center[0] = (lo[0] + hi[0]) / 2;
  v->center[1] = (lo[1] + hi[1]) / 2;
  v->height = fmax(hi[1] - lo[1], (hi[0] - lo[0]) / aspect);
  return RTNORM;
}

/* The viewport of id in the active viewport's database; 0 is the active one. */
static Viewport *ViewportOfId(int id) {
  if (!viewportCount) return NULL;
  return id == 0 ? &viewports[activeViewport] : ViewportOf(viewports[activeViewport].db, (short)id);
}

/* A view looking from direction with x axis xAxis (made perpendicular to it), centre and height. */
static int SetView(Viewport *v, const double *direction, const double *xAxis, const double *center, double height) {
  double z[3], x[3];
  if (!v || !direction || !xAxis || !center || !(height > 0) || !Unit(direction, z)) return RTERROR;
  double d = Dot(xAxis, z);
  for (int i = 0; i < 3; i++) x[i] = xAxis[i] - d * z[i];
  if (!Unit(x, x)) return RTERROR;
  Copy3(v->direction, z);
  Copy3(v->xAxis, x);
  v->center[0] = center[0];
  v->center[1] = center[1];
  v->height = height;
  return RTNORM;
}

/* A view as the VIEW table keeps one: 10 centre, 40 height, 41 width (the height grows to show it),
   11 direction, 12 target, 50 twist angle. Centre and height are needed; the rest keep their value
   or, for the twist, give the view's x axis from the direction's arbitrary axis. */
static int SetViewA(const fdt_resbufA *list, int id) {
  Viewport *v = ViewportOfId(id);
  const fdt_resbufA *center = NULL, *height = NULL, *width = NULL, *direction = NULL, *target = NULL, *twist = NULL;
  if (!v) return RTERROR;
  for (const fdt_resbufA *rb = list; rb; rb = rb->rbnext)
    switch (rb->restype) {
      case 10: center = rb; break;
      case 11: direction = rb; break;
      case 12: target = rb; break;
      case 40: height = rb; break;
      case 41: width = rb; break;
      case 50: twist = rb; break;
    }
  if (!center || !height) return RTERROR;
  double h = height->resval.rreal, xAxis[3], ax[3], ay[3], az[3];
  if (width) h = fmax(h, width->resval.rreal * (v->ur[1] - v->ll[1]) / (v->ur[0] - v->ll[0]));
  fdt_resbufA dir = { NULL, RT3DPOINT, { .rreal = 0 } };
  Copy3(dir.resval.rpoint, direction ? direction->resval.rpoint : v->direction);
  if (twist) {
    if (!CoordSystem(&dir, ax, ay, az)) return RTERROR;
    for (int i = 0; i < 3; i++) xAxis[i] = cos(twist->resval.rreal) * ax[i] + sin(twist->resval.rreal) * ay[i];
  } else Copy3(xAxis, v->xAxis);
  int rc = SetView(v, dir.resval.rpoint, xAxis, center->resval.rpoint, h);
  if (rc == RTNORM && target) Copy3(v->target, target->resval.rpoint);
  return rc;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setviewA(void *api, const fdt_resbufA *list, int id) {
  (void)api;
  return SetViewA(list, id);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setviewW(void *api, const fdt_resbufW *list, int id) {
  (void)api;
  fdt_resbufA *a = ResBufToA(list);
  int rc = SetViewA(a, id);
  ResBufFreeA(a);
  return rc;
}

/* A 3D view of viewport window of database db: looking from zDir, xDir to the right, its centre the
   target. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_set3dview(void *api, int db, int window, const double *zDir, const double *xDir,
                                                const double *center, double height) {
  (void)api;
  Viewport *v = ViewportOf((short)db, (short)window);
  int rc = SetView(v, zDir, xDir, center, height);
  if (rc == RTNORM) Copy3(v->target, center);
  return rc;
}

/* The id of the viewport made last that is still open; RTERROR when none is. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_GetLastViewportEntId(void *api) {
  (void)api;
  return viewportCount ? viewports[viewportCount - 1].id : RTERROR;
}

/* Closes the active viewport; the first one left of its database (else the first one) is active. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxclosevport(void *api) {
  (void)api;
  if (!viewportCount) return RTERROR;
  short db = viewports[activeViewport].db;
  memmove(viewports + activeViewport, viewports + activeViewport + 1,
          (size_t)(viewportCount - activeViewport - 1) * sizeof *viewports);
  viewportCount--;
  activeViewport = 0;
  for (int i = viewportCount - 1; i >= 0; i--)
    if (viewports[i].db == db) activeViewport = i;
  return RTNORM;
}

/* The view of the active viewport, the host's one object (NULL without a viewport). */
typedef struct { RxObject rx; short db, id; } FxView;
static FxView activeView = { { "CFxView" }, 0, 0 };

EXPORT void *CSharp_RALRETOR_CFxAPI_GetActiveFxView(void *api) {
  (void)api;
  if (!viewportCount) return NULL;
  activeView.db = viewports[activeViewport].db;
  activeView.id = viewports[activeViewport].id;
  return &activeView;
}

/* The host's view is never deleted by a proxy, nor is a draw context, which the vectorize device
   that made it destroys (CFxVectorizeDevice::DestroyDrawContext). */
EXPORT void CSharp_RALRETOR_delete_CFxView(FxView *view) { (void)view; }
EXPORT void CSharp_RALRETOR_delete_CFxViewDrawContext(void *context) { (void)context; }

/* The colour of an index 1..255 as r | g << 8 | b << 16: 1..7 the primaries, 8 and 9 greys, 10..249
   24 hues 15 degrees apart, each in five shades of full (even) and half (odd) saturation, 250..255
   greys from dark to white. */
static int RgbOfIndex(int aci, unsigned int *rgb) {
  static const unsigned char primaries[10][3] = { { 0, 0, 0 }, { 255, 0, 0 }, { 255, 255, 0 }, { 0, 255, 0 },
    { 0, 255, 255 }, { 0, 0, 255 }, { 255, 0, 255 }, { 255, 255, 255 }, { 128, 128, 128 }, { 192, 192, 192 } };
  static const double shades[5] = { 1.0, 0.8, 0.6, 0.5, 0.3 };
  double r, g, b;
  if (aci < 1 || aci > 255) return 0;
  if (aci < 10) { r = primaries[aci][0]; g = primaries[aci][1]; b = primaries[aci][2]; }
  else if (aci >= 250) r = g = b = round(51 + (aci - 250) * 204.0 / 5);
  else {
    double h = (aci / 10 - 1) * 15 / 60.0, v = shades[(aci % 10) / 2] * 255, s = aci % 2 ? 0.5 : 1.0;
    int sector = (int)h;
    double f = h - sector, p = v * (1 - s), q = v * (1 - s * f), t = v * (1 - s * (1 - f));
    switch (sector % 6) {
      case 0: r = v; g = t; b = p; break;
      case 1: r = q; g = v; b = p; break;
      case 2: r = p; g = v; b = t; break;
      case 3: r = p; g = q; b = v; break;
      case 4: r = t; g = p; b = v; break;
      default: r = v; g = p; b = q; break;
    }
    r = round(r); g = round(g); b = round(b);
  }
  *rgb = (unsigned int)r | (unsigned int)g << 8 | (unsigned int)b << 16;
  return 1;
}

/* The host's palette: the colour of each index as r | g << 8 | b << 16, 0 the background (black at
   first), 1..255 as RgbOfIndex gives them until fdt_setcolorref changes one. */
static unsigned int palette[256];
static int paletteMade;

static unsigned int *PaletteEntry(int index) {
  if (!paletteMade) {
    for (int i = 1; i < 256; i++) RgbOfIndex(i, &palette[i]);
    paletteMade = 1;
  }
  return index >= 0 && index < 256 ? &palette[index] : NULL;
}

EXPORT unsigned int CSharp_RALRETOR_CFxAPI_fdt_getrgb(void *api, int aci) {
  (void)api;
  if (aci < 1 || aci > 255) {
    SetPendingApplicationException("fdt_getrgb: colour index out of range 1..255");
    return 0;
  }
  return *PaletteEntry(aci);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcolorref(void *api, int index, unsigned int *colorref) {
  (void)api;
  unsigned int *entry = PaletteEntry(index);
  if (!entry || !colorref) return RTERROR;
  *colorref = *entry;
  return RTNORM;
}

/* The colour that was there goes to old (if given). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setcolorref(void *api, int index, const unsigned int *colorref, unsigned int *old) {
  (void)api;
  unsigned int *entry = PaletteEntry(index);
  if (!entry || !colorref || *colorref > 0xFFFFFF) return RTERROR;
  if (old) *old = *entry;
  *entry = *colorref;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getbackgroundcolorref(void *api, unsigned int *colorref) {
  return CSharp_RALRETOR_CFxAPI_fdt_getcolorref(api, 0, colorref);
}

/* The colours the host's user picks in the colour dialog, in turn: 0 (by block) .. 256 (by layer),
   or -1 when the user cancels it. */
static int *colorChoices;
static int colorChoiceCount, colorChoiceCapacity;

EXPORT int HostQueueColorChoice(int index) {
  if (index < -1 || index > 256) return RTERROR;
  if (colorChoiceCount == colorChoiceCapacity) {
    colorChoiceCapacity = colorChoiceCapacity ? colorChoiceCapacity * 2 : 8;
    colorChoices = realloc(colorChoices, (size_t)colorChoiceCapacity * sizeof *colorChoices);
  }
  colorChoices[colorChoiceCount++] = index;
  return RTNORM;
}

/* The colour dialog opens on the default colour and answers the user's choice; with none queued the
   user closes it on the default. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcolorindex(void *api, void *parent, int def, int mode, int *result) {
  (void)api; (void)parent; (void)mode;
  if (def < 0 || def > 256 || !result) return RTERROR;
  if (!colorChoiceCount) {
    *result = def;
    return RTNORM;
  }
  int choice = colorChoices[0];
  memmove(colorChoices, colorChoices + 1, (size_t)--colorChoiceCount * sizeof *colorChoices);
  if (choice < 0) return RTCAN;
  *result = choice;
  return RTNORM;
}

#define DESKTOP_ELEMENTS 32
static short desktopColors[DESKTOP_ELEMENTS];

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getdesktopcolor(void *api, short element, short *color) {
  (void)api;
  if (element < 0 || element >= DESKTOP_ELEMENTS || !color) return RTERROR;
  *color = desktopColors[element];
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setdesktopcolor(void *api, short element, short color) {
  (void)api;
  if (element < 0 || element >= DESKTOP_ELEMENTS || color < 0 || color > 256) return RTERROR;
  desktopColors[element] = color;
  return RTNORM;
}

/* ---- R31: view draw info, geometry clipper -------------------------------------------------------- */

/* A view (CFxView) names one of the host's viewports by database and id; a viewport's object id is
   its view. */
typedef struct ViewRef { RxObject rx; short db, id; struct ViewRef *next; } ViewRef;
static ViewRef *views;

/* The viewport a view names, NULL when it is gone or the object is no view. */
static Viewport *ViewOf(const void *p) {
  const ViewRef *v = p;
  return v && v->rx.className && !strcmp(v->rx.className, "CFxView") ? ViewportOf(v->db, v->id) : NULL;
}
static double ViewAspect(const Viewport *v) { return (v->ur[0] - v->ll[0]) / (v->ur[1] - v->ll[1]); }

/* The host hands in the view of one of its viewports (one object each), NULL for one it doesn't have. */
EXPORT void *HostGetView(short db, short id) {
  if (!ViewportOf(db, id)) return NULL;
  for (ViewRef *v = views; v; v = v->next)
    if (v->db == db && v->id == id) return v;
  ViewRef *v = calloc(1, sizeof *v);
  v->rx.className = "CFxView";
  v->db = db;
  v->id = id;
  v->next = views;
  views = v;
  return v;
}

/* An OdDbObjectIdArray: a pointer to the ids (an id is the object's pointer), then a 32-bit count.
   An OdDbFullSubentPath: the ids of its path, then a 32-bit sub-entity type and 64-bit index. */
typedef struct { void **ids; int32_t count; } ObjectIdArray;
typedef struct { ObjectIdArray path; int32_t type; int64_t index; } FullSubentPath;

static void CopyIds(ObjectIdArray *to, const ObjectIdArray *from) {
  free(to->ids);
  to->count = from && from->ids && from->count > 0 ? from->count : 0;
  to->ids = to->count ? memcpy(malloc((size_t)to->count * sizeof *to->ids), from->ids, (size_t)to->count * sizeof *to->ids) : NULL;
}

/* What the host draws with besides the view: its system variables (SysVarShort,
   RALVENOR.RegistrationAndSettings.c) and its display settings, which the host changes through
   HostSetDisplaySetting. */
typedef struct { const char *name; unsigned int value; } DisplaySetting;
static DisplaySetting displaySettings[] = {
  { "OsnapSize", 5 }, { "OsnapDistance", 10 }, { "OsnapColor", 0x0000FFFF }, { "CenterSize", 3 },
  { "CenterColor", 0x000000FF }, { "OtrackBaseCrossSize", 4 }, { "OtrackBaseCrossColor", 0x0000FF00 },
  { "OtrackLineCrossSize", 4 }, { "OtrackLineCrossColor", 0x0000FF00 }, { "OtrackIntersectionCrossSize", 6 },
  { "OtrackIntersectionCrossColor", 0x00FFFF00 }, { "PickBox", 3 }, { "WindowHeight", 1000 }, { "DebugMode", 0 },
};

static DisplaySetting *DisplaySettingOf(const char *name) {
  for (size_t i = 0; name && i < sizeof displaySettings / sizeof *displaySettings; i++)
    if (!strcmp(displaySettings[i].name, name)) return &displaySettings[i];
  return NULL;
}
static unsigned int Display(const char *name) { return DisplaySettingOf(name)->value; }

/* The host's options change a display setting (sizes in pixels, colours as 0x00BBGGRR). */
EXPORT int HostSetDisplaySetting(const char *name, unsigned int value) {
  DisplaySetting *d = DisplaySettingOf(name);
  if (!d) return RTERROR;
  d->value = value;
  return RTNORM;
}

typedef struct {
  double position[3], target[3], up[3];
  double fieldWidth, fieldHeight;
  int projection, width, height;
  double lensLength;
  int decoration, drawSkipped;
  double viewDir[3];
  double frontClip, backClip;
  unsigned int frontClipped, backClipped;
  double eyeToOutput[16];
  double screenRect[4], visibleRectView[4], activeArea[6];
  int32_t visibleRect[4];
  int hasActiveArea, setups, renderMode, imageFrame, imageFrameSet;
  double scalePixelSize;
  unsigned int palette[256];
  void *database;
  ViewRef *view;
  ObjectIdArray frozenLayers;
  unsigned int drawImages, plotGeneration, useGsModel, insideSelect, dragging, fadeMode, extentsActive;
  unsigned int useLinetyper, useLineWeights, hardwareTransforms;
} ViewDrawInfo;

/* A new draw info draws images and linetypes, with the host's colours of indexes 0..255 (0 the
   black background). */
EXPORT void *CSharp_RALRETOR_new_CFxViewDrawInfo(void) {
  ViewDrawInfo *v = calloc(1, sizeof(ViewDrawInfo));
  for (int i = 1; i < 256; i++) RgbOfIndex(i, &v->palette[i]);
  for (int i = 0; i < 4; i++) v->eyeToOutput[i * 5] = 1;
  v->up[1] = 1;
  v->scalePixelSize = 1;
  v->drawImages = v->useLinetyper = 1;
  return v;
}
EXPORT void CSharp_RALRETOR_delete_CFxViewDrawInfo(ViewDrawInfo *v) {
  if (v) free(v->frozenLayers.ids);
  free(v);
}

#define VIEW_OR(v, value) if (!v) { SetPendingArgumentNullException("CFxViewDrawInfo is null", "pInfo"); return value; }

/* After each set-up of the view: its direction, and the eye to output matrix that maps the field
   (eye x, y about the target) onto the output's pixels, rows counted down. */
static void ViewChanged(ViewDrawInfo *v) {
  for (int i = 0; i < 3; i++) v->viewDir[i] = v->position[i] - v->target[i];
  memset(v->eyeToOutput, 0, sizeof v->eyeToOutput);
  for (int i = 0; i < 4; i++) v->eyeToOutput[i * 5] = 1;
  if (v->width > 0 && v->height > 0 && v->fieldWidth > 0 && v->fieldHeight > 0) {
    double sx = v->width / v->fieldWidth, sy = v->height / v->fieldHeight;
    v->eyeToOutput[0] = sx; v->eyeToOutput[3] = v->width / 2.0;
    v->eyeToOutput[5] = -sy; v->eyeToOutput[7] = v->height / 2.0;
  }
  v->setups++;
}

EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_0(ViewDrawInfo *v, const double *position,
    const double *target, const double *up, double fieldWidth, double fieldHeight, int projection) {
  VIEW_OR(v, );
  if (!position || !target || !up) { SetPendingArgumentNullException("OdGePoint3d const & type is null", "position"); return; }
  Copy3(v->position, position);
  Copy3(v->target, target);
  Copy3(v->up, up);
  v->fieldWidth = fieldWidth;
  v->fieldHeight = fieldHeight;
  v->projection = projection;
  v->frontClipped = v->backClipped = 0;
  ViewChanged(v);
}

/* Without a projection type the view keeps the one it had. */
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_1(ViewDrawInfo *v, const double *position,
    const double *target, const double *up, double fieldWidth, double fieldHeight) {
  VIEW_OR(v, );
  CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_0(v, position, target, up, fieldWidth, fieldHeight, v->projection);
}

/* A plan view of the extents (min point, max point): looking down on their centre, the field their
   size in x and y, clipped in front and behind at their top and bottom. */
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializeViewByExtents(ViewDrawInfo *v, const double *ext) {
  VIEW_OR(v, );
  if (!ext) { SetPendingArgumentNullException("OdGeExtents3d const & type is null", "extents"); return; }
  double target[3] = { (ext[0] + ext[3]) / 2, (ext[1] + ext[4]) / 2, (ext[2] + ext[5]) / 2 };
  double position[3] = { target[0], target[1], target[2] + 1 }, up[3] = { 0, 1, 0 };
  CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_1(v, position, target, up, ext[3] - ext[0], ext[4] - ext[1]);
  v->frontClip = ext[5] - target[2];
  v->backClip = ext[2] - target[2];
  v->frontClipped = v->backClipped = 1;
}

/* An output with no pixels is refused: the view keeps the size it had. */
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializeOutputSize(ViewDrawInfo *v, int width, int height) {
  VIEW_OR(v, );
  if (width <= 0 || height <= 0) { SetPendingApplicationException("InitializeOutputSize: the output has no pixels"); return; }
  v->width = width;
  v->height = height;
  v->setups--;
  ViewChanged(v);
}

/* The palette's 256 colours (0x00BBGGRR), index 0 the background. */
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializePalette(ViewDrawInfo *v, const unsigned int *palette) {
  VIEW_OR(v, );
  if (!palette) { SetPendingArgumentNullException("ODCOLORREF const * is null", "pPalette"); return; }
  memcpy(v->palette, palette, sizeof v->palette);
}
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializeDatabase(ViewDrawInfo *v, void *database) { VIEW_OR(v, ); v->database = database; }

/* The view of one of the host's viewports: looking down on its centre, its height and the width its
   shape gives. False for a view the host doesn't have. */
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_InitializeFromFxView(ViewDrawInfo *v, void *fxView) {
  VIEW_OR(v, 0);
  Viewport *view = ViewOf(fxView);
  if (!view) return 0;
  double target[3] = { view->center[0], view->center[1], 0 }, position[3] = { target[0], target[1], 1 }, up[3] = { 0, 1, 0 };
  CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_0(v, position, target, up, view->height * ViewAspect(view), view->height, 0);
  v->view = fxView;
  return 1;
}

EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_InitializeFromDbViewport(ViewDrawInfo *v, void *const *idViewport, int width,
                                                                           int height, unsigned int isPlotGeneration) {
  VIEW_OR(v, 0);
  if (!idViewport || width <= 0 || height <= 0 || !CSharp_RALRETOR_CFxViewDrawInfo_InitializeFromFxView(v, *idViewport)) return 0;
  v->width = width;
  v->height = height;
  v->setups--;
  ViewChanged(v);
  v->plotGeneration = isPlotGeneration != 0;
  return 1;
}

EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetFieldWidth(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->fieldWidth; }
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetFieldHeight(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->fieldHeight; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetVisiblePixelWidth(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->width; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetVisiblePixelHeight(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->height; }
/* The size of one pixel in drawing units, times the pixel scale; none before the output has a size. */
static double PixelSize(ViewDrawInfo *v, double field, int pixels) {
  VIEW_OR(v, 0);
  if (pixels <= 0) { SetPendingApplicationException("the view's output has no size yet"); return 0; }
  return field / pixels * v->scalePixelSize;
}
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetPixelWidth(ViewDrawInfo *v) { return PixelSize(v, v ? v->fieldWidth : 0, v ? v->width : 0); }
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetPixelHeight(ViewDrawInfo *v) { return PixelSize(v, v ? v->fieldHeight : 0, v ? v->height : 0); }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetScalePixelSize(ViewDrawInfo *v, double scale) {
  VIEW_OR(v, );
  if (!(scale > 0)) { SetPendingApplicationException("SetScalePixelSize: the scale must be above 0"); return; }
  v->scalePixelSize = scale;
}
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetPosition(ViewDrawInfo *v) { VIEW_OR(v, NULL); return v->position; }
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetTarget(ViewDrawInfo *v) { VIEW_OR(v, NULL); return v->target; }
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetUpVector(ViewDrawInfo *v) { VIEW_OR(v, NULL); return v->up; }
/* From the target to the camera. */
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetViewDir(ViewDrawInfo *v) { VIEW_OR(v, NULL); return v->viewDir; }
/* The distance from the camera to the target. */
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetFocalLength(ViewDrawInfo *v) { VIEW_OR(v, 0); return Dist(v->position, v->target); }
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetLensLength(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->lensLength; }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetLensLength(ViewDrawInfo *v, double x) { VIEW_OR(v, ); v->lensLength = x; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetDrawDecoration(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->decoration; }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetDrawDecoration(ViewDrawInfo *v, int x) { VIEW_OR(v, ); v->decoration = x; }
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_IsDrawSkipped(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->drawSkipped; }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetDrawSkipped(ViewDrawInfo *v, unsigned int x) { VIEW_OR(v, ); v->drawSkipped = x != 0; }

/* OdGsView::Projection: 0 parallel, 1 perspective. */
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_IsPerspective(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->projection == 1; }
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetFrontClip(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->frontClip; }
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetBackClip(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->backClip; }
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_IsFrontClipped(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->frontClipped; }
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_IsBackClipped(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->backClipped; }
/* The first update is the one after the view's first set-up. */
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_IsInitialUpdate(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->setups <= 1; }
/* While the user drags, or extents are being found, the host draws in its rapid mode. */
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_IsRapidMode(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->dragging || v->extentsActive; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetDebugMode(ViewDrawInfo *v) { VIEW_OR(v, 0); return (int)Display("DebugMode"); }

/* The drawing's variables, as the host's system variables hold them; an image frame set on the
   draw info holds for it alone. */
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_GetFILLMODE(ViewDrawInfo *v) { VIEW_OR(v, 0); return SysVarShort("FILLMODE") != 0; }
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_GetQTEXTMODE(ViewDrawInfo *v) { VIEW_OR(v, 0); return SysVarShort("QTEXTMODE") != 0; }
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_GetXCLIPFRAME(ViewDrawInfo *v) { VIEW_OR(v, 0); return SysVarShort("XCLIPFRAME") != 0; }
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_GetTEXTFILL(ViewDrawInfo *v) { VIEW_OR(v, 0); return SysVarShort("TEXTFILL") != 0; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetPDFFRAME(ViewDrawInfo *v) { VIEW_OR(v, 0); return SysVarShort("PDFFRAME"); }
EXPORT unsigned short CSharp_RALRETOR_CFxViewDrawInfo_GetVIEWRES(ViewDrawInfo *v) { VIEW_OR(v, 0); return (unsigned short)SysVarShort("VIEWRES"); }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetIMAGEFRAME(ViewDrawInfo *v) {
  VIEW_OR(v, 0);
  return v->imageFrameSet ? v->imageFrame : SysVarShort("IMAGEFRAME");
}
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetIMAGEFRAME(ViewDrawInfo *v, int frame) {
  VIEW_OR(v, );
  v->imageFrame = frame;
  v->imageFrameSet = 1;
}

#define VIEW_FLAG(get, set, field)                                                                        \
  EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_##get(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->field; } \
  EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_##set(ViewDrawInfo *v, unsigned int x) { VIEW_OR(v, ); v->field = x != 0; }

VIEW_FLAG(GetDrawImages, SetDrawImages, drawImages)
VIEW_FLAG(UseGsModel, SetUseGsModel, useGsModel)
VIEW_FLAG(IsInsideSelect, SetInsideSelect, insideSelect)
VIEW_FLAG(IsDragging, SetIsDragging, dragging)
VIEW_FLAG(IsFadeMode, SetFadeMode, fadeMode)
VIEW_FLAG(IsExtentsCalculationActive, SetExtentsCalculationActive, extentsActive)
VIEW_FLAG(UseLinetyper, SetUseLinetyper, useLinetyper)
VIEW_FLAG(UseLineWeights, SetUseLineWeights, useLineWeights)
VIEW_FLAG(HardwareTransformationsAllowed, AllowHardwareTransformations, hardwareTransforms)

EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_IsPlotGeneration(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->plotGeneration; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetRenderMode(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->renderMode; }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetRenderMode(ViewDrawInfo *v, int mode) { VIEW_OR(v, ); v->renderMode = mode; }

EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_GetBackground(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->palette[0]; }
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_GetForeground(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->palette[7]; }
EXPORT unsigned int *CSharp_RALRETOR_CFxViewDrawInfo_GetPalette(ViewDrawInfo *v) { VIEW_OR(v, NULL); return v->palette; }
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_GetColor(ViewDrawInfo *v, unsigned short index) {
  VIEW_OR(v, 0);
  if (index > 255) { SetPendingApplicationException("GetColor: colour index out of range 0..255"); return 0; }
  return v->palette[index];
}

EXPORT void *CSharp_RALRETOR_CFxViewDrawInfo_GetFxDatabase(ViewDrawInfo *v) { VIEW_OR(v, NULL); return v->database; }
EXPORT void *CSharp_RALRETOR_CFxViewDrawInfo_GetFxView(ViewDrawInfo *v) { VIEW_OR(v, NULL); return v->view; }
/* The id of the viewport that the view came from (a copy the caller frees), null without one. */
EXPORT void **CSharp_RALRETOR_CFxViewDrawInfo_GetViewportId(ViewDrawInfo *v) {
  VIEW_OR(v, NULL);
  void **id = malloc(sizeof *id);
  *id = v->view;
  return id;
}
/* The number of the host's drawing window that shows the view, 0 without one. */
EXPORT short CSharp_RALRETOR_CFxViewDrawInfo_GetFxCadWindowId(ViewDrawInfo *v) { VIEW_OR(v, 0); return v->view ? v->view->id : 0; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetCadWindowId(void *const *idViewport) {
  Viewport *view = idViewport ? ViewOf(*idViewport) : NULL;
  if (!view) { SetPendingApplicationException("GetCadWindowId: not a viewport of the host"); return 0; }
  return view->id;
}

EXPORT ObjectIdArray *CSharp_RALRETOR_CFxViewDrawInfo_GetFrozenLayerList(ViewDrawInfo *v) { VIEW_OR(v, NULL); return &v->frozenLayers; }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetFrozenLayerList(ViewDrawInfo *v, const ObjectIdArray *ids) {
  VIEW_OR(v, );
  if (!ids) { SetPendingArgumentNullException("OdDbObjectIdArray const & type is null", "ids"); return; }
  CopyIds(&v->frozenLayers, ids);
}

EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetEyeToOutput(ViewDrawInfo *v) { VIEW_OR(v, NULL); return v->eyeToOutput; }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetEyeToOutput(ViewDrawInfo *v, const double *m) {
  VIEW_OR(v, );
  if (!m) { SetPendingArgumentNullException("OdGeMatrix3d const & type is null", "rMatrix"); return; }
  memcpy(v->eyeToOutput, m, sizeof v->eyeToOutput);
}

/* World to eye: the origin at the target, z toward the camera, y as near the up vector as it may. */
static double *WorldToEye(const ViewDrawInfo *v) {
  double *m = calloc(16, sizeof(double)), z[3] = { 0, 0, 1 }, x[3] = { 1, 0, 0 }, y[3];
  Unit(v->viewDir, z);
  Cross(v->up, z, x);
  if (!Unit(x, x)) { double ax[3] = { 0, 1, 0 }; Cross(ax, z, x); Unit(x, x); }
  Cross(z, x, y);
  const double *axes[3] = { x, y, z };
  for (int r = 0; r < 3; r++) {
    Copy3(m + r * 4, axes[r]);
    m[r * 4 + 3] = -Dot(axes[r], v->target);
  }
  m[15] = 1;
  return m;
}

static double *Identity(void) {
  double *m = calloc(16, sizeof(double));
  for (int i = 0; i < 4; i++) m[i * 5] = 1;
  return m;
}

EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetWorldToEyeMatrix(ViewDrawInfo *v) {
  VIEW_OR(v, Identity());
  return WorldToEye(v);
}

/* Eye space to -1..1: the field across x and y, from the far to the near plane in z; in perspective
   the camera at the focal length divides by the distance from it. */
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetAdjustedProjectionMatrix(ViewDrawInfo *v, double nearEye, double farEye) {
  VIEW_OR(v, Identity());
  double *m = Identity(), f = Dist(v->position, v->target);
  if (nearEye == farEye || v->fieldWidth <= 0 || v->fieldHeight <= 0) {
    SetPendingApplicationException("GetAdjustedProjectionMatrix: the view has no field or depth");
    return m;
  }
  m[0] = 2 / v->fieldWidth;
  m[5] = 2 / v->fieldHeight;
  m[10] = 2 / (nearEye - farEye);
  m[11] = -(nearEye + farEye) / (nearEye - farEye);
  if (v->projection == 1 && f > 0) m[14] = -1 / f;
  return m;
}

/* -1..1 onto the output's pixels, rows counted down. */
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetAdjustedViewportMatrix(ViewDrawInfo *v) {
  VIEW_OR(v, Identity());
  double *m = Identity();
  if (v->width <= 0 || v->height <= 0) { SetPendingApplicationException("the view's output has no size yet"); return m; }
  m[0] = v->width / 2.0; m[3] = v->width / 2.0;
  m[5] = -v->height / 2.0; m[7] = v->height / 2.0;
  return m;
}

/* The area first shown, in view (eye) coordinates: the whole field unless one was set. */
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetInitialActiveAreaInViewCoordinates(ViewDrawInfo *v) {
  VIEW_OR(v, NULL);
  if (!v->hasActiveArea) {
    double field[6] = { -v->fieldWidth / 2, -v->fieldHeight / 2, 0, v->fieldWidth / 2, v->fieldHeight / 2, 0 };
    memcpy(v->activeArea, field, sizeof field);
  }
  return v->activeArea;
}
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetInitialActiveAreaInViewCoordinates(ViewDrawInfo *v, const double *rect) {
  VIEW_OR(v, );
  if (!rect) { SetPendingArgumentNullException("OdGeExtents3d const & type is null", "rect"); return; }
  memcpy(v->activeArea, rect, sizeof v->activeArea);
  v->hasActiveArea = 1;
}

/* The active area around points, in world (through the view's world to eye) or eye coordinates. */
static void ActiveAreaOf(ViewDrawInfo *v, const double *points, int count, int stride, int world) {
  double *m = world ? WorldToEye(v) : NULL;
  for (int i = 0; i < count; i++) {
    double p[3] = { points[i * stride], points[i * stride + 1], stride == 3 ? points[i * stride + 2] : 0 };
    Transform(m, p, p);
    for (int k = 0; k < 3; k++) {
      v->activeArea[k] = i ? fmin(v->activeArea[k], p[k]) : p[k];
      v->activeArea[k + 3] = i ? fmax(v->activeArea[k + 3], p[k]) : p[k];
    }
  }
  free(m);
  v->hasActiveArea = 1;
}

/* The view's contour: the corners of what one of the host's viewports shows. */
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetInitialActiveAreaByViewport(ViewDrawInfo *v, void *fxView) {
  VIEW_OR(v, );
  Viewport *view = ViewOf(fxView);
  if (!view) { SetPendingApplicationException("SetInitialActiveAreaByViewport: not a view of the host"); return; }
  double hw = view->height * ViewAspect(view) / 2, hh = view->height / 2, cx = view->center[0], cy = view->center[1];
  double corners[12] = { cx - hw, cy - hh, 0, cx + hw, cy - hh, 0, cx + hw, cy + hh, 0, cx - hw, cy + hh, 0 };
  ActiveAreaOf(v, corners, 4, 3, 1);
}

/* The contours are of nPoints points one after another; their eye coordinates are this draw info's. */
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetInitialActiveAreaByWCSContour(ViewDrawInfo *v, void *fxView, const double *points, int count) {
  (void)fxView;
  VIEW_OR(v, );
  if (!points || count < 1) { SetPendingApplicationException("SetInitialActiveAreaByWCSContour: no points"); return; }
  ActiveAreaOf(v, points, count, 3, 1);
}
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetInitialActiveAreaByEYEContour(ViewDrawInfo *v, void *fxView, const double *points, int count) {
  (void)fxView;
  VIEW_OR(v, );
  if (!points || count < 1) { SetPendingApplicationException("SetInitialActiveAreaByEYEContour: no points"); return; }
  ActiveAreaOf(v, points, count, 2, 0);
}

/* The field's corners through the eye to output matrix (min, max). */
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetScreenRect(ViewDrawInfo *v) {
  VIEW_OR(v, NULL);
  double a[3] = { -v->fieldWidth / 2, -v->fieldHeight / 2, 0 }, b[3] = { v->fieldWidth / 2, v->fieldHeight / 2, 0 };
  Transform(v->eyeToOutput, a, a);
  Transform(v->eyeToOutput, b, b);
  double r[4] = { fmin(a[0], b[0]), fmin(a[1], b[1]), fmax(a[0], b[0]), fmax(a[1], b[1]) };
  memcpy(v->screenRect, r, sizeof r);
  return v->screenRect;
}

/* What of the active area lies in the field, in view coordinates (min x y, max x y). */
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetVisibleScreenRectInViewCoordinates(ViewDrawInfo *v) {
  VIEW_OR(v, NULL);
  const double *area = CSharp_RALRETOR_CFxViewDrawInfo_GetInitialActiveAreaInViewCoordinates(v);
  double hw = v->fieldWidth / 2, hh = v->fieldHeight / 2;
  double r[4] = { fmax(area[0], -hw), fmax(area[1], -hh), fmin(area[3], hw), fmin(area[4], hh) };
  if (r[2] < r[0]) r[2] = r[0];
  if (r[3] < r[1]) r[3] = r[1];
  memcpy(v->visibleRectView, r, sizeof r);
  return v->visibleRectView;
}

/* The same on the output, in whole pixels. */
EXPORT int32_t *CSharp_RALRETOR_CFxViewDrawInfo_GetVisibleScreenRect(ViewDrawInfo *v) {
  VIEW_OR(v, NULL);
  const double *r = CSharp_RALRETOR_CFxViewDrawInfo_GetVisibleScreenRectInViewCoordinates(v);
  double a[3] = { r[0], r[1], 0 }, b[3] = { r[2], r[3], 0 };
  Transform(v->eyeToOutput, a, a);
  Transform(v->eyeToOutput, b, b);
  int32_t px[4] = { (int32_t)lround(fmin(a[0], b[0])), (int32_t)lround(fmin(a[1], b[1])),
                    (int32_t)lround(fmax(a[0], b[0])), (int32_t)lround(fmax(a[1], b[1])) };
  memcpy(v->visibleRect, px, sizeof px);
  return v->visibleRect;
}

/* The clipper maps what is drawn through it by the input transform into the space of its boundary
   (2D points in x, y; with front and back planes in z), keeps the parts inside, and hands them on
   through the output transform. Live clippers are listed. */
typedef struct GeometryClipper {
  RxObject rx;
  double input[16], output[16];
  double *boundary; /* x y of each point */
  int boundaryCount, clipFront, clipBack, refs;
  double frontZ, backZ;
  struct ConveyorNode *node; /* its own conveyor node, from the first GetClipper */
  struct GeometryClipper *next;
} GeometryClipper;

static GeometryClipper *liveClippers;

static GeometryClipper *ClipperOf(const void *p) {
  for (GeometryClipper *g = liveClippers; g; g = g->next)
    if (g == p) return g;
  return NULL;
}

EXPORT void *CSharp_RALRETOR_CFxGeometryClipper_createObject(void) {
  GeometryClipper *g = calloc(1, sizeof *g);
  g->rx.className = "CFxGeometryClipper";
  for (int i = 0; i < 4; i++) g->input[i * 5] = g->output[i * 5] = 1;
  g->refs = 1;
  g->next = liveClippers;
  liveClippers = g;
  return g;
}
EXPORT void *CSharp_RALRETOR_CFxGeometryClipper_SWIGUpcast(void *obj) { return obj; }
/* Each proxy that owns the clipper holds one reference; the last one frees it. */
EXPORT void CSharp_RALRETOR_delete_CFxGeometryClipper(GeometryClipper *g) {
  if (!ClipperOf(g) || --g->refs > 0) return;
  for (GeometryClipper **p = &liveClippers; *p; p = &(*p)->next)
    if (*p == g) { *p = g->next; break; }
  free(g->boundary);
  free(g->node);
  free(g);
}

EXPORT void *CSharp_RALRETOR_CFxGeometryClipper_desc(void) { return HostGetClass("CFxGeometryClipper"); }
EXPORT void *CSharp_RALRETOR_CFxGeometryClipper_isA(GeometryClipper *g) { return g ? HostGetClass(g->rx.className) : NULL; }
/* The clipper answers for its own class and for OdRxObject. */
EXPORT void *CSharp_RALRETOR_CFxGeometryClipper_queryX(GeometryClipper *g, void *protocolClass) {
  if (!g || !protocolClass) return NULL;
  return protocolClass == HostGetClass(g->rx.className) || protocolClass == HostGetClass("OdRxObject") ? g : NULL;
}
/* The object itself if it is a clipper, with one more reference for the proxy that owns it. */
EXPORT void *CSharp_RALRETOR_CFxGeometryClipper_cast(void *obj) {
  GeometryClipper *g = ClipperOf(obj);
  if (g) g->refs++;
  return g;
}

EXPORT void CSharp_RALRETOR_CFxGeometryClipper_SetTransform(GeometryClipper *g, const double *input, const double *output) {
  if (!g || !input || !output) { SetPendingArgumentNullException("OdGeMatrix3d const & type is null", "input"); return; }
  memcpy(g->input, input, sizeof g->input);
  memcpy(g->output, output, sizeof g->output);
}

static void SetBoundary(GeometryClipper *g, const double *xy, int count) {
  free(g->boundary);
  g->boundary = count > 0 ? memcpy(malloc((size_t)count * 2 * sizeof(double)), xy, (size_t)count * 2 * sizeof(double)) : NULL;
  g->boundaryCount = count > 0 ? count : 0;
}

/* The boundary of what one of the host's views shows, in the world's x and y; no planes. */
EXPORT void CSharp_RALRETOR_CFxGeometryClipper_SetClipBoundary__SWIG_0(GeometryClipper *g, void *fxView) {
  Viewport *view = ViewOf(fxView);
  if (!g || !view) { SetPendingApplicationException("SetClipBoundary: not a view of the host"); return; }
  double hw = view->height * ViewAspect(view) / 2, hh = view->height / 2, cx = view->center[0], cy = view->center[1];
  double corners[8] = { cx - hw, cy - hh, cx + hw, cy - hh, cx + hw, cy + hh, cx - hw, cy + hh };
  SetBoundary(g, corners, 4);
  g->clipFront = g->clipBack = 0;
}

/* OdGiClipBoundary: the boundary's points (a pointer to x y pairs, then a 32-bit count), 32-bit
   front and back clipping flags, then (at offset 24) the front and back z. */
typedef struct { double *points; int32_t count, clipFront, clipBack; double frontZ, backZ; } ClipBoundary;

EXPORT void CSharp_RALRETOR_CFxGeometryClipper_SetClipBoundary__SWIG_1(GeometryClipper *g, const ClipBoundary *b) {
  if (!g || !b) { SetPendingArgumentNullException("OdGiClipBoundary const * is null", "pClipBoundary"); return; }
  SetBoundary(g, b->points, b->points ? b->count : 0);
  g->clipFront = b->clipFront != 0;
  g->clipBack = b->clipBack != 0;
  g->frontZ = b->frontZ;
  g->backZ = b->backZ;
}

/* A conveyor node: a clipper's, handing on to the next node, or the host's screen, which shows what
   reaches it as temporary vectors. A clipper's node is its own: it hands on to the geometry last
   given, and goes with the clipper. */
enum { kScreenNode = 0x53435245, kClipNode = 0x434C4950 };
typedef struct ConveyorNode { int32_t kind; GeometryClipper *clipper; struct ConveyorNode *next; } ConveyorNode;
static ConveyorNode screenNode = { kScreenNode, NULL, NULL };

EXPORT void *HostScreenGeometry(void) { return &screenNode; }

EXPORT void *CSharp_RALRETOR_CFxGeometryClipper_GetClipper(GeometryClipper *g, ConveyorNode *geometry) {
  if (!g || !geometry) { SetPendingArgumentNullException("OdGiConveyorGeometry & type is null", "geometry"); return NULL; }
  if (!g->node) g->node = malloc(sizeof *g->node);
  g->node->kind = kClipNode;
  g->node->clipper = g;
  g->node->next = geometry;
  return g->node;
}

static int InsideBoundary(const GeometryClipper *g, const double *p) {
  int inside = 0;
  for (int i = 0, j = g->boundaryCount - 1; i < g->boundaryCount; j = i++) {
    const double *a = g->boundary + i * 2, *b = g->boundary + j * 2;
    if ((a[1] > p[1]) != (b[1] > p[1]) && p[0] < (b[0] - a[0]) * (p[1] - a[1]) / (b[1] - a[1]) + a[0]) inside = !inside;
  }
  return inside;
}

static int DrawThrough(ConveyorNode *node, const double *from, const double *to);

/* Cuts the line where it crosses the boundary and the planes; hands on the pieces inside. */
static int Clip(const GeometryClipper *g, ConveyorNode *next, const double *from, const double *to) {
  double p[3], q[3], d[3], cuts[64], *t = cuts;
  int n = 0, capacity = 64, rc = RTNORM;
  Transform(g->input, from, p);
  Transform(g->input, to, q);
  for (int k = 0; k < 3; k++) d[k] = q[k] - p[k];
  double lo = 0, hi = 1;
  if (g->clipFront) { if (d[2] == 0) { if (p[2] > g->frontZ) return RTNORM; } else if (d[2] > 0) hi = fmin(hi, (g->frontZ - p[2]) / d[2]); else lo = fmax(lo, (g->frontZ - p[2]) / d[2]); }
  if (g->clipBack) { if (d[2] == 0) { if (p[2] < g->backZ) return RTNORM; } else if (d[2] > 0) lo = fmax(lo, (g->backZ - p[2]) / d[2]); else hi = fmin(hi, (g->backZ - p[2]) / d[2]); }
  if (lo >= hi) return RTNORM;
  t[n++] = lo;
  for (int i = 0, j = g->boundaryCount - 1; g->boundaryCount >= 3 && i < g->boundaryCount; j = i++) {
    const double *a = g->boundary + j * 2, *b = g->boundary + i * 2;
    double e[2] = { b[0] - a[0], b[1] - a[1] }, den = d[0] * e[1] - d[1] * e[0];
    if (den == 0) continue;
    double s = ((a[0] - p[0]) * e[1] - (a[1] - p[1]) * e[0]) / den, u = ((a[0] - p[0]) * d[1] - (a[1] - p[1]) * d[0]) / den;
    if (s <= lo || s >= hi || u < 0 || u > 1) continue;
    if (n == capacity) {
      capacity *= 2;
      t = t == cuts ? memcpy(malloc(capacity * sizeof *t), cuts, sizeof cuts) : realloc(t, capacity * sizeof *t);
    }
    t[n++] = s;
  }
  for (int i = 1; i < n; i++)
    for (int j = i; j > 0 && t[j - 1] > t[j]; j--) { double x = t[j]; t[j] = t[j - 1]; t[j - 1] = x; }
  for (int i = 0; i < n && rc == RTNORM; i++) {
    double s0 = t[i], s1 = i + 1 < n ? t[i + 1] : hi, mid[3], a[3], b[3];
    if (s1 - s0 <= 1e-12) continue;
    for (int k = 0; k < 3; k++) { mid[k] = p[k] + (s0 + s1) / 2 * d[k]; a[k] = p[k] + s0 * d[k]; b[k] = p[k] + s1 * d[k]; }
    if (g->boundaryCount >= 3 && !InsideBoundary(g, mid)) continue;
    Transform(g->output, a, a);
    Transform(g->output, b, b);
    rc = DrawThrough(next, a, b);
  }
  if (t != cuts) free(t);
  return rc;
}

static int DrawThrough(ConveyorNode *node, const double *from, const double *to) {
  if (!node) return RTERROR;
  if (node->kind == kScreenNode) return AddVector(from, to, 7);
  if (node->kind != kClipNode) return RTERROR;
  return Clip(node->clipper, node->next, from, to);
}

/* The host's vectorizer draws a line through a conveyor node: RTERROR for a node it doesn't know. */
EXPORT int HostDrawThrough(void *geometry, const double *from, const double *to) {
  if (!from || !to) return RTERROR;
  return DrawThrough(geometry, from, to);
}

/* ---- R32: curve extension, geometry utilities ------------------------------------------------------ */

/* OdGePoint3dArray: the points (malloc'd, x y z each), then their count. */
typedef struct { double *points; int count; } Point3dArray;

static void AppendPoint(Point3dArray *a, const double *p) {
  a->points = realloc(a->points, (size_t)(a->count + 1) * 3 * sizeof(double));
  Copy3(a->points + a->count * 3, p);
  a->count++;
}

/* OdResult codes the curve and grip protocol extensions answer with. */
enum { kOdOk = 0, kOdNotApplicable = 4, kOdInvalidInput = 5 };

/* Where the carriers of two pieces meet (the whole line through a line piece, the whole circle of an
   arc; circles in their plane): up to two points, their count. */
static int CarrierMeet(const Segment *s, const Segment *t, double (*out)[3]) {
  if (!s->arc && !t->arc) return CSharp_RALRETOR_CFxAPI_fdt_inters(NULL, s->a, s->b, t->a, t->b, 0, out[0]) == RTNORM;
  if (s->arc && !t->arc) { const Segment *x = s; s = t; t = x; }
  if (!s->arc) {
    double d[3] = { s->b[0] - s->a[0], s->b[1] - s->a[1], s->b[2] - s->a[2] }, u[3];
    double w[3] = { s->a[0] - t->center[0], s->a[1] - t->center[1], s->a[2] - t->center[2] };
    if (!Unit(d, u)) return 0;
    double bq = Dot(w, u), disc = bq * bq - Dot(w, w) + t->radius * t->radius;
    if (disc < -1e-12) return 0;
    disc = disc > 0 ? sqrt(disc) : 0;
    for (int i = 0; i < 2; i++)
      for (int k = 0; k < 3; k++) out[i][k] = s->a[k] + (-bq + (i ? disc : -disc)) * u[k];
    return disc == 0 ? 1 : 2;
  }
  double dx = t->center[0] - s->center[0], dy = t->center[1] - s->center[1], d = hypot(dx, dy);
  if (d == 0 || d > s->radius + t->radius + 1e-12 || d < fabs(s->radius - t->radius) - 1e-12) return 0;
  double along = (s->radius * s->radius - t->radius * t->radius + d * d) / (2 * d), h = s->radius * s->radius - along * along;
  h = h > 0 ? sqrt(h) : 0;
  for (int i = 0; i < 2; i++) {
    double side = i ? -h : h;
    out[i][0] = s->center[0] + (along * dx - side * dy) / d;
    out[i][1] = s->center[1] + (along * dy + side * dx) / d;
    out[i][2] = s->center[2];
  }
  return h == 0 ? 1 : 2;
}

static int OnSegment(const Segment *s, const double *p) {
  double q[3];
  SegmentPoint(s, SegmentClosest(s, p), q);
  return Dist(p, q) <= 1e-7;
}

/* The piece at one end of an open curve, turned so that it runs to that end; none for a closed one. */
static int EndPiece(const Curve *c, int atStart, Segment *s) {
  if (CurveClosed(c)) return 0;
  SegmentOf(c, atStart ? 0 : SegmentCount(c) - 1, s);
  if (atStart) {
    double x[3];
    Copy3(x, s->a); Copy3(s->a, s->b); Copy3(s->b, x);
    s->start += s->sweep;
    s->sweep = -s->sweep;
  }
  return 1;
}

/* How far past a piece's end a point of its carrier lies: along the line, or in angle around the
   arc's circle; negative on the piece itself. */
static double PastEnd(const Segment *s, const double *p) {
  if (s->arc) return AngleAlong(s, p) - fabs(s->sweep);
  double d[3] = { s->b[0] - s->a[0], s->b[1] - s->a[1], s->b[2] - s->a[2] }, u[3];
  double v[3] = { p[0] - s->b[0], p[1] - s->b[1], p[2] - s->b[2] };
  return Unit(d, u) ? Dot(v, u) : -1;
}

typedef struct { double key, p[3]; } Found;

/* Adds the found points to results, lowest key first, each once. */
static int AppendFound(Found *found, int n, Point3dArray *results) {
  int added = 0;
  for (int i = 1; i < n; i++)
    for (int j = i; j > 0 && found[j - 1].key > found[j].key; j--) { Found x = found[j]; found[j] = found[j - 1]; found[j - 1] = x; }
  for (int i = 0; i < n; i++) {
    if (i && Dist(found[i].p, found[i - 1].p) <= 1e-9) continue;
    AppendPoint(results, found[i].p);
    added++;
  }
  free(found);
  return added;
}

/* Where a curve, extended past its start or end (its end piece's line or circle), meets the boundary
   curve: the points past the end, nearest first. */
static unsigned int ExtensionPoints(const Curve *c, const Curve *boundary, Point3dArray *results, unsigned int fromStart) {
  Segment end, piece;
  if (!c || !boundary || !results || !EndPiece(c, fromStart != 0, &end)) return 0;
  Found *found = malloc(2 * (size_t)SegmentCount(boundary) * sizeof *found);
  int n = 0;
  for (int i = 0; i < SegmentCount(boundary); i++) {
    double meet[2][3];
    SegmentOf(boundary, i, &piece);
    for (int k = CarrierMeet(&end, &piece, meet) - 1; k >= 0; k--) {
      double past = PastEnd(&end, meet[k]);
      if (past < -1e-9 || !OnSegment(&piece, meet[k])) continue;
      found[n].key = past;
      Copy3(found[n++].p, meet[k]);
    }
  }
  return AppendFound(found, n, results) > 0;
}

/* The corners of a fillet of radius 0: where the first curve, extended or trimmed at its start or
   end, meets the second curve, extended or trimmed (the carriers of its pieces); nearest to the
   first curve's end first. */
static unsigned int FilletPoints(const Curve *c1, const Curve *c2, Point3dArray *results, unsigned int fromStart) {
  Segment end, piece;
  if (!c1 || !c2 || !results || c1 == c2 || !EndPiece(c1, fromStart != 0, &end)) return 0;
  Found *found = malloc(2 * (size_t)SegmentCount(c2) * sizeof *found);
  int n = 0;
  for (int i = 0; i < SegmentCount(c2); i++) {
    double meet[2][3];
    SegmentOf(c2, i, &piece);
    for (int k = CarrierMeet(&end, &piece, meet) - 1; k >= 0; k--) {
      found[n].key = Dist(end.b, meet[k]);
      Copy3(found[n++].p, meet[k]);
    }
  }
  return AppendFound(found, n, results) > 0;
}

/* A curve as a polyline, from its start or reversed; a line that climbs in z has none. */
static Curve *PolylineOf(const Curve *c, int reversed) {
  Curve *p = NULL;
  if (c->kind == kLine && c->a[2] == c->b[2]) {
    double pts[6] = { c->a[0], c->a[1], c->a[2], c->b[0], c->b[1], c->b[2] };
    p = NewPolyline(pts, NULL, 2, 0);
  } else if (c->kind == kCircle && c->radius > 0) {
    double pts[6] = { c->a[0] + c->radius, c->a[1], c->a[2], c->a[0] - c->radius, c->a[1], c->a[2] }, bulges[2] = { 1, 1 };
    p = NewPolyline(pts, bulges, 2, 1);
  } else if (c->kind == kPolyline) p = NewPolyline(c->vertices, c->bulges, c->vertexCount, c->closed);
  if (!p || !reversed) return p;
  int n = p->vertexCount;
  double *v = malloc((size_t)n * 3 * sizeof(double)), *b = calloc((size_t)n, sizeof(double));
  for (int j = 0; j < n; j++) {
    int from = p->closed ? (n - j) % n : n - 1 - j;
    Copy3(v + j * 3, p->vertices + from * 3);
    if (p->closed) b[j] = -p->bulges[n - 1 - j];
    else if (j < n - 1) b[j] = -p->bulges[n - 2 - j];
  }
  free(p->vertices);
  free(p->bulges);
  p->vertices = v;
  p->bulges = b;
  Copy3(p->a, v);
  return p;
}

EXPORT unsigned int CSharp_RALRETOR_CFxCurvePE__getExtensionPoints__SWIG_0(void *curve, void *boundary, Point3dArray *results,
                                                                           unsigned int extendStart) {
  return ExtensionPoints(CurveOf(curve), CurveOf(boundary), results, extendStart);
}

EXPORT unsigned int CSharp_RALRETOR_CFxCurvePE__getExtensionPoints__SWIG_1(void *curve, void *boundary, Point3dArray *results) {
  return ExtensionPoints(CurveOf(curve), CurveOf(boundary), results, 0);
}

EXPORT unsigned int CSharp_RALRETOR_CFxCurvePE__getFilletPoints__SWIG_0(void *curve1, void *curve2, Point3dArray *results,
                                                                        unsigned int fromStart) {
  return FilletPoints(CurveOf(curve1), CurveOf(curve2), results, fromStart);
}

EXPORT unsigned int CSharp_RALRETOR_CFxCurvePE__getFilletPoints__SWIG_1(void *curve1, void *curve2, Point3dArray *results) {
  return FilletPoints(CurveOf(curve1), CurveOf(curve2), results, 0);
}

/* The general curve of a curve: the host's curve as a polyline, running from its start (fromStart)
   or from its end. The caller owns it; NULL for what has none. */
EXPORT unsigned int CSharp_RALRETOR_CFxCurvePE__getGeneralCurve(void *curve, void **general, unsigned int fromStart) {
  Curve *c = CurveOf(curve);
  if (!general) return 0;
  *general = c ? PolylineOf(c, !fromStart) : NULL;
  return *general != NULL;
}

/* A protocol extension object: its class name, then the smart pointer to itself that createObject
   and cast hand out. Live ones are listed. */
typedef struct ProtocolExtension { RxObject rx; struct ProtocolExtension *self, *next; } ProtocolExtension;
static ProtocolExtension *protocolExtensions;

static void *NewProtocolExtension(const char *className) {
  ProtocolExtension *pe = calloc(1, sizeof *pe);
  pe->rx.className = className;
  pe->self = pe;
  pe->next = protocolExtensions;
  protocolExtensions = pe;
  return &pe->self;
}
static ProtocolExtension *ProtocolExtensionOf(const void *p, const char *className) {
  for (ProtocolExtension *pe = protocolExtensions; p && pe; pe = pe->next)
    if (pe == p && !strcmp(pe->rx.className, className)) return pe;
  return NULL;
}
static void DeleteProtocolExtension(void *p, const char *className) {
  if (!ProtocolExtensionOf(p, className)) return;
  for (ProtocolExtension **q = &protocolExtensions; *q; q = &(*q)->next)
    if (*q == p) { *q = ((ProtocolExtension *)p)->next; break; }
  free(p);
}
static void *ProtocolExtensionCast(const void *p, const char *className) {
  ProtocolExtension *pe = ProtocolExtensionOf(p, className);
  return pe ? &pe->self : NULL;
}
/* A protocol extension answers for its own class and for OdRxObject. */
static void *ProtocolExtensionQueryX(const void *p, const char *className, const void *protocolClass) {
  ProtocolExtension *pe = ProtocolExtensionOf(p, className);
  if (!pe || !protocolClass) return NULL;
  return protocolClass == HostGetClass(className) || protocolClass == HostGetClass("OdRxObject") ? pe : NULL;
}

EXPORT void *CSharp_RALRETOR_CFxCurvePE_createObject(void) { return NewProtocolExtension("CFxCurvePE"); }
EXPORT void CSharp_RALRETOR_delete_CFxCurvePE(void *pe) { DeleteProtocolExtension(pe, "CFxCurvePE"); }
EXPORT void *CSharp_RALRETOR_CFxCurvePE_cast(void *obj) { return ProtocolExtensionCast(obj, "CFxCurvePE"); }
EXPORT void *CSharp_RALRETOR_CFxCurvePE_desc(void) { return HostGetClass("CFxCurvePE"); }
EXPORT void *CSharp_RALRETOR_CFxCurvePE_isA(void *pe) { return ProtocolExtensionOf(pe, "CFxCurvePE") ? HostGetClass("CFxCurvePE") : NULL; }
EXPORT void *CSharp_RALRETOR_CFxCurvePE_queryX(void *pe, void *protocolClass) { return ProtocolExtensionQueryX(pe, "CFxCurvePE", protocolClass); }

/* The members answer in OdResult: eOk, eNotApplicable when there is nothing to find, eInvalidInput
   for what is not one of the host's curves. */
static int CurveResult(const void *a, const void *b, unsigned int found) {
  return !CurveOf(a) || (b != (const void *)1 && !CurveOf(b)) ? kOdInvalidInput : found ? kOdOk : kOdNotApplicable;
}

EXPORT int CSharp_RALRETOR_CFxCurvePE_getExtensionPoints__SWIG_0(void *pe, void *curve, void *boundary, Point3dArray *results,
                                                                 unsigned int extendStart, void *reserved) {
  (void)pe; (void)reserved;
  if (!results) return kOdInvalidInput;
  return CurveResult(curve, boundary, CSharp_RALRETOR_CFxCurvePE__getExtensionPoints__SWIG_0(curve, boundary, results, extendStart));
}
EXPORT int CSharp_RALRETOR_CFxCurvePE_getExtensionPoints__SWIG_1(void *pe, void *curve, void *boundary, Point3dArray *results,
                                                                 unsigned int extendStart) {
  return CSharp_RALRETOR_CFxCurvePE_getExtensionPoints__SWIG_0(pe, curve, boundary, results, extendStart, NULL);
}
EXPORT int CSharp_RALRETOR_CFxCurvePE_getExtensionPoints__SWIG_2(void *pe, void *curve, void *boundary, Point3dArray *results) {
  return CSharp_RALRETOR_CFxCurvePE_getExtensionPoints__SWIG_0(pe, curve, boundary, results, 0, NULL);
}

EXPORT int CSharp_RALRETOR_CFxCurvePE_getFilletPoints__SWIG_0(void *pe, void *curve1, void *curve2, Point3dArray *results,
                                                              unsigned int fromStart, void *reserved) {
  (void)pe; (void)reserved;
  if (!results) return kOdInvalidInput;
  return CurveResult(curve1, curve2, FilletPoints(CurveOf(curve1), CurveOf(curve2), results, fromStart));
}
EXPORT int CSharp_RALRETOR_CFxCurvePE_getFilletPoints__SWIG_1(void *pe, void *curve1, void *curve2, Point3dArray *results,
                                                              unsigned int fromStart) {
  return CSharp_RALRETOR_CFxCurvePE_getFilletPoints__SWIG_0(pe, curve1, curve2, results, fromStart, NULL);
}
EXPORT int CSharp_RALRETOR_CFxCurvePE_getFilletPoints__SWIG_2(void *pe, void *curve1, void *curve2, Point3dArray *results) {
  return CSharp_RALRETOR_CFxCurvePE_getFilletPoints__SWIG_0(pe, curve1, curve2, results, 0, NULL);
}

EXPORT int CSharp_RALRETOR_CFxCurvePE_getGeneralCurve__SWIG_0(void *pe, void *curve, void **general, unsigned int fromStart,
                                                              void *reserved) {
  (void)pe; (void)reserved;
  if (!general) return kOdInvalidInput;
  return CurveResult(curve, (const void *)1, CSharp_RALRETOR_CFxCurvePE__getGeneralCurve(curve, general, fromStart));
}
EXPORT int CSharp_RALRETOR_CFxCurvePE_getGeneralCurve__SWIG_1(void *pe, void *curve, void **general, unsigned int fromStart) {
  return CSharp_RALRETOR_CFxCurvePE_getGeneralCurve__SWIG_0(pe, curve, general, fromStart, NULL);
}

/* The area the curve encloses. */
EXPORT int CSharp_RALRETOR_CFxCurvePE_getArea(void *pe, void *curve, double *area) {
  (void)pe;
  Curve *c = CurveOf(curve);
  if (!area) return kOdInvalidInput;
  *area = c ? CurveArea(c) : 0;
  return c ? kOdOk : kOdInvalidInput;
}

/* The host's one geometry utilities object; its proxies never free it. */
static struct { RxObject rx; } theGeomUtils = { { "CFxGeomUtils" } };
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetGeomUtils(void *services) { (void)services; return &theGeomUtils; }
EXPORT void CSharp_RALRETOR_delete_CFxGeomUtils(void *utils) { (void)utils; }

/* Pixel (x, y), rows counted down from the top of an image ySize pixels high, to the model:
   origin + x u + (ySize - y) v. */
EXPORT double *CSharp_RALRETOR_CFxGeomUtils_GetPixelToModelTransform(const double *origin, const double *u, const double *v,
                                                                     double ySize) {
  if (!origin) { SetPendingArgumentNullException("OdGePoint3d const & type is null", "origin"); return NULL; }
  if (!u || !v) { SetPendingArgumentNullException("OdGeVector3d const & type is null", !u ? "u" : "v"); return NULL; }
  double *m = calloc(16, sizeof(double));
  for (int i = 0; i < 3; i++) {
    m[i * 4] = u[i];
    m[i * 4 + 1] = -v[i];
    m[i * 4 + 3] = origin[i] + ySize * v[i];
  }
  m[2 * 4 + 2] = 1;
  m[15] = 1;
  return m;
}

/* The boundary points (u, v) of an image through the pixel-to-model matrix, in a new array that the
   caller frees. */
EXPORT Point3dArray *CSharp_RALRETOR_CFxGeomUtils_GetImageBoundary(const double *pixelToModel, const void *uv) {
  int count = *(const int32_t *)uv;
  const double *xy = (const double *)((const char *)uv + 8);
  Point3dArray *boundary = calloc(1, sizeof *boundary);
  for (int i = 0; i < count; i++) {
    double p[3] = { xy[i * 2], xy[i * 2 + 1], 0 }, q[3];
    Transform(pixelToModel, p, q);
    AppendPoint(boundary, q);
  }
  return boundary;
}

static int IsGeomUtils(const void *utils) {
  if (utils == &theGeomUtils) return 1;
  SetPendingApplicationException("not the host's CFxGeomUtils");
  return 0;
}

static void Multiply(const double *a, const double *b, double *out) {
  double r[16];
  for (int i = 0; i < 4; i++)
    for (int j = 0; j < 4; j++) r[i * 4 + j] = a[i * 4] * b[j] + a[i * 4 + 1] * b[4 + j] + a[i * 4 + 2] * b[8 + j] + a[i * 4 + 3] * b[12 + j];
  memcpy(out, r, sizeof r);
}

/* A path of ids, from the outermost block reference to the entity: the block references' transforms
   one within the other, from the entity's space to the world. */
static double *PathTransform(const ObjectIdArray *ids) {
  double *m = Identity();
  if (!ids || ids->count < 1 || !ids->ids) { SetPendingApplicationException("GetTransform: an empty path"); return m; }
  for (int i = 0; i < ids->count; i++) {
    BlockReference *r = BlockReferenceOf(ids->ids[i]);
    if (i < ids->count - 1 ? !r : !r && !CurveOf(ids->ids[i])) {
      SetPendingApplicationException("GetTransform: the path names an object the host doesn't have");
      return m;
    }
    if (i < ids->count - 1) Multiply(m, r->xform, m);
  }
  return m;
}

EXPORT double *CSharp_RALRETOR_CFxGeomUtils_GetTransform__SWIG_0(const ObjectIdArray *ids) { return PathTransform(ids); }
EXPORT double *CSharp_RALRETOR_CFxGeomUtils_GetTransform__SWIG_1(const FullSubentPath *path) { return PathTransform(path ? &path->path : NULL); }

/* The segment of a polyline nearest the pick point, as a new curve: a line, or an arc (the host's
   arc is a polyline of one bulged segment). */
EXPORT void *CSharp_RALRETOR_CFxGeomUtils_GetPolySegment(void *poly, const double *pick) {
  Curve *c = CurveOf(poly);
  double f;
  if (!c || c->kind != kPolyline || !pick) { SetPendingApplicationException("GetPolySegment: not a polyline of the host"); return NULL; }
  int i = NearestSegment(c, pick, &f);
  Segment s;
  SegmentOf(c, i, &s);
  if (!s.arc) return HostCreateLine(s.a, s.b);
  double pts[6] = { s.a[0], s.a[1], s.a[2], s.b[0], s.b[1], s.b[2] }, bulges[2] = { c->bulges[i], 0 };
  return NewPolyline(pts, bulges, 2, 0);
}

/* The piece of a curve that the point lies on: an arc (OdGeCircArc3d: centre, normal, reference
   vector, radius, start and end angle counterclockwise about the normal) or a line (OdGeLineSeg3d:
   start and end point). False when the point is not on the curve. */
EXPORT unsigned int CSharp_RALRETOR_CFxGeomUtils_GetSegmentAtPoint(void *curve, const double *point, double *circ, double *line,
                                                                   unsigned int *isArc, unsigned int *isLine) {
  Curve *c = CurveOf(curve);
  Segment s;
  double f, on[3];
  if (isArc) *isArc = 0;
  if (isLine) *isLine = 0;
  if (!c || !point) return 0;
  SegmentOf(c, NearestSegment(c, point, &f), &s);
  SegmentPoint(&s, f, on);
  if (Dist(on, point) > 1e-7) return 0;
  if (!s.arc) {
    if (line) { Copy3(line, s.a); Copy3(line + 3, s.b); }
    if (isLine) *isLine = 1;
    return 1;
  }
  if (circ) {
    double start = s.sweep < 0 ? s.start + s.sweep : s.start;
    double arc[12] = { s.center[0], s.center[1], s.center[2], 0, 0, 1, 1, 0, 0, s.radius, start, start + fabs(s.sweep) };
    memcpy(circ, arc, sizeof arc);
  }
  if (isArc) *isArc = 1;
  return 1;
}

EXPORT void *CSharp_RALRETOR_CFxGeomUtils_ConvertToStdPolyline(void *curve) {
  Curve *c = CurveOf(curve), *p = c ? PolylineOf(c, 0) : NULL;
  if (!p) SetPendingApplicationException("ConvertToStdPolyline: not a curve of the host that lies in a plane");
  return p;
}

/* The graphics node of an entity is the host's curve itself. Its sub-entity markers: piece i is
   marker i + 1; the face that a closed curve bounds is marker -1. A pick hits what lies within the
   pick box (in pixels of the view, the drawing window being WindowHeight pixels high). */
typedef struct { int64_t *markers; int32_t count; } MarkerArray;

static double PickTolerance(const Viewport *view) {
  return Display("PickBox") * view->height / (Display("WindowHeight") * (view->ur[1] - view->ll[1]));
}

EXPORT void CSharp_RALRETOR_CFxGeomUtils_SelectSubentsByPoint(void *utils, void *fxView, void *node, const double *pick,
                                                              MarkerArray *markers) {
  Viewport *view = ViewOf(fxView);
  Curve *c = CurveOf(node);
  if (!IsGeomUtils(utils)) return;
  if (!view || !c || !pick || !markers) { SetPendingApplicationException("SelectSubentsByPoint: a view, a node of the host, a point and an array are needed"); return; }
  for (int i = 0; i < SegmentCount(c); i++) {
    Segment s;
    double q[3];
    SegmentOf(c, i, &s);
    SegmentPoint(&s, SegmentClosest(&s, pick), q);
    if (Dist(q, pick) > PickTolerance(view)) continue;
    markers->markers = realloc(markers->markers, (size_t)(markers->count + 1) * sizeof *markers->markers);
    markers->markers[markers->count++] = i + 1;
  }
}

/* Whether a point lies in the region a closed curve bounds (its arcs followed in short chords). */
static int InsideCurve(const Curve *c, const double *p) {
  int inside = 0;
  Segment s;
  for (int i = 0; i < SegmentCount(c); i++) {
    SegmentOf(c, i, &s);
    int steps = s.arc ? 32 : 1;
    for (int k = 0; k < steps; k++) {
      double a[3], b[3];
      SegmentPoint(&s, (double)k / steps, a);
      SegmentPoint(&s, (double)(k + 1) / steps, b);
      if ((a[1] > p[1]) != (b[1] > p[1]) && p[0] < (b[0] - a[0]) * (p[1] - a[1]) / (b[1] - a[1]) + a[0]) inside = !inside;
    }
  }
  return inside;
}

/* The face under the pick point and its edge nearest the point. */
EXPORT unsigned int CSharp_RALRETOR_CFxGeomUtils_SelectEdgeOnFace(void *utils, void *fxView, void *node, const double *pick,
                                                                  int64_t *faceId, int64_t *edgeId) {
  Curve *c = CurveOf(node);
  double f;
  if (!IsGeomUtils(utils)) return 0;
  if (!ViewOf(fxView) || !c || !pick || !faceId || !edgeId) { SetPendingApplicationException("SelectEdgeOnFace: a view, a node of the host, a point and two markers are needed"); return 0; }
  if (!CurveClosed(c) || !InsideCurve(c, pick)) return 0;
  *faceId = -1;
  *edgeId = NearestSegment(c, pick, &f) + 1;
  return 1;
}

/* ---- R33: snap points ----------------------------------------------------------------------------- */

typedef struct { int mode; double point[3]; FullSubentPath paths[2]; } OsnapPoint;
typedef struct { int type; double point[3]; } OtrackPoint;
typedef struct { double point[3]; } OrthoPoint;

/* The host hands out a snap point as it tracks the cursor: none yet (mode 0). */
EXPORT void *HostCreateOsnapPoint(void) { return calloc(1, sizeof(OsnapPoint)); }
/* A tracking point, not yet set (eUndefined). */
EXPORT void *HostCreateOtrackPoint(void) {
  OtrackPoint *o = calloc(1, sizeof *o);
  o->type = -1;
  return o;
}
/* Ortho: the cursor drawn onto the x or y axis through the base point, whichever is nearer. */
EXPORT void *HostCreateOrthoPoint(const double *base, const double *cursor) {
  OrthoPoint *o = malloc(sizeof *o);
  Copy3(o->point, cursor);
  if (fabs(cursor[0] - base[0]) >= fabs(cursor[1] - base[1])) o->point[1] = base[1];
  else o->point[0] = base[0];
  return o;
}

/* A snap point keeps copies of its two sub-entity paths. */
static void CopyPath(FullSubentPath *to, const FullSubentPath *from) {
  CopyIds(&to->path, from ? &from->path : NULL);
  to->type = from ? from->type : 0;
  to->index = from ? from->index : 0;
}
static void CopyOsnapPoint(OsnapPoint *o, const OsnapPoint *from) {
  if (!o || !from) { SetPendingArgumentNullException("CFxOsnapPoint const & type is null", "osnapPoint"); return; }
  if (o == from) return;
  o->mode = from->mode;
  Copy3(o->point, from->point);
  for (int i = 0; i < 2; i++) CopyPath(&o->paths[i], &from->paths[i]);
}

EXPORT void CSharp_RALRETOR_delete_CFxOsnapPoint(OsnapPoint *o) {
  if (o) for (int i = 0; i < 2; i++) free(o->paths[i].path.ids);
  free(o);
}
EXPORT void CSharp_RALRETOR_delete_CFxOtrackPoint(OtrackPoint *o) { free(o); }
EXPORT void CSharp_RALRETOR_delete_CFxOrthoPoint(OrthoPoint *o) { free(o); }

/* A null path is kept as an empty one. */
EXPORT void CSharp_RALRETOR_CFxOsnapPoint_Set__SWIG_1(OsnapPoint *o, int mode, const double *point, const FullSubentPath *first,
                                                     const FullSubentPath *second) {
  if (!o || !point) { SetPendingArgumentNullException("OdGePoint3d const & type is null", "point"); return; }
  o->mode = mode;
  Copy3(o->point, point);
  CopyPath(&o->paths[0], first);
  CopyPath(&o->paths[1], second);
}
EXPORT void CSharp_RALRETOR_CFxOsnapPoint_Set__SWIG_0(OsnapPoint *o, const OsnapPoint *from) { CopyOsnapPoint(o, from); }
EXPORT OsnapPoint *CSharp_RALRETOR_CFxOsnapPoint_Assign(OsnapPoint *o, const OsnapPoint *from) { CopyOsnapPoint(o, from); return o; }
EXPORT void CSharp_RALRETOR_CFxOsnapPoint_Clear(OsnapPoint *o) {
  if (!o) return;
  for (int i = 0; i < 2; i++) free(o->paths[i].path.ids);
  memset(o, 0, sizeof *o);
}
EXPORT int CSharp_RALRETOR_CFxOsnapPoint_GetMode(OsnapPoint *o) { return o->mode; }
EXPORT double *CSharp_RALRETOR_CFxOsnapPoint_GetPoint(OsnapPoint *o) { return o->point; }

/* The mode's name as CFxOsnapPoint::OsnapMode spells it, without its kOsMode prefix. */
EXPORT void *CSharp_RALRETOR_CFxOsnapPoint_GetModeName(OsnapPoint *o) {
  static const char *names[] = { "None", "End", "Mid", "Cen", "Node", "Quad", "Intersec", "Ins", "Perp", "Tan",
                                 "Near", "ClearSnaps", "Apint", "Ext", "Par", "Disabled", "Start" };
  return NewString(o->mode >= 0 && o->mode <= 16 ? names[o->mode] : "Undefined");
}

EXPORT unsigned int CSharp_RALRETOR_CFxOsnapPoint_IsEqualTo(OsnapPoint *o, const OsnapPoint *other, double tol) {
  if (!o || !other) { SetPendingArgumentNullException("CFxOsnapPoint const & type is null", "osnapPoint"); return 0; }
  return o->mode == other->mode && Dist(o->point, other->point) <= tol;
}

/* The first or second sub-entity path the point was snapped on; the first without a choice. */
EXPORT FullSubentPath *CSharp_RALRETOR_CFxOsnapPoint_GetSubentPath__SWIG_0(OsnapPoint *o, unsigned int first) {
  if (!o) { SetPendingArgumentNullException("CFxOsnapPoint is null", "self"); return NULL; }
  return &o->paths[first ? 0 : 1];
}
EXPORT FullSubentPath *CSharp_RALRETOR_CFxOsnapPoint_GetSubentPath__SWIG_1(OsnapPoint *o) {
  return CSharp_RALRETOR_CFxOsnapPoint_GetSubentPath__SWIG_0(o, 1);
}

/* The drawing SDK numbers the snap modes that it shares with CFxOsnapPoint::OsnapMode as it does:
   End .. Near (1 .. 10) and Apint, Ext, Par (12 .. 14). None, ClearSnaps, Disabled and Start are the
   host's own: the SDK snaps a start point as an end point; the others it has not. */
static int SharedSnapMode(int mode) { return (mode >= 1 && mode <= 10) || (mode >= 12 && mode <= 14); }
enum { kOsUndefined = -1, kOsStart = 16 };

EXPORT int CSharp_RALRETOR_CFxOsnapPoint_ConvertOsnapMode__SWIG_0(int sdkMode) { return SharedSnapMode(sdkMode) ? sdkMode : kOsUndefined; }
EXPORT int CSharp_RALRETOR_CFxOsnapPoint_ConvertOsnapMode(int mode) {
  return SharedSnapMode(mode) ? mode : mode == kOsStart ? kOsEnd : kOsUndefined;
}

/* Marker sizes (pixels) and colours (0x00BBGGRR), as the host's display settings hold them. */
EXPORT unsigned int CSharp_RALRETOR_CFxOsnapPoint_GetOsnapSize(void) { return Display("OsnapSize"); }
EXPORT unsigned int CSharp_RALRETOR_CFxOsnapPoint_GetOsnapDistance(void) { return Display("OsnapDistance"); }
EXPORT unsigned int CSharp_RALRETOR_CFxOsnapPoint_GetOsnapColor(void) { return Display("OsnapColor"); }
EXPORT int CSharp_RALRETOR_CFxOsnapPoint_GetCenterSize(void) { return (int)Display("CenterSize"); }
/* Every tracker context shows the centre in the same colour. */
EXPORT unsigned int CSharp_RALRETOR_CFxOsnapPoint_GetCenterColor(void *context) { (void)context; return Display("CenterColor"); }
EXPORT int CSharp_RALRETOR_CFxOtrackPoint_GetOtrackBasePointCrossSize(void) { return (int)Display("OtrackBaseCrossSize"); }
EXPORT unsigned int CSharp_RALRETOR_CFxOtrackPoint_GetOtrackBasePointCrossColor(void) { return Display("OtrackBaseCrossColor"); }
EXPORT int CSharp_RALRETOR_CFxOtrackPoint_GetOtrackLinesCrossSize(unsigned int intersection) {
  return (int)Display(intersection ? "OtrackIntersectionCrossSize" : "OtrackLineCrossSize");
}
EXPORT unsigned int CSharp_RALRETOR_CFxOtrackPoint_GetOtrackLinesCrossColor(unsigned int intersection) {
  return Display(intersection ? "OtrackIntersectionCrossColor" : "OtrackLineCrossColor");
}

EXPORT void CSharp_RALRETOR_CFxOtrackPoint_Set__SWIG_1(OtrackPoint *o, int type, const double *point) {
  if (!o || !point) { SetPendingArgumentNullException("OdGePoint3d const & type is null", "point"); return; }
  o->type = type;
  Copy3(o->point, point);
}
static void CopyOtrackPoint(OtrackPoint *o, const OtrackPoint *from) {
  if (!o || !from) { SetPendingArgumentNullException("CFxOtrackPoint const & type is null", "otrackPoint"); return; }
  *o = *from;
}
EXPORT void CSharp_RALRETOR_CFxOtrackPoint_Set__SWIG_0(OtrackPoint *o, const OtrackPoint *from) { CopyOtrackPoint(o, from); }
EXPORT OtrackPoint *CSharp_RALRETOR_CFxOtrackPoint_Assign(OtrackPoint *o, const OtrackPoint *from) { CopyOtrackPoint(o, from); return o; }
EXPORT int CSharp_RALRETOR_CFxOtrackPoint_GetOtrackType(OtrackPoint *o) { return o->type; }
EXPORT double *CSharp_RALRETOR_CFxOtrackPoint_GetPoint(OtrackPoint *o) { return o->point; }

EXPORT OrthoPoint *CSharp_RALRETOR_CFxOrthoPoint_Assign(OrthoPoint *o, const OrthoPoint *from) { *o = *from; return o; }
EXPORT double *CSharp_RALRETOR_CFxOrthoPoint_GetPoint(OrthoPoint *o) { return o->point; }

/* The snap points of one mode on an entity, added to snapPoints (OdResult 0); a mode it has no points
   for adds none. An entity that is not the host's curve is refused with an exception. */
EXPORT int CSharp_RALRETOR_CFxGripPointsPE_getOsnapPoints(void *entity, int mode, void *gsMark, const double *pick,
    const double *last, const double *worldToEye, Point3dArray *snapPoints, unsigned int abortAllowed) {
  (void)gsMark; (void)last; (void)worldToEye; (void)abortAllowed;
  Curve *c = CurveOf(entity);
  if (!c) { SetPendingApplicationException("getOsnapPoints: not a curve of the host"); return 0; }
  if (!snapPoints) return kOdInvalidInput;
  double pts[4][3];
  int n = SnapPoints(c, mode, pick, pts);
  for (int i = 0; i < n; i++) AppendPoint(snapPoints, pts[i]);
  return 0;
}

EXPORT void *CSharp_RALRETOR_CFxGripPointsPE_createObject(void) { return NewProtocolExtension("CFxGripPointsPE"); }
EXPORT void CSharp_RALRETOR_delete_CFxGripPointsPE(void *pe) { DeleteProtocolExtension(pe, "CFxGripPointsPE"); }
EXPORT void *CSharp_RALRETOR_CFxGripPointsPE_cast(void *obj) { return ProtocolExtensionCast(obj, "CFxGripPointsPE"); }
EXPORT void *CSharp_RALRETOR_CFxGripPointsPE_desc(void) { return HostGetClass("CFxGripPointsPE"); }
EXPORT void *CSharp_RALRETOR_CFxGripPointsPE_isA(void *pe) {
  return ProtocolExtensionOf(pe, "CFxGripPointsPE") ? HostGetClass("CFxGripPointsPE") : NULL;
}
EXPORT void *CSharp_RALRETOR_CFxGripPointsPE_queryX(void *pe, void *protocolClass) {
  return ProtocolExtensionQueryX(pe, "CFxGripPointsPE", protocolClass);
}
/* The grip points protocol extension serves every curve the host has. */
EXPORT int CSharp_RALRETOR_CFxGripPointsPE_getObjectCount(void *pe) {
  if (!ProtocolExtensionOf(pe, "CFxGripPointsPE")) { SetPendingApplicationException("not a CFxGripPointsPE"); return 0; }
  return curveCount;
}
