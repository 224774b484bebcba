/*
 * Stand-in for the native CAD core (libRALVENOR): the drawing's entities and objects (entity data,
 * entity names and handles, picks, erasing and removing for good), its symbol tables and
 * dictionaries, and selection sets (with reference counts) through the C API and the object API
 * (CFxSelectionSet, CFxUserIO selection, CFxSelectionData).
 *
 * An entity name (ename, sname) is two uintptr_t: the first points to the host's object, the
 * second is 0. Lists handed back (entget, tblsearch, ...) are new copies that the caller releases
 * with fdt_relrbA/W. The W functions convert their strings and lists and call the A logic.
 */
#include "RALVENOR.h"
#include <math.h>
#include <stdio.h>
#include <strings.h>

/* ---- the drawing's objects ----------------------------------------------------------------------- */

typedef struct DictEntry { char *name; struct DbObject *object; struct DictEntry *next; } DictEntry;

typedef struct DbObject {
  RxObject rx;
  unsigned long handle;
  int erased;
  int isEntity;        /* made by entmake: in model space, walked by entnext and ssget */
  const char *table;   /* the symbol table of a record made by tblmake */
  fdt_resbufA *data;   /* group 0 first, then the groups given, without -1 and 5 */
  DictEntry *entries;  /* of a dictionary */
  struct DbObject *next;
} DbObject;

static DbObject *objects, **objectsTail = &objects;
static unsigned long nextHandle = 1;

static fdt_resbufA *FindGroup(const fdt_resbufA *rb, int code) {
  for (; rb; rb = rb->rbnext)
    if (rb->restype == code) return (fdt_resbufA *)rb;
  return NULL;
}

static fdt_resbufA *CopyOne(const fdt_resbufA *rb) {
  fdt_resbufA one = *rb;
  one.rbnext = NULL;
  return ResBufCopyA(&one);
}

static DbObject *ObjectOf(const uintptr_t *name) {
  if (!name) return NULL;
  for (DbObject *o = objects; o; o = o->next)
    if ((uintptr_t)o == name[0]) return o;
  return NULL;
}

static void SetName(uintptr_t *name, const void *o) {
  name[0] = (uintptr_t)o;
  name[1] = 0;
}

static const char *TypeOf(const DbObject *o) { return o->data->resval.rstring; }

/* A new object from a list that names its type in group 0; the other groups are kept as given. */
static DbObject *NewObject(const fdt_resbufA *rb, int isEntity) {
  fdt_resbufA *type = FindGroup(rb, 0);
  if (!type || !type->resval.rstring || !*type->resval.rstring) return NULL;
  DbObject *o = calloc(1, sizeof *o);
  o->rx.className = !strcasecmp(type->resval.rstring, "DICTIONARY") ? "OdDbDictionary" : isEntity ? "OdDbEntity" : "OdDbObject";
  o->handle = nextHandle++;
  o->isEntity = isEntity;
  o->data = CopyOne(type);
  fdt_resbufA **tail = &o->data->rbnext;
  for (; rb; rb = rb->rbnext) {
    if (rb->restype == 0 || rb->restype == -1 || rb->restype == 5) continue;
    *tail = CopyOne(rb);
    tail = &(*tail)->rbnext;
  }
  *objectsTail = o;
  objectsTail = &o->next;
  return o;
}

/* The object's list as entget gives it: -1 name, 0 type, 5 handle, the kept groups, and the
   entries of a dictionary as 3 name / 350 object pairs. */
static fdt_resbufA *ObjectList(DbObject *o) {
  fdt_resbufA *head = ResBufNewA(-1), **tail;
  SetName(head->resval.rlname, o);
  head->rbnext = CopyOne(o->data);
  tail = &head->rbnext->rbnext;
  *tail = ResBufNewA(5);
  char handle[32];
  snprintf(handle, sizeof handle, "%lX", o->handle);
  (*tail)->resval.rstring = strdup(handle);
  tail = &(*tail)->rbnext;
  *tail = ResBufCopyA(o->data->rbnext);
  while (*tail) tail = &(*tail)->rbnext;
  for (DictEntry *e = o->entries; e; e = e->next) {
    *tail = ResBufNewA(3);
    (*tail)->resval.rstring = strdup(e->name);
    tail = &(*tail)->rbnext;
    *tail = ResBufNewA(350);
    SetName((*tail)->resval.rlname, e->object);
    tail = &(*tail)->rbnext;
  }
  return head;
}

static fdt_resbufW *ListToW(fdt_resbufA *a) {
  fdt_resbufW *w = ResBufToW(a);
  ResBufFreeA(a);
  return w;
}

/* ---- R12: entity data -------------------------------------------------------------------------- */

static DbObject *LastEntity(void) {
  DbObject *last = NULL;
  for (DbObject *o = objects; o; o = o->next)
    if (o->isEntity && !o->erased) last = o;
  return last;
}

static int EntMake(const fdt_resbufA *rb) { return NewObject(rb, 1) ? RTNORM : RTREJ; }

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmakeA(void *api, fdt_resbufA *rb) { (void)api; return EntMake(rb); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmakeW(void *api, fdt_resbufW *rb) {
  (void)api;
  fdt_resbufA *a = ResBufToA(rb);
  int status = EntMake(a);
  ResBufFreeA(a);
  return status;
}

/* An object with no owner yet (e.g. for a dictionary), its name written to ename. */
static int EntMakeX(const fdt_resbufA *rb, uintptr_t *ename) {
  DbObject *o = NewObject(rb, 0);
  if (!o) return RTREJ;
  SetName(ename, o);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmakexA(void *api, fdt_resbufA *rb, uintptr_t *ename) {
  (void)api;
  return EntMakeX(rb, ename);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmakexW(void *api, fdt_resbufW *rb, uintptr_t *ename) {
  (void)api;
  fdt_resbufA *a = ResBufToA(rb);
  int status = EntMakeX(a, ename);
  ResBufFreeA(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entlast(void *api, uintptr_t *ename) {
  (void)api;
  DbObject *last = LastEntity();
  if (!last) return RTERROR;
  SetName(ename, last);
  return RTNORM;
}

/* The first live entity after ename (the first of all when ename names none); 0 at the end. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entnext(void *api, uintptr_t *ename, uintptr_t *next) {
  (void)api;
  DbObject *o = objects;
  if (ename && ename[0]) {
    DbObject *from = ObjectOf(ename);
    if (!from) return RTERROR;
    o = from->next;
  }
  for (; o; o = o->next)
    if (o->isEntity && !o->erased) {
      SetName(next, o);
      return RTNORM;
    }
  return 0;
}

/* Toggles the deletion flag. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entdel(void *api, uintptr_t *ename) {
  (void)api;
  DbObject *o = ObjectOf(ename);
  if (!o || !o->isEntity) return RTERROR;
  o->erased = !o->erased;
  return RTNORM;
}

static void SelSetsForget(const DbObject *o);

/* Erases every entity of the drawing (fdt_remove those of a selection set). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_removeall(void *api) {
  (void)api;
  for (DbObject *o = objects; o; o = o->next)
    if (o->isEntity) o->erased = 1;
  return RTNORM;
}

/* Erased entities are removed for good: their names name nothing, and selection sets drop them. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_remdelall(void *api) {
  (void)api;
  for (DbObject **at = &objects; *at;) {
    DbObject *o = *at;
    if (!o->isEntity || !o->erased) {
      at = &o->next;
      continue;
    }
    *at = o->next;
    SelSetsForget(o);
  }
  objectsTail = &objects;
  while (*objectsTail) objectsTail = &(*objectsTail)->next;
  return RTNORM;
}

static fdt_resbufA *EntGet(const uintptr_t *ename, unsigned int openErased) {
  DbObject *o = ObjectOf(ename);
  if (!o || (o->erased && !openErased)) return NULL;
  return ObjectList(o);
}

/* Without openErased an erased entity is still found, as entget normally does. */
EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_entgetA__SWIG_0(void *api, uintptr_t *ename, unsigned int openErased) {
  (void)api;
  return EntGet(ename, openErased);
}
EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_entgetA__SWIG_1(void *api, uintptr_t *ename) {
  (void)api;
  return EntGet(ename, 1);
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_entgetW__SWIG_0(void *api, uintptr_t *ename, unsigned int openErased) {
  (void)api;
  return ListToW(EntGet(ename, openErased));
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_entgetW__SWIG_1(void *api, uintptr_t *ename) {
  (void)api;
  return ListToW(EntGet(ename, 1));
}

/* The list names the entity in group -1; each other group replaces the entity's group of the same
   code and occurrence (the second 10 the second 10), or is added. The type (group 0) can't change. */
static int EntMod(const fdt_resbufA *rb) {
  fdt_resbufA *name = FindGroup(rb, -1);
  DbObject *o = name ? ObjectOf(name->resval.rlname) : NULL;
  if (!o) return RTREJ;
  if (o->erased) return RTERROR;
  fdt_resbufA *type = FindGroup(rb, 0);
  if (type && (!type->resval.rstring || strcasecmp(type->resval.rstring, TypeOf(o)))) return RTREJ;
  for (const fdt_resbufA *list = rb; rb; rb = rb->rbnext) {
    if (rb->restype == 0 || rb->restype == -1 || rb->restype == 5) continue;
    int occurrence = 0;
    for (const fdt_resbufA *before = list; before != rb; before = before->rbnext) occurrence += before->restype == rb->restype;
    fdt_resbufA **at = &o->data->rbnext;
    while (*at && ((*at)->restype != rb->restype || occurrence-- > 0)) at = &(*at)->rbnext;
    fdt_resbufA *copy = CopyOne(rb);
    if (*at) {
      copy->rbnext = (*at)->rbnext;
      (*at)->rbnext = NULL;
      ResBufFreeA(*at);
    }
    *at = copy;
  }
  return RTNORM;
}

const fdt_resbufA *EntityGroups(const uintptr_t *ename) {
  DbObject *o = ObjectOf(ename);
  return o && o->isEntity && !o->erased ? o->data : NULL;
}

int EntitySetGroups(const uintptr_t *ename, fdt_resbufA *groups) {
  DbObject *o = ObjectOf(ename);
  if (!o || !o->isEntity || o->erased) {
    ResBufFreeA(groups);
    return RTERROR;
  }
  ResBufFreeA(o->data->rbnext);
  o->data->rbnext = groups;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmodA(void *api, fdt_resbufA *rb) { (void)api; return EntMod(rb); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmodW(void *api, fdt_resbufW *rb) {
  (void)api;
  fdt_resbufA *a = ResBufToA(rb);
  int status = EntMod(a);
  ResBufFreeA(a);
  return status;
}

/* The handle is the hexadecimal text of group 5. */
static int HandEnt(const char *handle, uintptr_t *ename) {
  char *end;
  if (!handle || !*handle) return RTREJ;
  unsigned long h = strtoul(handle, &end, 16);
  if (*end) return RTREJ;
  for (DbObject *o = objects; o; o = o->next)
    if (o->handle == h) {
      SetName(ename, o);
      return RTNORM;
    }
  return RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_handentA(void *api, const char *handle, uintptr_t *ename) {
  (void)api;
  return HandEnt(handle, ename);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_handentW(void *api, const uint16_t *handle, uintptr_t *ename) {
  (void)api;
  char *a = Utf8FromUtf16(handle);
  int status = HandEnt(a, ename);
  free(a);
  return status;
}

/* ---- picks ------------------------------------------------------------------------------------- */

/* The user's next pick, queued by the host. A pick takes the entity nearest to the point within
   the pick aperture: by the points of its point groups 10 to 18, and along a line's segment. */
static double pickPoint[3];
static int pickQueued;
static const double pickAperture = 1.0;

EXPORT void HostQueuePick(double x, double y, double z) {
  pickPoint[0] = x;
  pickPoint[1] = y;
  pickPoint[2] = z;
  pickQueued = 1;
}

static double Distance(const double *a, const double *b) {
  return sqrt((a[0] - b[0]) * (a[0] - b[0]) + (a[1] - b[1]) * (a[1] - b[1]) + (a[2] - b[2]) * (a[2] - b[2]));
}

static double SegmentDistance(const double *p, const double *a, const double *b) {
  double d[3] = { b[0] - a[0], b[1] - a[1], b[2] - a[2] }, len2 = d[0] * d[0] + d[1] * d[1] + d[2] * d[2];
  double t = len2 > 0 ? ((p[0] - a[0]) * d[0] + (p[1] - a[1]) * d[1] + (p[2] - a[2]) * d[2]) / len2 : 0;
  if (t < 0) t = 0;
  if (t > 1) t = 1;
  double q[3] = { a[0] + t * d[0], a[1] + t * d[1], a[2] + t * d[2] };
  return Distance(p, q);
}

static double EntityDistance(const DbObject *o, const double *p) {
  double best = HUGE_VAL;
  for (const fdt_resbufA *rb = o->data; rb; rb = rb->rbnext)
    if (rb->restype >= 10 && rb->restype <= 18 && Distance(p, rb->resval.rpoint) < best) best = Distance(p, rb->resval.rpoint);
  fdt_resbufA *start = FindGroup(o->data, 10), *end = FindGroup(o->data, 11);
  if (!strcasecmp(TypeOf(o), "LINE") && start && end && SegmentDistance(p, start->resval.rpoint, end->resval.rpoint) < best)
    best = SegmentDistance(p, start->resval.rpoint, end->resval.rpoint);
  return best;
}

static DbObject *EntityAt(const double *p) {
  DbObject *found = NULL;
  double best = pickAperture;
  for (DbObject *o = objects; o; o = o->next)
    if (o->isEntity && !o->erased && EntityDistance(o, p) <= best) {
      best = EntityDistance(o, p);
      found = o;
    }
  return found;
}

static int EntSel(const char *prompt, uintptr_t *ename, double *point) {
  (void)prompt;
  if (!pickQueued) return RTCAN;
  pickQueued = 0;
  DbObject *o = EntityAt(pickPoint);
  if (!o) return RTERROR;
  SetName(ename, o);
  memcpy(point, pickPoint, sizeof pickPoint);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entselA(void *api, const char *prompt, uintptr_t *ename, double *point) {
  (void)api;
  return EntSel(prompt, ename, point);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entselW(void *api, const uint16_t *prompt, uintptr_t *ename, double *point) {
  (void)api;
  char *a = Utf8FromUtf16(prompt);
  int status = EntSel(a, ename, point);
  free(a);
  return status;
}

/* ---- R10, R11: selection sets ------------------------------------------------------------------ */

typedef struct SelSet {
  RxObject rx;
  DbObject **items;
  long count, capacity;
  struct SelSet *next;
  int refs; /* raised by fdti_ssinc: each takes one more fdt_ssfree */
} SelSet;

static SelSet *selSets;

static SelSet *NewSelSet(void) {
  SelSet *ss = calloc(1, sizeof *ss);
  ss->rx.className = "CFxSelectionSet";
  ss->next = selSets;
  selSets = ss;
  return ss;
}

static SelSet *SelSetOf(const uintptr_t *sname) {
  if (!sname) return NULL;
  for (SelSet *ss = selSets; ss; ss = ss->next)
    if ((uintptr_t)ss == sname[0]) return ss;
  return NULL;
}

static long IndexIn(const SelSet *ss, const DbObject *o) {
  for (long i = 0; i < ss->count; i++)
    if (ss->items[i] == o) return i;
  return -1;
}

static void AddTo(SelSet *ss, DbObject *o) {
  if (IndexIn(ss, o) >= 0) return;
  if (ss->count == ss->capacity) {
    ss->capacity = ss->capacity ? ss->capacity * 2 : 8;
    ss->items = realloc(ss->items, ss->capacity * sizeof *ss->items);
  }
  ss->items[ss->count++] = o;
}

/* The entities of the previous selection, as an OdDbObjectIdArray: a pointer to the ids (an id is
   the object's pointer), then a 32-bit count. */
typedef struct { void **ids; int32_t count; } ObjectIdArray;

static ObjectIdArray previous;

/* What the host knows of its last selection (CFxSelectionData): how it was made, how many. */
typedef struct { int method; unsigned int numEntities; } SelectionData;

enum { eNonGraphical, ePickPointSelection, eWindowOrWPolygon, eCrossingOrCPolygon };
static SelectionData lastSelection;

static void SelectionDone(const SelSet *ss, long from, int method) {
  previous.ids = realloc(previous.ids, (ss->count ? ss->count : 1) * sizeof *previous.ids);
  previous.count = (int32_t)ss->count;
  for (long i = 0; i < ss->count; i++) previous.ids[i] = ss->items[i];
  lastSelection.method = method;
  lastSelection.numEntities = (unsigned int)(ss->count - from);
}

/* An entity matches a filter if it has every group of the filter with an equal value (strings
   without regard to case). */
static int Matches(const DbObject *o, const fdt_resbufA *filter) {
  for (; filter; filter = filter->rbnext) {
    const fdt_resbufA *rb = o->data;
    for (; rb; rb = rb->rbnext) {
      if (rb->restype != filter->restype) continue;
      enum ResValKind k = ResValKindOf(rb->restype);
      if (k == kResString ? rb->resval.rstring && filter->resval.rstring && !strcasecmp(rb->resval.rstring, filter->resval.rstring)
          : k == kResPoint ? !memcmp(rb->resval.rpoint, filter->resval.rpoint, sizeof rb->resval.rpoint)
          : k == kResReal ? rb->resval.rreal == filter->resval.rreal
          : k == kResShort ? rb->resval.rint == filter->resval.rint
          : k == kResLong ? rb->resval.rlong == filter->resval.rlong
          : k == kResInt64 ? rb->resval.mnInt64 == filter->resval.mnInt64 : 0) break;
    }
    if (!rb) return 0;
  }
  return 1;
}

int EntityMatches(const uintptr_t *ename, const fdt_resbufA *filter) {
  DbObject *o = ObjectOf(ename);
  return o && o->isEntity && !o->erased ? Matches(o, filter) : -1;
}

/* Inside the window of two corners, in x and y: all of the entity's points (crossing: any). */
static int InWindow(const DbObject *o, const double *a, const double *b, int crossing) {
  int any = 0, all = 1;
  for (const fdt_resbufA *rb = o->data; rb; rb = rb->rbnext) {
    if (rb->restype < 10 || rb->restype > 18) continue;
    const double *p = rb->resval.rpoint;
    int in = p[0] >= fmin(a[0], b[0]) && p[0] <= fmax(a[0], b[0]) && p[1] >= fmin(a[1], b[1]) && p[1] <= fmax(a[1], b[1]);
    any |= in;
    all &= in;
  }
  return crossing ? any : any && all;
}

/* The modes: "X" all entities, "L" the last, "P" the previous selection, "W" and "C" the window
   and crossing of pt1 and pt2, none with pt1 a pick at pt1; each kept only if it passes the
   filter. Returns 1 when the set was filled, 0 when nothing was selected. */
static int SsGet(const char *mode, const double *pt1, const double *pt2, const fdt_resbufA *filter, uintptr_t *sname) {
  SelSet *ss = NewSelSet();
  int method = eNonGraphical;
  if (!mode && pt1) {
    DbObject *o = EntityAt(pt1);
    if (o && Matches(o, filter)) AddTo(ss, o);
    method = ePickPointSelection;
  } else if (mode && !strcasecmp(mode, "L")) {
    DbObject *o = LastEntity();
    if (o && Matches(o, filter)) AddTo(ss, o);
  } else if (mode && !strcasecmp(mode, "P")) {
    for (int32_t i = 0; i < previous.count; i++) {
      DbObject *o = previous.ids[i];
      if (!o->erased && Matches(o, filter)) AddTo(ss, o);
    }
  } else if (mode && (!strcasecmp(mode, "X") || ((!strcasecmp(mode, "W") || !strcasecmp(mode, "C")) && pt1 && pt2))) {
    int window = strcasecmp(mode, "X") != 0, crossing = !strcasecmp(mode, "C");
    for (DbObject *o = objects; o; o = o->next)
      if (o->isEntity && !o->erased && (!window || InWindow(o, pt1, pt2, crossing)) && Matches(o, filter)) AddTo(ss, o);
    if (window) method = crossing ? eCrossingOrCPolygon : eWindowOrWPolygon;
  } else {
    selSets = ss->next;
    free(ss);
    return RTREJ;
  }
  if (!ss->count) {
    selSets = ss->next;
    free(ss);
    return 0;
  }
  SelectionDone(ss, 0, method);
  SetName(sname, ss);
  return 1;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssgetA(void *api, const char *mode, const double *pt1, const double *pt2,
                                             fdt_resbufA *filter, uintptr_t *sname) {
  (void)api;
  return SsGet(mode, pt1, pt2, filter, sname);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssgetW(void *api, const uint16_t *mode, const double *pt1, const double *pt2,
                                             fdt_resbufW *filter, uintptr_t *sname) {
  (void)api;
  char *a = Utf8FromUtf16(mode);
  fdt_resbufA *f = ResBufToA(filter);
  int status = SsGet(a, pt1, pt2, f, sname);
  ResBufFreeA(f);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_sslength(void *api, uintptr_t *sname, long *length) {
  (void)api;
  SelSet *ss = SelSetOf(sname);
  if (!ss) return RTERROR;
  *length = ss->count;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssname(void *api, uintptr_t *sname, int n, uintptr_t *ename) {
  (void)api;
  SelSet *ss = SelSetOf(sname);
  if (!ss || n < 0 || n >= ss->count) return RTERROR;
  SetName(ename, ss->items[n]);
  return RTNORM;
}

/* No ename: a new empty set. No selset: a new set of ename. Else ename joins selset. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssadd(void *api, uintptr_t *ename, uintptr_t *selset, uintptr_t *sresult) {
  (void)api;
  DbObject *o = NULL;
  SelSet *ss = NULL;
  if (ename && ename[0] && !(o = ObjectOf(ename))) return RTERROR;
  if (selset && selset[0] && !(ss = SelSetOf(selset))) return RTERROR;
  if (!ss) ss = NewSelSet();
  if (o) AddTo(ss, o);
  SetName(sresult, ss);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssdel(void *api, uintptr_t *ename, uintptr_t *sname) {
  (void)api;
  SelSet *ss = SelSetOf(sname);
  DbObject *o = ObjectOf(ename);
  long i = ss && o ? IndexIn(ss, o) : -1;
  if (i < 0) return RTERROR;
  memmove(ss->items + i, ss->items + i + 1, (ss->count - i - 1) * sizeof *ss->items);
  ss->count--;
  return RTNORM;
}

/* 1 if ename is in the set, else 0. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssmemb(void *api, uintptr_t *sname, uintptr_t *ename) {
  (void)api;
  SelSet *ss = SelSetOf(sname);
  DbObject *o = ObjectOf(ename);
  return ss && o && IndexIn(ss, o) >= 0;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdti_ssinc(void *api, uintptr_t *sname) {
  (void)api;
  SelSet *ss = SelSetOf(sname);
  if (!ss) return RTERROR;
  ss->refs++;
  return RTNORM;
}

/* Erases the entities of the set. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_remove(void *api, uintptr_t *ssname) {
  (void)api;
  SelSet *ss = SelSetOf(ssname);
  if (!ss) return RTERROR;
  for (long i = 0; i < ss->count; i++) ss->items[i]->erased = 1;
  return RTNORM;
}

/* An object removed for good leaves every selection set and the previous selection. */
static void SelSetsForget(const DbObject *o) {
  for (SelSet *ss = selSets; ss; ss = ss->next) {
    long i = IndexIn(ss, o);
    if (i < 0) continue;
    memmove(ss->items + i, ss->items + i + 1, (ss->count - i - 1) * sizeof *ss->items);
    ss->count--;
  }
  for (int32_t i = 0; i < previous.count; i++)
    if (previous.ids[i] == o) {
      memmove(previous.ids + i, previous.ids + i + 1, (size_t)(previous.count - i - 1) * sizeof *previous.ids);
      previous.count--;
      break;
    }
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssfree(void *api, uintptr_t *sname) {
  (void)api;
  SelSet *ss = SelSetOf(sname);
  if (!ss) return RTERROR;
  if (ss->refs > 0) {
    ss->refs--;
    return RTNORM;
  }
  for (SelSet **at = &selSets; *at; at = &(*at)->next)
    if (*at == ss) {
      *at = ss->next;
      break;
    }
  free(ss->items);
  free(ss);
  return RTNORM;
}

/* The object API: a CFxSelectionSet is the same set, its name its pointer. The set belongs to the
   drawing of the command's context; the stand-in host has the one drawing. */
EXPORT void *CSharp_RALRETOR_CreateSelectionSet(void *commandContext) {
  (void)commandContext;
  return NewSelSet();
}

EXPORT int CSharp_RALRETOR_CFxAPI_GetSSName(SelSet *ss, uintptr_t *sname) {
  for (SelSet *s = selSets; s; s = s->next)
    if (s == ss) {
      SetName(sname, ss);
      return RTNORM;
    }
  return RTERROR;
}

EXPORT void *CSharp_RALRETOR_CFxAPI_GetSSPtr(uintptr_t *sname) { return SelSetOf(sname); }

/* Single inheritance: a derived object's pointer is its base's pointer. */
EXPORT void *CSharp_RALRETOR_OdStaticRxObject_OdDbSelectionSet_SWIGUpcast(void *obj) { return obj; }

enum { eLast = 0x7, ePrevious = 0x8, eFilter = 0xb };

/* The modes that need no pointing: the last entity, the previous selection, all entities that pass
   the filter. Their entities join the set (the low byte of the mode is the base mode). */
static int DoSSGet(int mode, SelSet *ss, const fdt_resbufA *filter) {
  long from = ss ? ss->count : 0;
  if (!ss) return RTERROR;
  switch (mode & 0xFF) {
    case eLast:
      if (LastEntity() && Matches(LastEntity(), filter)) AddTo(ss, LastEntity());
      break;
    case ePrevious:
      for (int32_t i = 0; i < previous.count; i++)
        if (!((DbObject *)previous.ids[i])->erased && Matches(previous.ids[i], filter)) AddTo(ss, previous.ids[i]);
      break;
    case eFilter:
      for (DbObject *o = objects; o; o = o->next)
        if (o->isEntity && !o->erased && Matches(o, filter)) AddTo(ss, o);
      break;
    default:
      return RTREJ;
  }
  if (ss->count == from) return RTERROR;
  SelectionDone(ss, from, eNonGraphical);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_4(void *userIO, int mode, SelSet *ss, int keywords, void *selectPrompt,
                                                     void *removePrompt, fdt_resbufW *filter) {
  (void)userIO, (void)keywords, (void)selectPrompt, (void)removePrompt;
  fdt_resbufA *f = ResBufToA(filter);
  int status = DoSSGet(mode, ss, f);
  ResBufFreeA(f);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_8(void *userIO, int mode, SelSet *ss) {
  (void)userIO;
  return DoSSGet(mode, ss, NULL);
}

EXPORT ObjectIdArray *CSharp_RALRETOR_CFxUserIO_GetPreviousSelectionSet(void *userIO) {
  (void)userIO;
  return &previous;
}

/* Ids that name no object of the drawing are left out. */
EXPORT void CSharp_RALRETOR_CFxUserIO_SetPreviousSelectionSet(void *userIO, const ObjectIdArray *ids) {
  (void)userIO;
  int32_t count = 0;
  void **kept = malloc(((ids && ids->count) ? ids->count : 1) * sizeof *kept);
  for (int32_t i = 0; ids && i < ids->count; i++) {
    uintptr_t name[2] = { (uintptr_t)ids->ids[i], 0 };
    if (ObjectOf(name)) kept[count++] = ids->ids[i];
  }
  free(previous.ids);
  previous.ids = kept;
  previous.count = count;
}

/* The host hands out what it knows of its last selection. */
EXPORT SelectionData *HostLastSelectionData(void) { return &lastSelection; }

EXPORT int CSharp_RALRETOR_CFxSelectionData_GetMethod(SelectionData *data) { return data->method; }
EXPORT unsigned int CSharp_RALRETOR_CFxSelectionData_GetNumEntities(SelectionData *data) { return data->numEntities; }

/* ---- R13: symbol tables ------------------------------------------------------------------------ */

static const char *const tables[] = { "LAYER", "LTYPE", "VIEW", "STYLE", "UCS", "VPORT", "APPID", "DIMSTYLE", "BLOCK" };
#define TABLE_COUNT (sizeof tables / sizeof *tables)
static DbObject *tableCursor[TABLE_COUNT]; /* the record tblnext gave last */

static int TableIndex(const char *type) {
  for (size_t i = 0; type && i < TABLE_COUNT; i++)
    if (!strcasecmp(type, tables[i])) return (int)i;
  return -1;
}

static const char *RecordName(const DbObject *o) {
  fdt_resbufA *name = FindGroup(o->data, 2);
  return name ? name->resval.rstring : NULL;
}

static DbObject *FindRecord(int table, const char *name) {
  for (DbObject *o = objects; o; o = o->next)
    if (o->table == tables[table] && !o->erased && RecordName(o) && name && !strcasecmp(RecordName(o), name)) return o;
  return NULL;
}

/* A record names its table in group 0 and itself in group 2, unique in the table. */
static int TblMake(const fdt_resbufA *rb) {
  fdt_resbufA *type = FindGroup(rb, 0), *name = FindGroup(rb, 2);
  int table = type ? TableIndex(type->resval.rstring) : -1;
  if (table < 0 || !name || !name->resval.rstring || !*name->resval.rstring || FindRecord(table, name->resval.rstring)) return RTREJ;
  NewObject(rb, 0)->table = tables[table];
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblmakeA(void *api, fdt_resbufA *rb) { (void)api; return TblMake(rb); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblmakeW(void *api, fdt_resbufW *rb) {
  (void)api;
  fdt_resbufA *a = ResBufToA(rb);
  int status = TblMake(a);
  ResBufFreeA(a);
  return status;
}

/* The record's groups as made; with setnext, tblnext goes on after it. */
static fdt_resbufA *TblSearch(const char *type, const char *name, int setnext) {
  int table = TableIndex(type);
  DbObject *o = table < 0 ? NULL : FindRecord(table, name);
  if (!o) return NULL;
  if (setnext) tableCursor[table] = o;
  return ResBufCopyA(o->data);
}

/* The first record of the table when rewind is set, else the one after the last given. */
static fdt_resbufA *TblNext(const char *type, int rewind) {
  int table = TableIndex(type);
  if (table < 0) return NULL;
  DbObject *o = rewind || !tableCursor[table] ? objects : tableCursor[table]->next;
  while (o && (o->table != tables[table] || o->erased)) o = o->next;
  if (!o) return NULL;
  tableCursor[table] = o;
  return ResBufCopyA(o->data);
}

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_tblsearchA(void *api, const char *type, const char *name, int setnext) {
  (void)api;
  return TblSearch(type, name, setnext);
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_tblsearchW(void *api, const uint16_t *type, const uint16_t *name, int setnext) {
  (void)api;
  char *t = Utf8FromUtf16(type), *n = Utf8FromUtf16(name);
  fdt_resbufW *w = ListToW(TblSearch(t, n, setnext));
  free(t);
  free(n);
  return w;
}

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_tblnextA(void *api, const char *type, int rewind) {
  (void)api;
  return TblNext(type, rewind);
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_tblnextW(void *api, const uint16_t *type, int rewind) {
  (void)api;
  char *t = Utf8FromUtf16(type);
  fdt_resbufW *w = ListToW(TblNext(t, rewind));
  free(t);
  return w;
}

/* ---- R13: dictionaries ------------------------------------------------------------------------- */

static DbObject *namedObjects;

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_namedobjdict(void *api, uintptr_t *dict) {
  (void)api;
  if (!namedObjects) {
    fdt_resbufA type = { NULL, 0, { .rstring = "DICTIONARY" } };
    namedObjects = NewObject(&type, 0);
  }
  SetName(dict, namedObjects);
  return RTNORM;
}

static DbObject *DictionaryOf(const uintptr_t *dict) {
  DbObject *o = ObjectOf(dict);
  return o && !strcasecmp(TypeOf(o), "DICTIONARY") ? o : NULL;
}

static DictEntry *FindEntry(DbObject *dict, const char *name) {
  for (DictEntry *e = dict->entries; e; e = e->next)
    if (name && !strcasecmp(e->name, name)) return e;
  return NULL;
}

/* An object joins the dictionary under a name not yet in it. */
static int DictionaryAdd(const uintptr_t *dict, const char *name, const uintptr_t *object) {
  DbObject *d = DictionaryOf(dict), *o = ObjectOf(object);
  if (!d || !o) return RTERROR;
  if (!name || !*name || FindEntry(d, name)) return RTREJ;
  DictEntry *e = calloc(1, sizeof *e), **tail = &d->entries;
  e->name = strdup(name);
  e->object = o;
  while (*tail) tail = &(*tail)->next;
  *tail = e;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_dictionary_addA(void *api, uintptr_t *dict, const char *name, uintptr_t *object) {
  (void)api;
  return DictionaryAdd(dict, name, object);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_dictionary_addW(void *api, uintptr_t *dict, const uint16_t *name, uintptr_t *object) {
  (void)api;
  char *a = Utf8FromUtf16(name);
  int status = DictionaryAdd(dict, a, object);
  free(a);
  return status;
}

/* The entry's object as entget gives it. setnext moves the cursor of fdt_dictionary_next, which
   this stand-in does not serve. */
static fdt_resbufA *DictionarySearch(const uintptr_t *dict, const char *name, int setnext) {
  (void)setnext;
  DbObject *d = DictionaryOf(dict);
  DictEntry *e = d ? FindEntry(d, name) : NULL;
  return e ? ObjectList(e->object) : NULL;
}

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_dictionary_searchA(void *api, uintptr_t *dict, const char *name, int setnext) {
  (void)api;
  return DictionarySearch(dict, name, setnext);
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_dictionary_searchW(void *api, uintptr_t *dict, const uint16_t *name, int setnext) {
  (void)api;
  char *a = Utf8FromUtf16(name);
  fdt_resbufW *w = ListToW(DictionarySearch(dict, a, setnext));
  free(a);
  return w;
}
