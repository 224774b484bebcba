/*
 * Stand-in for the native CAD core (libRALVENOR): file and entity data records, the DXF bag filer,
 * recent files, recently erased objects, ribbon contextual state, the script engine, the native
 * arrays (ClassPtrArray, FileNameRetValArray), diagnostics and constants, and the licence answers.
 */
#include "RALVENOR.h"
#include <float.h>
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
EXPORT void CSharp_RALRETOR_CFxFileData_SetFilename(FileData *d, CFxString *s) { SetFileName(d, s->str); }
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

/* Locked by any record of the same file. */
EXPORT unsigned int CSharp_RALRETOR_CFxFileData_IsLockedGlobal(FileData *d) {
  for (FileData *o = fileDatas; o; o = o->next)
    if (o->locked && !strcmp(o->filename, d->filename)) return 1;
  return 0;
}

/* ---- R34: entity data, handed in by the host's selection --------------------------------------- */

typedef struct {
  uint64_t id, layerId; /* object ids: the handle of the object */
  unsigned int drawOrder;
  int flags, index;
  RxClass *cls;
} EntityData;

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

/* ---- R35: the DXF bag filer: what is filed is kept in a result buffer list --------------------- */

typedef struct {
  RxObject rx;
  void *database;
  int version;
  unsigned int includesDefaultValues;
  fdt_resbufW *resBuf;
} BagFiler;


static BagFiler *NewBagFiler(void *database, int version, const fdt_resbufW *resBuf, unsigned int includesDefaultValues) {
  BagFiler *f = calloc(1, sizeof *f);
  f->rx.className = "CFxBagFiler";
  f->database = database;
  f->version = version;
  f->includesDefaultValues = includesDefaultValues;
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
EXPORT void *CSharp_RALRETOR_CFxBagFiler_getResBuf(BagFiler *f) { return f->resBuf; }
EXPORT void CSharp_RALRETOR_delete_CFxBagFiler(BagFiler *f) {
  ResBufFreeW(f->resBuf);
  free(f);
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

/* ---- R36: recent files, recently erased objects, ribbon state, script engine ------------------- */

typedef struct { CFxStringArray names; } RecentFiles;

EXPORT void *HostCreateRecentFiles(void) { return calloc(1, sizeof(RecentFiles)); }

EXPORT void CSharp_RALRETOR_CFxRecentFiles_Clear(RecentFiles *r) {
  for (int i = 0; i < r->names.length; i++) free(r->names.items[i].str);
  r->names.length = 0;
}

/* The newest first; a name added again moves to the front. */
EXPORT void CSharp_RALRETOR_CFxRecentFiles_Add(RecentFiles *r, CFxString *fileName) {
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

/* An object id array: its length, then the ids (handles). */
typedef struct { int length; uint64_t *ids; } ObjectIdArray;
typedef struct { unsigned int enabled; ObjectIdArray objects; } RecentlyErased;

EXPORT void *HostCreateRecentlyErased(void) { return calloc(1, sizeof(RecentlyErased)); }

/* The host erases an object: while enabled, it is kept among the recently erased. */
EXPORT void HostEraseObject(RecentlyErased *r, uint64_t id) {
  if (!r->enabled) return;
  r->objects.ids = realloc(r->objects.ids, (r->objects.length + 1) * sizeof *r->objects.ids);
  r->objects.ids[r->objects.length++] = id;
}

EXPORT void *CSharp_RALRETOR_CFxRecentlyErased_GetObjects(RecentlyErased *r) { return &r->objects; }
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

typedef struct {
  char *script; /* the text of the loaded script, NULL while none is */
  size_t position;
  unsigned int paused;
} ScriptEngine;

EXPORT void *HostCreateScriptEngine(void) { return calloc(1, sizeof(ScriptEngine)); }

/* Reads the whole script file; a file that can't be read loads nothing. */
EXPORT unsigned int CSharp_RALRETOR_CFxScriptEngine_LoadScript(ScriptEngine *e, CFxString *scriptFile) {
  FILE *f = fopen(scriptFile->str, "rb");
  if (!f) return 0;
  fseek(f, 0, SEEK_END);
  long size = ftell(f);
  fseek(f, 0, SEEK_SET);
  free(e->script);
  e->script = malloc(size + 1);
  e->script[fread(e->script, 1, size, f)] = 0;
  fclose(f);
  e->position = 0;
  e->paused = 0;
  return 1;
}

EXPORT void CSharp_RALRETOR_CFxScriptEngine_PauseScript(ScriptEngine *e) { e->paused = 1; }
EXPORT void CSharp_RALRETOR_CFxScriptEngine_ResumeScript(ScriptEngine *e) { e->paused = 0; }
EXPORT void CSharp_RALRETOR_CFxScriptEngine_Restart(ScriptEngine *e) {
  e->position = 0;
  e->paused = 0;
}
EXPORT unsigned int CSharp_RALRETOR_CFxScriptEngine_IsActive(ScriptEngine *e) { return e->script && !e->paused; }

/* ---- R37: ClassPtrArray, an array of class descriptors; sizes are unsigned int ---------------- */

typedef struct { unsigned int length, physicalLength; int growLength; RxClass **items; } ClassPtrArray;

static unsigned int *NewSize(unsigned int n) {
  unsigned int *size = malloc(sizeof *size);
  *size = n;
  return size;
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

EXPORT void CSharp_RALRETOR_ClassPtrArray_push_back(ClassPtrArray *a, RxClass *value) {
  if (a->length == a->physicalLength) {
    a->physicalLength += a->growLength;
    a->items = realloc(a->items, a->physicalLength * sizeof *a->items);
  }
  a->items[a->length++] = value;
}

EXPORT void *CSharp_RALRETOR_ClassPtrArray_length(ClassPtrArray *a) { return NewSize(a->length); }
EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_isEmpty(ClassPtrArray *a) { return a->length == 0; }

EXPORT void *CSharp_RALRETOR_ClassPtrArray_GetItem__SWIG_0(ClassPtrArray *a, const unsigned int *index) {
  if (*index >= a->length) {
    SetPendingApplicationException("ClassPtrArray index out of range");
    return NULL;
  }
  return a->items[*index];
}

EXPORT unsigned int CSharp_RALRETOR_ClassPtrArray_contains__SWIG_1(ClassPtrArray *a, RxClass *value) {
  for (unsigned int i = 0; i < a->length; i++)
    if (a->items[i] == value) return 1;
  return 0;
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

/* ---- R37: FileNameRetValArray, an array of file dialog results (ints) ------------------------- */

typedef struct { int size, capacity; int *items; } FileNameRetValArray;

static void Reserve(FileNameRetValArray *a, int n) {
  if (n <= a->capacity) return;
  a->capacity = n;
  a->items = realloc(a->items, n * sizeof *a->items);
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

EXPORT void CSharp_RALRETOR_FileNameRetValArray_Add(FileNameRetValArray *a, const int *x) {
  if (a->size == a->capacity) Reserve(a, a->capacity ? 2 * a->capacity : 4);
  a->items[a->size++] = *x;
}

static int InRange(FileNameRetValArray *a, int index) {
  if (index >= 0 && index < a->size) return 1;
  SetPendingApplicationException("FileNameRetValArray index out of range");
  return 0;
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
  if (InRange(a, index)) a->items[index] = *x;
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
EXPORT void CSharp_RALRETOR_CFxSystemServices_AuthoriseOEMModule(void *services, unsigned int authorise) {
  (void)services;
  (void)authorise;
}
EXPORT unsigned int CSharp_RALRETOR_CFxSystemServices_IsOEMModuleAuthorised(void *services) {
  (void)services;
  return 0;
}
