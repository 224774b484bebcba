/*
 * Stand-in for the native CAD core (libRALVENOR): geometry helpers and curves of the C API, the
 * host's temporary vectors, object snaps and redraw, viewports and colours, view draw info and the
 * geometry clipper, curve extension and geometry utilities, and snap points (jobs R14, R15, R16,
 * R31, R32, R33).
 *
 * Curves are drawn by the host's user; the test hands them in through HostCreateLine and
 * HostCreateCircle, as the host would. Each begins with its class name, so it may become an
 * OdDbCurve proxy, and its entity name is { curve, 0 }.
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

enum CurveKind { kLine, kCircle };
typedef struct {
  RxObject rx;
  enum CurveKind kind;
  double a[3], b[3]; /* line: start and end; circle: centre (b unused) */
  double radius;
  int drawMode;      /* the last redraw mode, 1 shown .. 4 unhighlighted */
} Curve;

#define MAX_CURVES 64
static Curve *curves[MAX_CURVES];
static int curveCount;

static Curve *NewCurve(enum CurveKind kind) {
  if (curveCount == MAX_CURVES) return NULL;
  Curve *c = calloc(1, sizeof *c);
  c->rx.className = "OdDbCurve";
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

/* The host's user starts a new drawing: its curves are gone. */
EXPORT void HostNewDrawing(void) {
  for (int i = 0; i < curveCount; i++) free(curves[i]);
  curveCount = 0;
}

/* The host's curve that an entity name or object pointer names, or NULL. */
static Curve *CurveOf(const void *p) {
  for (int i = 0; i < curveCount; i++)
    if (curves[i] == p) return curves[i];
  return NULL;
}
static Curve *CurveOfName(const uintptr_t *ename) { return ename ? CurveOf((const void *)ename[0]) : NULL; }

static double CurveLength(const Curve *c) { return c->kind == kLine ? Dist(c->a, c->b) : 2 * PI * c->radius; }
/* Lines are parametrized by length, circles by angle. */
static double EndParam(const Curve *c) { return c->kind == kLine ? Dist(c->a, c->b) : 2 * PI; }

static void PointAtParam(const Curve *c, double t, double *out) {
  if (c->kind == kLine) {
    double len = Dist(c->a, c->b), f = len == 0 ? 0 : t / len;
    for (int i = 0; i < 3; i++) out[i] = c->a[i] + f * (c->b[i] - c->a[i]);
  } else {
    out[0] = c->a[0] + c->radius * cos(t);
    out[1] = c->a[1] + c->radius * sin(t);
    out[2] = c->a[2];
  }
}

static double ParamAtPoint(const Curve *c, const double *p) {
  if (c->kind == kLine) {
    double d[3] = { c->b[0] - c->a[0], c->b[1] - c->a[1], c->b[2] - c->a[2] }, u[3];
    double v[3] = { p[0] - c->a[0], p[1] - c->a[1], p[2] - c->a[2] };
    return Unit(d, u) ? Dot(v, u) : 0;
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

/* ---- R14: geometry helpers ----------------------------------------------------------------------- */

EXPORT double CSharp_RALRETOR_CFxAPI_fdt_angle(void *api, const double *p1, const double *p2) {
  (void)api;
  double a = atan2(p2[1] - p1[1], p2[0] - p1[0]);
  return a < 0 ? a + 2 * PI : a;
}

EXPORT double CSharp_RALRETOR_CFxAPI_fdt_distance(void *api, const double *p1, const double *p2) {
  (void)api;
  return Dist(p1, p2);
}

EXPORT void CSharp_RALRETOR_CFxAPI_fdt_polar(void *api, const double *p, double angle, double dist, double *out) {
  (void)api;
  out[0] = p[0] + dist * cos(angle);
  out[1] = p[1] + dist * sin(angle);
  out[2] = p[2];
}

/* The intersection of two lines, each through two points. With flag set, only within both segments.
   Lines that are parallel, or skew in 3D, have none: RTNONE. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_inters(void *api, const double *f1, const double *t1, const double *f2,
                                             const double *t2, int flag, double *out) {
  (void)api;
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
  *dist = c->kind == kLine ? t : t * c->radius;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getparamatdist(void *api, const uintptr_t *ename, double dist, double *t) {
  (void)api; CURVE_OR_ERROR(c, ename);
  if (dist < 0 || dist > CurveLength(c) + 1e-9) return RTERROR;
  *t = c->kind == kLine ? dist : dist / c->radius;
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
  } else {
    v[0] = -c->radius * sin(t); v[1] = c->radius * cos(t); v[2] = 0;
  }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getsecondderiv(void *api, const uintptr_t *ename, double t, double *v) {
  (void)api; CURVE_OR_ERROR(c, ename);
  if (!InRange(c, t)) return RTERROR;
  if (c->kind == kLine) { v[0] = v[1] = v[2] = 0; }
  else { v[0] = -c->radius * cos(t); v[1] = -c->radius * sin(t); v[2] = 0; }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_getarea(void *api, const uintptr_t *ename, double *area) {
  (void)api; CURVE_OR_ERROR(c, ename);
  *area = c->kind == kLine ? 0 : PI * c->radius * c->radius;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_isclosed(void *api, const uintptr_t *ename, int *yes) {
  (void)api; CURVE_OR_ERROR(c, ename);
  *yes = c->kind == kCircle;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_isperiodic(void *api, const uintptr_t *ename, int *yes) {
  (void)api; CURVE_OR_ERROR(c, ename);
  *yes = c->kind == kCircle;
  return RTNORM;
}

/* A line or a circle always lies in a plane. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_curve_isplanar(void *api, const uintptr_t *ename, int *yes) {
  (void)api; CURVE_OR_ERROR(c, ename);
  (void)c; *yes = 1;
  return RTNORM;
}

/* ---- R15: temporary vectors, object snaps, redraw ------------------------------------------------ */

typedef struct { double from[3], to[3]; int color; } Vector;
#define MAX_VECTORS 256
static Vector vectors[MAX_VECTORS];
static int vectorCount;

static int AddVector(const double *from, const double *to, int color) {
  if (vectorCount == MAX_VECTORS) return RTERROR;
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

/* A snap key: modes by their first three letters, a leading underscore allowed, comma separated. */
static int SnapModeOfKey(const char *key, size_t len) {
  static const struct { const char *name; int mode; } names[] = {
    { "end", kOsEnd }, { "mid", kOsMid }, { "cen", kOsCen }, { "qua", kOsQuad }, { "nea", kOsNear } };
  if (len && *key == '_') { key++; len--; }
  if (len < 3) return 0;
  for (size_t i = 0; i < sizeof names / sizeof names[0]; i++)
    if (strncasecmp(key, names[i].name, 3) == 0) return names[i].mode;
  return 0;
}

/* The snap point of any of the key's modes on the host's curves nearest to the point. */
static int OsnapA(const double *point, const char *key, double *out) {
  double best = -1;
  if (!key || !*key) return RTERROR;
  for (const char *k = key; *k;) {
    size_t len = strcspn(k, ",");
    int mode = SnapModeOfKey(k, len);
    if (!mode) return RTERROR;
    for (int i = 0; i < curveCount; i++) {
      double pts[4][3];
      int n = SnapPoints(curves[i], mode, point, pts);
      for (int j = 0; j < n; j++)
        if (best < 0 || Dist(point, pts[j]) < best) { best = Dist(point, pts[j]); Copy3(out, pts[j]); }
    }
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

/* ---- R16: viewports, colours ---------------------------------------------------------------------- */

typedef struct { short db, id; double ll[2], ur[2]; double center[2], height; } Viewport;
#define MAX_VIEWPORTS 16
static Viewport viewports[MAX_VIEWPORTS];
static int viewportCount, activeViewport;

static Viewport *ViewportOf(short db, short id) {
  for (int i = 0; i < viewportCount; i++)
    if (viewports[i].db == db && viewports[i].id == id) return &viewports[i];
  return NULL;
}

/* The host's user splits a drawing window: viewport id of database db, its corners in the window
   (0..1). The first one made is active. */
EXPORT int HostAddViewport(short db, short id, double llx, double lly, double urx, double ury) {
  if (viewportCount == MAX_VIEWPORTS || ViewportOf(db, id)) return RTERROR;
  Viewport *v = &viewports[viewportCount++];
  v->db = db; v->id = id;
  v->ll[0] = llx; v->ll[1] = lly; v->ur[0] = urx; v->ur[1] = ury;
  v->height = 1;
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
  *list = VportsA();
  return *list ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_vportsW(void *api, fdt_resbufW **list) {
  (void)api;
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

/* Fits the viewport's view to the extents of the host's curves. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_zoomext(void *api, short db, short id) {
  (void)api;
  Viewport *v = ViewportOf(db, id);
  if (!v) return RTERROR;
  if (!curveCount) return RTNORM;
  double lo[2], hi[2];
  for (int i = 0; i < curveCount; i++) {
    Curve *c = curves[i];
    double clo[2], chi[2];
    for (int k = 0; k < 2; k++) {
      if (c->kind == kLine) { clo[k] = fmin(c->a[k], c->b[k]); chi[k] = fmax(c->a[k], c->b[k]); }
      else { clo[k] = c->a[k] - c->radius; chi[k] = c->a[k] + c->radius; }
      lo[k] = i ? fmin(lo[k], clo[k]) : clo[k];
      hi[k] = i ? fmax(hi[k], chi[k]) : chi[k];
    }
  }
  double aspect = (v->ur[0] - v->ll[0]) / (v->ur[1] - v->ll[1]);
  v->center[0] = (lo[0] + hi[0]) / 2;
  v->center[1] = (lo[1] + hi[1]) / 2;
  v->height = fmax(hi[1] - lo[1], (hi[0] - lo[0]) / aspect);
  return RTNORM;
}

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

EXPORT unsigned int CSharp_RALRETOR_CFxAPI_fdt_getrgb(void *api, int aci) {
  (void)api;
  unsigned int rgb = 0;
  if (!RgbOfIndex(aci, &rgb)) SetPendingApplicationException("fdt_getrgb: colour index out of range 1..255");
  return rgb;
}

/* The colour dialog: the stand-in has no one at the screen, so it closes with its default choice,
   0 (by block) .. 256 (by layer). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcolorindex(void *api, void *parent, int def, int mode, int *result) {
  (void)api; (void)parent; (void)mode;
  if (def < 0 || def > 256) return RTERROR;
  *result = def;
  return RTNORM;
}

#define DESKTOP_ELEMENTS 32
static short desktopColors[DESKTOP_ELEMENTS];

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getdesktopcolor(void *api, short element, short *color) {
  (void)api;
  if (element < 0 || element >= DESKTOP_ELEMENTS) return RTERROR;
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

typedef struct {
  double position[3], target[3], up[3];
  double fieldWidth, fieldHeight;
  int projection, width, height;
  double lensLength;
  int decoration, drawSkipped;
} ViewDrawInfo;

EXPORT void *CSharp_RALRETOR_new_CFxViewDrawInfo(void) { return calloc(1, sizeof(ViewDrawInfo)); }
EXPORT void CSharp_RALRETOR_delete_CFxViewDrawInfo(ViewDrawInfo *v) { free(v); }

EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_0(ViewDrawInfo *v, const double *position,
    const double *target, const double *up, double fieldWidth, double fieldHeight, int projection) {
  Copy3(v->position, position);
  Copy3(v->target, target);
  Copy3(v->up, up);
  v->fieldWidth = fieldWidth;
  v->fieldHeight = fieldHeight;
  v->projection = projection;
}

/* Without a projection type the view keeps the one it had. */
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_1(ViewDrawInfo *v, const double *position,
    const double *target, const double *up, double fieldWidth, double fieldHeight) {
  CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_0(v, position, target, up, fieldWidth, fieldHeight, v->projection);
}

/* A plan view of the extents (min point, max point): looking down on their centre, the field their
   size in x and y. */
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializeViewByExtents(ViewDrawInfo *v, const double *ext) {
  double target[3] = { (ext[0] + ext[3]) / 2, (ext[1] + ext[4]) / 2, (ext[2] + ext[5]) / 2 };
  double position[3] = { target[0], target[1], target[2] + 1 }, up[3] = { 0, 1, 0 };
  CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_1(v, position, target, up, ext[3] - ext[0], ext[4] - ext[1]);
}

EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_InitializeOutputSize(ViewDrawInfo *v, int width, int height) {
  v->width = width;
  v->height = height;
}

EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetFieldWidth(ViewDrawInfo *v) { return v->fieldWidth; }
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetFieldHeight(ViewDrawInfo *v) { return v->fieldHeight; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetVisiblePixelWidth(ViewDrawInfo *v) { return v->width; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetVisiblePixelHeight(ViewDrawInfo *v) { return v->height; }
/* The size of one pixel in drawing units. */
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetPixelWidth(ViewDrawInfo *v) { return v->fieldWidth / v->width; }
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetPixelHeight(ViewDrawInfo *v) { return v->fieldHeight / v->height; }
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetPosition(ViewDrawInfo *v) { return v->position; }
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetTarget(ViewDrawInfo *v) { return v->target; }
EXPORT double *CSharp_RALRETOR_CFxViewDrawInfo_GetUpVector(ViewDrawInfo *v) { return v->up; }
/* The distance from the camera to the target. */
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetFocalLength(ViewDrawInfo *v) { return Dist(v->position, v->target); }
EXPORT double CSharp_RALRETOR_CFxViewDrawInfo_GetLensLength(ViewDrawInfo *v) { return v->lensLength; }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetLensLength(ViewDrawInfo *v, double x) { v->lensLength = x; }
EXPORT int CSharp_RALRETOR_CFxViewDrawInfo_GetDrawDecoration(ViewDrawInfo *v) { return v->decoration; }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetDrawDecoration(ViewDrawInfo *v, int x) { v->decoration = x; }
EXPORT unsigned int CSharp_RALRETOR_CFxViewDrawInfo_IsDrawSkipped(ViewDrawInfo *v) { return v->drawSkipped; }
EXPORT void CSharp_RALRETOR_CFxViewDrawInfo_SetDrawSkipped(ViewDrawInfo *v, unsigned int x) { v->drawSkipped = x != 0; }

typedef struct {
  RxObject rx;
  double input[16], output[16];
} GeometryClipper;

EXPORT void *CSharp_RALRETOR_CFxGeometryClipper_createObject(void) {
  GeometryClipper *g = calloc(1, sizeof *g);
  g->rx.className = "CFxGeometryClipper";
  for (int i = 0; i < 4; i++) g->input[i * 5] = g->output[i * 5] = 1;
  return g;
}
EXPORT void *CSharp_RALRETOR_CFxGeometryClipper_SWIGUpcast(void *obj) { return obj; }
EXPORT void CSharp_RALRETOR_delete_CFxGeometryClipper(GeometryClipper *g) { free(g); }

EXPORT void CSharp_RALRETOR_CFxGeometryClipper_SetTransform(GeometryClipper *g, const double *input, const double *output) {
  memcpy(g->input, input, sizeof g->input);
  memcpy(g->output, output, sizeof g->output);
}

/* ---- R32: curve extension, geometry utilities ------------------------------------------------------ */

/* OdGePoint3dArray: the points (malloc'd, x y z each), then their count. */
typedef struct { double *points; int count; } Point3dArray;

static void AppendPoint(Point3dArray *a, const double *p) {
  a->points = realloc(a->points, (size_t)(a->count + 1) * 3 * sizeof(double));
  Copy3(a->points + a->count * 3, p);
  a->count++;
}

/* Where a line, extended past its start or end, meets the boundary curve (a segment, or a whole
   circle): the points on the extension, nearest first. */
static unsigned int ExtensionPoints(const Curve *c, const Curve *boundary, Point3dArray *results, unsigned int fromStart) {
  if (!c || !boundary || !results || c->kind != kLine) return 0;
  const double *from = fromStart ? c->b : c->a, *end = fromStart ? c->a : c->b;
  double d[3] = { end[0] - from[0], end[1] - from[1], end[2] - from[2] }, u[3], found[2][3];
  if (!Unit(d, u)) return 0;
  int n = 0;
  if (boundary->kind == kLine) {
    double far[3] = { from[0] + u[0], from[1] + u[1], from[2] + u[2] };
    if (CSharp_RALRETOR_CFxAPI_fdt_inters(NULL, from, far, boundary->a, boundary->b, 0, found[0]) == RTNORM) {
      double t = ParamAtPoint(boundary, found[0]);
      if (InRange(boundary, t)) n = 1;
    }
  } else {
    double w[3] = { from[0] - boundary->a[0], from[1] - boundary->a[1], from[2] - boundary->a[2] };
    double bq = Dot(w, u), cq = Dot(w, w) - boundary->radius * boundary->radius, disc = bq * bq - cq;
    if (disc >= 0) {
      double ts[2] = { -bq - sqrt(disc), -bq + sqrt(disc) };
      for (int i = 0; i < 2; i++)
        for (int k = 0; k < 3; k++) found[i][k] = from[k] + ts[i] * u[k];
      n = disc == 0 ? 1 : 2;
    }
  }
  double len = Dist(from, end);
  unsigned int any = 0;
  for (int i = 0; i < n; i++) {
    double v[3] = { found[i][0] - from[0], found[i][1] - from[1], found[i][2] - from[2] };
    if (Dot(v, u) < len - 1e-9) continue; /* not past the end */
    AppendPoint(results, found[i]);
    any = 1;
  }
  return any;
}

EXPORT unsigned int CSharp_RALRETOR_CFxCurvePE__getExtensionPoints__SWIG_0(void *curve, void *boundary, Point3dArray *results,
                                                                           unsigned int extendStart) {
  return ExtensionPoints(CurveOf(curve), CurveOf(boundary), results, extendStart);
}

EXPORT unsigned int CSharp_RALRETOR_CFxCurvePE__getExtensionPoints__SWIG_1(void *curve, void *boundary, Point3dArray *results) {
  return ExtensionPoints(CurveOf(curve), CurveOf(boundary), results, 0);
}

static struct { int unused; } theGeomUtils;
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetGeomUtils(void *services) { (void)services; return &theGeomUtils; }

/* Pixel (x, y), rows counted down from the top of an image ySize pixels high, to the model:
   origin + x u + (ySize - y) v. */
EXPORT double *CSharp_RALRETOR_CFxGeomUtils_GetPixelToModelTransform(const double *origin, const double *u, const double *v,
                                                                     double ySize) {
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

/* The boundary points (u, v) of an image through the pixel-to-model matrix. The array stays the
   host's: it is rebuilt on the next call. */
static Point3dArray imageBoundary;
EXPORT Point3dArray *CSharp_RALRETOR_CFxGeomUtils_GetImageBoundary(const double *pixelToModel, const void *uv) {
  int count = *(const int32_t *)uv;
  const double *xy = (const double *)((const char *)uv + 8);
  free(imageBoundary.points);
  imageBoundary.points = NULL;
  imageBoundary.count = 0;
  for (int i = 0; i < count; i++) {
    double p[3] = { xy[i * 2], xy[i * 2 + 1], 0 }, q[3];
    Transform(pixelToModel, p, q);
    AppendPoint(&imageBoundary, q);
  }
  return &imageBoundary;
}

/* ---- R33: snap points ----------------------------------------------------------------------------- */

typedef struct { int mode; double point[3]; } OsnapPoint;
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

EXPORT void CSharp_RALRETOR_delete_CFxOsnapPoint(OsnapPoint *o) { free(o); }
EXPORT void CSharp_RALRETOR_delete_CFxOtrackPoint(OtrackPoint *o) { free(o); }
EXPORT void CSharp_RALRETOR_delete_CFxOrthoPoint(OrthoPoint *o) { free(o); }

/* Sub-entity paths are not kept. */
EXPORT void CSharp_RALRETOR_CFxOsnapPoint_Set__SWIG_1(OsnapPoint *o, int mode, const double *point, void *first, void *second) {
  (void)first; (void)second;
  o->mode = mode;
  Copy3(o->point, point);
}
EXPORT void CSharp_RALRETOR_CFxOsnapPoint_Set__SWIG_0(OsnapPoint *o, const OsnapPoint *from) { *o = *from; }
EXPORT OsnapPoint *CSharp_RALRETOR_CFxOsnapPoint_Assign(OsnapPoint *o, const OsnapPoint *from) { *o = *from; return o; }
EXPORT void CSharp_RALRETOR_CFxOsnapPoint_Clear(OsnapPoint *o) { memset(o, 0, sizeof *o); }
EXPORT int CSharp_RALRETOR_CFxOsnapPoint_GetMode(OsnapPoint *o) { return o->mode; }
EXPORT double *CSharp_RALRETOR_CFxOsnapPoint_GetPoint(OsnapPoint *o) { return o->point; }

/* The mode's name as CFxOsnapPoint::OsnapMode spells it, without its kOsMode prefix. */
EXPORT void *CSharp_RALRETOR_CFxOsnapPoint_GetModeName(OsnapPoint *o) {
  static const char *names[] = { "None", "End", "Mid", "Cen", "Node", "Quad", "Intersec", "Ins", "Perp", "Tan",
                                 "Near", "ClearSnaps", "Apint", "Ext", "Par", "Disabled", "Start" };
  return NewString(o->mode >= 0 && o->mode <= 16 ? names[o->mode] : "Undefined");
}

EXPORT unsigned int CSharp_RALRETOR_CFxOsnapPoint_IsEqualTo(OsnapPoint *o, const OsnapPoint *other, double tol) {
  return o->mode == other->mode && Dist(o->point, other->point) <= tol;
}

EXPORT void CSharp_RALRETOR_CFxOtrackPoint_Set__SWIG_1(OtrackPoint *o, int type, const double *point) {
  o->type = type;
  Copy3(o->point, point);
}
EXPORT void CSharp_RALRETOR_CFxOtrackPoint_Set__SWIG_0(OtrackPoint *o, const OtrackPoint *from) { *o = *from; }
EXPORT OtrackPoint *CSharp_RALRETOR_CFxOtrackPoint_Assign(OtrackPoint *o, const OtrackPoint *from) { *o = *from; return o; }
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
  double pts[4][3];
  int n = SnapPoints(c, mode, pick, pts);
  for (int i = 0; i < n; i++) AppendPoint(snapPoints, pts[i]);
  return 0;
}
