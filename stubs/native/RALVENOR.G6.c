/*
 * Stand-in for the native CAD core (libRALVENOR): the document manager and its reactors (R19), the
 * module and editor-reactor directors (R22, R23), mouse/selection/database-modification hooks and
 * the preselection (R24; RALVENOR.G2.c calls the selection and dbmod hooks and reads the
 * preselection), the system services (R27), the preference pages (R29) and the vectorize
 * device with its device-reactor director (R30).
 *
 * Where only the host can hand an object in or raise an action, a small Host* function does it, as
 * the host program would: it loads and unloads modules, runs commands, creates devices, reactors
 * and preference pages, and changes a numeric preference.
 */
#include "RALVENOR.h"

#include <stdio.h>
#include <unistd.h>

/* ---- CFxString (RALVENOR.c) --------------------------------------------------------------------- */

void FxStringSet(CFxString *str, const char *s) {
  free(str->str);
  str->str = StrDup(s ? s : "");
}

/* A CFxString passed by reference may not be null: SWIG's ArgumentNullException. */
int FxStringMissing(const CFxString *str) {
  if (str) return 0;
  SetPendingArgumentNullException("CFxString const & type is null", "");
  return 1;
}

/* ---- R19: document manager --------------------------------------------------------------------- */

/* A document begins as RALVENOR.c's does: its class name, then its database. */
typedef struct { RxObject rx; } DocDatabase;
typedef struct { RxObject rx; DocDatabase *database; char *fileName; } FxDocument;

/* A reactor handed in by the host; it keeps what it was told, one line a notification. */
typedef struct { char *log; } DocManagerReactor;

#define MAX_DOCUMENTS 64
#define MAX_REACTORS 16

typedef struct {
  FxDocument *documents[MAX_DOCUMENTS];
  int count;
  FxDocument *active;
  DocManagerReactor *reactors[MAX_REACTORS];
  int reactorCount;
  unsigned int untitled;
} DocManager;

static DocManager theDocManager;

static void TellReactors(DocManager *m, const char *what, const FxDocument *doc) {
  for (int i = 0; i < m->reactorCount; i++) {
    DocManagerReactor *r = m->reactors[i];
    size_t old = r->log ? strlen(r->log) : 0;
    r->log = realloc(r->log, old + strlen(what) + strlen(doc->fileName) + 3);
    sprintf(r->log + old, "%s %s\n", what, doc->fileName);
  }
}

static void Activate(DocManager *m, FxDocument *doc) {
  if (m->active == doc) return;
  m->active = doc;
  if (doc) TellReactors(m, "documentActivated", doc);
}

static FxDocument *FindDocument(DocManager *m, const char *fileName) {
  for (int i = 0; i < m->count; i++)
    if (strcmp(m->documents[i]->fileName, fileName) == 0) return m->documents[i];
  return NULL;
}

static int IndexOfDocument(DocManager *m, const FxDocument *doc) {
  for (int i = 0; i < m->count; i++)
    if (m->documents[i] == doc) return i;
  return -1;
}

static FxDocument *AddDocument(DocManager *m, const char *fileName) {
  if (m->count == MAX_DOCUMENTS) return NULL;
  FxDocument *doc = malloc(sizeof *doc);
  doc->rx.className = "CFxDocument";
  doc->database = malloc(sizeof *doc->database);
  doc->database->rx.className = "CFxDatabase";
  doc->fileName = StrDup(fileName);
  m->documents[m->count++] = doc;
  TellReactors(m, "documentCreated", doc);
  Activate(m, doc);
  return doc;
}

static int FileExists(const char *path) { return path && *path && access(path, F_OK) == 0; }

EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetFxDocumentManager(void *services) {
  (void)services;
  return &theDocManager;
}

/* A new drawing is named after the count of untitled ones; a template, when named, must exist. */
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_3(DocManager *m, CFxString *templateName) {
  if (FxStringMissing(templateName)) return NULL;
  if (*templateName->str && !FileExists(templateName->str)) return NULL;
  char name[32];
  sprintf(name, "Drawing%u.dwg", ++m->untitled);
  return AddDocument(m, name);
}

/* A drawing already open is made active again; one not on disk opens nothing. */
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_OpenDocument__SWIG_2(DocManager *m, CFxString *fileName, int codepage) {
  (void)codepage;
  if (FxStringMissing(fileName)) return NULL;
  FxDocument *doc = FindDocument(m, fileName->str);
  if (doc) {
    Activate(m, doc);
    return doc;
  }
  if (!FileExists(fileName->str)) return NULL;
  return AddDocument(m, fileName->str);
}

EXPORT void CSharp_RALRETOR_CFxDocumentManager_CloseDocument(DocManager *m, FxDocument *doc) {
  int i = IndexOfDocument(m, doc);
  if (i < 0) return;
  TellReactors(m, "documentToBeDestroyed", doc);
  memmove(m->documents + i, m->documents + i + 1, (size_t)(m->count - i - 1) * sizeof *m->documents);
  m->count--;
  if (m->active == doc) {
    m->active = NULL;
    Activate(m, m->count ? m->documents[m->count - 1] : NULL);
  }
  free(doc->fileName);
  free(doc->database);
  free(doc);
}

EXPORT void *CSharp_RALRETOR_CFxDocumentManager_GetActiveDocument(DocManager *m) { return m->active; }

EXPORT void CSharp_RALRETOR_CFxDocumentManager_SetActiveDocument(DocManager *m, FxDocument *doc) {
  if (IndexOfDocument(m, doc) >= 0) Activate(m, doc);
}

EXPORT unsigned short CSharp_RALRETOR_CFxDocumentManager_GetDocumentCount(DocManager *m) { return (unsigned short)m->count; }

EXPORT void *CSharp_RALRETOR_CFxDocumentManager_GetDocumentByIndex(DocManager *m, unsigned short index) {
  return index < m->count ? m->documents[index] : NULL;
}

EXPORT void *CSharp_RALRETOR_CFxDocumentManager_GetDocumentByFileName(DocManager *m, CFxString *fileName) {
  if (FxStringMissing(fileName)) return NULL;
  return FindDocument(m, fileName->str);
}

EXPORT void CSharp_RALRETOR_CFxDocumentManager_AddReactor(DocManager *m, DocManagerReactor *r) {
  if (!r || m->reactorCount == MAX_REACTORS) return;
  for (int i = 0; i < m->reactorCount; i++)
    if (m->reactors[i] == r) return;
  m->reactors[m->reactorCount++] = r;
}

EXPORT void CSharp_RALRETOR_CFxDocumentManager_RemoveReactor(DocManager *m, DocManagerReactor *r) {
  for (int i = 0; i < m->reactorCount; i++)
    if (m->reactors[i] == r) {
      m->reactors[i] = m->reactors[--m->reactorCount];
      return;
    }
}

/* The iterator walks a snapshot of the documents open when it was made. */
typedef struct { RxObject rx; FxDocument **documents; int count; } DocIterator;

EXPORT void *CSharp_RALRETOR_CFxDocumentManager_CreateDocumentIterator(DocManager *m) {
  DocIterator *it = malloc(sizeof *it);
  it->rx.className = "CFxDocumentIterator";
  it->count = m->count;
  it->documents = malloc((size_t)(m->count ? m->count : 1) * sizeof *it->documents);
  memcpy(it->documents, m->documents, (size_t)m->count * sizeof *it->documents);
  return it;
}

EXPORT void *CSharp_RALRETOR_CFxDocumentIterator_SWIGUpcast(void *obj) { return obj; }
EXPORT void CSharp_RALRETOR_delete_CFxDocumentIterator(DocIterator *it) {
  free(it->documents);
  free(it);
}

EXPORT void *HostCreateDocumentManagerReactor(void) { return calloc(1, sizeof(DocManagerReactor)); }

/* What the reactor was told so far, a malloc'd copy. */
EXPORT char *HostDocumentManagerReactorLog(DocManagerReactor *r) { return StrDup(r->log ? r->log : ""); }

/* ---- R22: module director ---------------------------------------------------------------------- */

enum { kInitApp = 1, kUnloadApp = 2 };

typedef struct {
  RxObject rx;
  void *(*queryX)(void *protocolClass);
  void *(*isA)(void);
  void *(*sysData)(void);
  void (*deleteModule)(void);
  void (*initApp)(void);
  void (*uninitApp)(void);
  uint16_t *(*moduleName)(void);
  int (*eventWithData)(int e, void *data);
  int (*event)(int e);
  unsigned int loaded;
} FxModule;

EXPORT void *CSharp_RALRETOR_new_CFxModule(void) {
  FxModule *m = calloc(1, sizeof *m);
  m->rx.className = "CFxModule";
  return m;
}

EXPORT void CSharp_RALRETOR_CFxModule_director_connect(FxModule *m, void *(*queryX)(void *), void *(*isA)(void),
                                                      void *(*sysData)(void), void (*deleteModule)(void),
                                                      void (*initApp)(void), void (*uninitApp)(void),
                                                      uint16_t *(*moduleName)(void), int (*eventWithData)(int, void *),
                                                      int (*event)(int)) {
  m->queryX = queryX;
  m->isA = isA;
  m->sysData = sysData;
  m->deleteModule = deleteModule;
  m->initApp = initApp;
  m->uninitApp = uninitApp;
  m->moduleName = moduleName;
  m->eventWithData = eventWithData;
  m->event = event;
}

EXPORT void *CSharp_RALRETOR_CFxModule_SWIGUpcast(void *obj) { return obj; }
EXPORT void CSharp_RALRETOR_delete_CFxModule(FxModule *m) { free(m); }

/* An app event reaches whichever _event overload the module overrides. */
static void RaiseModuleEvent(FxModule *m, int e) {
  if (m->event) m->event(e);
  else if (m->eventWithData) m->eventWithData(e, NULL);
}

/* The host loads a module: initApp, then the kInitApp event. A module already loaded is refused. */
EXPORT int HostLoadModule(FxModule *m) {
  if (!m) return RTERROR;
  if (m->loaded) return RTREJ;
  m->loaded = 1;
  if (m->initApp) m->initApp();
  RaiseModuleEvent(m, kInitApp);
  return RTNORM;
}

/* The host unloads it: the kUnloadApp event, then uninitApp. */
EXPORT int HostUnloadModule(FxModule *m) {
  if (!m || !m->loaded) return RTERROR;
  m->loaded = 0;
  RaiseModuleEvent(m, kUnloadApp);
  if (m->uninitApp) m->uninitApp();
  return RTNORM;
}

/* The name the module gives itself, UTF-8, malloc'd; NULL when it gives none. */
EXPORT char *HostModuleName(FxModule *m) {
  if (!m->moduleName) return NULL;
  uint16_t *name = m->moduleName();
  char *utf8 = Utf8FromUtf16(name);
  free(name);
  return utf8;
}

/* ---- R23: editor reactor director -------------------------------------------------------------- */

typedef struct { RxObject rx; uint16_t *globalName; } EdCommand;
typedef struct { RxObject rx; } EdCommandContext;

typedef void (*CommandCallback)(void *command, void *context);

typedef struct EditorReactor {
  RxObject rx;
  void *(*queryX)(void *);
  void *(*isA)(void);
  void (*commandAdded)(void *);
  void (*commandWillBeRemoved)(void *);
  CommandCallback commandWillStart, commandEnded, commandCancelled, commandFailed;
  void *(*unknownCommand)(const uint16_t *, void *);
  void (*selectionSetCreated)(void *);
  void (*selectionSetDestroyed)(void *);
  void (*beginSaveEx)(void *, void *, int, int);
  struct EditorReactor *next;
} EditorReactor;

/* Every live editor reactor hears the commands that the host runs. */
static EditorReactor *editorReactors;

EXPORT void *CSharp_RALRETOR_new_CFxEditorReactor(void) {
  EditorReactor *r = calloc(1, sizeof *r);
  r->rx.className = "CFxEditorReactor";
  r->next = editorReactors;
  editorReactors = r;
  return r;
}

EXPORT void CSharp_RALRETOR_CFxEditorReactor_director_connect(EditorReactor *r, void *(*queryX)(void *), void *(*isA)(void),
                                                             void (*commandAdded)(void *), void (*commandWillBeRemoved)(void *),
                                                             CommandCallback commandWillStart, CommandCallback commandEnded,
                                                             CommandCallback commandCancelled, CommandCallback commandFailed,
                                                             void *(*unknownCommand)(const uint16_t *, void *),
                                                             void (*selectionSetCreated)(void *), void (*selectionSetDestroyed)(void *),
                                                             void (*beginSaveEx)(void *, void *, int, int)) {
  r->queryX = queryX;
  r->isA = isA;
  r->commandAdded = commandAdded;
  r->commandWillBeRemoved = commandWillBeRemoved;
  r->commandWillStart = commandWillStart;
  r->commandEnded = commandEnded;
  r->commandCancelled = commandCancelled;
  r->commandFailed = commandFailed;
  r->unknownCommand = unknownCommand;
  r->selectionSetCreated = selectionSetCreated;
  r->selectionSetDestroyed = selectionSetDestroyed;
  r->beginSaveEx = beginSaveEx;
}

EXPORT void *CSharp_RALRETOR_CFxEditorReactor_SWIGUpcast(void *obj) { return obj; }

EXPORT void CSharp_RALRETOR_delete_CFxEditorReactor(EditorReactor *r) {
  for (EditorReactor **p = &editorReactors; *p; p = &(*p)->next)
    if (*p == r) {
      *p = r->next;
      break;
    }
  free(r);
}

/* The host runs a command: each live reactor hears it will start, then that it ended. */
EXPORT int HostRunCommand(const uint16_t *name) {
  if (!name || !*name) return RTERROR;
  EdCommand command = { { "OdEdCommand" }, Utf16Dup(name) };
  EdCommandContext context = { { "OdEdCommandContext" } };
  for (EditorReactor *r = editorReactors; r; r = r->next)
    if (r->commandWillStart) r->commandWillStart(&command, &context);
  for (EditorReactor *r = editorReactors; r; r = r->next)
    if (r->commandEnded) r->commandEnded(&command, &context);
  free(command.globalName);
  return RTNORM;
}

/* ---- R24: hooks, preselection ------------------------------------------------------------------ */

typedef struct { void *fn; char *appName; } Hook;

typedef struct { Hook *hooks; int count, capacity; } HookList;

static HookList selectHooks, dbModHooks;
static void *selectHookEx;
static void *mouseHook;
static short mouseHookButton;
static uintptr_t preselection[2];

static int HookAdd(HookList *list, void *fn, const char *appName) {
  if (!fn) return RTERROR;
  if (list->count == list->capacity) {
    list->capacity = list->capacity ? list->capacity * 2 : 8;
    list->hooks = realloc(list->hooks, list->capacity * sizeof *list->hooks);
  }
  list->hooks[list->count].fn = fn;
  list->hooks[list->count].appName = StrDup(appName ? appName : "");
  list->count++;
  return RTNORM;
}

static int HookDel(HookList *list, void *fn) {
  for (int i = 0; i < list->count; i++)
    if (list->hooks[i].fn == fn) {
      free(list->hooks[i].appName);
      list->hooks[i] = list->hooks[--list->count];
      return RTNORM;
    }
  return RTERROR;
}

static int HookPurge(HookList *list) {
  while (list->count) free(list->hooks[--list->count].appName);
  return RTNORM;
}

static int HookAddW(HookList *list, void *fn, const uint16_t *appName) {
  char *name = Utf8FromUtf16(appName);
  int rc = HookAdd(list, fn, name);
  free(name);
  return rc;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setselecthookA(void *api, void *fn, const char *appName) {
  (void)api;
  return HookAdd(&selectHooks, fn, appName);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setselecthookW(void *api, void *fn, const uint16_t *appName) {
  (void)api;
  return HookAddW(&selectHooks, fn, appName);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_delselecthook(void *api, void *fn) {
  (void)api;
  return HookDel(&selectHooks, fn);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_purgeselecthooklist(void *api) {
  (void)api;
  return HookPurge(&selectHooks);
}

/* The single "ex" selection hook; the one it replaces goes back through oldProc. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setselecthookex(void *api, void *fn, void **oldProc) {
  (void)api;
  if (!fn) return RTERROR;
  if (oldProc) *oldProc = selectHookEx;
  selectHookEx = fn;
  return RTNORM;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_delselecthookex(void *api) {
  (void)api;
  if (!selectHookEx) return RTERROR;
  selectHookEx = NULL;
  return RTNORM;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isselecthook(void *api) {
  (void)api;
  return selectHooks.count > 0 || selectHookEx != NULL;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setdbmodhookA(void *api, void *fn, const char *appName) {
  (void)api;
  return HookAdd(&dbModHooks, fn, appName);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setdbmodhookW(void *api, void *fn, const uint16_t *appName) {
  (void)api;
  return HookAddW(&dbModHooks, fn, appName);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_deldbmodhook(void *api, void *fn) {
  (void)api;
  return HookDel(&dbModHooks, fn);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_purgedbmodhooklist(void *api) {
  (void)api;
  return HookPurge(&dbModHooks);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isdbmodhook(void *api) {
  (void)api;
  return dbModHooks.count > 0;
}

/* The host tells each live hook of its event (RALVENOR.G2.c calls these): a hook may delete itself
   or others while it is called, so each goes through a copy of the list. */
typedef int (*NameHook)(uintptr_t *name);

static void CallHooks(const HookList *list, uintptr_t *name) {
  int count = list->count;
  Hook *hooks = malloc((count ? count : 1) * sizeof *hooks);
  if (count) memcpy(hooks, list->hooks, count * sizeof *hooks);
  for (int i = 0; i < count; i++) ((NameHook)hooks[i].fn)(name);
  free(hooks);
}

void CallDbModHooks(const uintptr_t *ename) {
  uintptr_t name[2] = { ename[0], ename[1] };
  CallHooks(&dbModHooks, name);
}

void CallSelectHooks(const uintptr_t *sname) {
  uintptr_t name[2] = { sname[0], sname[1] };
  CallHooks(&selectHooks, name);
  if (selectHookEx) ((NameHook)selectHookEx)(name);
}

/* One mouse hook at a time, for the button it names. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setmousehook(void *api, void *fn, short mouseButton) {
  (void)api;
  if (!fn) return RTERROR;
  mouseHook = fn;
  mouseHookButton = mouseButton;
  return RTNORM;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_delmousehook(void *api) {
  (void)api;
  if (!mouseHook) return RTERROR;
  mouseHook = NULL;
  mouseHookButton = 0;
  return RTNORM;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ismousehook(void *api) {
  (void)api;
  return mouseHook != NULL;
}

uintptr_t *Preselection(void) { return preselection; }

/* The selection set name that the next selection starts with; a null name clears it. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setpreselect(void *api, const uintptr_t *selset) {
  (void)api;
  preselection[0] = selset ? selset[0] : 0;
  preselection[1] = selset ? selset[1] : 0;
  return RTNORM;
}

/* ---- R27: system services ---------------------------------------------------------------------- */

/* The stand-in host's own version. */
enum { kVersionMajor = 1, kVersionMinor = 0, kVersionProduct = 0, kVersionBuild = 1 };

#define INITIAL_DIR_COUNT 7

static char *initialDirs[INITIAL_DIR_COUNT];
static int systemCodepage;
static unsigned int userBreakFlag;

static void CommandLineAppend(const char *text, const char *end) {
  CommandLineWrite(text);
  CommandLineWrite(end);
}

EXPORT void CSharp_RALRETOR_CFxSystemServices_Write__SWIG_0(void *services, CFxString *str, void *context) {
  (void)services;
  (void)context;
  if (!FxStringMissing(str)) CommandLineAppend(str->str, "");
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_Write__SWIG_1(void *services, CFxString *str) {
  CSharp_RALRETOR_CFxSystemServices_Write__SWIG_0(services, str, NULL);
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_WriteLine__SWIG_0(void *services, CFxString *str, void *context) {
  (void)services;
  (void)context;
  if (!FxStringMissing(str)) CommandLineAppend(str->str, "\n");
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_WriteLine__SWIG_1(void *services, CFxString *str) {
  CSharp_RALRETOR_CFxSystemServices_WriteLine__SWIG_0(services, str, NULL);
}

/* What the command line received since the host last read it, malloc'd. */

/* The file as named, else in one of the initial folders; an empty string when it is nowhere. */
EXPORT void *CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_3(void *services, CFxString *file) {
  (void)services;
  if (FxStringMissing(file)) return NULL;
  if (FileExists(file->str)) return NewString(file->str);
  for (int i = 0; i < INITIAL_DIR_COUNT; i++) {
    if (!initialDirs[i]) continue;
    char *path = malloc(strlen(initialDirs[i]) + strlen(file->str) + 2);
    sprintf(path, "%s/%s", initialDirs[i], file->str);
    if (FileExists(path)) {
      CFxString *found = NewString(path);
      free(path);
      return found;
    }
    free(path);
  }
  return NewString("");
}

EXPORT unsigned int CSharp_RALRETOR_CFxSystemServices_IsValidFileName(void *services, CFxString *fileName) {
  (void)services;
  if (FxStringMissing(fileName) || !*fileName->str) return 0;
  for (const unsigned char *c = (const unsigned char *)fileName->str; *c; c++)
    if (*c < 0x20 || strchr("<>\"|?*", *c)) return 0;
  return 1;
}

EXPORT void CSharp_RALRETOR_CFxSystemServices_SetInitialDirPath(void *services, int type, CFxString *path) {
  (void)services;
  if (FxStringMissing(path) || type < 0 || type >= INITIAL_DIR_COUNT) return;
  free(initialDirs[type]);
  initialDirs[type] = StrDup(path->str);
}

EXPORT void CSharp_RALRETOR_CFxSystemServices_GetInitialDirPath__SWIG_1(void *services, int type, CFxString *initialDir) {
  (void)services;
  if (FxStringMissing(initialDir)) return;
  FxStringSet(initialDir, type >= 0 && type < INITIAL_DIR_COUNT ? initialDirs[type] : NULL);
}

EXPORT int CSharp_RALRETOR_CFxSystemServices_GetSystemCodepage(void *services) {
  (void)services;
  return systemCodepage;
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_SetSystemCodepage(void *services, int codepage) {
  (void)services;
  systemCodepage = codepage;
}

EXPORT unsigned int CSharp_RALRETOR_CFxSystemServices_GetVersion__SWIG_0(void *services, int *major, int *minor, int *product, int *build) {
  (void)services;
  if (major) *major = kVersionMajor;
  if (minor) *minor = kVersionMinor;
  if (product) *product = kVersionProduct;
  if (build) *build = kVersionBuild;
  return 1;
}
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetVersion__SWIG_1(void *services) {
  (void)services;
  char text[64];
  sprintf(text, "%d.%d.%d.%d", kVersionMajor, kVersionMinor, kVersionProduct, kVersionBuild);
  return NewString(text);
}

EXPORT unsigned int CSharp_RALRETOR_CFxSystemServices_userBreak(void *services) {
  (void)services;
  return userBreakFlag;
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_SetUserBreak__SWIG_0(void *services, unsigned int userBreak) {
  (void)services;
  userBreakFlag = userBreak != 0;
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_SetUserBreak__SWIG_1(void *services) {
  CSharp_RALRETOR_CFxSystemServices_SetUserBreak__SWIG_0(services, 1);
}

/* ---- R29: preference pages --------------------------------------------------------------------- */

/* A page keeps its preferences by name. A preference the host never set reads as 0, false or "". */
typedef struct { const char *name; int64_t number; unsigned int flag; char *text; } Preference;

#define MAX_PREFERENCES 64

typedef struct { char *page; Preference items[MAX_PREFERENCES]; int count; } Preferences;

static Preference *PreferenceOf(Preferences *p, const char *name) {
  for (int i = 0; i < p->count; i++)
    if (strcmp(p->items[i].name, name) == 0) return &p->items[i];
  Preference *item = &p->items[p->count++];
  item->name = name;
  return item;
}

/* The host hands in a page, e.g. "PackAndGo" for CFxPreferencesPackAndGo. */
EXPORT void *HostCreatePreferences(const char *page) {
  Preferences *p = calloc(1, sizeof *p);
  p->page = StrDup(page);
  return p;
}

/* The host (its options dialog) changes a numeric preference. */
EXPORT int HostSetPreferenceNumber(Preferences *p, const char *name, int64_t value) {
  if (!p || !name || !*name) return RTERROR;
  for (int i = 0; i < p->count; i++)
    if (strcmp(p->items[i].name, name) == 0) {
      p->items[i].number = value;
      return RTNORM;
    }
  if (p->count == MAX_PREFERENCES) return RTREJ;
  PreferenceOf(p, StrDup(name))->number = value;
  return RTNORM;
}

#define PREF_BOOL(page, name)                                                                              \
  EXPORT unsigned int CSharp_RALRETOR_CFxPreferences##page##_Get##name(Preferences *p) {                  \
    return PreferenceOf(p, #name)->flag;                                                                   \
  }                                                                                                        \
  EXPORT void CSharp_RALRETOR_CFxPreferences##page##_Set##name(Preferences *p, unsigned int value) {      \
    PreferenceOf(p, #name)->flag = value != 0;                                                             \
  }

#define PREF_TEXT(page, name)                                                                              \
  EXPORT void *CSharp_RALRETOR_CFxPreferences##page##_Get##name(Preferences *p) {                         \
    return NewString(PreferenceOf(p, #name)->text);                                                      \
  }                                                                                                        \
  EXPORT void CSharp_RALRETOR_CFxPreferences##page##_Set##name(Preferences *p, CFxString *value) {         \
    if (FxStringMissing(value)) return;                                                                    \
    Preference *item = PreferenceOf(p, #name);                                                             \
    free(item->text);                                                                                      \
    item->text = StrDup(value->str);                                                                      \
  }

#define PREF_NUMBER(page, name, type)                                                                      \
  EXPORT type CSharp_RALRETOR_CFxPreferences##page##_Get##name(Preferences *p) {                          \
    return (type)PreferenceOf(p, #name)->number;                                                           \
  }

PREF_NUMBER(Display, AutoTrackingVecColor, unsigned int)
PREF_BOOL(Display, ColorComboBoxSortMode)
PREF_BOOL(Display, CrosshairTintMode)
PREF_NUMBER(Display, CrosshairXAxisColor, unsigned int)
PREF_NUMBER(Display, CrosshairYAxisColor, unsigned int)
PREF_NUMBER(Display, CrosshairZAxisColor, unsigned int)
PREF_BOOL(Display, DisplayLayoutTabs)
PREF_BOOL(Display, DisplayOptionToolbar)
PREF_BOOL(Display, DisplayScreenMenu)
PREF_BOOL(Display, DisplayScrollBars)
PREF_NUMBER(Display, DockedVisibleLines, int)
PREF_NUMBER(Display, GraphicsWinLayoutBackgrndColor, unsigned int)
PREF_NUMBER(Display, GraphicsWinModelBackgrndColor, unsigned int)
PREF_NUMBER(Display, HistoryLines, int)
PREF_NUMBER(Display, LargeToolbarsIconSize, int)
PREF_NUMBER(Display, LayoutAutoTrackingVecColor, unsigned int)
PREF_BOOL(Display, LayoutCreateViewport)
PREF_NUMBER(Display, LayoutCrosshairColor, unsigned int)
PREF_BOOL(Display, LayoutDisplayMargins)
PREF_BOOL(Display, LayoutDisplayPaper)
PREF_BOOL(Display, LayoutDisplayPaperShadow)
PREF_BOOL(Display, LayoutShowPlotSetup)
PREF_BOOL(Display, LineTypeShowDetails)
PREF_NUMBER(Display, ModelCrosshairColor, unsigned int)
PREF_NUMBER(Display, OptionsToolbarMode, int)
PREF_NUMBER(Display, PropertiesWindowDisplayMode, int)
PREF_NUMBER(Display, RefeditBackgrndColor, unsigned int)
PREF_BOOL(Display, RibbonDisplayMode)
PREF_BOOL(Display, RibbonMinimizedMode)
PREF_BOOL(Display, RibbonWorkspaceVisible)
PREF_NUMBER(Display, SmallToolbarsIconSize, int)
PREF_TEXT(Display, TextFont)
PREF_NUMBER(Display, TextFontSize, int)
PREF_NUMBER(Display, TextFontStyle, int)
PREF_NUMBER(Display, TextWinBackgrndColor, unsigned int)
PREF_NUMBER(Display, TextWinTextColor, unsigned int)
PREF_BOOL(Display, TrueColorImages)
PREF_BOOL(Display, UseLargeToolbarsButtons)

PREF_NUMBER(Drafting, AlignmentPointAcquisition, int)
PREF_NUMBER(Drafting, DynaSnapMarkerColor, int)
PREF_NUMBER(Drafting, DynaSnapMarkerSize, int)

PREF_BOOL(DwgStandards, IsAutomaticallyFixedOn)
PREF_BOOL(DwgStandards, IsShowIgnoredIssuesOn)
PREF_TEXT(DwgStandards, PreferredDwsFile)

PREF_BOOL(Enterpoint, AngDistTogether)
PREF_BOOL(Enterpoint, PresetRelativePoint)
PREF_BOOL(Enterpoint, RemainOnScreen)

PREF_NUMBER(Hatch, DefaultGradientColor, unsigned short)

PREF_BOOL(MatrixToolbar, ExtendedView)
PREF_NUMBER(MatrixToolbar, PreferredColumnCount, unsigned int)

PREF_BOOL(OpenSave, AutoAudit)
PREF_NUMBER(OpenSave, ForceOpenWithCodepage, int)
PREF_BOOL(OpenSave, ForceOpenWithCtbPrintMode)
PREF_BOOL(OpenSave, FullCRCValidation)
PREF_NUMBER(OpenSave, ProxyImage, int)
PREF_NUMBER(OpenSave, SaveAsType, int)
PREF_TEXT(OpenSave, TempFileExtension)
PREF_BOOL(OpenSave, TryRecovery)
PREF_BOOL(OpenSave, UseOriginalFormat)

PREF_NUMBER(PackAndGo, BindType, unsigned short)
PREF_BOOL(PackAndGo, BindXRef)
PREF_NUMBER(PackAndGo, DestAction, unsigned short)
PREF_TEXT(PackAndGo, DestFile)
PREF_TEXT(PackAndGo, DestFolder)
PREF_NUMBER(PackAndGo, FilePathOption, unsigned short)
PREF_BOOL(PackAndGo, IncludeFont)
PREF_BOOL(PackAndGo, IncludePrintConfigs)
PREF_BOOL(PackAndGo, IncludeUnloadedReferences)
PREF_NUMBER(PackAndGo, PackageType, unsigned short)
PREF_BOOL(PackAndGo, PurgeDatabase)
PREF_TEXT(PackAndGo, RootFolder)
PREF_NUMBER(PackAndGo, SaveFormat, unsigned short)
PREF_TEXT(PackAndGo, SearchPath)

/* ---- R30: vectorize device, device reactor director -------------------------------------------- */

typedef struct {
  void (*viewCreated)(void *), (*viewAdded)(void *), (*viewRemoved)(void *), (*viewDestroyed)(void *);
  void (*redrawStarted)(void), (*redrawFinished)(void), (*regenStarted)(void), (*regenFinished)(void);
  void (*updateStarted)(void), (*updateFinished)(void);
} DeviceReactor;

typedef struct {
  RxObject rx;
  int width, height;
  unsigned int databaseAttached;
  DeviceReactor *reactors[MAX_REACTORS];
  int reactorCount;
} VectorizeDevice;

EXPORT void *CSharp_RALRETOR_new_CFxDeviceReactor(void) { return calloc(1, sizeof(DeviceReactor)); }

EXPORT void CSharp_RALRETOR_CFxDeviceReactor_director_connect(DeviceReactor *r, void (*viewCreated)(void *), void (*viewAdded)(void *),
                                                             void (*viewRemoved)(void *), void (*viewDestroyed)(void *),
                                                             void (*redrawStarted)(void), void (*redrawFinished)(void),
                                                             void (*regenStarted)(void), void (*regenFinished)(void),
                                                             void (*updateStarted)(void), void (*updateFinished)(void)) {
  r->viewCreated = viewCreated;
  r->viewAdded = viewAdded;
  r->viewRemoved = viewRemoved;
  r->viewDestroyed = viewDestroyed;
  r->redrawStarted = redrawStarted;
  r->redrawFinished = redrawFinished;
  r->regenStarted = regenStarted;
  r->regenFinished = regenFinished;
  r->updateStarted = updateStarted;
  r->updateFinished = updateFinished;
}

EXPORT void CSharp_RALRETOR_delete_CFxDeviceReactor(DeviceReactor *r) { free(r); }

/* The host hands in the device that draws a view. */
EXPORT void *HostCreateVectorizeDevice(void) {
  VectorizeDevice *d = calloc(1, sizeof *d);
  d->rx.className = "CFxVectorizeDevice";
  return d;
}

EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_SWIGUpcast(void *obj) { return obj; }

EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_AddDeviceReactor(VectorizeDevice *d, DeviceReactor *r) {
  if (!r || d->reactorCount == MAX_REACTORS) return;
  for (int i = 0; i < d->reactorCount; i++)
    if (d->reactors[i] == r) return;
  d->reactors[d->reactorCount++] = r;
}

EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_RemoveDeviceReactor(VectorizeDevice *d, DeviceReactor *r) {
  for (int i = 0; i < d->reactorCount; i++)
    if (d->reactors[i] == r) {
      d->reactors[i] = d->reactors[--d->reactorCount];
      return;
    }
}

/* An update to a new size: the reactors hear it start and finish. */
EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_Update(VectorizeDevice *d, int width, int height, unsigned int attachDatabase) {
  for (int i = 0; i < d->reactorCount; i++)
    if (d->reactors[i]->updateStarted) d->reactors[i]->updateStarted();
  d->width = width;
  d->height = height;
  d->databaseAttached = attachDatabase != 0;
  for (int i = 0; i < d->reactorCount; i++)
    if (d->reactors[i]->updateFinished) d->reactors[i]->updateFinished();
}

EXPORT int CSharp_RALRETOR_CFxVectorizeDevice_GetDeviceWidth(VectorizeDevice *d) { return d->width; }
EXPORT int CSharp_RALRETOR_CFxVectorizeDevice_GetDeviceHeight(VectorizeDevice *d) { return d->height; }
