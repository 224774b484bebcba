/*
 * Stand-in for the native CAD core (libRALVENOR): file and entity data records, the DXF bag filer,
 * recent files, recently erased objects, ribbon contextual state, the script engine, the native
 * arrays (ClassPtrArray, FileNameRetValArray), diagnostics and constants, and the licence answers.
 * What the host hands in (entity data, recent files, recently erased, ribbon state, script engine)
 * comes from Host* functions; the host runs a loaded script through its command line (HostRunScript).
 */
#include "RALVENOR.h"
#include <float.h>
#include <limits.h>
#include <stdio.h>
#include <strings.h>

/* ---- RX class descriptors: one a name, made when first asked for ------------------------------ */

typedef struct RxClass { RxObject rx; char *name; struct RxClass *next; } RxClass;

static RxClass *rxClasses;

static RxClass *ClassNamed(const char *name) {
  for (RxClass *c = rxClasses; c; c = c->next)
    if (!strcmp(c->name, name)) return c;
  RxClass *c = malloc(sizeof *c);
  c->rx.className = "OdRxClass";
  c->name = strdup(name);
  c->next = rxClasses;
  rxClasses = c;
  return c;
}

/* The host's class dictionary: the descriptor of a class by its name. */
EXPORT void *HostGetClass(const char *name) { return ClassNamed(name); }

/* ---- R34: file data records ----------------------------------------------------------------- */

enum { kDwg, kDxf, kDxb, kFlx, kDwf, kDwt, kShp, kDws, kUnknown = -1 };

typedef struct FileData {
  char *filename;
  int type, dwgVersion, flxVersion;
  unsigned int readOnly, locked, newFile;
  struct FileData *next;
} FileData;

static FileData *fileDatas; /* every record made: the host keeps them */
static int autoNames;

/* The file type that the name's extension says. */
static int TypeOfName(const char *name) {
  static const char *const extensions[] = { ".dwg", ".dxf", ".dxb", ".flx", ".dwf", ".dwt", ".shp", ".dws" };
  const char *dot = strrchr(name, '.');
  if (dot)
    for (int i = 0; i < (int)(sizeof extensions / sizeof *extensions); i++)
      if (!strcasecmp(dot, extensions[i])) return i;
  return kUnknown;
}

static char *AutoName(void) {
  char name[32];
  snprintf(name, sizeof name, "Drawing%d.dwg", ++autoNames);
  return strdup(name);
}

static void SetFileName(FileData *d, const char *name) {
  free(d->filename);
  d->filename = strdup(name);
  d->type = TypeOfName(name);
}

static FileData *NewFileData(const char *name, unsigned int newFile) {
  FileData *d = calloc(1, sizeof *d);
  SetFileName(d, name);
  d->newFile = newFile;
  d->next = fileDatas;
  fileDatas = d;
  return d;
}

EXPORT void *CSharp_RALRETOR_CFxFileData_Create__SWIG_0(CFxString *fileName) {
  if (!fileName) {
    SetPendingArgumentNullException("CFxString const & reference is null", "fileName");
    return NULL;
  }
  FILE *f = fopen(fileName->str, "rb");
  if (f) fclose(f);
  return NewFileData(fileName->str, !f);
}

EXPORT void *CSharp_RALRETOR_CFxFileData_Create__SWIG_1(void) {
  char *name = AutoName();
  FileData *d = NewFileData(name, 1);
  free(name);
  return d;
}

EXPORT void *CSharp_RALRETOR_CFxFileData_GetAutoName(void) {
  char *name = AutoName();
  CFxString *s = NewString(name);
  free(name);
  return s;
}

EXPORT void *CSharp_RALRETOR_CFxFileData_Assign(FileData *d, FileData *source) {
  if (!source) {
    SetPendingArgumentNullException("CFxFileData const & reference is null", "source");
    return d;
  }
  if (d == source) return d;
  SetFileName(d, source->filename);
  d->type = source->type;
  d->dwgVersion = source->dwgVersion;
  d->flxVersion = source->flxVersion;
  d->readOnly = source->readOnly;
  d->locked = source->locked;
  d->newFile = source->newFile;
  return d;
}

EXPORT void *CSharp_RALRETOR_CFxFileData_GetFilename(FileData *d) { return NewString(d->filename); }
EXPORT void CSharp_RALRETOR_CFxFileData_SetFilename(FileData *d, CFxString *s) {
  if (s) SetFileName(d, s->str);
  else SetPendingArgumentNullException("CFxString const & reference is null", "str");
}
EXPORT int CSharp_RALRETOR_CFxFileData_GetType(FileData *d) { return d->type; }
EXPORT void CSharp_RALRETOR_CFxFileData_SetType(FileData *d, int type) { d->type = type; }
EXPORT int CSharp_RALRETOR_CFxFileData_GetDwgVersion(FileData *d) { return d->dwgVersion; }
EXPORT void CSharp_RALRETOR_CFxFileData_SetDwgVersion(FileData *d, int v) { d->dwgVersion = v; }
EXPORT int CSharp_RALRETOR_CFxFileData_GetFlxVersion(FileData *d) { return d->flxVersion; }
EXPORT void CSharp_RALRETOR_CFxFileData_SetFlxVersion(FileData *d, int v) { d->flxVersion = v; }
EXPORT unsigned int CSharp_RALRETOR_CFxFileData_IsReadOnly(FileData *d) { return d->readOnly; }
EXPORT void CSharp_RALRETOR_CFxFileData_SetReadOnly(FileData *d, unsigned int b) { d->readOnly = b; }
EXPORT void CSharp_RALRETOR_CFxFileData_Lock(FileData *d, unsigned int b) { d->locked = b; }
EXPORT unsigned int CSharp_RALRETOR_CFxFileData_IsLocked(FileData *d) { return d->locked; }
EXPORT unsigned int CSharp_RALRETOR_CFxFileData_IsNewFile(FileData *d) { return d->newFile; }

/* A record the host no longer keeps. */
EXPORT void CSharp_RALRETOR_delete_CFxFileData(FileData *d) {
  for (FileData **p = &fileDatas; *p; p = &(*p)->next)
    if (*p == d) {
      *p = d->next;
      free(d->filename);
      free(d);
      return;
    }
}

/* Locked by any record of the same file. */
EXPORT unsigned int CSharp_RALRETOR_CFxFileData_IsLockedGlobal(FileData *d) {
  for (FileData *o = fileDatas; o; o = o->next)
    if (o->locked && !strcmp(o->filename, d->filename)) return 1;
  return 0;
}

/* ---- R34: entity data, handed in by the host's selection --------------------------------------- */

/* An object id array as the OdDbObjectIdArray proxy reads it: a pointer to the ids (an id is the
   object's handle, 8 bytes), then a 32-bit count. */
typedef struct { uint64_t *ids; int32_t count; } ObjectIdArray;

/* An OdDbFullSubentPath: the ids of the objects on the path, then its sub-entity id (type, index). */
typedef struct { ObjectIdArray objectIds; int32_t type; int64_t index; } FullSubentPath;

typedef struct {
  uint64_t id, layerId; /* object ids: the handle of the object */
  unsigned int drawOrder;
  int flags, index;
  RxClass *cls;
  FullSubentPath *subents; /* the selected sub-entities, copies of the paths added */
  unsigned int subentCount;
  struct SubentIterator *iterators;
} EntityData;

/* An iterator over the sub-entity paths (CFxSelectionSet::CFxIterator), at the first when made; the
   entity data frees the ones it made. */
typedef struct SubentIterator { EntityData *data; unsigned int position; struct SubentIterator *next; } SubentIterator;

EXPORT void *HostCreateEntityData(uint64_t id, uint64_t layerId, unsigned int drawOrder, int flags, int index,
                                  const char *className) {
  EntityData *e = calloc(1, sizeof *e);
  e->id = id;
  e->layerId = layerId;
  e->drawOrder = drawOrder;
  e->flags = flags;
  e->index = index;
  e->cls = ClassNamed(className);
  return e;
}

EXPORT void *CSharp_RALRETOR_CFxEntityData_GetId(EntityData *e) { return &e->id; }
EXPORT void *CSharp_RALRETOR_CFxEntityData_GetLayerId(EntityData *e) { return &e->layerId; }
EXPORT unsigned int CSharp_RALRETOR_CFxEntityData_GetDrawOrder(EntityData *e) { return e->drawOrder; }
EXPORT void *CSharp_RALRETOR_CFxEntityData_GetClass(EntityData *e) { return e->cls; }
EXPORT int CSharp_RALRETOR_CFxEntityData_GetFlags(EntityData *e) { return e->flags; }
EXPORT int CSharp_RALRETOR_CFxEntityData_GetIndex(EntityData *e) { return e->index; }

static int SamePath(const FullSubentPath *a, const FullSubentPath *b) {
  return a->type == b->type && a->index == b->index && a->objectIds.count == b->objectIds.count &&
         (!a->objectIds.count || !memcmp(a->objectIds.ids, b->objectIds.ids, a->objectIds.count * sizeof *a->objectIds.ids));
}

/* The index of the path among the entity's sub-entities, -1 if none; a null or bad path is refused
   (-2). */
static long FindSubent(const EntityData *e, const FullSubentPath *path) {
  if (!path) {
    SetPendingArgumentNullException("OdDbFullSubentPath const & reference is null", "subentPath");
    return -2;
  }
  if (path->objectIds.count < 0 || (path->objectIds.count && !path->objectIds.ids)) {
    SetPendingApplicationException("OdDbFullSubentPath has a bad object id array");
    return -2;
  }
  for (unsigned int i = 0; i < e->subentCount; i++)
    if (SamePath(&e->subents[i], path)) return i;
  return -1;
}

/* Adds a copy of the path; false if the entity already has it. */
EXPORT unsigned int CSharp_RALRETOR_CFxEntityData_SubentAdd(EntityData *e, const FullSubentPath *path) {
  if (FindSubent(e, path) != -1) return 0;
  e->subents = realloc(e->subents, (e->subentCount + 1) * sizeof *e->subents);
  FullSubentPath *copy = &e->subents[e->subentCount++];
  *copy = *path;
  size_t size = path->objectIds.count * sizeof *path->objectIds.ids;
  copy->objectIds.ids = size ? memcpy(malloc(size), path->objectIds.ids, size) : NULL;
  return 1;
}

/* Removes the path; false if the entity has none like it. */
EXPORT unsigned int CSharp_RALRETOR_CFxEntityData_SubentRemove(EntityData *e, const FullSubentPath *path) {
  long at = FindSubent(e, path);
  if (at < 0) return 0;
  free(e->subents[at].objectIds.ids);
  memmove(e->subents + at, e->subents + at + 1, (e->subentCount - at - 1) * sizeof *e->subents);
  e->subentCount--;
  return 1;
}

EXPORT unsigned int CSharp_RALRETOR_CFxEntityData_SubentGetLength(EntityData *e) { return e->subentCount; }

EXPORT void *CSharp_RALRETOR_CFxEntityData_CreateIterator(EntityData *e) {
  SubentIterator *it = calloc(1, sizeof *it);
  it->data = e;
  it->next = e->iterators;
  e->iterators = it;
  return it;
}

EXPORT void CSharp_RALRETOR_delete_CFxEntityData(EntityData *e) {
  for (unsigned int i = 0; i < e->subentCount; i++) free(e->subents[i].objectIds.ids);
  free(e->subents);
  while (e->iterators) {
    SubentIterator *next = e->iterators->next;
    free(e->iterators);
    e->iterators = next;
  }
  free(e);
}

/* The iterator of a selection's entity data (CFxSelectionData.CreateIterator) is one block. */
EXPORT void CSharp_RALRETOR_delete_CFxIteratorEntityData(void *it) { free(it); }

/* ---- R35: the DXF bag filer: what is filed is kept in a result buffer list --------------------- */

typedef struct {
  RxObject rx;
  void *database;
  int version;
  unsigned int includesDefaultValues;
  fdt_resbufW *resBuf;
  int refs; /* one for each owner: its maker and each cast */
} BagFiler;


static BagFiler *NewBagFiler(void *database, int version, const fdt_resbufW *resBuf, unsigned int includesDefaultValues) {
  BagFiler *f = calloc(1, sizeof *f);
  f->rx.className = "CFxBagFiler";
  f->database = database;
  f->version = version;
  f->includesDefaultValues = includesDefaultValues;
  f->refs = 1;
  if (resBuf) {
    fdt_resbufA *a = ResBufToA(resBuf);
    f->resBuf = ResBufToW(a);
    ResBufFreeA(a);
  }
  return f;
}

EXPORT void *CSharp_RALRETOR_CFxBagFiler_createObject(void) { return NewBagFiler(NULL, 0, NULL, 0); }
EXPORT void *CSharp_RALRETOR_CFxBagFiler_SWIGUpcast(void *obj) { return obj; }
EXPORT void *CSharp_RALRETOR_CFxBagFiler_desc(void) { return ClassNamed("CFxBagFiler"); }
EXPORT void *CSharp_RALRETOR_CFxBagFiler_isA(BagFiler *f) { return ClassNamed(f->rx.className); }
EXPORT void *CSharp_RALRETOR_CFxBagFiler_getResBuf(BagFiler *f) { return f->resBuf; }
EXPORT void CSharp_RALRETOR_delete_CFxBagFiler(BagFiler *f) {
  if (--f->refs > 0) return;
  ResBufFreeW(f->resBuf);
  free(f);
}

/* A bag filer is a DXF filer, which is an RX object. */
static int IsBagFilerClass(const RxClass *c) {
  return c && (c == ClassNamed("CFxBagFiler") || c == ClassNamed("OdDbDxfFiler") || c == ClassNamed("OdRxObject"));
}

/* The filer itself for a protocol it is a kind of, else none. */
EXPORT void *CSharp_RALRETOR_CFxBagFiler_queryX(BagFiler *f, const RxClass *protocolClass) {
  return IsBagFilerClass(protocolClass) ? f : NULL;
}

/* The object as a bag filer, with one more owner; none if it is not one. */
EXPORT void *CSharp_RALRETOR_CFxBagFiler_cast(RxObject *obj) {
  if (!obj || !obj->className || strcmp(obj->className, "CFxBagFiler")) return NULL;
  ((BagFiler *)obj)->refs++;
  return obj;
}

EXPORT void *CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_0(void *services, void *db, int version,
                                                                      const fdt_resbufW *resBuf,
                                                                      unsigned int includesDefaultValues) {
  (void)services;
  return NewBagFiler(db, version, resBuf, includesDefaultValues);
}

EXPORT void *CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_1(void *services, void *db, int version,
                                                                      const fdt_resbufW *resBuf) {
  return CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_0(services, db, version, resBuf, 0);
}
EXPORT void *CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_2(void *services, void *db, int version) {
  return CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_0(services, db, version, NULL, 0);
}
EXPORT void *CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_3(void *services, void *db) {
  return CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_0(services, db, 0, NULL, 0);
}

/* ---- R36: recent files, recently erased objects, ribbon state, script engine ------------------- */

typedef struct { CFxStringArray names; } RecentFiles;

EXPORT void *HostCreateRecentFiles(void) { return calloc(1, sizeof(RecentFiles)); }

EXPORT void CSharp_RALRETOR_CFxRecentFiles_Clear(RecentFiles *r) {
  for (int i = 0; i < r->names.length; i++) free(r->names.items[i].str);
  r->names.length = 0;
}

EXPORT void CSharp_RALRETOR_delete_CFxRecentFiles(RecentFiles *r) {
  CSharp_RALRETOR_CFxRecentFiles_Clear(r);
  free(r->names.items);
  free(r);
}

/* The newest first; a name added again moves to the front. */
EXPORT void CSharp_RALRETOR_CFxRecentFiles_Add(RecentFiles *r, CFxString *fileName) {
  if (!fileName) {
    SetPendingArgumentNullException("CFxString const & reference is null", "fileName");
    return;
  }
  int at = r->names.length;
  for (int i = 0; i < r->names.length; i++)
    if (!strcmp(r->names.items[i].str, fileName->str)) at = i;
  if (at == r->names.length) {
    r->names.items = realloc(r->names.items, (r->names.length + 1) * sizeof *r->names.items);
    r->names.length++;
  } else free(r->names.items[at].str);
  memmove(r->names.items + 1, r->names.items, at * sizeof *r->names.items);
  r->names.items[0].str = strdup(fileName->str);
}

EXPORT void *CSharp_RALRETOR_CFxRecentFiles_GetFileNames(RecentFiles *r) {
  CFxStringArray *a = malloc(sizeof *a);
  a->length = r->names.length;
  a->items = malloc((a->length + 1) * sizeof *a->items);
  for (int i = 0; i < a->length; i++) a->items[i].str = strdup(r->names.items[i].str);
  return a;
}

typedef struct { unsigned int enabled; ObjectIdArray objects; } RecentlyErased;

EXPORT void *HostCreateRecentlyErased(void) { return calloc(1, sizeof(RecentlyErased)); }

/* The host erases an object: while enabled, it is kept among the recently erased. */
EXPORT void HostEraseObject(RecentlyErased *r, uint64_t id) {
  if (!r->enabled) return;
  r->objects.ids = realloc(r->objects.ids, (r->objects.count + 1) * sizeof *r->objects.ids);
  r->objects.ids[r->objects.count++] = id;
}

EXPORT void *CSharp_RALRETOR_CFxRecentlyErased_GetObjects(RecentlyErased *r) { return &r->objects; }
EXPORT void CSharp_RALRETOR_delete_CFxRecentlyErased(RecentlyErased *r) {
  free(r->objects.ids);
  free(r);
}
EXPORT void CSharp_RALRETOR_CFxRecentlyErased_setEnabled(RecentlyErased *r, unsigned int value) {
  r->enabled = value;
}

typedef struct { int type; void *data; } RibbonContextualState;

EXPORT void *HostCreateRibbonContextualState(int type, void *data) {
  RibbonContextualState *s = malloc(sizeof *s);
  s->type = type;
  s->data = data;
  return s;
}

EXPORT int CSharp_RALRETOR_CFxRibbonContextualState_GetType(RibbonContextualState *s) { return s->type; }
EXPORT void *CSharp_RALRETOR_CFxRibbonContextualState_GetData(RibbonContextualState *s) { return s->data; }
/* The data stays the host's. */
EXPORT void CSharp_RALRETOR_delete_CFxRibbonContextualState(RibbonContextualState *s) { free(s); }

typedef struct {
  char *script; /* the text of the loaded script, NULL while none is */
  size_t position; /* where its next line starts */
  unsigned int paused, running;
} ScriptEngine;

EXPORT void *HostCreateScriptEngine(void) { return calloc(1, sizeof(ScriptEngine)); }
EXPORT void CSharp_RALRETOR_delete_CFxScriptEngine(ScriptEngine *e) {
  free(e->script);
  free(e);
}

/* Reads the whole script file; a file that can't be read loads nothing. */
EXPORT unsigned int CSharp_RALRETOR_CFxScriptEngine_LoadScript(ScriptEngine *e, CFxString *scriptFile) {
  if (!scriptFile) {
    SetPendingArgumentNullException("CFxString const & reference is null", "scriptFile");
    return 0;
  }
  FILE *f = fopen(scriptFile->str, "rb");
  if (!f) return 0;
  fseek(f, 0, SEEK_END);
  long size = ftell(f);
  fseek(f, 0, SEEK_SET);
  char *text = size >= 0 && size < LONG_MAX ? malloc(size + 1) : NULL;
  if (text) text[fread(text, 1, size, f)] = 0;
  if (!text || ferror(f)) { /* not a file that can be read whole, e.g. a folder */
    free(text);
    fclose(f);
    return 0;
  }
  fclose(f);
  free(e->script);
  e->script = text;
  e->position = 0;
  e->paused = 0;
  return 1;
}

/* Lines are left while anything but blanks follows the position. */
static int LinesLeft(const ScriptEngine *e) {
  return e->script && e->script[e->position + strspn(e->script + e->position, " \t\r\n")];
}

/* The host runs the loaded script through its command line, line by line, until the script is
   paused or its lines are done: it echoes each line there, and the line's first word runs as a
   command (HostRunCommand). Gives the number of lines run; a paused script goes on from its next
   line when the host runs it again after ResumeScript. */
EXPORT int HostRunScript(ScriptEngine *e) {
  int lines = 0;
  if (e->running) return 0; /* already running: a command of the script ran it again */
  e->running = 1;
  while (!e->paused && LinesLeft(e)) {
    const char *start = e->script + e->position + strspn(e->script + e->position, " \t\r\n");
    size_t length = strcspn(start, "\r\n");
    char *line = malloc(length + 2);
    memcpy(line, start, length);
    strcpy(line + length, "\n");
    e->position = start + length - e->script;
    CommandLineWrite(line);
    line[strcspn(line, " \t\n")] = 0;
    uint16_t *name = Utf16FromUtf8(line);
    HostRunCommand(name);
    free(name);
    free(line);
    lines++;
  }
  e->running = 0;
  return lines;
}

EXPORT void CSharp_RALRETOR_CFxScriptEngine_PauseScript(ScriptEngine *e) { e->paused = 1; }
EXPORT void CSharp_RALRETOR_CFxScriptEngine_ResumeScript(ScriptEngine *e) { e->paused = 0; }
EXPORT void CSharp_RALRETOR_CFxScriptEngine_Restart(ScriptEngine *e) {
  e->position = 0;
  e->paused = 0;
}
/* Loaded, not paused, and lines left to run. */
EXPORT unsigned int CSharp_RALRETOR_CFxScriptEngine_IsActive(ScriptEngine *e) { return !e->paused && LinesLeft(e); }

/* ---- R37: ClassPtrArray, an array of class descriptors; sizes are unsigned int ---------------- */

/* Lengths and indices come as pointers to the caller's size (SWIGTYPE_p_..._size_type); the sizes
   handed out point into the array itself. Iterators (SWIGTYPE_p_p_OdRxClass) point at its items. */
typedef struct {
  unsigned int length, physicalLength;
  int growLength; /* > 0: grow by whole steps of it; < 0: by that percent of the length */
  RxClass **items;
  unsigned int appended; /* the index that the last append(value) gave */
} ClassPtrArray;

static const char sizeIsNull[] = "OdObjectsAllocator< OdRxClass * >::size_type const & reference is null";
static const char arrayIsNull[] = "OdArray< OdRxClass *,OdObjectsAllocator< OdRxClass * > > const & reference is null";

/* Room for exactly n items; fewer than the length cut the array short. */
static int SetPhysical(ClassPtrArray *a, unsigned int n) {
  RxClass **items = n ? realloc(a->items, (size_t)n * sizeof *items) : (free(a->items), NULL);
  if (n && !items) {
    SetPendingApplicationException("ClassPtrArray out of memory");
    return 0;
  }
  a->items = items;
  a->physicalLength = n;
  if (a->length > n) a->length = n;
  return 1;
}

/* Room for n items, grown by the array's grow length. */
static int Room(ClassPtrArray *a, uint64_t n) {
  if (n <= a->physicalLength) return 1;
  uint64_t grown = a->growLength > 0 ? (n + a->growLength - 1) / a->growLength * a->growLength
                                     : a->length + (uint64_t)a->length * -(int64_t)a->growLength / 100;
  if (grown < n) grown = n;
  if (n > UINT_MAX) {
    SetPendingApplicationException("ClassPtrArray too long");
    return 0;
  }
  return SetPhysical(a, grown > UINT_MAX ? UINT_MAX : (unsigned int)grown);
}

/* A caller's index below limit; else refused as GetItem refuses it. */
static int IndexBelow(const unsigned int *index, uint64_t limit) {
  if (!index) SetPendingArgumentNullException(sizeIsNull, NULL);
  else if (*index >= limit) SetPendingApplicationException("ClassPtrArray index out of range");
  else return 1;
  return 0;
}

/* The index of an iterator at most last (the end is the length); -1 refused. */
static long Position(const ClassPtrArray *a, RxClass *const *it, long last) {
  uintptr_t offset = (uintptr_t)it - (uintptr_t)a->items;
  if (last >= 0 && offset % sizeof *it == 0 && offset / sizeof *it <= (uintptr_t)last)
    return (long)(offset / sizeof *it);
  SetPendingApplicationException("ClassPtrArray iterator out of range");
  return -1;
}

/* A copy of the items from first up to afterLast (both null: none); count -1 if refused. */
static RxClass **CopyRange(RxClass *const *first, RxClass *const *afterLast, long *count) {
  if (!first != !afterLast || afterLast < first || ((uintptr_t)afterLast - (uintptr_t)first) % sizeof *first) {
    SetPendingApplicationException("ClassPtrArray iterator range is not valid");
    *count = -1;
    return NULL;
  }
  *count = (long)(afterLast - first);
  return *count ? memcpy(malloc(*count * sizeof *first), first, *count * sizeof *first) : NULL;
}

/* Makes count items of room at index at; their place, or NULL. */
static RxClass **Open(ClassPtrArray *a, unsigned int at, uint64_t count) {
  if (!Room(a, a->length + count)) return NULL;
  memmove(a->items + at + count, a->items + at, (a->length - at) * sizeof *a->items);
  a->length += (unsigned int)count;
  return a->items + at;
}

static void Close(ClassPtrArray *a, unsigned int at, unsigned int count) {
  memmove(a->items + at, a->items + at + count, (a->length - at - count) * sizeof *a->items);
  a->length -= count;
}

static RxClass **Fill(ClassPtrArray *a, unsigned int at, uint64_t count, RxClass *value) {
  RxClass **place = Open(a, at, count);
  for (uint64_t i = 0; place && i < count; i++) place[i] = value;
  return place;
}

/* The first index from start that holds value; -1 if none, -2 if start is refused. */
static long Find(const ClassPtrArray *a, const RxClass *value, const unsigned int *start) {
  if (!IndexBelow(start, (uint64_t)a->length + 1)) return -2;
  for (unsigned int i = *start; i < a->length; i++)
    if (a->items[i] == value) return i;
  return -1;
}

static void Resize(ClassPtrArray *a, const unsigned int *length, RxClass *value) {
  if (!length) SetPendingArgumentNullException(sizeIsNull, NULL);
  else if (*length < a->length) a->length = *length;
  else Fill(a, a->length, *length - a->length, value);
}

static int NotEmpty(const ClassPtrArray *a) {
  if (a->length) return 1;
  SetPendingApplicationException("ClassPtrArray is empty");
  return 0;
}

EXPORT void *CSharp_RALRETOR_new_ClassPtrArray__SWIG_0(const unsigned int *physicalLength, int growLength) {
  if (!physicalLength) SetPendingArgumentNullException(sizeIsNull, NULL);
  else if (!growLength) SetPendingApplicationException("ClassPtrArray grow length is zero");
  else {
    ClassPtrArray *a = calloc(1, sizeof *a);
    a->growLength = growLength;
    if (SetPhysical(a, *physicalLength)) return a;
    free(a);
  }
  return NULL;
}

EXPORT void *CSharp_RALRETOR_new_ClassPtrArray__SWIG_1(const unsigned int *physicalLength) {
  return CSharp_RALRETOR_new_ClassPtrArray__SWIG_0(physicalLength, 8);
}

EXPORT void *CSharp_RALRETOR_new_ClassPtrArray__SWIG_2(void) {
  ClassPtrArray *a = calloc(1, sizeof *a);
  a->growLength = 8;
  return a;
}

EXPORT void CSharp_RALRETOR_delete_ClassPtrArray(ClassPtrArray *a) {
  free(a->items);
  free(a);
}

/* Makes the array a copy of source's items. */
EXPORT void *CSharp_RALRETOR_ClassPtrArray_Assign(ClassPtrArray *a, const ClassPtrArray *source) {
  if (!source) SetPendingArgumentNullException(arrayIsNull, NULL);
  else if (source != a && Room(a, source->length)) {
    if (source->length) memcpy(a->items, source->items, source->length * sizeof *a->items);
    a->length = source->length;
  }
  return a;
}

EXPORT void *CSharp_RALRETOR_new_ClassPtrArray__SWIG_3(const ClassPtrArray *source) {
  if (!source) {
    SetPendingArgumentNullException(arrayIsNull, NULL);
    return NULL;
  }
  ClassPtrArray *a = CSharp_RALRETOR_new_ClassPtrArray__SWIG_2();
  a->growLength = source->growLength;
  return CSharp_RALRETOR_ClassPtrArray_Assign(a, source);
}

EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_IsEqual(const ClassPtrArray *a, const ClassPtrArray *array) {
  if (!array) {
    SetPendingArgumentNullException(arrayIsNull, NULL);
    return 0;
  }
  return a->length == array->length && (!a->length || !memcmp(a->items, array->items, a->length * sizeof *a->items));
}

EXPORT void CSharp_RALRETOR_ClassPtrArray_push_back(ClassPtrArray *a, RxClass *value) { Fill(a, a->length, 1, value); }

EXPORT void *CSharp_RALRETOR_ClassPtrArray_length(ClassPtrArray *a) { return &a->length; }
EXPORT void *CSharp_RALRETOR_ClassPtrArray_logicalLength(ClassPtrArray *a) { return &a->length; }
EXPORT void *CSharp_RALRETOR_ClassPtrArray_physicalLength(ClassPtrArray *a) { return &a->physicalLength; }
EXPORT int CSharp_RALRETOR_ClassPtrArray_growLength(ClassPtrArray *a) { return a->growLength; }
EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_isEmpty(ClassPtrArray *a) { return a->length == 0; }

EXPORT void *CSharp_RALRETOR_ClassPtrArray_GetItem__SWIG_0(ClassPtrArray *a, const unsigned int *index) {
  return IndexBelow(index, a->length) ? a->items[*index] : NULL;
}
EXPORT void *CSharp_RALRETOR_ClassPtrArray_begin__SWIG_0(ClassPtrArray *a) { return a->items; }
EXPORT void *CSharp_RALRETOR_ClassPtrArray_end__SWIG_0(ClassPtrArray *a) { return a->items ? a->items + a->length : NULL; }
EXPORT void *CSharp_RALRETOR_ClassPtrArray_asArrayPtr__SWIG_0(ClassPtrArray *a) { return a->items; }
EXPORT void *CSharp_RALRETOR_ClassPtrArray_getPtr(ClassPtrArray *a) { return a->items; }

/* Inserts a copy of the items from first up to afterLast before the item at before. */
EXPORT void CSharp_RALRETOR_ClassPtrArray_insert__SWIG_0(ClassPtrArray *a, RxClass **before, RxClass **first, RxClass **afterLast) {
  long at = Position(a, before, a->length), count;
  RxClass **items = at < 0 ? NULL : CopyRange(first, afterLast, &count);
  RxClass **place = at < 0 || count < 0 ? NULL : Open(a, (unsigned int)at, count);
  if (place && count) memcpy(place, items, count * sizeof *items);
  free(items);
}

/* Inserts numElements copies of value before the item at before; gives the first of them. */
EXPORT void *CSharp_RALRETOR_ClassPtrArray_insert__SWIG_1(ClassPtrArray *a, RxClass **before, const unsigned int *numElements,
                                                          RxClass *value) {
  long at = Position(a, before, a->length);
  if (at < 0) return NULL;
  if (!numElements) {
    SetPendingArgumentNullException(sizeIsNull, NULL);
    return NULL;
  }
  return Fill(a, (unsigned int)at, *numElements, value);
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_insert__SWIG_2(ClassPtrArray *a, RxClass **before, RxClass *value) {
  long at = Position(a, before, a->length);
  return at < 0 ? NULL : Fill(a, (unsigned int)at, 1, value);
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_insert__SWIG_3(ClassPtrArray *a, RxClass **before) {
  return CSharp_RALRETOR_ClassPtrArray_insert__SWIG_2(a, before, NULL);
}

EXPORT void CSharp_RALRETOR_ClassPtrArray_resize__SWIG_0(ClassPtrArray *a, const unsigned int *logicalLength, RxClass *value) {
  Resize(a, logicalLength, value);
}
EXPORT void CSharp_RALRETOR_ClassPtrArray_resize__SWIG_1(ClassPtrArray *a, const unsigned int *logicalLength) {
  Resize(a, logicalLength, NULL);
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_size(ClassPtrArray *a) { return &a->length; }
EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_empty(ClassPtrArray *a) { return a->length == 0; }
EXPORT void *CSharp_RALRETOR_ClassPtrArray_capacity(ClassPtrArray *a) { return &a->physicalLength; }
EXPORT void CSharp_RALRETOR_ClassPtrArray_reserve(ClassPtrArray *a, const unsigned int *reserveLength) {
  if (!reserveLength) SetPendingArgumentNullException(sizeIsNull, NULL);
  else if (*reserveLength > a->physicalLength) SetPhysical(a, *reserveLength);
}

/* The array becomes a copy of the items from first up to afterLast. */
EXPORT void CSharp_RALRETOR_ClassPtrArray_assign(ClassPtrArray *a, RxClass **first, RxClass **afterLast) {
  long count;
  RxClass **items = CopyRange(first, afterLast, &count);
  if (count >= 0 && Room(a, count)) {
    if (count) memcpy(a->items, items, count * sizeof *items);
    a->length = (unsigned int)count;
  }
  free(items);
}

/* Removes the items from first up to afterLast; gives where they were. */
EXPORT void *CSharp_RALRETOR_ClassPtrArray_erase__SWIG_0(ClassPtrArray *a, RxClass **first, RxClass **afterLast) {
  long from = Position(a, first, a->length), to = from < 0 ? -1 : Position(a, afterLast, a->length);
  if (to < 0) return NULL;
  if (to < from) {
    SetPendingApplicationException("ClassPtrArray iterator range is not valid");
    return NULL;
  }
  Close(a, (unsigned int)from, (unsigned int)(to - from));
  return a->items + from;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_erase__SWIG_1(ClassPtrArray *a, RxClass **where) {
  long at = Position(a, where, (long)a->length - 1);
  if (at < 0) return NULL;
  Close(a, (unsigned int)at, 1);
  return a->items + at;
}

EXPORT void CSharp_RALRETOR_ClassPtrArray_clear(ClassPtrArray *a) { a->length = 0; }

EXPORT void *CSharp_RALRETOR_ClassPtrArray_getAt(ClassPtrArray *a, const unsigned int *index) {
  return IndexBelow(index, a->length) ? a->items[*index] : NULL;
}
EXPORT void *CSharp_RALRETOR_ClassPtrArray_at__SWIG_0(ClassPtrArray *a, const unsigned int *index) {
  return IndexBelow(index, a->length) ? a->items + *index : NULL;
}
EXPORT void *CSharp_RALRETOR_ClassPtrArray_setAt(ClassPtrArray *a, const unsigned int *index, RxClass *value) {
  if (IndexBelow(index, a->length)) a->items[*index] = value;
  return a;
}
EXPORT void *CSharp_RALRETOR_ClassPtrArray_first__SWIG_0(ClassPtrArray *a) { return NotEmpty(a) ? a->items : NULL; }
EXPORT void *CSharp_RALRETOR_ClassPtrArray_last__SWIG_0(ClassPtrArray *a) {
  return NotEmpty(a) ? a->items + a->length - 1 : NULL;
}

/* Appends value; gives its index. */
EXPORT void *CSharp_RALRETOR_ClassPtrArray_append__SWIG_0(ClassPtrArray *a, RxClass *value) {
  if (!Fill(a, a->length, 1, value)) return NULL;
  a->appended = a->length - 1;
  return &a->appended;
}

/* Appends an empty item; gives its place. */
EXPORT void *CSharp_RALRETOR_ClassPtrArray_append__SWIG_1(ClassPtrArray *a) { return Fill(a, a->length, 1, NULL); }

EXPORT void *CSharp_RALRETOR_ClassPtrArray_append__SWIG_2(ClassPtrArray *a, const ClassPtrArray *otherArray) {
  if (!otherArray) {
    SetPendingArgumentNullException(arrayIsNull, NULL);
    return a;
  }
  unsigned int count = otherArray->length;
  RxClass **place = Open(a, a->length, count); /* otherArray may be a itself: its items stay first */
  if (place && count) memcpy(place, otherArray->items, count * sizeof *place);
  return a;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_removeFirst(ClassPtrArray *a) {
  if (NotEmpty(a)) Close(a, 0, 1);
  return a;
}
EXPORT void *CSharp_RALRETOR_ClassPtrArray_removeLast(ClassPtrArray *a) {
  if (NotEmpty(a)) a->length--;
  return a;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_setGrowLength(ClassPtrArray *a, int growLength) {
  if (growLength) a->growLength = growLength;
  else SetPendingApplicationException("ClassPtrArray grow length is zero");
  return a;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_setAll(ClassPtrArray *a, RxClass *value) {
  for (unsigned int i = 0; i < a->length; i++) a->items[i] = value;
  return a;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_insertAt(ClassPtrArray *a, const unsigned int *index, RxClass *value) {
  if (IndexBelow(index, (uint64_t)a->length + 1)) Fill(a, *index, 1, value);
  return a;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_removeAt(ClassPtrArray *a, const unsigned int *index) {
  if (IndexBelow(index, a->length)) Close(a, *index, 1);
  return a;
}

/* Removes the items from startIndex to endIndex, both included. */
EXPORT void *CSharp_RALRETOR_ClassPtrArray_removeSubArray(ClassPtrArray *a, const unsigned int *startIndex,
                                                          const unsigned int *endIndex) {
  if (!IndexBelow(startIndex, a->length) || !IndexBelow(endIndex, a->length)) return a;
  if (*endIndex < *startIndex) SetPendingApplicationException("ClassPtrArray index out of range");
  else Close(a, *startIndex, *endIndex - *startIndex + 1);
  return a;
}

/* Whether value is found from start; its index goes into the caller's findIndex. */
EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_find__SWIG_0(ClassPtrArray *a, RxClass *value, unsigned int *findIndex,
                                                               const unsigned int *start) {
  if (!findIndex) {
    SetPendingArgumentNullException("OdObjectsAllocator< OdRxClass * >::size_type & reference is null", NULL);
    return 0;
  }
  long at = Find(a, value, start);
  if (at < 0) return 0;
  *findIndex = (unsigned int)at;
  return 1;
}

EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_find__SWIG_1(ClassPtrArray *a, RxClass *value, unsigned int *findIndex) {
  const unsigned int start = 0;
  return CSharp_RALRETOR_ClassPtrArray_find__SWIG_0(a, value, findIndex, &start);
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_setLogicalLength(ClassPtrArray *a, const unsigned int *logLength) {
  Resize(a, logLength, NULL);
  return a;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_setPhysicalLength(ClassPtrArray *a, const unsigned int *physLength) {
  if (!physLength) SetPendingArgumentNullException(sizeIsNull, NULL);
  else SetPhysical(a, *physLength);
  return a;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_reverse(ClassPtrArray *a) {
  for (unsigned int i = 0, j = a->length; i + 1 < j; i++, j--) {
    RxClass *item = a->items[i];
    a->items[i] = a->items[j - 1];
    a->items[j - 1] = item;
  }
  return a;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_swap(ClassPtrArray *a, const unsigned int *firstIndex, const unsigned int *secondIndex) {
  if (IndexBelow(firstIndex, a->length) && IndexBelow(secondIndex, a->length)) {
    RxClass *item = a->items[*firstIndex];
    a->items[*firstIndex] = a->items[*secondIndex];
    a->items[*secondIndex] = item;
  }
  return a;
}

EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_contains__SWIG_1(ClassPtrArray *a, RxClass *value) {
  for (unsigned int i = 0; i < a->length; i++)
    if (a->items[i] == value) return 1;
  return 0;
}

EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_contains__SWIG_0(ClassPtrArray *a, RxClass *value, const unsigned int *start) {
  return Find(a, value, start) >= 0;
}

/* Removes the first of value; false if there is none. */
EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_remove__SWIG_1(ClassPtrArray *a, RxClass *value) {
  for (unsigned int i = 0; i < a->length; i++)
    if (a->items[i] == value) {
      memmove(a->items + i, a->items + i + 1, (a->length - i - 1) * sizeof *a->items);
      a->length--;
      return 1;
    }
  return 0;
}

/* Removes the first of value from start; false if there is none. */
EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_remove__SWIG_0(ClassPtrArray *a, RxClass *value, const unsigned int *start) {
  long at = Find(a, value, start);
  if (at < 0) return 0;
  Close(a, (unsigned int)at, 1);
  return 1;
}

/* ---- R37: FileNameRetValArray, an array of file dialog results (ints) ------------------------- */

typedef struct { int size, capacity; int *items; } FileNameRetValArray;

static const char valueIsNull[] = "FileNameRetValType const & reference is null";
static const char valuesIsNull[] = "std::vector< FileNameRetValType > const & reference is null";

static int Reserve(FileNameRetValArray *a, int n) {
  if (n <= a->capacity) return 1;
  int *items = realloc(a->items, (size_t)n * sizeof *a->items);
  if (!items) {
    SetPendingApplicationException("FileNameRetValArray out of memory");
    return 0;
  }
  a->capacity = n;
  a->items = items;
  return 1;
}

EXPORT void *CSharp_RALRETOR_new_FileNameRetValArray__SWIG_0(void) { return calloc(1, sizeof(FileNameRetValArray)); }
EXPORT void CSharp_RALRETOR_delete_FileNameRetValArray(FileNameRetValArray *a) {
  free(a->items);
  free(a);
}
EXPORT unsigned int CSharp_RALRETOR_FileNameRetValArray_size(FileNameRetValArray *a) { return a->size; }
EXPORT unsigned int CSharp_RALRETOR_FileNameRetValArray_capacity(FileNameRetValArray *a) { return a->capacity; }
EXPORT void CSharp_RALRETOR_FileNameRetValArray_reserve(FileNameRetValArray *a, unsigned int n) { Reserve(a, n); }
EXPORT void CSharp_RALRETOR_FileNameRetValArray_Clear(FileNameRetValArray *a) { a->size = 0; }

/* Room for n more items at index (at most the size); their place, or NULL. */
static int *Gap(FileNameRetValArray *a, int index, int n) {
  if (n > INT_MAX - a->size) {
    SetPendingApplicationException("FileNameRetValArray too long");
    return NULL;
  }
  int want = a->size + n; /* at least twice the room it had, as Add grows */
  if (want > a->capacity && !Reserve(a, want > INT_MAX / 2 || want > 2 * a->capacity ? want : 2 * a->capacity)) return NULL;
  memmove(a->items + index + n, a->items + index, (a->size - index) * sizeof *a->items);
  a->size += n;
  return a->items + index;
}

EXPORT void CSharp_RALRETOR_FileNameRetValArray_Add(FileNameRetValArray *a, const int *x) {
  if (!x) {
    SetPendingArgumentNullException(valueIsNull, NULL);
    return;
  }
  if (a->size == a->capacity) Reserve(a, a->capacity ? 2 * a->capacity : 4);
  if (a->size < a->capacity) a->items[a->size++] = *x;
}

static int InRange(FileNameRetValArray *a, int index) {
  if (index >= 0 && index < a->size) return 1;
  SetPendingApplicationException("FileNameRetValArray index out of range");
  return 0;
}

/* count items from index lie within the array; else refused as an index out of range. */
static int RangeIn(FileNameRetValArray *a, int index, int count) {
  if (index >= 0 && count >= 0 && index <= a->size - count) return 1;
  SetPendingApplicationException("FileNameRetValArray index out of range");
  return 0;
}

EXPORT void *CSharp_RALRETOR_new_FileNameRetValArray__SWIG_2(int capacity) {
  if (capacity < 0) {
    SetPendingApplicationException("FileNameRetValArray capacity is negative");
    return NULL;
  }
  FileNameRetValArray *a = CSharp_RALRETOR_new_FileNameRetValArray__SWIG_0();
  if (Reserve(a, capacity)) return a;
  free(a);
  return NULL;
}

/* Inserts a copy of values' items at index (at most the size). */
static void InsertRange(FileNameRetValArray *a, int index, const FileNameRetValArray *values) {
  if (!values) {
    SetPendingArgumentNullException(valuesIsNull, NULL);
    return;
  }
  if (!RangeIn(a, index, 0)) return;
  int n = values->size;
  int *place = Gap(a, index, n); /* values may be a itself: copy its items as they stood */
  if (place && values == a) {
    memmove(place, a->items, index * sizeof *place);
    memmove(place + index, place + n, (n - index) * sizeof *place);
  } else if (place && n) memcpy(place, values->items, n * sizeof *place);
}

EXPORT void *CSharp_RALRETOR_new_FileNameRetValArray__SWIG_1(const FileNameRetValArray *other) {
  if (!other) {
    SetPendingArgumentNullException(valuesIsNull, NULL);
    return NULL;
  }
  FileNameRetValArray *a = CSharp_RALRETOR_new_FileNameRetValArray__SWIG_0();
  InsertRange(a, 0, other);
  return a;
}

EXPORT void CSharp_RALRETOR_FileNameRetValArray_AddRange(FileNameRetValArray *a, const FileNameRetValArray *values) {
  InsertRange(a, a->size, values);
}
EXPORT void CSharp_RALRETOR_FileNameRetValArray_InsertRange(FileNameRetValArray *a, int index, const FileNameRetValArray *values) {
  InsertRange(a, index, values);
}

EXPORT void CSharp_RALRETOR_FileNameRetValArray_Insert(FileNameRetValArray *a, int index, const int *x) {
  if (!x) SetPendingArgumentNullException(valueIsNull, NULL);
  else if (RangeIn(a, index, 0)) {
    int value = *x, *place = Gap(a, index, 1); /* x may point into the array */
    if (place) *place = value;
  }
}

/* A new array of count items from index. */
EXPORT void *CSharp_RALRETOR_FileNameRetValArray_GetRange(FileNameRetValArray *a, int index, int count) {
  if (!RangeIn(a, index, count)) return NULL;
  FileNameRetValArray *range = CSharp_RALRETOR_new_FileNameRetValArray__SWIG_0();
  int *place = Gap(range, 0, count);
  if (place && count) memcpy(place, a->items + index, count * sizeof *place);
  return range;
}

EXPORT void CSharp_RALRETOR_FileNameRetValArray_RemoveRange(FileNameRetValArray *a, int index, int count) {
  if (!RangeIn(a, index, count)) return;
  memmove(a->items + index, a->items + index + count, (a->size - index - count) * sizeof *a->items);
  a->size -= count;
}

/* Overwrites the items from index with values' items. */
EXPORT void CSharp_RALRETOR_FileNameRetValArray_SetRange(FileNameRetValArray *a, int index, const FileNameRetValArray *values) {
  if (!values) SetPendingArgumentNullException(valuesIsNull, NULL);
  else if (RangeIn(a, index, values->size) && values->size)
    memmove(a->items + index, values->items, values->size * sizeof *a->items);
}

/* A new array of count copies of value. */
EXPORT void *CSharp_RALRETOR_FileNameRetValArray_Repeat(const int *value, int count) {
  if (!value) {
    SetPendingArgumentNullException(valueIsNull, NULL);
    return NULL;
  }
  if (count < 0) {
    SetPendingApplicationException("FileNameRetValArray count is negative");
    return NULL;
  }
  FileNameRetValArray *a = CSharp_RALRETOR_new_FileNameRetValArray__SWIG_0();
  int v = *value, *place = Gap(a, 0, count);
  for (int i = 0; place && i < count; i++) place[i] = v;
  return a;
}

EXPORT void CSharp_RALRETOR_FileNameRetValArray_Reverse__SWIG_1(FileNameRetValArray *a, int index, int count) {
  if (!RangeIn(a, index, count)) return;
  for (int i = index, j = index + count - 1; i < j; i++, j--) {
    int item = a->items[i];
    a->items[i] = a->items[j];
    a->items[j] = item;
  }
}

EXPORT void CSharp_RALRETOR_FileNameRetValArray_Reverse__SWIG_0(FileNameRetValArray *a) {
  CSharp_RALRETOR_FileNameRetValArray_Reverse__SWIG_1(a, 0, a->size);
}

EXPORT void *CSharp_RALRETOR_FileNameRetValArray_getitem(FileNameRetValArray *a, int index) {
  return InRange(a, index) ? &a->items[index] : NULL;
}

EXPORT void *CSharp_RALRETOR_FileNameRetValArray_getitemcopy(FileNameRetValArray *a, int index) {
  if (!InRange(a, index)) return NULL;
  int *copy = malloc(sizeof *copy);
  *copy = a->items[index];
  return copy;
}

EXPORT void CSharp_RALRETOR_FileNameRetValArray_setitem(FileNameRetValArray *a, int index, const int *x) {
  if (!x) SetPendingArgumentNullException(valueIsNull, NULL);
  else if (InRange(a, index)) a->items[index] = *x;
}

EXPORT void CSharp_RALRETOR_FileNameRetValArray_RemoveAt(FileNameRetValArray *a, int index) {
  if (!InRange(a, index)) return;
  memmove(a->items + index, a->items + index + 1, (a->size - index - 1) * sizeof *a->items);
  a->size--;
}

/* ---- R38: diagnostics and constants ----------------------------------------------------------- */

static unsigned int ignoreAll, customAssert;

/* An assertion that fails is reported on the host's error output, unless ignored. */
static void AssertFunc(const char *file, int line, const char *expr, const char *comment, unsigned int ignoreThis) {
  if (ignoreAll || ignoreThis) return;
  fprintf(stderr, "%s(%d): assertion failed: %s%s%s\n", file ? file : "", line, expr ? expr : "",
          comment && *comment ? ": " : "", comment && *comment ? comment : "");
}

EXPORT void CSharp_RALRETOR_ArgonAssertFuncA__SWIG_0(const char *file, int line, const char *expr, const char *comment,
                                                     unsigned int ignoreThis) {
  AssertFunc(file, line, expr, comment, ignoreThis);
}
EXPORT void CSharp_RALRETOR_ArgonAssertFuncA__SWIG_1(const char *file, int line, const char *expr, const char *comment) {
  AssertFunc(file, line, expr, comment, 0);
}

static void AssertFuncW(const uint16_t *file, int line, const uint16_t *expr, const uint16_t *comment,
                        unsigned int ignoreThis) {
  char *f = Utf8FromUtf16(file), *e = Utf8FromUtf16(expr), *c = Utf8FromUtf16(comment);
  AssertFunc(f, line, e, c, ignoreThis);
  free(f);
  free(e);
  free(c);
}

EXPORT void CSharp_RALRETOR_ArgonAssertFuncW__SWIG_0(const uint16_t *file, int line, const uint16_t *expr,
                                                     const uint16_t *comment, unsigned int ignoreThis) {
  AssertFuncW(file, line, expr, comment, ignoreThis);
}
EXPORT void CSharp_RALRETOR_ArgonAssertFuncW__SWIG_1(const uint16_t *file, int line, const uint16_t *expr,
                                                     const uint16_t *comment) {
  AssertFuncW(file, line, expr, comment, 0);
}

/* Asserts when the expression is false, and gives the expression back. */
EXPORT unsigned int CSharp_RALRETOR_ArgonVerifyFuncA(unsigned int exp, const char *file, int line, const char *expr,
                                                     const char *comment) {
  if (!exp) AssertFunc(file, line, expr, comment, 0);
  return exp;
}
EXPORT unsigned int CSharp_RALRETOR_ArgonVerifyFuncW(unsigned int exp, const uint16_t *file, int line,
                                                     const uint16_t *expr, const uint16_t *comment) {
  if (!exp) AssertFuncW(file, line, expr, comment, 0);
  return exp;
}

/* An assertion recorded for the host's reports: written to its error output even when ignored. */
EXPORT void CSharp_RALRETOR_FxCIPRecordAssertion(const char *file, int line, const char *expr) {
  fprintf(stderr, "%s(%d): assertion recorded: %s\n", file ? file : "", line, expr ? expr : "");
}

EXPORT void CSharp_RALRETOR_SetIgnoreAll(unsigned int b) { ignoreAll = b; }
EXPORT unsigned int CSharp_RALRETOR_IsAllIgnored(void) { return ignoreAll; }
EXPORT void CSharp_RALRETOR_UseCustomAssert(unsigned int b) { customAssert = b; }
EXPORT unsigned int CSharp_RALRETOR_IsCustomAssertUsed(void) { return customAssert; }
EXPORT void CSharp_RALRETOR_FxNoop(void) {}

/* The host's long is 4 bytes (FDT_SIZEOF_LONG). */
EXPORT unsigned int CSharp_RALRETOR_ULONG_MAX_get(void) { return UINT32_MAX; }
EXPORT int CSharp_RALRETOR_SEEK_SET_get(void) { return SEEK_SET; }
EXPORT int CSharp_RALRETOR_SEEK_CUR_get(void) { return SEEK_CUR; }
EXPORT int CSharp_RALRETOR_SEEK_END_get(void) { return SEEK_END; }
/* The widest depth range that a view's clipping can use: as far as a float's range reaches. */
EXPORT double CSharp_RALRETOR_kMAX_VALID_DEPTH_RANGE_get(void) { return FLT_MAX; }

/* ---- R39: licence: no licence, and no module is ever authorised -------------------------------- */

EXPORT void *CSharp_RALRETOR_GetFxLicenseInfo(void) { return NULL; }
/* The host hands out no licence information, so there is nothing of its own to free. */
EXPORT void CSharp_RALRETOR_delete_CFxLicenseInfo(void *info) { (void)info; }
EXPORT void CSharp_RALRETOR_CFxSystemServices_AuthoriseOEMModule(void *services, unsigned int authorise) {
  (void)services;
  (void)authorise;
}
EXPORT unsigned int CSharp_RALRETOR_CFxSystemServices_IsOEMModuleAuthorised(void *services) {
  (void)services;
  return 0;
}
