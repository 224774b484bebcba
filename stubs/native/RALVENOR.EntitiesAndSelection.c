/*
 * Stand-in for the native CAD core (libRALVENOR): the drawing's entities and objects (entity data,
 * entity names and handles, picks, erasing and removing for good), its symbol tables and
 * dictionaries, and selection sets (with reference counts) through the C API and the object API
 * (CFxSelectionSet, CFxUserIO selection, CFxSelectionData).
 *
 * An entity name (ename, sname) is two uintptr_t: the first points to the host's object, the
 * second is 0. Lists handed back (entget, tblsearch, ...) are new copies that the caller releases
 * with fdt_relrbA/W. The W functions convert their strings and lists and call the A logic.
 *
 * Entities keep their applications' extended data (after group -3) apart from their groups. Each
 * change of an entity is told to the live dbmod hooks, each selection to the live select hooks
 * (RALVENOR.DocumentsAndReactors.c keeps both, and the preselection). The user's picks are queued
 * by the host (HostQueuePick); the object API's selections also read points and options typed on
 * the input queue of RALVENOR.InputOutput.c.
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
  fdt_resbufA *xdata;  /* the extended data after group -3: each application's 1001, then its groups */
  DictEntry *entries;  /* of a dictionary */
  DictEntry *cursor;   /* the entry fdt_dictionary_next gave last */
  struct DbObject *next;
} DbObject;

static DbObject *objects, **objectsTail = &objects;
static unsigned long nextHandle = 1;

fdt_resbufA *FindGroup(const fdt_resbufA *rb, int code) {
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

/* The groups of the list after its -3 marker, as extended data: each application's 1001 group,
   then its groups. Each application named replaces its old data in xdata; a 1001 group alone
   removes the application's data. */
static int SameApplication(const fdt_resbufA *a, const fdt_resbufA *b) {
  return a->restype == 1001 && a->resval.rstring && b->resval.rstring && !strcasecmp(a->resval.rstring, b->resval.rstring);
}

static void SetXData(DbObject *o, const fdt_resbufA *rb) {
  while (rb && rb->restype != -3) rb = rb->rbnext;
  if (rb) rb = rb->rbnext;
  while (rb && rb->restype == 1001) {
    const fdt_resbufA *app = rb;
    fdt_resbufA **at = &o->xdata;
    while (*at && !SameApplication(*at, app)) at = &(*at)->rbnext;
    if (*at) {
      fdt_resbufA *old = *at, *last = old;
      while (last->rbnext && last->rbnext->restype != 1001) last = last->rbnext;
      *at = last->rbnext;
      last->rbnext = NULL;
      ResBufFreeA(old);
    }
    rb = rb->rbnext;
    if (!rb || rb->restype == 1001) continue;
    while (*at) at = &(*at)->rbnext;
    *at = CopyOne(app);
    for (at = &(*at)->rbnext; rb && rb->restype != 1001; rb = rb->rbnext) {
      *at = CopyOne(rb);
      at = &(*at)->rbnext;
    }
  }
}

/* A new object from a list that names its type in group 0; the other groups are kept as given,
   those after a -3 marker as extended data. */
static DbObject *NewObject(const fdt_resbufA *rb, int isEntity) {
  fdt_resbufA *type = FindGroup(rb, 0);
  if (!type || !type->resval.rstring || !*type->resval.rstring) return NULL;
  DbObject *o = calloc(1, sizeof *o);
  o->rx.className = !strcasecmp(type->resval.rstring, "DICTIONARY") ? "OdDbDictionary" : isEntity ? "OdDbEntity" : "OdDbObject";
  o->handle = nextHandle++;
  o->isEntity = isEntity;
  o->data = CopyOne(type);
  fdt_resbufA **tail = &o->data->rbnext;
  SetXData(o, rb);
  for (; rb && rb->restype != -3; rb = rb->rbnext) {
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

/* What the drawing's last change was (fdt_entmod_type), told to each dbmod hook with the object's
   name as it happens. */
enum { kModNone, kModMade, kModModified, kModErased, kModUnerased };
static int lastChange = kModNone;

static void Changed(DbObject *o, int kind) {
  uintptr_t name[2];
  SetName(name, o);
  lastChange = kind;
  CallDbModHooks(name);
}

static void TakeCurrentRecords(DbObject *o);

/* An entity made without a layer (8) or linetype (6), or a text without a style (7), takes the
   current one that fdt_tblset chose. */
static int EntMake(const fdt_resbufA *rb) {
  DbObject *o = NewObject(rb, 1);
  if (!o) return RTREJ;
  TakeCurrentRecords(o);
  Changed(o, kModMade);
  return RTNORM;
}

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
  Changed(o, kModMade);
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
static int EntNext(const uintptr_t *ename, uintptr_t *next) {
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

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entnext(void *api, uintptr_t *ename, uintptr_t *next) {
  (void)api;
  return EntNext(ename, next);
}

/* The forms a dbmod hook calls: they tell no hook, so the hook is not called again. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entnext_dbhook(void *api, uintptr_t *ename, uintptr_t *next) {
  (void)api;
  return EntNext(ename, next);
}

/* Toggles the deletion flag. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entdel(void *api, uintptr_t *ename) {
  (void)api;
  DbObject *o = ObjectOf(ename);
  if (!o || !o->isEntity) return RTERROR;
  o->erased = !o->erased;
  Changed(o, o->erased ? kModErased : kModUnerased);
  return RTNORM;
}

static void SelSetsForget(const DbObject *o);

/* Erases an entity not erased yet, and tells the hooks. */
static void Erase(DbObject *o) {
  if (o->erased) return;
  o->erased = 1;
  Changed(o, kModErased);
}

/* Erases every entity of the drawing (fdt_remove those of a selection set). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_removeall(void *api) {
  (void)api;
  for (DbObject *o = objects; o; o = o->next)
    if (o->isEntity) Erase(o);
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

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_entget_dbhookA__SWIG_0(void *api, uintptr_t *ename, unsigned int openErased) {
  (void)api;
  return EntGet(ename, openErased);
}
EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_entget_dbhookA__SWIG_1(void *api, uintptr_t *ename) {
  (void)api;
  return EntGet(ename, 1);
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_entget_dbhookW__SWIG_0(void *api, uintptr_t *ename, unsigned int openErased) {
  (void)api;
  return ListToW(EntGet(ename, openErased));
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_entget_dbhookW__SWIG_1(void *api, uintptr_t *ename) {
  (void)api;
  return ListToW(EntGet(ename, 1));
}

/* entget, then -3 and the extended data of each application the list names (strings; "*" names
   every application). */
static int Named(const fdt_resbufA *apps, const char *name) {
  for (; apps; apps = apps->rbnext)
    if (ResValKindOf(apps->restype) == kResString && apps->resval.rstring && name &&
        (!strcmp(apps->resval.rstring, "*") || !strcasecmp(apps->resval.rstring, name))) return 1;
  return 0;
}

static fdt_resbufA *EntGetX(const uintptr_t *ename, const fdt_resbufA *apps, unsigned int openErased) {
  fdt_resbufA *list = EntGet(ename, openErased), **tail = &list;
  if (!list) return NULL;
  DbObject *o = ObjectOf(ename);
  while (*tail) tail = &(*tail)->rbnext;
  fdt_resbufA **marker = tail;
  for (const fdt_resbufA *x = o->xdata; x;) {
    int named = Named(apps, x->resval.rstring);
    do {
      if (named) {
        if (tail == marker) {
          *tail = ResBufNewA(-3);
          tail = &(*tail)->rbnext;
        }
        *tail = CopyOne(x);
        tail = &(*tail)->rbnext;
      }
      x = x->rbnext;
    } while (x && x->restype != 1001);
  }
  return list;
}

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_entgetxA__SWIG_0(void *api, uintptr_t *ename, fdt_resbufA *apps, unsigned int openErased) {
  (void)api;
  return EntGetX(ename, apps, openErased);
}
EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_entgetxA__SWIG_1(void *api, uintptr_t *ename, fdt_resbufA *apps) {
  (void)api;
  return EntGetX(ename, apps, 1);
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_entgetxW__SWIG_0(void *api, uintptr_t *ename, fdt_resbufW *apps, unsigned int openErased) {
  (void)api;
  fdt_resbufA *a = ResBufToA(apps);
  fdt_resbufW *w = ListToW(EntGetX(ename, a, openErased));
  ResBufFreeA(a);
  return w;
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_entgetxW__SWIG_1(void *api, uintptr_t *ename, fdt_resbufW *apps) {
  (void)api;
  fdt_resbufA *a = ResBufToA(apps);
  fdt_resbufW *w = ListToW(EntGetX(ename, a, 1));
  ResBufFreeA(a);
  return w;
}

/* Each group of the list replaces the object's group of the same code and occurrence (the second
   10 the second 10), or is added; the groups after -3 replace their applications' extended data. */
static void ReplaceGroups(DbObject *o, const fdt_resbufA *rb) {
  SetXData(o, rb);
  for (const fdt_resbufA *list = rb; rb && rb->restype != -3; rb = rb->rbnext) {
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
}

/* The list names the entity in group -1; the type (group 0) can't change. With tell, the dbmod
   hooks hear of it. */
static int EntMod(const fdt_resbufA *rb, int tell) {
  fdt_resbufA *name = FindGroup(rb, -1);
  DbObject *o = name ? ObjectOf(name->resval.rlname) : NULL;
  if (!o) return RTREJ;
  if (o->erased) return RTERROR;
  fdt_resbufA *type = FindGroup(rb, 0);
  if (type && (!type->resval.rstring || strcasecmp(type->resval.rstring, TypeOf(o)))) return RTREJ;
  ReplaceGroups(o, rb);
  if (tell) Changed(o, kModModified);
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
  Changed(o, kModModified);
  return RTNORM;
}

static int EntModW(const fdt_resbufW *rb, int tell) {
  fdt_resbufA *a = ResBufToA(rb);
  int status = EntMod(a, tell);
  ResBufFreeA(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmodA(void *api, fdt_resbufA *rb) { (void)api; return EntMod(rb, 1); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmodW(void *api, fdt_resbufW *rb) { (void)api; return EntModW(rb, 1); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmod_dbhookA(void *api, fdt_resbufA *rb) { (void)api; return EntMod(rb, 0); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmod_dbhookW(void *api, fdt_resbufW *rb) { (void)api; return EntModW(rb, 0); }

/* The kind of the drawing's last change: 1 made, 2 modified, 3 erased, 4 unerased (0 none yet). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entmod_type(void *api) {
  (void)api;
  return lastChange;
}

/* Position 0 puts the entity first in the drawing's order (entnext gives it first), 1 last (it
   becomes entlast). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entpos(void *api, int position, uintptr_t *ename) {
  (void)api;
  DbObject *o = ObjectOf(ename);
  if (!o || !o->isEntity || o->erased) return RTERROR;
  if (position != 0 && position != 1) return RTREJ;
  DbObject **at = &objects;
  while (*at != o) at = &(*at)->next;
  *at = o->next;
  if (objectsTail == &o->next) objectsTail = at;
  if (position == 0) {
    o->next = objects;
    objects = o;
    if (objectsTail == &objects) objectsTail = &o->next;
  } else {
    o->next = NULL;
    *objectsTail = o;
    objectsTail = &o->next;
  }
  return RTNORM;
}

/* The entity is shown anew: RTNORM for a live entity. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entupd(void *api, uintptr_t *ename) {
  (void)api;
  DbObject *o = ObjectOf(ename);
  return o && o->isEntity && !o->erased ? RTNORM : RTERROR;
}

/* RTNORM for a live object of the drawing, RTREJ for an erased one, RTERROR for none. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_entcheck(void *api, uintptr_t *ename) {
  (void)api;
  DbObject *o = ObjectOf(ename);
  return !o ? RTERROR : o->erased ? RTREJ : RTNORM;
}

/* The bytes that extended data takes: the list begins with -3 or an application's 1001 group;
   each group takes its 2-byte code and its value (a string its bytes and a terminator, a binary
   chunk its length, a point 24, a real 8, a long 4, a short 2). */
static int XdSize(const fdt_resbufA *rb, int *size) {
  if (!size || !rb) return RTERROR;
  if (rb->restype == -3) rb = rb->rbnext;
  if (!rb || rb->restype != 1001) return RTREJ;
  int n = 0;
  for (; rb; rb = rb->rbnext) {
    enum ResValKind k = ResValKindOf(rb->restype);
    if (rb->restype < 1000) return RTREJ;
    n += 2 + (k == kResString ? (int)strlen(rb->resval.rstring ? rb->resval.rstring : "") + 1
              : k == kResBinary ? rb->resval.rbinary.clen
              : k == kResPoint ? 24 : k == kResReal ? 8 : k == kResLong ? 4 : 2);
  }
  *size = n;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_xdsizeA(void *api, fdt_resbufA *rb, int *size) {
  (void)api;
  return XdSize(rb, size);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_xdsizeW(void *api, fdt_resbufW *rb, int *size) {
  (void)api;
  fdt_resbufA *a = ResBufToA(rb);
  int status = XdSize(a, size);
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
   the pick aperture: by the points of its point groups 10 to 18, along a line's segment, and along
   the curve of a circle or arc (not by its centre). */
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

/* A circle or arc: centre 10, radius 40, an arc from angle 50 to 51 (degrees, counter-clockwise),
   in the plane of its centre. */
static int CurveOf(const DbObject *o, const double **centre, double *radius, double *start, double *end) {
  int arc = !strcasecmp(TypeOf(o), "ARC");
  fdt_resbufA *c = FindGroup(o->data, 10), *r = FindGroup(o->data, 40), *a0 = FindGroup(o->data, 50), *a1 = FindGroup(o->data, 51);
  if ((!arc && strcasecmp(TypeOf(o), "CIRCLE")) || !c || !r) return 0;
  *centre = c->resval.rpoint;
  *radius = r->resval.rreal;
  *start = arc && a0 ? a0->resval.rreal * M_PI / 180 : 0;
  *end = arc && a1 ? a1->resval.rreal * M_PI / 180 : 2 * M_PI;
  while (*end <= *start) *end += 2 * M_PI;
  return 1;
}

static void CurvePoint(const double *centre, double radius, double angle, double *p) {
  p[0] = centre[0] + radius * cos(angle);
  p[1] = centre[1] + radius * sin(angle);
  p[2] = centre[2];
}

static double CurveDistance(const double *p, const double *centre, double radius, double start, double end) {
  double dx = p[0] - centre[0], dy = p[1] - centre[1], dz = p[2] - centre[2], angle = atan2(dy, dx);
  while (angle < start) angle += 2 * M_PI;
  if (angle <= end) return sqrt((hypot(dx, dy) - radius) * (hypot(dx, dy) - radius) + dz * dz);
  double a[3], b[3];
  CurvePoint(centre, radius, start, a);
  CurvePoint(centre, radius, end, b);
  return fmin(Distance(p, a), Distance(p, b));
}

static double EntityDistance(const DbObject *o, const double *p) {
  double best = HUGE_VAL, radius, from, to;
  const double *centre;
  if (CurveOf(o, &centre, &radius, &from, &to)) return CurveDistance(p, centre, radius, from, to);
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

static void Identity(double (*matrix)[4]) {
  for (int i = 0; matrix && i < 16; i++) matrix[i / 4][i % 4] = i / 4 == i % 4;
}

/* A pick of an entity inside the blocks that contain it. The stand-in's blocks hold no entities,
   so the entity picked is in model space: the transform to the world is the identity and no
   container is listed (refents NULL). With pickAt the point given is the pick. */
static int NEntSel(const char *prompt, uintptr_t *ename, double *point, int pickAt, double (*matrix)[4], void **refents) {
  int status;
  if (!ename || !point) return RTERROR;
  if (pickAt) {
    DbObject *o = EntityAt(point);
    if (o) SetName(ename, o);
    status = o ? RTNORM : RTERROR;
  } else status = EntSel(prompt, ename, point);
  if (status != RTNORM) return status;
  Identity(matrix);
  if (refents) *refents = NULL;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_nentselA(void *api, const char *prompt, uintptr_t *ename, double *point,
                                               double (*matrix)[4], fdt_resbufA **refents) {
  (void)api;
  return NEntSel(prompt, ename, point, 0, matrix, (void **)refents);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_nentselW(void *api, const uint16_t *prompt, uintptr_t *ename, double *point,
                                               double (*matrix)[4], fdt_resbufW **refents) {
  (void)api;
  char *a = Utf8FromUtf16(prompt);
  int status = NEntSel(a, ename, point, 0, matrix, (void **)refents);
  free(a);
  return status;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_nentselpA(void *api, const char *prompt, uintptr_t *ename, double *point, int pickAt,
                                                double (*matrix)[4], fdt_resbufA **refents) {
  (void)api;
  return NEntSel(prompt, ename, point, pickAt, matrix, (void **)refents);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_nentselpW(void *api, const uint16_t *prompt, uintptr_t *ename, double *point, int pickAt,
                                                double (*matrix)[4], fdt_resbufW **refents) {
  (void)api;
  char *a = Utf8FromUtf16(prompt);
  int status = NEntSel(a, ename, point, pickAt, matrix, (void **)refents);
  free(a);
  return status;
}

/* ---- R14: the geometry an entity generates ---------------------------------------------------- */

/* One record a genout callback gets: the entity, the mode, and a vector from one point to another
   (mode 0: the vectors of the entity's outline; mode 1: each of its points, from and to the same).
   The callback answers RTNORM to go on; anything else stops genout with RTCAN. */
typedef struct { uintptr_t ename[2]; short mode; double from[3], to[3]; } GenOutRecord;
typedef short (*GenOutCallback)(GenOutRecord *record, void *userData);

/* The points of an entity's outline in order: a circle or arc in 32 steps a turn, else the points
   of its point groups 10 to 18. A malloc'd array; the count is returned. */
static int Outline(const DbObject *o, double (**points)[3]) {
  double radius, start, end;
  const double *centre;
  int n = 0;
  if (CurveOf(o, &centre, &radius, &start, &end)) {
    int steps = (int)ceil((end - start) / (2 * M_PI) * 32);
    *points = malloc((steps + 1) * sizeof **points);
    for (; n <= steps; n++) CurvePoint(centre, radius, start + (end - start) * n / steps, (*points)[n]);
    return n;
  }
  *points = malloc(sizeof **points);
  for (const fdt_resbufA *rb = o->data; rb; rb = rb->rbnext)
    if (rb->restype >= 10 && rb->restype <= 18) {
      *points = realloc(*points, (n + 1) * sizeof **points);
      memcpy((*points)[n++], rb->resval.rpoint, sizeof **points);
    }
  return n;
}

static DbObject **genOutNames; /* the entities the last genout gave */
static int genOutCount;

static int GenOutVector(GenOutRecord *r, const double *from, const double *to, GenOutCallback callback, void *userData) {
  memcpy(r->from, from, sizeof r->from);
  memcpy(r->to, to, sizeof r->to);
  return callback(r, userData) == RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_genout(void *api, uintptr_t *ename, short mode, void *userData, GenOutCallback callback) {
  (void)api;
  DbObject *o = ObjectOf(ename);
  if (!o || o->erased || !o->isEntity || !callback) return RTERROR;
  if (mode != 0 && mode != 1) return RTREJ;
  genOutNames = realloc(genOutNames, sizeof *genOutNames);
  genOutNames[0] = o;
  genOutCount = 1;
  GenOutRecord r = { { (uintptr_t)o, 0 }, mode, { 0 }, { 0 } };
  int status = RTNORM;
  if (mode == 1) {
    for (const fdt_resbufA *rb = o->data; rb && status == RTNORM; rb = rb->rbnext)
      if (rb->restype >= 10 && rb->restype <= 18 && !GenOutVector(&r, rb->resval.rpoint, rb->resval.rpoint, callback, userData)) status = RTCAN;
    return status;
  }
  double (*points)[3];
  int n = Outline(o, &points);
  for (int i = 1; i < n && status == RTNORM; i++)
    if (!GenOutVector(&r, points[i - 1], points[i], callback, userData)) status = RTCAN;
  free(points);
  return status;
}

/* The names of the entities that the last genout gave, a list of RTENAME. */
static void *GenOutNames(int wide) {
  fdt_resbufA *head = NULL, **tail = &head;
  for (int i = 0; i < genOutCount; i++) {
    *tail = ResBufNewA(RTENAME);
    SetName((*tail)->resval.rlname, genOutNames[i]);
    tail = &(*tail)->rbnext;
  }
  return wide ? (void *)ListToW(head) : head;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_genout_enamesA(void *api, fdt_resbufA **rb) {
  (void)api;
  if (!rb) return RTERROR;
  *rb = GenOutNames(0);
  return genOutCount ? RTNORM : RTERROR;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_genout_enamesW(void *api, fdt_resbufW **rb) {
  (void)api;
  if (!rb) return RTERROR;
  *rb = GenOutNames(1);
  return genOutCount ? RTNORM : RTERROR;
}

/* ---- R10, R11: selection sets ------------------------------------------------------------------ */

/* How an entity was selected (CFxSelectionData's methods, ssnamex), and where if by a pick. */
enum { eNonGraphical, ePickPointSelection, eWindowOrWPolygon, eCrossingOrCPolygon, eFence };

typedef struct SelSet {
  RxObject rx;
  DbObject **items;
  int *methods;       /* how each item was selected */
  double (*picks)[3]; /* where a picked item was picked */
  long count, capacity;
  struct SelSet *next;
  int refs; /* raised by fdti_ssinc: each takes one more fdt_ssfree */
} SelSet;

static SelSet *selSets;
static SelSet *currentSet; /* the set that the last selection filled */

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

static void AddHow(SelSet *ss, DbObject *o, int method, const double *pick) {
  if (IndexIn(ss, o) >= 0) return;
  if (ss->count == ss->capacity) {
    ss->capacity = ss->capacity ? ss->capacity * 2 : 8;
    ss->items = realloc(ss->items, ss->capacity * sizeof *ss->items);
    ss->methods = realloc(ss->methods, ss->capacity * sizeof *ss->methods);
    ss->picks = realloc(ss->picks, ss->capacity * sizeof *ss->picks);
  }
  ss->methods[ss->count] = method;
  for (int i = 0; i < 3; i++) ss->picks[ss->count][i] = pick ? pick[i] : 0;
  ss->items[ss->count++] = o;
}

static void AddTo(SelSet *ss, DbObject *o) { AddHow(ss, o, eNonGraphical, NULL); }

static void RemoveAt(SelSet *ss, long i) {
  memmove(ss->items + i, ss->items + i + 1, (ss->count - i - 1) * sizeof *ss->items);
  memmove(ss->methods + i, ss->methods + i + 1, (ss->count - i - 1) * sizeof *ss->methods);
  memmove(ss->picks + i, ss->picks + i + 1, (ss->count - i - 1) * sizeof *ss->picks);
  ss->count--;
}

/* The entities of the previous selection, as an OdDbObjectIdArray: a pointer to the ids (an id is
   the object's pointer), then a 32-bit count. */
typedef struct { void **ids; int32_t count; } ObjectIdArray;

static ObjectIdArray previous;

/* Points of a selection (OdGePoint3dArray's layout: the points, then a 32-bit count). */
typedef struct { double (*points)[3]; int32_t count; } PointArray;

static void AddPoint(PointArray *a, const double *p) {
  a->points = realloc(a->points, (a->count + 1) * sizeof *a->points);
  memcpy(a->points[a->count++], p, sizeof *a->points);
}

/* What the host knows of its last selection (CFxSelectionData): how it was made, how many, the
   points it was made by, the space and window it was made in (window 0: none, not by pointing),
   whether it was a nested pick, its filter (GetData), and the entities it selected. */
typedef struct {
  int method;
  unsigned int numEntities;
  PointArray points;
  void *spaceId;
  int windowId, nested;
  fdt_resbufW *filter;
  ObjectIdArray entities;
} SelectionData;

static SelectionData lastSelection;
static int printResults; /* CFxUserIO.SetIsPrintSelectResults: "N found" on the command line */

/* The host's windows: its frame and the client window that shows the drawing. */
typedef struct { RxObject rx; int id; } HostWindow;
static HostWindow frameWindow = { { "CFxMainFrame" }, 1 }, drawingWindow = { { "CFxView" }, 2 };

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_gethandle(void *api, void **frame, void **client) {
  (void)api;
  if (!frame || !client) return RTERROR;
  *frame = &frameWindow;
  *client = &drawingWindow;
  return RTNORM;
}

static DbObject *modelSpace; /* the block record of model space, where the entities are */

static void SelectionDone(SelSet *ss, long from, int method, const PointArray *points, int nested, const fdt_resbufA *filter) {
  previous.ids = realloc(previous.ids, (ss->count ? ss->count : 1) * sizeof *previous.ids);
  previous.count = (int32_t)ss->count;
  for (long i = 0; i < ss->count; i++) previous.ids[i] = ss->items[i];
  SelectionData *d = &lastSelection;
  if (from > ss->count) from = ss->count;
  d->method = method;
  d->numEntities = (unsigned int)(ss->count - from);
  d->points.count = 0;
  for (int32_t i = 0; points && i < points->count; i++) AddPoint(&d->points, points->points[i]);
  if (!modelSpace) {
    fdt_resbufA type = { NULL, 0, { .rstring = "BLOCK_RECORD" } }, name = { NULL, 2, { .rstring = "*Model_Space" } };
    type.rbnext = &name;
    modelSpace = NewObject(&type, 0);
  }
  d->spaceId = modelSpace;
  d->windowId = method == eNonGraphical ? 0 : drawingWindow.id;
  d->nested = nested;
  ResBufFreeW(d->filter);
  d->filter = ResBufToW(filter);
  d->entities.ids = realloc(d->entities.ids, (d->numEntities ? d->numEntities : 1) * sizeof *d->entities.ids);
  d->entities.count = (int32_t)d->numEntities;
  for (long i = from; i < ss->count; i++) d->entities.ids[i - from] = ss->items[i];
  currentSet = ss;
  if (printResults) {
    char text[64];
    snprintf(text, sizeof text, "%u found\n", d->numEntities);
    CommandLineWrite(text);
  }
  uintptr_t sname[2];
  SetName(sname, ss);
  CallSelectHooks(sname);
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

static double Turn(const double *a, const double *b, const double *c) {
  return (b[0] - a[0]) * (c[1] - a[1]) - (b[1] - a[1]) * (c[0] - a[0]);
}

/* In x and y: the segments ab and cd meet. */
static int SegmentsCross(const double *a, const double *b, const double *c, const double *d) {
  double d1 = Turn(c, d, a), d2 = Turn(c, d, b), d3 = Turn(a, b, c), d4 = Turn(a, b, d);
  if (((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0))) return 1;
  return (d1 == 0 && SegmentDistance(a, c, d) == 0) || (d2 == 0 && SegmentDistance(b, c, d) == 0) ||
         (d3 == 0 && SegmentDistance(c, a, b) == 0) || (d4 == 0 && SegmentDistance(d, a, b) == 0);
}

/* Inside the window of two corners, in x and y: all the points of the entity's outline (a circle's
   or arc's curve, not its centre); crossing: any of them, or the outline crosses the window. */

int EntityMatches(const uintptr_t *ename, const fdt_resbufA *filter) {
  DbObject *o = ObjectOf(ename);
  return o && o->isEntity && !o->erased ? Matches(o, filter) : -1;
}

/* Inside the window of two corners, in x and y: all of the entity's points (crossing: any). */
static int InWindow(const DbObject *o, const double *a, const double *b, int crossing) {
  double (*points)[3];
  int n = Outline(o, &points), any = 0, all = 1;
  for (int i = 0; i < n; i++) {
    const double *p = points[i];
    int in = p[0] >= fmin(a[0], b[0]) && p[0] <= fmax(a[0], b[0]) && p[1] >= fmin(a[1], b[1]) && p[1] <= fmax(a[1], b[1]);
    any |= in;
    all &= in;
  }
  double corners[4][3] = { { a[0], a[1], 0 }, { b[0], a[1], 0 }, { b[0], b[1], 0 }, { a[0], b[1], 0 } };
  for (int e = 0; crossing && !any && e < 4; e++)
    for (int i = 1; i < n; i++) any |= SegmentsCross(points[i - 1], points[i], corners[e], corners[(e + 1) % 4]);
  free(points);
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
    if (o && Matches(o, filter)) AddHow(ss, o, ePickPointSelection, pt1);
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
    if (window) method = crossing ? eCrossingOrCPolygon : eWindowOrWPolygon;
    for (DbObject *o = objects; o; o = o->next)
      if (o->isEntity && !o->erased && (!window || InWindow(o, pt1, pt2, crossing)) && Matches(o, filter)) AddHow(ss, o, method, NULL);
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
  PointArray points = { NULL, 0 };
  if (method != eNonGraphical) AddPoint(&points, pt1);
  if (method == eWindowOrWPolygon || method == eCrossingOrCPolygon) AddPoint(&points, pt2);
  SelectionDone(ss, 0, method, &points, 0, filter);
  free(points.points);
  SetName(sname, NotifySelectionSet(ss, 1));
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
  if (!sresult) return RTERROR;
  if (ename && ename[0] && !(o = ObjectOf(ename))) return RTERROR;
  if (selset && selset[0] && !(ss = SelSetOf(selset))) return RTERROR;
  if (!ss) ss = NotifySelectionSet(NewSelSet(), 1);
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
  RemoveAt(ss, i);
  return RTNORM;
}

/* The entity leaves every set it is in. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssdel_all(void *api, uintptr_t *ename) {
  (void)api;
  DbObject *o = ObjectOf(ename);
  if (!o) return RTERROR;
  for (SelSet *ss = selSets; ss; ss = ss->next)
    if (IndexIn(ss, o) >= 0) RemoveAt(ss, IndexIn(ss, o));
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
  for (long i = 0; i < ss->count; i++) Erase(ss->items[i]);
  return RTNORM;
}

/* An object removed for good leaves every selection set and the previous selection. */
static void SelSetsForget(const DbObject *o) {
  for (SelSet *ss = selSets; ss; ss = ss->next) {
    long i = IndexIn(ss, o);
    if (i >= 0) RemoveAt(ss, i);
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
  if (currentSet == ss) currentSet = NULL;
  NotifySelectionSet(ss, 0);
  free(ss->items);
  free(ss->methods);
  free(ss->picks);
  free(ss);
  return RTNORM;
}

/* How the set's entity i (every one for -1) was selected: for each, a list of the method, the
   entity, 0 (not nested), and for a pick the list (0 point) of where it was picked. Bit 0x01 of
   flags keeps names of other drawings as they are; the stand-in has the one drawing. */
static fdt_resbufA *SsNameX(SelSet *ss, int i) {
  fdt_resbufA *head = NULL, **tail = &head;
  for (long n = i < 0 ? 0 : i; n < (i < 0 ? ss->count : i + 1); n++) {
    short codes[] = { RTLB, RTSHORT, RTENAME, RTSHORT, RTLB, RTSHORT, RT3DPOINT, RTLE, RTLE };
    int picked = ss->methods[n] == ePickPointSelection;
    for (int k = 0; k < 9; k++) {
      if (!picked && k >= 4 && k < 8) continue;
      *tail = ResBufNewA(codes[k]);
      if (k == 1) (*tail)->resval.rint = (short)ss->methods[n];
      if (k == 2) SetName((*tail)->resval.rlname, ss->items[n]);
      if (k == 6) memcpy((*tail)->resval.rpoint, ss->picks[n], sizeof ss->picks[n]);
      tail = &(*tail)->rbnext;
    }
  }
  return head;
}

static int SsNameXInto(void **list, int wide, uintptr_t *sname, int i) {
  SelSet *ss = SelSetOf(sname);
  if (!list) return RTERROR;
  *list = NULL;
  if (!ss || i < -1 || i >= ss->count || (i == -1 && !ss->count)) return RTERROR;
  fdt_resbufA *a = SsNameX(ss, i);
  *list = wide ? (void *)ListToW(a) : a;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssnamexA__SWIG_0(void *api, fdt_resbufA **list, uintptr_t *sname, int i, unsigned int flags) {
  (void)api, (void)flags;
  return SsNameXInto((void **)list, 0, sname, i);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssnamexA__SWIG_1(void *api, fdt_resbufA **list, uintptr_t *sname, int i) {
  (void)api;
  return SsNameXInto((void **)list, 0, sname, i);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssnamexW__SWIG_0(void *api, fdt_resbufW **list, uintptr_t *sname, int i, unsigned int flags) {
  (void)api, (void)flags;
  return SsNameXInto((void **)list, 1, sname, i);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssnamexW__SWIG_1(void *api, fdt_resbufW **list, uintptr_t *sname, int i) {
  (void)api;
  return SsNameXInto((void **)list, 1, sname, i);
}

/* The preselection (pickfirst set) that fdt_setpreselect or fdt_sssetfirst chose, while that set
   lives: pickset gets it as an RTPICKS list (NULL when none); the stand-in shows no grips, so
   gripset gets NULL. */
static SelSet *PreselectedSet(void) { return SelSetOf(Preselection()); }

static int SsGetFirst(void **gripset, void **pickset, int wide) {
  if (!gripset || !pickset) return RTERROR;
  *gripset = *pickset = NULL;
  SelSet *ss = PreselectedSet();
  if (!ss) return RTNORM;
  fdt_resbufA *a = ResBufNewA(RTPICKS);
  SetName(a->resval.rlname, ss);
  *pickset = wide ? (void *)ListToW(a) : a;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssgetfirstA(void *api, fdt_resbufA **gripset, fdt_resbufA **pickset) {
  (void)api;
  return SsGetFirst((void **)gripset, (void **)pickset, 0);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssgetfirstW(void *api, fdt_resbufW **gripset, fdt_resbufW **pickset) {
  (void)api;
  return SsGetFirst((void **)gripset, (void **)pickset, 1);
}

/* The set becomes the preselection; no set (or a null name) clears it. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_sssetfirst(void *api, uintptr_t *pickset, uintptr_t *unused) {
  (void)api, (void)unused;
  if (pickset && pickset[0] && !SelSetOf(pickset)) return RTERROR;
  Preselection()[0] = pickset ? pickset[0] : 0;
  Preselection()[1] = 0;
  return RTNORM;
}

/* The number of the drawing the set was made in: the stand-in host has the one drawing, 0. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ssdbnr(void *api, uintptr_t *sname, int *dbNumber) {
  (void)api;
  if (!SelSetOf(sname) || !dbNumber) return RTERROR;
  *dbNumber = 0;
  return RTNORM;
}

/* Each entity of the set moves by the 4x4 matrix (row-major, a point a column): its points 10 to
   18 move, a radius (40) scales by the matrix's scale, an arc's angles (50, 51) turn with it. */
static void Transform(const double (*m)[4], const double *p, double *q) {
  for (int r = 0; r < 3; r++) q[r] = m[r][0] * p[0] + m[r][1] * p[1] + m[r][2] * p[2] + m[r][3];
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_xformss(void *api, uintptr_t *sname, double (*matrix)[4]) {
  (void)api;
  SelSet *ss = SelSetOf(sname);
  if (!ss || !matrix) return RTERROR;
  double scale = sqrt(matrix[0][0] * matrix[0][0] + matrix[1][0] * matrix[1][0] + matrix[2][0] * matrix[2][0]);
  double turn = atan2(matrix[1][0], matrix[0][0]) * 180 / M_PI;
  for (long i = 0; i < ss->count; i++) {
    DbObject *o = ss->items[i];
    if (o->erased) continue;
    for (fdt_resbufA *rb = o->data; rb; rb = rb->rbnext) {
      double q[3];
      if (rb->restype >= 10 && rb->restype <= 18) {
        Transform((const double (*)[4])matrix, rb->resval.rpoint, q);
        memcpy(rb->resval.rpoint, q, sizeof q);
      } else if (rb->restype == 40) rb->resval.rreal *= scale;
      else if (rb->restype == 50 || rb->restype == 51) rb->resval.rreal = fmod(rb->resval.rreal + turn + 360, 360);
    }
    Changed(o, kModModified);
  }
  return RTNORM;
}

/* 1 when the entity is in the current selection set (the one the last selection filled), else 0. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_selcheck(void *api, uintptr_t *ename) {
  (void)api;
  DbObject *o = ObjectOf(ename);
  return currentSet && o && IndexIn(currentSet, o) >= 0;
}

/* The object API: a CFxSelectionSet is the same set, its name its pointer. The set belongs to the
   drawing of the command's context; the stand-in host has the one drawing. */
EXPORT void *CSharp_RALRETOR_CreateSelectionSet(void *commandContext) {
  (void)commandContext;
  return NotifySelectionSet(NewSelSet(), 1);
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

/* Deleting the wrapper of a set frees the set, as fdt_ssfree does; a set already freed is left. */
EXPORT void CSharp_RALRETOR_delete_CFxSelectionSet(SelSet *ss) {
  uintptr_t name[2];
  SetName(name, ss);
  CSharp_RALRETOR_CFxAPI_fdt_ssfree(NULL, name);
}
EXPORT void CSharp_RALRETOR_delete_OdStaticRxObject_OdDbSelectionSet(SelSet *ss) { CSharp_RALRETOR_delete_CFxSelectionSet(ss); }

/* CFxUserIO's select modes (the low byte), eSingleMode a flag. eFenceLine is the mode eFence. */
enum { eNormal = 0x1, ePickFirst = 0x2, eCrossing = 0x3, eCrossingPolygon = 0x5, eFenceLine = 0x6, eLast = 0x7,
       ePrevious = 0x8, eWindow = 0x9, eWindowPolygon = 0xa, eFilter = 0xb, eBox = 0xc, eByPoint = 0xe, eSingleMode = 0x100 };

/* The ways to choose entities, and the selection method each is. */
typedef enum { kByPick, kByWindow, kByCrossing, kByWPolygon, kByCPolygon, kByFence, kByLast, kByPrevious, kByAll, kByPreselection } Way;
static const int wayMethods[] = { ePickPointSelection, eWindowOrWPolygon, eCrossingOrCPolygon, eWindowOrWPolygon,
                                  eCrossingOrCPolygon, eFence, eNonGraphical, eNonGraphical, eNonGraphical, eNonGraphical };

static int InPolygon(const double *p, const PointArray *poly) {
  int in = 0;
  for (int32_t i = 0, j = poly->count - 1; i < poly->count; j = i++) {
    const double *a = poly->points[i], *b = poly->points[j];
    if ((a[1] > p[1]) != (b[1] > p[1]) && p[0] < (b[0] - a[0]) * (p[1] - a[1]) / (b[1] - a[1]) + a[0]) in = !in;
  }
  return in;
}

/* By a polygon (window: all the outline's points inside; crossing: any inside or an edge crossed)
   or a fence (the outline crosses it, or the entity's one point lies on it). */
static int ByPolygon(const DbObject *o, const PointArray *poly, Way way) {
  double (*points)[3];
  int n = Outline(o, &points), inside = 0, crossed = 0;
  for (int i = 0; way != kByFence && i < n; i++) inside += InPolygon(points[i], poly);
  for (int32_t e = 0; e < (way == kByFence ? poly->count - 1 : poly->count); e++) {
    const double *a = poly->points[e], *b = poly->points[(e + 1) % poly->count];
    if (n == 1) crossed |= SegmentDistance(points[0], a, b) == 0;
    for (int i = 1; i < n; i++) crossed |= SegmentsCross(points[i - 1], points[i], a, b);
  }
  free(points);
  return way == kByWPolygon ? n && inside == n : way == kByCPolygon ? inside || crossed : crossed;
}

static int InPrevious(const DbObject *o) {
  for (int32_t i = 0; i < previous.count; i++)
    if (previous.ids[i] == o) return 1;
  return 0;
}

/* The live entities that the way chooses and the filter passes join the set (with removing, leave
   it); gives how many joined or left. */
static long SelectInto(SelSet *ss, Way way, const PointArray *points, const fdt_resbufA *filter, int removing) {
  long changed = 0;
  SelSet *pre = PreselectedSet();
  for (int32_t i = 0; way == kByPick && i < points->count; i++) {
    DbObject *o = EntityAt(points->points[i]);
    long at = o && Matches(o, filter) ? IndexIn(ss, o) : -2;
    if (removing && at >= 0) RemoveAt(ss, at);
    else if (!removing && at == -1) AddHow(ss, o, ePickPointSelection, points->points[i]);
    else continue;
    changed++;
  }
  for (DbObject *o = way == kByPick ? NULL : objects; o; o = o->next) {
    if (!o->isEntity || o->erased || !Matches(o, filter)) continue;
    int in = way == kByWindow || way == kByCrossing ? InWindow(o, points->points[0], points->points[1], way == kByCrossing)
           : way == kByLast ? o == LastEntity() : way == kByPrevious ? InPrevious(o) : way == kByAll ? 1
           : way == kByPreselection ? pre && IndexIn(pre, o) >= 0 : ByPolygon(o, points, way);
    long at = in ? IndexIn(ss, o) : -2;
    if (removing && at >= 0) RemoveAt(ss, at);
    else if (!removing && at == -1) AddHow(ss, o, wayMethods[way], NULL);
    else continue;
    changed++;
  }
  return changed;
}

/* The user's next point: a pick the host queued, else a line of the input queue. RTNORM with a
   point; RTSTR with other text and RTKWORD with a keyword of initget (its global name), both in
   *word; RTNONE for an empty line; RTCAN when there is no input. */
static int NextPoint(const char *prompt, double *point, char **word) {
  *word = NULL;
  if (pickQueued) {
    pickQueued = 0;
    memcpy(point, pickPoint, sizeof pickPoint);
    return RTNORM;
  }
  int status = ReadInputLine(prompt, word);
  if (status != RTNORM) return status;
  if (!ReadInputPoint(*word, NULL, point)) return RTSTR;
  free(*word);
  *word = NULL;
  return RTNORM;
}

/* Points up to max (0: up to an empty line, at least min). */
static int ReadPoints(const char *prompt, PointArray *points, int min, int max) {
  while (!max || points->count < max) {
    double p[3];
    char *word;
    int status = NextPoint(prompt, p, &word);
    free(word);
    if (status == RTNONE && points->count >= min) break;
    if (status != RTNORM) return status == RTNONE || status == RTSTR ? RTERROR : status;
    AddPoint(points, p);
  }
  return RTNORM;
}

/* A window's way from its two corners: eBox is a window from left to right, else a crossing. */
static Way BoxWay(const PointArray *corners) { return corners->points[1][0] < corners->points[0][0] ? kByCrossing : kByWindow; }

/* The user selects, line by line: a point picks; "W", "C" or "BOX" and two corners; "WP", "CP" or
   "F" and points up to an empty line; "L", "P" or "ALL"; "R" removes from then on (with the remove
   prompt), "A" adds again. A word whose CFxUserIO::Keywords bit is not in keywords is refused. An
   empty line ends (RTCAN when the input ends with nothing chosen). */
static int Interactive(SelSet *ss, const char *prompt, const char *removePrompt, const fdt_resbufA *filter, int single,
                       int keywords, PointArray *used, int *method, long *changed) {
  static const struct { const char *word; Way way; int min, max, keyword; } words[] = {
    { "W", kByWindow, 2, 2, 0x1 }, { "C", kByCrossing, 2, 2, 0x4 }, { "BOX", kByWindow, 2, 2, 0x10 }, { "WP", kByWPolygon, 3, 0, 0x40 },
    { "CP", kByCPolygon, 3, 0, 0x80 }, { "F", kByFence, 2, 0, 0x20 }, { "L", kByLast, 0, 0, 0x2 }, { "P", kByPrevious, 0, 0, 0 },
    { "ALL", kByAll, 0, 0, 0x8 } };
  int removing = 0;
  for (;;) {
    double p[3];
    char *word;
    int status = NextPoint(removing && removePrompt ? removePrompt : prompt, p, &word), w = -1;
    if (status == RTNONE || status == RTCAN) return status == RTCAN && !*changed ? RTCAN : RTNORM;
    if (status != RTNORM && status != RTSTR) {
      free(word);
      return status;
    }
    PointArray points = { NULL, 0 };
    Way way = kByPick;
    if (status == RTNORM) AddPoint(&points, p);
    else if (!strcasecmp(word, "R") || !strcasecmp(word, "A")) removing = !strcasecmp(word, "R");
    else {
      for (size_t i = 0; i < sizeof words / sizeof *words; i++)
        if (!strcasecmp(word, words[i].word) && (!words[i].keyword || (keywords & words[i].keyword))) w = (int)i;
      if (w < 0) CommandLineWrite("Invalid selection.\n");
      else if (words[w].min && (status = ReadPoints(NULL, &points, words[w].min, words[w].max)) != RTNORM) {
        free(word);
        free(points.points);
        return status;
      }
      if (w >= 0) way = !strcasecmp(word, "BOX") ? BoxWay(&points) : words[w].way;
    }
    long n = status == RTNORM || w >= 0 ? SelectInto(ss, way, &points, filter, removing) : 0;
    if (n) *method = wayMethods[way];
    for (int32_t i = 0; n && i < points.count; i++) AddPoint(used, points.points[i]);
    *changed += n;
    free(points.points);
    free(word);
    if (single && n) return RTNORM;
  }
}

/* The modes: the last entity, the previous selection, all entities, the preselection, a window,
   crossing or box of two corners, a window or crossing polygon or a fence, points, or the user's
   choice (eNormal, of the keywords given); the corners and points are the ones given, else they are
   read from the input queue, and the mouse moves before them go to the trackers. The entities chosen
   that pass the filter join the set. RTERROR when none did. */
static int DoSSGet(int mode, SelSet *ss, int keywords, const CFxString *prompt, const CFxString *removePrompt, const fdt_resbufW *filterW,
                   const PointArray *given, int single, const void *trackers) {
  if (!ss) return RTERROR;
  BeginSelectionPrompt(trackers);
  fdt_resbufA *filter = ResBufToA(filterW);
  const char *text = prompt ? prompt->str : NULL;
  long from = ss->count, changed = 0;
  int status = RTNORM, method = eNonGraphical, base = mode & 0xFF, ways = 1;
  Way way = kByAll;
  PointArray points = { NULL, 0 };
  for (int32_t i = 0; given && i < given->count; i++) AddPoint(&points, given->points[i]);
  single |= (mode & eSingleMode) != 0;
  switch (base) {
    case eLast: way = kByLast; break;
    case ePrevious: way = kByPrevious; break;
    case eFilter: way = kByAll; break;
    case ePickFirst: way = kByPreselection; break;
    case eWindow: case eCrossing: case eBox:
      if (points.count < 2 && ((points.count = 0), (status = ReadPoints(text, &points, 2, 2)) != RTNORM)) break;
      way = base == eWindow ? kByWindow : base == eCrossing ? kByCrossing : BoxWay(&points);
      break;
    case eWindowPolygon: case eCrossingPolygon: case eFenceLine: {
      int min = base == eFenceLine ? 2 : 3;
      if (points.count < min && ((points.count = 0), (status = ReadPoints(text, &points, min, 0)) != RTNORM)) break;
      way = base == eWindowPolygon ? kByWPolygon : base == eCrossingPolygon ? kByCPolygon : kByFence;
      break;
    }
    case eByPoint:
      if (!points.count) status = ReadPoints(text, &points, 1, single ? 1 : 0);
      way = kByPick;
      break;
    case eNormal:
      ways = 0;
      status = Interactive(ss, text, removePrompt ? removePrompt->str : NULL, filter, single, keywords, &points, &method, &changed);
      break;
    default:
      status = RTREJ;
  }
  if (status == RTNORM && ways) {
    changed = SelectInto(ss, way, &points, filter, 0);
    method = wayMethods[way];
  }
  if (status == RTNORM && !changed) status = RTERROR;
  if (status == RTNORM) SelectionDone(ss, from, method, &points, 0, filter);
  EndPrompt();
  free(points.points);
  ResBufFreeA(filter);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_0(void *userIO, int mode, SelSet *ss, int keywords, CFxString *selectPrompt,
                                                     CFxString *removePrompt, fdt_resbufW *filter, PointArray *pickPoints,
                                                     unsigned int single, void *flags, void *trackers) {
  (void)userIO, (void)flags;
  return DoSSGet(mode, ss, keywords, selectPrompt, removePrompt, filter, pickPoints, (int)single, trackers);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_1(void *userIO, int mode, SelSet *ss, int keywords, CFxString *selectPrompt,
                                                     CFxString *removePrompt, fdt_resbufW *filter, PointArray *pickPoints,
                                                     unsigned int single, void *flags) {
  (void)userIO, (void)flags;
  return DoSSGet(mode, ss, keywords, selectPrompt, removePrompt, filter, pickPoints, (int)single, NULL);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_2(void *userIO, int mode, SelSet *ss, int keywords, CFxString *selectPrompt,
                                                     CFxString *removePrompt, fdt_resbufW *filter, PointArray *pickPoints,
                                                     unsigned int single) {
  (void)userIO;
  return DoSSGet(mode, ss, keywords, selectPrompt, removePrompt, filter, pickPoints, (int)single, NULL);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_3(void *userIO, int mode, SelSet *ss, int keywords, CFxString *selectPrompt,
                                                     CFxString *removePrompt, fdt_resbufW *filter, PointArray *pickPoints) {
  (void)userIO;
  return DoSSGet(mode, ss, keywords, selectPrompt, removePrompt, filter, pickPoints, 0, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_4(void *userIO, int mode, SelSet *ss, int keywords, CFxString *selectPrompt,
                                                     CFxString *removePrompt, fdt_resbufW *filter) {
  (void)userIO;
  return DoSSGet(mode, ss, keywords, selectPrompt, removePrompt, filter, NULL, 0, NULL);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_5(void *userIO, int mode, SelSet *ss, int keywords, CFxString *selectPrompt,
                                                     CFxString *removePrompt) {
  (void)userIO;
  return DoSSGet(mode, ss, keywords, selectPrompt, removePrompt, NULL, NULL, 0, NULL);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_6(void *userIO, int mode, SelSet *ss, int keywords, CFxString *selectPrompt) {
  (void)userIO;
  return DoSSGet(mode, ss, keywords, selectPrompt, NULL, NULL, NULL, 0, NULL);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_7(void *userIO, int mode, SelSet *ss, int keywords) {
  (void)userIO;
  return DoSSGet(mode, ss, keywords, NULL, NULL, NULL, NULL, 0, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_8(void *userIO, int mode, SelSet *ss) {
  (void)userIO;
  return DoSSGet(mode, ss, 0, NULL, NULL, NULL, NULL, 0, NULL);
}

/* One entity by one point: a pick the host queued or a point typed (with pickAt, the point given).
   The entity there that passes the filter joins the set and the point goes back; a point that hits
   none gives RTERROR with pointInput set. A nested pick finds the entity itself: the stand-in's
   blocks hold no entities, so the transform to the world is the identity and no container is
   listed. With eKwEntSel (eKwLast) in keywords, "L" takes the last entity. The mouse moves before
   the input go to the trackers. */
static int DoEntSel(const CFxString *prompt, SelSet *ss, const fdt_resbufW *filterW, double *pickPoint, int *pointInput,
                    int nested, int pickAt, double (*modelToWorld)[4], ObjectIdArray *containers, int keywords, const void *trackers) {
  double p[3] = { 0, 0, 0 };
  char *word = NULL;
  int status = RTNORM, last = 0;
  if (pointInput) *pointInput = 0;
  BeginSelectionPrompt(trackers);
  if (pickAt && pickPoint) memcpy(p, pickPoint, sizeof p);
  else status = NextPoint(prompt ? prompt->str : NULL, p, &word);
  EndPrompt();
  if (status == RTSTR && (keywords & 0x2) && !strcasecmp(word, "L")) status = RTNORM, last = 1;
  free(word);
  if (status == RTSTR) status = RTERROR;
  if (status != RTNORM) return status;
  if (pickPoint && !last) memcpy(pickPoint, p, sizeof p);
  fdt_resbufA *filter = ResBufToA(filterW);
  DbObject *o = last ? LastEntity() : EntityAt(p);
  if (o && !Matches(o, filter)) o = NULL;
  if (!o) {
    if (pointInput && !last) *pointInput = 1;
    status = RTERROR;
  } else if (ss) {
    long from = ss->count;
    int method = last ? wayMethods[kByLast] : ePickPointSelection;
    PointArray at = { &p, !last };
    AddHow(ss, o, method, last ? NULL : p);
    SelectionDone(ss, from, method, &at, nested, filter);
  }
  if (o && nested) {
    Identity(modelToWorld);
    if (containers) containers->count = 0;
  }
  ResBufFreeA(filter);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_DoEntsel__SWIG_0(void *userIO, CFxString *prompt, SelSet *ss, fdt_resbufW *filter, double *pickPoint,
                                                      int *pointInput, int keywords, void *flags, void *trackers) {
  (void)userIO, (void)flags;
  return DoEntSel(prompt, ss, filter, pickPoint, pointInput, 0, 0, NULL, NULL, keywords, trackers);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoEntsel__SWIG_1(void *userIO, CFxString *prompt, SelSet *ss, fdt_resbufW *filter, double *pickPoint,
                                                      int *pointInput, int keywords, void *flags) {
  (void)userIO, (void)flags;
  return DoEntSel(prompt, ss, filter, pickPoint, pointInput, 0, 0, NULL, NULL, keywords, NULL);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoEntsel__SWIG_2(void *userIO, CFxString *prompt, SelSet *ss, fdt_resbufW *filter, double *pickPoint,
                                                      int *pointInput, int keywords) {
  (void)userIO;
  return DoEntSel(prompt, ss, filter, pickPoint, pointInput, 0, 0, NULL, NULL, keywords, NULL);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoEntsel__SWIG_3(void *userIO, CFxString *prompt, SelSet *ss, fdt_resbufW *filter, double *pickPoint,
                                                      int *pointInput) {
  (void)userIO;
  return DoEntSel(prompt, ss, filter, pickPoint, pointInput, 0, 0, NULL, NULL, 0, NULL);
}

/* pickflag set: the pick is at pickPointWCS as given. */
EXPORT int CSharp_RALRETOR_CFxUserIO_DoNentsel__SWIG_0(void *userIO, CFxString *prompt, SelSet *ss, fdt_resbufW *filter, double *pickPoint,
                                                       int pickflag, double (*modelToWorld)[4], ObjectIdArray *containers, int keywords,
                                                       void *flags, void *trackers) {
  (void)userIO, (void)flags;
  return DoEntSel(prompt, ss, filter, pickPoint, NULL, 1, pickflag, modelToWorld, containers, keywords, trackers);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoNentsel__SWIG_1(void *userIO, CFxString *prompt, SelSet *ss, fdt_resbufW *filter, double *pickPoint,
                                                       int pickflag, double (*modelToWorld)[4], ObjectIdArray *containers, int keywords,
                                                       void *flags) {
  (void)userIO, (void)flags;
  return DoEntSel(prompt, ss, filter, pickPoint, NULL, 1, pickflag, modelToWorld, containers, keywords, NULL);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoNentsel__SWIG_2(void *userIO, CFxString *prompt, SelSet *ss, fdt_resbufW *filter, double *pickPoint,
                                                       int pickflag, double (*modelToWorld)[4], ObjectIdArray *containers, int keywords) {
  (void)userIO;
  return DoEntSel(prompt, ss, filter, pickPoint, NULL, 1, pickflag, modelToWorld, containers, keywords, NULL);
}
EXPORT int CSharp_RALRETOR_CFxUserIO_DoNentsel__SWIG_3(void *userIO, CFxString *prompt, SelSet *ss, fdt_resbufW *filter, double *pickPoint,
                                                       int pickflag, double (*modelToWorld)[4], ObjectIdArray *containers) {
  (void)userIO;
  return DoEntSel(prompt, ss, filter, pickPoint, NULL, 1, pickflag, modelToWorld, containers, 0, NULL);
}

/* The set that the last selection filled; NULL when none (or it was freed). */
EXPORT SelSet *CSharp_RALRETOR_CFxUserIO_GetFxCurrentSelectionSet(void *userIO) {
  (void)userIO;
  return currentSet;
}

EXPORT void CSharp_RALRETOR_CFxUserIO_SetIsPrintSelectResults(void *userIO, unsigned int value) {
  (void)userIO;
  printResults = value != 0;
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
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxSelectionData_GetData(SelectionData *data) { return data ? data->filter : NULL; }
EXPORT unsigned int CSharp_RALRETOR_CFxSelectionData_GetPointsCount(SelectionData *data) { return data ? (unsigned int)data->points.count : 0; }
EXPORT void *CSharp_RALRETOR_CFxSelectionData_GetPoints(SelectionData *data) { return data && data->points.count ? data->points.points : NULL; }
EXPORT void *CSharp_RALRETOR_CFxSelectionData_GetSpaceId(SelectionData *data) { return data ? &data->spaceId : NULL; }
EXPORT int CSharp_RALRETOR_CFxSelectionData_GetWindowId(SelectionData *data) { return data ? data->windowId : 0; }
EXPORT int CSharp_RALRETOR_CFxSelectionData_IsNestedSelection(SelectionData *data) { return data && data->nested; }

/* An iterator over the entities the selection selected: their ids, and where it stands. */
typedef struct { RxObject rx; void **ids; int32_t count, position; } EntityIterator;

EXPORT EntityIterator *CSharp_RALRETOR_CFxSelectionData_CreateIterator(SelectionData *data) {
  if (!data) return NULL;
  EntityIterator *it = calloc(1, sizeof *it);
  it->rx.className = "CFxIteratorEntityData";
  it->ids = malloc((data->entities.count ? data->entities.count : 1) * sizeof *it->ids);
  if (data->entities.count) memcpy(it->ids, data->entities.ids, data->entities.count * sizeof *it->ids);
  it->count = data->entities.count;
  return it;
}

/* The host keeps its one record of the last selection: the wrapper's delete leaves it. */
EXPORT void CSharp_RALRETOR_delete_CFxSelectionData(SelectionData *data) { (void)data; }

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

/* The current record of a table (fdt_tblset): entities made without a layer or linetype take the
   current one, text without a style the current style. */
static DbObject *tableCurrent[TABLE_COUNT];

static void TakeCurrentRecords(DbObject *o) {
  static const struct { const char *table; int code; } defaults[] = { { "LAYER", 8 }, { "LTYPE", 6 }, { "STYLE", 7 } };
  for (size_t i = 0; i < sizeof defaults / sizeof *defaults; i++) {
    DbObject *current = tableCurrent[TableIndex(defaults[i].table)];
    int text = !strcasecmp(TypeOf(o), "TEXT") || !strcasecmp(TypeOf(o), "MTEXT");
    if (!current || current->erased || FindGroup(o->data, defaults[i].code) || (defaults[i].code == 7 && !text)) continue;
    fdt_resbufA **tail = &o->data;
    while (*tail) tail = &(*tail)->rbnext;
    *tail = ResBufNewA((short)defaults[i].code);
    (*tail)->resval.rstring = strdup(RecordName(current));
  }
}

/* An entity refers to a record by its name: a layer in group 8, a linetype in 6, a text style in 7,
   a dimension style in 3, a block in an INSERT's 2, an application in its extended data's 1001. */
static int RefCode(int table) {
  static const int codes[TABLE_COUNT] = { 8, 6, 0, 7, 0, 0, 1001, 3, 2 };
  return codes[table];
}

static fdt_resbufA *Reference(const DbObject *o, int table, const char *name, fdt_resbufA *after) {
  int code = RefCode(table);
  if (!code || !o->isEntity || o->erased || (code == 2 && strcasecmp(TypeOf(o), "INSERT"))) return NULL;
  for (fdt_resbufA *rb = after ? after->rbnext : code == 1001 ? o->xdata : o->data; rb; rb = rb->rbnext)
    if (rb->restype == code && rb->resval.rstring && name && !strcasecmp(rb->resval.rstring, name)) return rb;
  return NULL;
}

/* In use: the table's current record, or one a live entity refers to. */
static int InUse(int table, const DbObject *record) {
  if (tableCurrent[table] == record) return 1;
  for (DbObject *o = objects; o; o = o->next)
    if (Reference(o, table, RecordName(record), NULL)) return 1;
  return 0;
}

/* The record of the named table: RTREJ for no such table, RTERROR for no such record. */
static int RecordOf(const char *type, const char *name, int *table, DbObject **record) {
  *table = TableIndex(type);
  if (*table < 0) return RTREJ;
  *record = FindRecord(*table, name);
  return *record ? RTNORM : RTERROR;
}

/* A record in use can't be deleted; one deleted is gone for tblsearch and tblnext. */
static int TblDel(const char *type, const char *name) {
  int table;
  DbObject *o;
  int status = RecordOf(type, name, &table, &o);
  if (status != RTNORM) return status;
  if (InUse(table, o)) return RTREJ;
  o->erased = 1;
  return RTNORM;
}

/* The list names the table (0) and the record (2); its other groups replace the record's. */
static int TblMod(const fdt_resbufA *rb) {
  fdt_resbufA *type = FindGroup(rb, 0), *name = FindGroup(rb, 2);
  int table;
  DbObject *o;
  if (!type || !name) return RTREJ;
  int status = RecordOf(type->resval.rstring, name->resval.rstring, &table, &o);
  if (status == RTNORM) ReplaceGroups(o, rb);
  return status;
}

/* The references of entities follow the new name. */
static int TblRen(const char *type, const char *oldName, const char *newName) {
  int table;
  DbObject *o;
  int status = RecordOf(type, oldName, &table, &o);
  if (status != RTNORM) return status;
  DbObject *other = newName && *newName ? FindRecord(table, newName) : NULL;
  if (!newName || !*newName || (other && other != o)) return RTREJ;
  for (DbObject *e = objects; e; e = e->next)
    for (fdt_resbufA *rb = Reference(e, table, oldName, NULL); rb; rb = Reference(e, table, oldName, rb)) {
      free(rb->resval.rstring);
      rb->resval.rstring = strdup(newName);
    }
  fdt_resbufA *group = FindGroup(o->data, 2);
  free(group->resval.rstring);
  group->resval.rstring = strdup(newName);
  return RTNORM;
}

static int TblSet(const char *type, const char *name) {
  int table;
  DbObject *o;
  int status = RecordOf(type, name, &table, &o);
  if (status == RTNORM) tableCurrent[table] = o;
  return status;
}

/* Deletes the records of the table that are not in use and gives how many; with flag set, only
   counts them. */
static int TblPurge(const char *type, int flag) {
  int table = TableIndex(type), count = 0;
  if (table < 0) return RTREJ;
  for (DbObject *o = objects; o; o = o->next)
    if (o->table == tables[table] && !o->erased && !InUse(table, o)) {
      count++;
      if (!flag) o->erased = 1;
    }
  return count;
}

/* The record's entity name. */
static int TblObjName(const char *type, const char *name, uintptr_t *ename) {
  int table;
  DbObject *o;
  int status = RecordOf(type, name, &table, &o);
  if (status == RTNORM && !ename) status = RTERROR;
  if (status == RTNORM) SetName(ename, o);
  return status;
}

/* 1 when the record is in use, 0 when not. */
static int TblCheckRef(const char *type, const char *name) {
  int table;
  DbObject *o;
  int status = RecordOf(type, name, &table, &o);
  return status == RTNORM ? InUse(table, o) : status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tbldelA(void *api, const char *type, const char *name) { (void)api; return TblDel(type, name); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tbldelW(void *api, const uint16_t *type, const uint16_t *name) {
  (void)api;
  char *t = Utf8FromUtf16(type), *n = Utf8FromUtf16(name);
  int status = TblDel(t, n);
  free(t);
  free(n);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblmodA(void *api, fdt_resbufA *rb) { (void)api; return TblMod(rb); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblmodW(void *api, fdt_resbufW *rb) {
  (void)api;
  fdt_resbufA *a = ResBufToA(rb);
  int status = TblMod(a);
  ResBufFreeA(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblrenA(void *api, const char *type, const char *oldName, const char *newName) {
  (void)api;
  return TblRen(type, oldName, newName);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblrenW(void *api, const uint16_t *type, const uint16_t *oldName, const uint16_t *newName) {
  (void)api;
  char *t = Utf8FromUtf16(type), *o = Utf8FromUtf16(oldName), *n = Utf8FromUtf16(newName);
  int status = TblRen(t, o, n);
  free(t);
  free(o);
  free(n);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblsetA(void *api, const char *type, const char *name) { (void)api; return TblSet(type, name); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblsetW(void *api, const uint16_t *type, const uint16_t *name) {
  (void)api;
  char *t = Utf8FromUtf16(type), *n = Utf8FromUtf16(name);
  int status = TblSet(t, n);
  free(t);
  free(n);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblpurgeA(void *api, const char *type, int flag) { (void)api; return TblPurge(type, flag); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblpurgeW(void *api, const uint16_t *type, int flag) {
  (void)api;
  char *t = Utf8FromUtf16(type);
  int status = TblPurge(t, flag);
  free(t);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblobjnameA(void *api, const char *type, const char *name, uintptr_t *ename) {
  (void)api;
  return TblObjName(type, name, ename);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblobjnameW(void *api, const uint16_t *type, const uint16_t *name, uintptr_t *ename) {
  (void)api;
  char *t = Utf8FromUtf16(type), *n = Utf8FromUtf16(name);
  int status = TblObjName(t, n, ename);
  free(t);
  free(n);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblcheckrefA(void *api, const char *type, const char *name) {
  (void)api;
  return TblCheckRef(type, name);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tblcheckrefW(void *api, const uint16_t *type, const uint16_t *name) {
  (void)api;
  char *t = Utf8FromUtf16(type), *n = Utf8FromUtf16(name);
  int status = TblCheckRef(t, n);
  free(t);
  free(n);
  return status;
}

/* ---- R13: dictionaries ------------------------------------------------------------------------- */

static DbObject *namedObjects;

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_namedobjdict(void *api, uintptr_t *dict) {
  (void)api;
  if (!dict) return RTERROR;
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

/* The entry's object as entget gives it. With setnext, fdt_dictionary_next goes on after it. */
static fdt_resbufA *DictionarySearch(const uintptr_t *dict, const char *name, int setnext) {
  DbObject *d = DictionaryOf(dict);
  DictEntry *e = d ? FindEntry(d, name) : NULL;
  if (e && setnext) d->cursor = e;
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

/* The first entry's object when rewind is set, else the one after the entry given last. */
static fdt_resbufA *DictionaryNext(const uintptr_t *dict, int rewind) {
  DbObject *d = DictionaryOf(dict);
  if (!d) return NULL;
  DictEntry *e = rewind || !d->cursor ? d->entries : d->cursor->next;
  if (!e) return NULL;
  d->cursor = e;
  return ObjectList(e->object);
}

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_dictionary_nextA(void *api, uintptr_t *dict, int rewind) {
  (void)api;
  return DictionaryNext(dict, rewind);
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_dictionary_nextW(void *api, uintptr_t *dict, int rewind) {
  (void)api;
  return ListToW(DictionaryNext(dict, rewind));
}

/* The entry leaves the dictionary (its object stays in the drawing, its name written to removed). */
static int DictionaryDelete(const uintptr_t *dict, const char *name, uintptr_t *removed) {
  DbObject *d = DictionaryOf(dict);
  if (!d) return RTERROR;
  DictEntry **at = &d->entries, *before = NULL;
  while (*at && !(name && !strcasecmp((*at)->name, name))) {
    before = *at;
    at = &(*at)->next;
  }
  DictEntry *e = *at;
  if (!e) return RTERROR;
  *at = e->next;
  if (d->cursor == e) d->cursor = before;
  if (removed) SetName(removed, e->object);
  free(e->name);
  free(e);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_dictionary_deleteA(void *api, uintptr_t *dict, const char *name, uintptr_t *removed) {
  (void)api;
  return DictionaryDelete(dict, name, removed);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_dictionary_deleteW(void *api, uintptr_t *dict, const uint16_t *name, uintptr_t *removed) {
  (void)api;
  char *a = Utf8FromUtf16(name);
  int status = DictionaryDelete(dict, a, removed);
  free(a);
  return status;
}

/* RTERROR when there is no such entry, RTREJ when the new name is empty or taken. */
static int DictionaryRename(const uintptr_t *dict, const char *oldName, const char *newName) {
  DbObject *d = DictionaryOf(dict);
  DictEntry *e = d ? FindEntry(d, oldName) : NULL;
  if (!e) return RTERROR;
  if (!newName || !*newName || (FindEntry(d, newName) && FindEntry(d, newName) != e)) return RTREJ;
  free(e->name);
  e->name = strdup(newName);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_dictionary_renameA(void *api, uintptr_t *dict, const char *oldName, const char *newName) {
  (void)api;
  return DictionaryRename(dict, oldName, newName);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_dictionary_renameW(void *api, uintptr_t *dict, const uint16_t *oldName, const uint16_t *newName) {
  (void)api;
  char *o = Utf8FromUtf16(oldName), *n = Utf8FromUtf16(newName);
  int status = DictionaryRename(dict, o, n);
  free(o);
  free(n);
  return status;
}
