/*
 * Stand-in for the native CAD core (libRALVENOR): the document manager and its reactors (R19; the
 * manager keeps the host's one list of open drawings, which starts with one untitled drawing: the C
 * API's drawing files of RALVENOR.FilesAndDialogs.c and the active document of RALVENOR.c are its
 * documents), the module and editor-reactor directors (R22, R23), mouse/selection/database-modification
 * hooks and the preselection (R24; RALVENOR.EntitiesAndSelection.c calls the selection and dbmod
 * hooks and reads the preselection), the system services (R27: strings and expressions sent to the
 * host run through its command line or LISP, its dialogs answer what the user picked, and it hands
 * out its own objects, one of each), the preference pages (R29), the vectorize device with its views
 * and device-reactor director, the redraw of an entity and pictures (R30).
 *
 * Where only the host can hand an object in or raise an action, a small Host* function does it, as
 * the host program would: it loads and unloads modules, runs commands, creates devices, views,
 * pictures, reactors and preference pages, changes a numeric preference, takes a drawing's password
 * (HostSetDrawingPassword) and shows the state of its window (HostWindowState). A director's callback
 * that the managed subclass does not override runs the class's own handler, which keeps what it was
 * told (Host*Log reads it). The other files call the Notify* functions when the host saves a drawing,
 * makes or frees a selection set, redraws or regenerates.
 */
#include "RALVENOR.h"

#include <dirent.h>
#include <stdio.h>
#include <strings.h>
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

/* The manager's documents are the host's one list of open drawings (FxDocument, RALVENOR.h). */

/* A reactor handed in by the host; it keeps what it was told, one line a notification. */
typedef struct { char *log; } DocManagerReactor;

typedef struct {
  FxDocument **documents;
  int count;
  FxDocument *active;
  DocManagerReactor **reactors;
  int reactorCount;
  unsigned int untitled;
  unsigned short opened; /* documents opened so far: each gets the next number */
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
  FxDocument *doc = calloc(1, sizeof *doc);
  doc->rx.className = "CFxDocument";
  doc->database = malloc(sizeof *doc->database);
  doc->database->rx.className = "CFxDatabase";
  doc->fileName = StrDup(fileName);
  doc->fxNumber = ++m->opened;
  doc->info.First_Date = time(NULL);
  m->documents = realloc(m->documents, (size_t)(m->count + 1) * sizeof *m->documents);
  m->documents[m->count++] = doc;
  TellReactors(m, "documentCreated", doc);
  Activate(m, doc);
  return doc;
}

static FxDocument *AddUntitled(DocManager *m) {
  char name[32];
  sprintf(name, "Drawing%u.dwg", ++m->untitled);
  return AddDocument(m, name);
}

/* The host starts with one open untitled drawing, as a CAD host does. */
static DocManager *Documents(void) {
  if (!theDocManager.opened) AddUntitled(&theDocManager);
  return &theDocManager;
}

static int FileExists(const char *path) { return path && *path && access(path, F_OK) == 0; }

EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetFxDocumentManager(void *services) {
  (void)services;
  return Documents();
}

/* A new drawing is named after the count of untitled ones, unless a name is given; a template, when
   named, must exist. The flags and password are the host's to keep with the drawing file. */
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_0(DocManager *m, CFxString *templateName, uintptr_t *newFlags,
                                                                  const char *password, CFxString *documentName) {
  (void)newFlags;
  (void)password;
  if (FxStringMissing(templateName)) return NULL;
  if (*templateName->str && !FileExists(templateName->str)) return NULL;
  if (documentName && *documentName->str) return AddDocument(m, documentName->str);
  return AddUntitled(m);
}
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_1(DocManager *m, CFxString *templateName, uintptr_t *newFlags,
                                                                  const char *password) {
  return CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_0(m, templateName, newFlags, password, NULL);
}
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_2(DocManager *m, CFxString *templateName, uintptr_t *newFlags) {
  return CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_0(m, templateName, newFlags, NULL, NULL);
}
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_3(DocManager *m, CFxString *templateName) {
  return CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_0(m, templateName, NULL, NULL, NULL);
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
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_OpenDocument__SWIG_1(DocManager *m, CFxString *fileName, int codepage, uintptr_t *openFlags) {
  (void)openFlags;
  return CSharp_RALRETOR_CFxDocumentManager_OpenDocument__SWIG_2(m, fileName, codepage);
}
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_OpenDocument__SWIG_0(DocManager *m, CFxString *fileName, int codepage, uintptr_t *openFlags,
                                                                   const char *password) {
  (void)password;
  return CSharp_RALRETOR_CFxDocumentManager_OpenDocument__SWIG_1(m, fileName, codepage, openFlags);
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
  FlxInfoClearA(&doc->info);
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

/* The document whose number or database is given; NULL when none is open. */
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_GetDocumentByFxNumber(DocManager *m, unsigned short fxNumber) {
  for (int i = 0; i < m->count; i++)
    if (m->documents[i]->fxNumber == fxNumber) return m->documents[i];
  return NULL;
}
EXPORT void *CSharp_RALRETOR_CFxDocumentManager_GetFxDocument(DocManager *m, void *database) {
  for (int i = 0; database && i < m->count; i++)
    if (m->documents[i]->database == database) return m->documents[i];
  return NULL;
}

EXPORT void CSharp_RALRETOR_CFxDocumentManager_AddReactor(DocManager *m, DocManagerReactor *r) {
  if (!r) return;
  for (int i = 0; i < m->reactorCount; i++)
    if (m->reactors[i] == r) return;
  m->reactors = realloc(m->reactors, (size_t)(m->reactorCount + 1) * sizeof *m->reactors);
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
EXPORT void CSharp_RALRETOR_delete_CFxDocumentManagerReactor(DocManagerReactor *r) {
  if (!r) return;
  CSharp_RALRETOR_CFxDocumentManager_RemoveReactor(&theDocManager, r);
  free(r->log);
  free(r);
}

/* What the reactor was told so far, a malloc'd copy. */
EXPORT char *HostDocumentManagerReactorLog(DocManagerReactor *r) { return StrDup(r->log ? r->log : ""); }

/* The one list as the other files see it (RALVENOR.h). */
FxDocument *ActiveDocument(void) { return Documents()->active; }
FxDocument *FindOpenDocument(const char *fileName) { return fileName ? FindDocument(Documents(), fileName) : NULL; }
FxDocument *OpenDocumentAt(int index) { return index >= 0 && index < Documents()->count ? theDocManager.documents[index] : NULL; }
FxDocument *AddOpenDocument(const char *fileName) { return AddDocument(Documents(), fileName); }
void CloseOpenDocument(FxDocument *doc) { CSharp_RALRETOR_CFxDocumentManager_CloseDocument(Documents(), doc); }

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
  char *log; /* the app events that reached the module's own _event, one line each */
} FxModule;

/* ---- RX classes, casts and smart pointers of the directors and the device ---------------------- */

/* Adds a line to what an object was told. */
static void LogLine(char **log, const char *line) {
  size_t old = *log ? strlen(*log) : 0;
  *log = realloc(*log, old + strlen(line) + 2);
  sprintf(*log + old, "%s\n", line);
}

/* The object itself when the protocol class is its class or one it derives from (the chain, which
   ends with NULL, names them); else NULL. */
static void *QueryX(void *obj, const void *protocolClass, const char *const *chain) {
  for (; obj && protocolClass && *chain; chain++)
    if (HostGetClass(*chain) == protocolClass) return obj;
  return NULL;
}

static void *IsA(const RxObject *obj) { return obj ? HostGetClass(obj->className) : NULL; }

/* cast and createObject hand back a new smart pointer: one pointer to the object, or to nothing. */
static void **NewSmartPtr(void *obj) {
  void **ptr = malloc(sizeof *ptr);
  *ptr = obj;
  return ptr;
}

/* The object, when it is one of the class; else an empty smart pointer. */
static void **CastTo(RxObject *obj, const char *className) {
  return NewSmartPtr(obj && obj->className && !strcmp(obj->className, className) ? obj : NULL);
}

static const char *const moduleClasses[] = { "CFxModule", "OdRxModule", "OdRxObject", NULL };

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
EXPORT void CSharp_RALRETOR_delete_CFxModule(FxModule *m) {
  if (!m) return;
  free(m->log);
  free(m);
}

EXPORT void *CSharp_RALRETOR_CFxModule_desc(void) { return HostGetClass("CFxModule"); }
EXPORT void *CSharp_RALRETOR_CFxModule_isA(FxModule *m) { return IsA(&m->rx); }
EXPORT void *CSharp_RALRETOR_CFxModule_isASwigExplicitCFxModule(FxModule *m) { return IsA(&m->rx); }
EXPORT void *CSharp_RALRETOR_CFxModule_queryX(FxModule *m, void *protocolClass) { return QueryX(m, protocolClass, moduleClasses); }
EXPORT void *CSharp_RALRETOR_CFxModule_queryXSwigExplicitCFxModule(FxModule *m, void *protocolClass) {
  return QueryX(m, protocolClass, moduleClasses);
}
EXPORT void *CSharp_RALRETOR_CFxModule_cast(RxObject *obj) { return CastTo(obj, "CFxModule"); }
EXPORT void *CSharp_RALRETOR_CFxModule_createObject(void) { return NewSmartPtr(CSharp_RALRETOR_new_CFxModule()); }

/* The module's own handling of an app event (kNone .. kSuspend): it keeps the event and answers
   RTNORM; an event the host does not know is refused. The event data is not read. */
enum { kModuleEventCount = 17 };

static int ModuleEvent(FxModule *m, int e) {
  if (!m || e < 0 || e >= kModuleEventCount) return RTERROR;
  char line[32];
  sprintf(line, "_event %d", e);
  LogLine(&m->log, line);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxModule__event__SWIG_0(FxModule *m, int e, void *data) {
  (void)data;
  return ModuleEvent(m, e);
}
EXPORT int CSharp_RALRETOR_CFxModule__event__SWIG_1(FxModule *m, int e) { return ModuleEvent(m, e); }

/* An app event reaches whichever _event overload the module overrides, else the module's own. */
static void RaiseModuleEvent(FxModule *m, int e) {
  if (m->event) m->event(e);
  else if (m->eventWithData) m->eventWithData(e, NULL);
  else ModuleEvent(m, e);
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

/* The app events that reached the module's own _event, one "_event N" line each, malloc'd. */
EXPORT char *HostModuleLog(FxModule *m) { return StrDup(m && m->log ? m->log : ""); }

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
  char *log; /* the notifications that reached the reactor's own handlers, one line each */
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
  if (r) free(r->log);
  free(r);
}

static const char *const editorReactorClasses[] = { "CFxEditorReactor", "OdEdCommandStackReactor", "OdRxObject", NULL };

EXPORT void *CSharp_RALRETOR_CFxEditorReactor_desc(void) { return HostGetClass("CFxEditorReactor"); }
EXPORT void *CSharp_RALRETOR_CFxEditorReactor_isA(EditorReactor *r) { return IsA(&r->rx); }
EXPORT void *CSharp_RALRETOR_CFxEditorReactor_isASwigExplicitCFxEditorReactor(EditorReactor *r) { return IsA(&r->rx); }
EXPORT void *CSharp_RALRETOR_CFxEditorReactor_queryX(EditorReactor *r, void *protocolClass) {
  return QueryX(r, protocolClass, editorReactorClasses);
}
EXPORT void *CSharp_RALRETOR_CFxEditorReactor_queryXSwigExplicitCFxEditorReactor(EditorReactor *r, void *protocolClass) {
  return QueryX(r, protocolClass, editorReactorClasses);
}

/* The reactor's own handlers keep what they were told: that a selection set was made or freed, the
   file saved with its type and version. */
static void SelectionSetTold(EditorReactor *r, const char *what) {
  if (r) LogLine(&r->log, what);
}

EXPORT void CSharp_RALRETOR_CFxEditorReactor_selectionSetCreated(EditorReactor *r, void *ss) {
  (void)ss;
  SelectionSetTold(r, "selectionSetCreated");
}
EXPORT void CSharp_RALRETOR_CFxEditorReactor_selectionSetCreatedSwigExplicitCFxEditorReactor(EditorReactor *r, void *ss) {
  (void)ss;
  SelectionSetTold(r, "selectionSetCreated");
}
EXPORT void CSharp_RALRETOR_CFxEditorReactor_selectionSetDestroyed(EditorReactor *r, void *ss) {
  (void)ss;
  SelectionSetTold(r, "selectionSetDestroyed");
}
EXPORT void CSharp_RALRETOR_CFxEditorReactor_selectionSetDestroyedSwigExplicitCFxEditorReactor(EditorReactor *r, void *ss) {
  (void)ss;
  SelectionSetTold(r, "selectionSetDestroyed");
}

EXPORT void CSharp_RALRETOR_CFxEditorReactor_beginSaveEx(EditorReactor *r, void *db, CFxString *fileName, int fileType, int fileVersion) {
  (void)db;
  if (!r || FxStringMissing(fileName)) return;
  char *line = malloc(strlen(fileName->str) + 48);
  sprintf(line, "beginSaveEx %s %d %d", fileName->str, fileType, fileVersion);
  LogLine(&r->log, line);
  free(line);
}
EXPORT void CSharp_RALRETOR_CFxEditorReactor_beginSaveExSwigExplicitCFxEditorReactor(EditorReactor *r, void *db, CFxString *fileName,
                                                                                   int fileType, int fileVersion) {
  CSharp_RALRETOR_CFxEditorReactor_beginSaveEx(r, db, fileName, fileType, fileVersion);
}

/* What reached the reactor's own handlers, malloc'd. */
EXPORT char *HostEditorReactorLog(EditorReactor *r) { return StrDup(r && r->log ? r->log : ""); }

/* The active drawing's database (RALVENOR.c). */
void *CSharp_RALRETOR_FXAPI(void);
void *CSharp_RALRETOR_CFxAPI_GetFxDatabase__SWIG_0(void *api);

static void *ActiveDatabase(void) { return CSharp_RALRETOR_CFxAPI_GetFxDatabase__SWIG_0(CSharp_RALRETOR_FXAPI()); }

/* A selection set made or freed: each live reactor hears it, through its override or its own handler. */
void *NotifySelectionSet(void *selectionSet, int created) {
  for (EditorReactor *r = editorReactors; r; r = r->next) {
    void (*told)(void *) = created ? r->selectionSetCreated : r->selectionSetDestroyed;
    if (told) told(selectionSet);
    else SelectionSetTold(r, created ? "selectionSetCreated" : "selectionSetDestroyed");
  }
  return selectionSet;
}

/* The stand-in host writes its drawings in its own FLX format (CFxFileData::kFlx), of no version. */
enum { kSavedFileType = 3, kSavedFileVersion = 0 };

void NotifyBeginSave(const char *fileName) {
  CFxString *name = NewString(fileName);
  for (EditorReactor *r = editorReactors; r; r = r->next)
    if (r->beginSaveEx) r->beginSaveEx(ActiveDatabase(), name, kSavedFileType, kSavedFileVersion);
    else CSharp_RALRETOR_CFxEditorReactor_beginSaveEx(r, ActiveDatabase(), name, kSavedFileType, kSavedFileVersion);
  free(name->str);
  free(name);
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

/* The host tells each live hook of its event (RALVENOR.EntitiesAndSelection.c calls these): a hook
   may delete itself or others while it is called, so each goes through a copy of the list. */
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

/* The host calls the live mouse hook on a mouse event of its buttons (MCB_ bits), with the
   pointer's point as the point and the pick point; the hook's answer, nonzero when it took the
   event. 0 when no hook listens. */
int MouseHookCall(int button, const double *point) {
  if (!mouseHook || !(button & mouseHookButton)) return 0;
  return ((int (*)(int, const double *, const double *))mouseHook)(button, point, point);
}

uintptr_t *Preselection(void) { return preselection; }

/* The selection set name that the next selection starts with; a null name clears it, a name of no
   set is refused. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setpreselect(void *api, const uintptr_t *selset) {
  (void)api;
  long length;
  if (selset && selset[0] && CSharp_RALRETOR_CFxAPI_fdt_sslength(NULL, (uintptr_t *)selset, &length) != RTNORM) return RTERROR;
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
static char *openDefaultExtension = "dwg";
static int modeler = 1; /* kOdaModeler: the host's own modeler */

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

/* FindFile that may tell the user: a file not found is reported on the command line. The database
   and the hint don't change where the host looks. */
EXPORT void *CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_2(void *services, CFxString *file, unsigned int displayMessage) {
  CFxString *found = CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_3(services, file);
  if (found && !*found->str && displayMessage) {
    CommandLineWrite("Can't find file: ");
    CommandLineAppend(file->str, "\n");
  }
  return found;
}
EXPORT void *CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_1(void *services, CFxString *file, unsigned int displayMessage, void *db) {
  (void)db;
  return CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_2(services, file, displayMessage);
}
EXPORT void *CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_0(void *services, CFxString *file, unsigned int displayMessage, void *db, int hint) {
  (void)hint;
  return CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_1(services, file, displayMessage, db);
}

void CSharp_RALRETOR_CFxFileData_SetFilename(void *data, CFxString *name); /* RALVENOR.RecordsAndArrays.c */

/* The folder, and the file data's name set to it. */
EXPORT void CSharp_RALRETOR_CFxSystemServices_GetInitialDirPath__SWIG_0(void *services, int type, CFxString *initialDir, void *info) {
  CSharp_RALRETOR_CFxSystemServices_GetInitialDirPath__SWIG_1(services, type, initialDir);
  if (info && initialDir) CSharp_RALRETOR_CFxFileData_SetFilename(info, initialDir);
}

EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetAppDataVersion(void *services) {
  (void)services;
  char text[32];
  sprintf(text, "%d.%d", kVersionMajor, kVersionMinor);
  return NewString(text);
}

/* The host opens drawings of its own format unless told otherwise. */
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetOpenDefaultExtension(void *services) {
  (void)services;
  return NewString(openDefaultExtension);
}

EXPORT int CSharp_RALRETOR_CFxSystemServices_GetModelerManufacture(void *services) {
  (void)services;
  return modeler;
}

/* Shape fonts (.shx) and TrueType fonts (.ttf) in the host's folder for shapes (kDirLoadShape),
   as an array of CFxString: its length, then the strings. */
enum { kFontsAll, kFontsSHX, kFontsTTF, kDirLoadShape = 3 };

static int HasExtension(const char *name, const char *ext) {
  size_t n = strlen(name), e = strlen(ext);
  return n > e && strcasecmp(name + n - e, ext) == 0;
}

EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetAvailableFonts(void *services, int type) {
  (void)services;
  CFxStringArray *fonts = calloc(1, sizeof *fonts);
  DIR *dir = initialDirs[kDirLoadShape] ? opendir(initialDirs[kDirLoadShape]) : NULL;
  for (struct dirent *e; dir && (e = readdir(dir));) {
    if (!((type != kFontsTTF && HasExtension(e->d_name, ".shx")) || (type != kFontsSHX && HasExtension(e->d_name, ".ttf")))) continue;
    fonts->items = realloc(fonts->items, (size_t)(fonts->length + 1) * sizeof *fonts->items);
    fonts->items[fonts->length++].str = StrDup(e->d_name);
  }
  if (dir) closedir(dir);
  return fonts;
}

/* The host's own objects: one of each, the same on every call. */
typedef struct { RxObject rx; } HostObject;

static HostObject theMainFrame = { { "CFxMainFrame" } }, theHostAppServices = { { "CFxHostAppServices" } },
                  theRxSystemServices = { { "OdRxSystemServices" } }, theFxIO = { { "CFxIO" } },
                  theFxUI = { { "CFxUI" } }, theProfileManager = { { "CFxProfileManager" } },
                  theNetworkAccessManager = { { "CFxNetworkAccessManager" } }, theIApplication = { { "IDispatch" } },
                  theObjectManager = { { "CFxObjectManager" } }, thePluginModule = { { "CFxPluginModuleInternal" } };

EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetMainFrame(void *services) { (void)services; return &theMainFrame; }
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetHostAppServices(void *services) { (void)services; return &theHostAppServices; }
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetSystemServices(void *services) { (void)services; return &theRxSystemServices; }
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetFxIO(void *services) { (void)services; return &theFxIO; }
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetFxUI(void *services) { (void)services; return &theFxUI; }
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetFxProfileManager(void *services) { (void)services; return &theProfileManager; }
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetFxNetworkAccessManager(void *services) { (void)services; return &theNetworkAccessManager; }
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetIApplication(void *services) { (void)services; return &theIApplication; }
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetObjectManager(void *services) { (void)services; return &theObjectManager; }
EXPORT void *CSharp_RALRETOR_GetCFxPluginModuleInternal(void) { return &thePluginModule; }

void *HostCreateVectorizeDevice(void); /* below */

/* The GDI device is the host's one vectorize device, handed out in a new smart pointer. */
EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetFxGDIDevice(void *services) {
  (void)services;
  static void *gdiDevice;
  if (!gdiDevice) gdiDevice = HostCreateVectorizeDevice();
  void **smartPtr = malloc(sizeof *smartPtr);
  *smartPtr = gdiDevice;
  return smartPtr;
}

/* The host owns its objects: deleting a proxy's object leaves them. */
EXPORT void CSharp_RALRETOR_delete_CFxSystemServices(void *obj) { (void)obj; }
EXPORT void CSharp_RALRETOR_delete_CFxMainFrame(void *obj) { (void)obj; }
EXPORT void CSharp_RALRETOR_delete_CFxHostAppServices(void *obj) { (void)obj; }
EXPORT void CSharp_RALRETOR_delete_CFxUI(void *obj) { (void)obj; }
EXPORT void CSharp_RALRETOR_delete_CFxProfileManager(void *obj) { (void)obj; }
EXPORT void CSharp_RALRETOR_delete_CFxSettings(void *obj) { (void)obj; }
EXPORT void CSharp_RALRETOR_delete_CFxPluginModuleInternal(void *obj) { (void)obj; }
EXPORT void CSharp_RALRETOR_delete_CFxDocumentManager(void *obj) { (void)obj; }
EXPORT void CSharp_RALRETOR_delete_CFxDocument(void *obj) { (void)obj; }
EXPORT void CSharp_RALRETOR_delete_CFxDatabase(void *obj) { (void)obj; }

/* A raster image of the given size in pixels, blank; a preview of the drawables is one of them. */
typedef struct { RxObject rx; unsigned int width, height; unsigned char *pixels; } RasterImage;

static RasterImage *NewRasterImage(unsigned int width, unsigned int height) {
  RasterImage *image = malloc(sizeof *image);
  image->rx.className = "OdGiRasterImage";
  image->width = width;
  image->height = height;
  image->pixels = calloc((size_t)width * height + 1, 4);
  return image;
}

EXPORT void *CSharp_RALRETOR_CFxSystemServices_CreateRasterImage(void *services) {
  (void)services;
  return NewRasterImage(0, 0);
}

/* An empty preview is refused. */
EXPORT void *CSharp_RALRETOR_CFxSystemServices_CreateDrawablePreview(void *services, unsigned int width, unsigned int height,
                                                                    void *database, void *drawables, void *info) {
  (void)services;
  (void)database;
  (void)drawables;
  (void)info;
  if (!width || !height) return NULL;
  RasterImage **smartPtr = malloc(sizeof *smartPtr);
  *smartPtr = NewRasterImage(width, height);
  return smartPtr;
}

void *CSharp_RALRETOR_CFxGeometryClipper_createObject(void); /* RALVENOR.GeometryAndDisplay.c */

EXPORT void *CSharp_RALRETOR_CFxSystemServices_CreateGeometryClipper(void *services) {
  (void)services;
  return CSharp_RALRETOR_CFxGeometryClipper_createObject();
}

/* ---- the host's window: ribbon, UI, help, exit, clipboard, OLE verbs, audit report ---------------- */

typedef struct {
  unsigned int ribbon, uiDisabled, commandWindowDisabled, documentWindowsDisabled, exiting;
  int exitCode;
  void *clipboardData, *clipboardDatabase;
  int clipboardWidth, clipboardHeight;
} HostWindow;

static HostWindow theWindow = { 1 };

EXPORT void CSharp_RALRETOR_CFxSystemServices_ActivateRibbon(void *services, unsigned int enable) {
  (void)services;
  theWindow.ribbon = enable != 0;
}

EXPORT void CSharp_RALRETOR_CFxSystemServices_DisableUI__SWIG_0(void *services, unsigned int disable, unsigned int includeCommandWindow,
                                                              unsigned int includeDocumentWindows) {
  (void)services;
  theWindow.uiDisabled = disable != 0;
  theWindow.commandWindowDisabled = disable && includeCommandWindow;
  theWindow.documentWindowsDisabled = disable && includeDocumentWindows;
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_DisableUI__SWIG_1(void *services, unsigned int disable, unsigned int includeCommandWindow) {
  CSharp_RALRETOR_CFxSystemServices_DisableUI__SWIG_0(services, disable, includeCommandWindow, 1);
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_DisableUI__SWIG_2(void *services, unsigned int disable) {
  CSharp_RALRETOR_CFxSystemServices_DisableUI__SWIG_0(services, disable, 1, 1);
}

/* The host's window as the user sees it: ribbon, then main window, command window and document
   windows, each 1 when usable; the exit code once the application exits. */
EXPORT unsigned int HostWindowState(unsigned int *ribbon, unsigned int *ui, unsigned int *commandWindow,
                                    unsigned int *documentWindows, int *exitCode) {
  *ribbon = theWindow.ribbon;
  *ui = !theWindow.uiDisabled;
  *commandWindow = !theWindow.commandWindowDisabled;
  *documentWindows = !theWindow.documentWindowsDisabled;
  *exitCode = theWindow.exitCode;
  return theWindow.exiting;
}

/* The host shows the help topic of a command: it says so on the command line. */
EXPORT void CSharp_RALRETOR_CFxSystemServices_Help(void *services, CFxString *commandName) {
  (void)services;
  if (FxStringMissing(commandName)) return;
  CommandLineWrite("Help: ");
  CommandLineAppend(*commandName->str ? commandName->str : "contents", "\n");
}

/* Exiting is only asked for: the host's process goes on, and says it is exiting. */
EXPORT void CSharp_RALRETOR_CFxSystemServices_ExitApplication__SWIG_0(void *services, int returnCode) {
  (void)services;
  theWindow.exiting = 1;
  theWindow.exitCode = returnCode;
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_ExitApplication__SWIG_1(void *services) {
  CSharp_RALRETOR_CFxSystemServices_ExitApplication__SWIG_0(services, 0);
}
EXPORT unsigned int CSharp_RALRETOR_CFxSystemServices_IsApplicationExiting(void *services) {
  (void)services;
  return theWindow.exiting;
}

/* The clipboard takes the data of a drawing shown in a frame of the given size. */
EXPORT unsigned int CSharp_RALRETOR_CFxSystemServices_AddOleDataToClipboard(void *services, void *clipboardData, void *database,
                                                                          int frameWidth, int frameHeight) {
  (void)services;
  if (!clipboardData || !database || frameWidth <= 0 || frameHeight <= 0) return 0;
  theWindow.clipboardData = clipboardData;
  theWindow.clipboardDatabase = database;
  theWindow.clipboardWidth = frameWidth;
  theWindow.clipboardHeight = frameHeight;
  return 1;
}

/* The OLE object's primary verb runs when the id names an object (an id is the object's pointer). */
EXPORT unsigned int CSharp_RALRETOR_CFxSystemServices_DoVerb(void *services, void **objectId) {
  (void)services;
  return objectId && *objectId;
}

/* The audit report goes to the command line, one line a call. */
EXPORT void CSharp_RALRETOR_CFxSystemServices_AuditPrintReport(void *services, void *auditInfo, CFxString *str) {
  (void)services;
  (void)auditInfo;
  if (!FxStringMissing(str)) CommandLineAppend(str->str, "\n");
}

/* ---- the host's dialogs: what the user picks, queued by the host (RALVENOR.FilesAndDialogs.c) ---- */

int CSharp_RALRETOR_CFxUserIO_MessageBox(void *io, unsigned int bFILEDIA, const CFxString *prompt, const CFxString *caption,
                                         unsigned int uType);
int CSharp_RALRETOR_CFxUserIO_GetFileNameStatic_Obsolete__SWIG_0(int *resultMode, CFxString *resultStr, void *parent, int type,
    const CFxString *caption, const CFxString *defaultExtension, const CFxString *filter, const CFxString *initialDir,
    int *filterIndex, const CFxString *templateName, int flags, void *codepage);
int CSharp_RALRETOR_CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_0(int *resultMode, CFxStringArray *resultStrs, void *parent, int type,
    const CFxString *caption, const CFxString *defaultExtension, const CFxString *filter, const CFxString *initialDir,
    int *filterIndex, const CFxString *templateName, int flags, void *codepage);

EXPORT int CSharp_RALRETOR_CFxSystemServices_MessageBox(void *services, CFxString *text, CFxString *caption, unsigned int type) {
  (void)services;
  return CSharp_RALRETOR_CFxUserIO_MessageBox(NULL, 1, text, caption, type);
}

/* The file dialog, as CFxUserIO's static file requests: one name (forms 0-4) or several (5-9), each
   form dropping the code page, the flags, the template name and the filter index in turn. */
#define FILE_DIALOGS(A, B, C, D, E, RESULT, CALL)                                                                      \
  EXPORT int CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_##A(void *services, int *resultMode, RESULT result,     \
      void *parent, int type, const CFxString *caption, const CFxString *extension, const CFxString *filter,             \
      const CFxString *initialDir, int *filterIndex, const CFxString *templateName, int flags, void *codepage) {         \
    (void)services;                                                                                                    \
    return CALL(resultMode, result, parent, type, caption, extension, filter, initialDir, filterIndex, templateName,    \
                flags, codepage);                                                                                      \
  }                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_##B(void *services, int *resultMode, RESULT result,     \
      void *parent, int type, const CFxString *caption, const CFxString *extension, const CFxString *filter,             \
      const CFxString *initialDir, int *filterIndex, const CFxString *templateName, int flags) {                        \
    return CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_##A(services, resultMode, result, parent, type, caption,  \
        extension, filter, initialDir, filterIndex, templateName, flags, NULL);                                        \
  }                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_##C(void *services, int *resultMode, RESULT result,     \
      void *parent, int type, const CFxString *caption, const CFxString *extension, const CFxString *filter,             \
      const CFxString *initialDir, int *filterIndex, const CFxString *templateName) {                                   \
    return CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_##A(services, resultMode, result, parent, type, caption,  \
        extension, filter, initialDir, filterIndex, templateName, 0, NULL);                                            \
  }                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_##D(void *services, int *resultMode, RESULT result,     \
      void *parent, int type, const CFxString *caption, const CFxString *extension, const CFxString *filter,             \
      const CFxString *initialDir, int *filterIndex) {                                                                  \
    return CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_##A(services, resultMode, result, parent, type, caption,  \
        extension, filter, initialDir, filterIndex, NULL, 0, NULL);                                                    \
  }                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_##E(void *services, int *resultMode, RESULT result,     \
      void *parent, int type, const CFxString *caption, const CFxString *extension, const CFxString *filter,             \
      const CFxString *initialDir) {                                                                                    \
    return CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_##A(services, resultMode, result, parent, type, caption,  \
        extension, filter, initialDir, NULL, NULL, 0, NULL);                                                           \
  }
FILE_DIALOGS(0, 1, 2, 3, 4, CFxString *, CSharp_RALRETOR_CFxUserIO_GetFileNameStatic_Obsolete__SWIG_0)
FILE_DIALOGS(5, 6, 7, 8, 9, CFxStringArray *, CSharp_RALRETOR_CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_0)

/* ---- passwords of drawings: the user types them in the host's dialog --------------------------- */

typedef struct Password { char *drawing; uint16_t *password; struct Password *next; } Password;

static Password *passwords;

/* The user gives the password of a drawing (of an xref too), as the host's dialog would ask. */
EXPORT void HostSetDrawingPassword(const char *drawing, const uint16_t *password) {
  Password *p = malloc(sizeof *p);
  p->drawing = StrDup(drawing);
  p->password = Utf16Dup(password);
  p->next = passwords;
  passwords = p;
}

/* True, with a copy of the password, when the drawing has one. */
EXPORT unsigned int CSharp_RALRETOR_CFxSystemServices_GetPassword(void *services, CFxString *dwgName, unsigned int isXref,
                                                                uint16_t **password) {
  (void)services;
  (void)isXref;
  if (FxStringMissing(dwgName) || !password) return 0;
  for (Password *p = passwords; p; p = p->next)
    if (strcmp(p->drawing, dwgName->str) == 0) {
      *password = Utf16Dup(p->password);
      return 1;
    }
  return 0;
}

/* ---- strings and expressions sent to the host: run through its command line or LISP ------------- */

/* The words of a command line, each an RTSTR; a LISP expression stays whole. */
static fdt_resbufA *WordsOf(const char *line) {
  fdt_resbufA *head = NULL, **tail = &head;
  while (*line) {
    while (*line == ' ' || *line == '\n' || *line == '\t') line++;
    if (!*line) break;
    size_t n = *line == '(' ? strlen(line) : strcspn(line, " \n\t");
    fdt_resbufA *rb = ResBufNewA(RTSTR);
    rb->resval.rstring = strndup(line, n);
    *tail = rb;
    tail = &rb->rbnext;
    line += n;
  }
  return head;
}

/* The value of what ran, as the drawing SDK's result buffer; a command gives none. */
static void *Execute(const fdt_resbufA *expr) {
  fdt_resbufA *result = NULL;
  if (HostExecute(expr, &result) != RTNORM || !result) {
    ResBufFreeA(result);
    return NULL;
  }
  fdt_resbufW *w = ResBufToW(result);
  ResBufFreeA(result);
  return OdResBufNew(w);
}

static void *ExecuteString(const CFxString *command) {
  if (FxStringMissing(command)) return NULL;
  fdt_resbufA *words = WordsOf(command->str);
  void *value = Execute(words);
  ResBufFreeA(words);
  return value;
}

static void *ExecuteResBuf(const OdResBuf *expr) {
  if (!expr) return NULL;
  fdt_resbufA *a = ResBufToA(expr->list);
  void *value = Execute(a);
  ResBufFreeA(a);
  return value;
}

/* Type codes and their values, as fdt_buildlistA takes them; without a va_list only the type. */
static void *ExecuteTyped(int rtype, va_list *list) {
  fdt_resbufA *expr = BuildListA(rtype, list);
  void *value = Execute(expr);
  ResBufFreeA(expr);
  return value;
}

/* The parser data is the caller's; the host keeps nothing in it. */
EXPORT void *CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_0(void *services, CFxString *command, void *parserData) {
  (void)services;
  (void)parserData;
  return ExecuteString(command);
}
EXPORT void *CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_1(void *services, CFxString *command) {
  return CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_0(services, command, NULL);
}
EXPORT void *CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_2(void *services, void *parserData, int rtype) {
  (void)services;
  (void)parserData;
  return ExecuteTyped(rtype, NULL);
}
EXPORT void *CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_3(void *services, void *parserData, int rtype, va_list *list) {
  (void)services;
  (void)parserData;
  return ExecuteTyped(rtype, list);
}
EXPORT void *CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_4(void *services, void *parserData, OdResBuf *expr) {
  (void)services;
  (void)parserData;
  return ExecuteResBuf(expr);
}
/* Sent to a document: the host makes it active first. */
EXPORT void *CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_5(void *services, FxDocument *doc, void *parserData, OdResBuf *expr) {
  if (doc) CSharp_RALRETOR_CFxDocumentManager_SetActiveDocument(&theDocManager, doc);
  return CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_4(services, parserData, expr);
}

/* A queued expression runs once the current command is done: the stand-in host runs no command of
   its own in between, so it runs now, and its value is dropped. */
EXPORT void CSharp_RALRETOR_CFxSystemServices_QueueExpr__SWIG_0(void *services, OdResBuf *expr) {
  (void)services;
  free(ExecuteResBuf(expr));
}
EXPORT void CSharp_RALRETOR_CFxSystemServices_QueueExpr__SWIG_1(void *services, int rtype) {
  (void)services;
  free(ExecuteTyped(rtype, NULL));
}

/* ---- R29: preference pages --------------------------------------------------------------------- */

/* A page keeps its preferences by name; the table grows as names come. A preference the host never
   set reads as 0, false or "". */
typedef struct { char *name; int64_t number; unsigned int flag; char *text; } Preference;

typedef struct { char *page; Preference *items; int count, capacity; } Preferences;

static Preference *PreferenceOf(Preferences *p, const char *name) {
  for (int i = 0; i < p->count; i++)
    if (strcmp(p->items[i].name, name) == 0) return &p->items[i];
  if (p->count == p->capacity) {
    p->capacity = p->capacity ? p->capacity * 2 : 16;
    p->items = realloc(p->items, (size_t)p->capacity * sizeof *p->items);
  }
  Preference *item = &p->items[p->count++];
  memset(item, 0, sizeof *item);
  item->name = StrDup(name);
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
  PreferenceOf(p, name)->number = value;
  return RTNORM;
}

/* A page handed in frees what it keeps. */
static void FreePreferences(Preferences *p) {
  if (!p) return;
  for (int i = 0; i < p->count; i++) {
    free(p->items[i].name);
    free(p->items[i].text);
  }
  free(p->items);
  free(p->page);
  free(p);
}

#define PREF_PAGE(page) \
  EXPORT void CSharp_RALRETOR_delete_CFxPreferences##page(Preferences *p) { FreePreferences(p); }

PREF_PAGE(Display)
PREF_PAGE(Drafting)
PREF_PAGE(DwgStandards)
PREF_PAGE(Enterpoint)
PREF_PAGE(Hatch)
PREF_PAGE(MatrixToolbar)
PREF_PAGE(OpenSave)
PREF_PAGE(PackAndGo)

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

/* A numeric setter takes its value by reference: it keeps the value the caller holds. */
#define PREF_NUMBER(page, name, type)                                                                      \
  EXPORT type CSharp_RALRETOR_CFxPreferences##page##_Get##name(Preferences *p) {                          \
    return (type)PreferenceOf(p, #name)->number;                                                           \
  }                                                                                                        \
  EXPORT void CSharp_RALRETOR_CFxPreferences##page##_Set##name(Preferences *p, type *value) {             \
    if (value) PreferenceOf(p, #name)->number = *value;                                                    \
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
  char *log; /* the notifications that reached the reactor's own handlers, one line each */
} DeviceReactor;

/* What a device tells its reactors, in the order of their callbacks. */
enum { kViewCreated, kViewAdded, kViewRemoved, kViewDestroyed, kRedrawStarted, kRedrawFinished, kRegenStarted,
       kRegenFinished, kUpdateStarted, kUpdateFinished };

static const char *const deviceNotifications[] = { "ViewCreated",  "ViewAdded",     "ViewRemoved",  "ViewDestroyed",
                                                   "RedrawStarted", "RedrawFinished", "RegenStarted", "RegenFinished",
                                                   "UpdateStarted", "UpdateFinished" };

struct VectorizeDevice;

/* A view that the host made on a device: its window id and its rectangle in device pixels. */
typedef struct FxView {
  RxObject rx;
  struct VectorizeDevice *device;
  short cadWindowId;
  int left, bottom, right, top;
  unsigned int paperSpaceOverall;
  unsigned int addedOrder; /* 0 while not added to the device */
  struct FxView *next;
} FxView;

typedef struct DrawContext { int renderEngine, renderMode; struct DrawContext *next; } DrawContext;

#define PALETTE_SIZE 256

typedef struct VectorizeDevice {
  RxObject rx;
  int width, height;
  unsigned int databaseAttached;
  DeviceReactor **reactors;
  int reactorCount, reactorCapacity;
  FxView *views;             /* every view made and not destroyed */
  unsigned int addedViews;   /* how many additions so far: the last added live view is the active one */
  DrawContext *contexts;     /* the newest first */
  uint64_t layoutId;
  unsigned int hasPalette, regeneration;
  uint32_t palette[PALETTE_SIZE], background;
  double dotsPerInch;
  struct VectorizeDevice *next;
} VectorizeDevice;

/* Every live device hears the host's redraws and regens. */
static VectorizeDevice *devices;

static const char *const deviceClasses[] = { "CFxVectorizeDevice", "OdGsDevice", "OdRxObject", NULL };

/* The reactor's own handler: it keeps the notification, with the view's window id. */
static void DeviceReactorTold(DeviceReactor *r, int what, const FxView *view) {
  if (!r) return;
  char line[48];
  if (what <= kViewDestroyed) sprintf(line, "%s %d", deviceNotifications[what], view ? view->cadWindowId : -1);
  else strcpy(line, deviceNotifications[what]);
  LogLine(&r->log, line);
}

/* Each reactor of the device hears it, through its override or its own handler. */
static void TellDeviceReactors(VectorizeDevice *d, int what, FxView *view) {
  for (int i = 0; i < d->reactorCount; i++) {
    DeviceReactor *r = d->reactors[i];
    void (*viewTold)(void *) = what == kViewCreated ? r->viewCreated : what == kViewAdded ? r->viewAdded
                               : what == kViewRemoved ? r->viewRemoved : what == kViewDestroyed ? r->viewDestroyed : NULL;
    void (*told)(void) = what == kRedrawStarted ? r->redrawStarted : what == kRedrawFinished ? r->redrawFinished
                         : what == kRegenStarted ? r->regenStarted : what == kRegenFinished ? r->regenFinished
                         : what == kUpdateStarted ? r->updateStarted : what == kUpdateFinished ? r->updateFinished : NULL;
    if (viewTold) viewTold(view);
    else if (told) told();
    else DeviceReactorTold(r, what, view);
  }
}

/* A regeneration redraws the device's geometry anew; it is no longer due. */
static void Regenerate(VectorizeDevice *d) {
  TellDeviceReactors(d, kRegenStarted, NULL);
  d->regeneration = 0;
  TellDeviceReactors(d, kRegenFinished, NULL);
}

/* The host redraws or regenerates the drawing: every live device hears it start and finish. */
int NotifyDevices(int action) {
  for (VectorizeDevice *d = devices; d; d = d->next)
    if (action == kDeviceRegen) Regenerate(d);
    else {
      TellDeviceReactors(d, kRedrawStarted, NULL);
      TellDeviceReactors(d, kRedrawFinished, NULL);
    }
  return RTNORM;
}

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

EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_RemoveDeviceReactor(VectorizeDevice *d, DeviceReactor *r);

/* A reactor deleted leaves every device that still held it. */
EXPORT void CSharp_RALRETOR_delete_CFxDeviceReactor(DeviceReactor *r) {
  if (!r) return;
  for (VectorizeDevice *d = devices; d; d = d->next) CSharp_RALRETOR_CFxVectorizeDevice_RemoveDeviceReactor(d, r);
  free(r->log);
  free(r);
}

/* The base handlers of the reactor, plain and explicit alike. */
#define DEVICE_REACTOR_TOLD(name, what)                                                                                \
  EXPORT void CSharp_RALRETOR_CFxDeviceReactor_##name(DeviceReactor *r) { DeviceReactorTold(r, what, NULL); }         \
  EXPORT void CSharp_RALRETOR_CFxDeviceReactor_##name##SwigExplicitCFxDeviceReactor(DeviceReactor *r) {               \
    DeviceReactorTold(r, what, NULL);                                                                                  \
  }
#define DEVICE_REACTOR_VIEW_TOLD(name, what)                                                                           \
  EXPORT void CSharp_RALRETOR_CFxDeviceReactor_##name(DeviceReactor *r, FxView *view) { DeviceReactorTold(r, what, view); } \
  EXPORT void CSharp_RALRETOR_CFxDeviceReactor_##name##SwigExplicitCFxDeviceReactor(DeviceReactor *r, FxView *view) {  \
    DeviceReactorTold(r, what, view);                                                                                  \
  }

DEVICE_REACTOR_VIEW_TOLD(ViewCreated, kViewCreated)
DEVICE_REACTOR_VIEW_TOLD(ViewAdded, kViewAdded)
DEVICE_REACTOR_VIEW_TOLD(ViewRemoved, kViewRemoved)
DEVICE_REACTOR_VIEW_TOLD(ViewDestroyed, kViewDestroyed)
DEVICE_REACTOR_TOLD(RedrawStarted, kRedrawStarted)
DEVICE_REACTOR_TOLD(RedrawFinished, kRedrawFinished)
DEVICE_REACTOR_TOLD(RegenStarted, kRegenStarted)
DEVICE_REACTOR_TOLD(RegenFinished, kRegenFinished)
DEVICE_REACTOR_TOLD(UpdateStarted, kUpdateStarted)
DEVICE_REACTOR_TOLD(UpdateFinished, kUpdateFinished)

/* What reached the reactor's own handlers, malloc'd. */
EXPORT char *HostDeviceReactorLog(DeviceReactor *r) { return StrDup(r && r->log ? r->log : ""); }

/* The standard screen resolution, until the host tells the device its own. */
#define DEFAULT_DOTS_PER_INCH 96.0

/* The host hands in the device that draws a view. */
EXPORT void *HostCreateVectorizeDevice(void) {
  VectorizeDevice *d = calloc(1, sizeof *d);
  d->rx.className = "CFxVectorizeDevice";
  d->dotsPerInch = DEFAULT_DOTS_PER_INCH;
  d->next = devices;
  devices = d;
  return d;
}

/* The host tells the device its screen's resolution; RTERROR for none. */
EXPORT int HostSetDeviceResolution(VectorizeDevice *d, double dotsPerInch) {
  if (!d || !(dotsPerInch > 0)) return RTERROR;
  d->dotsPerInch = dotsPerInch;
  return RTNORM;
}

static FxView *ViewOf(VectorizeDevice *d, const FxView *view) {
  for (FxView *v = d ? d->views : NULL; v; v = v->next)
    if (v == view) return v;
  return NULL;
}

/* The host makes a view on the device, of a window id and a rectangle in device pixels (corners in
   either order); the reactors hear ViewCreated. NULL for no device or an empty rectangle. */
EXPORT void *HostCreateView(VectorizeDevice *d, short cadWindowId, int left, int bottom, int right, int top,
                            unsigned int paperSpaceOverall) {
  if (!d || left == right || bottom == top) return NULL;
  FxView *v = calloc(1, sizeof *v);
  v->rx.className = "CFxView";
  v->device = d;
  v->cadWindowId = cadWindowId;
  v->left = left < right ? left : right;
  v->right = left < right ? right : left;
  v->bottom = bottom < top ? bottom : top;
  v->top = bottom < top ? top : bottom;
  v->paperSpaceOverall = paperSpaceOverall != 0;
  v->next = d->views;
  d->views = v;
  TellDeviceReactors(d, kViewCreated, v);
  return v;
}

/* The host adds its view to the device, which makes it the active one (ViewAdded); RTREJ when it is
   already added, RTERROR when it is not the device's. */
EXPORT int HostAddView(VectorizeDevice *d, FxView *view) {
  FxView *v = ViewOf(d, view);
  if (!v) return RTERROR;
  if (v->addedOrder) return RTREJ;
  v->addedOrder = ++d->addedViews;
  TellDeviceReactors(d, kViewAdded, v);
  return RTNORM;
}

/* The host takes its view off the device (ViewRemoved); RTERROR when it is not on it. */
EXPORT int HostRemoveView(VectorizeDevice *d, FxView *view) {
  FxView *v = ViewOf(d, view);
  if (!v || !v->addedOrder) return RTERROR;
  v->addedOrder = 0;
  TellDeviceReactors(d, kViewRemoved, v);
  return RTNORM;
}

/* The host destroys its view, taking it off the device first (ViewDestroyed); RTERROR when it is not
   the device's. */
EXPORT int HostDestroyView(VectorizeDevice *d, FxView *view) {
  FxView *v = ViewOf(d, view);
  if (!v) return RTERROR;
  if (v->addedOrder) HostRemoveView(d, v);
  TellDeviceReactors(d, kViewDestroyed, v);
  for (FxView **at = &d->views; *at; at = &(*at)->next)
    if (*at == v) {
      *at = v->next;
      break;
    }
  free(v);
  return RTNORM;
}

EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_SWIGUpcast(void *obj) { return obj; }

EXPORT void CSharp_RALRETOR_delete_CFxVectorizeDevice(VectorizeDevice *d) {
  if (!d) return;
  for (VectorizeDevice **at = &devices; *at; at = &(*at)->next)
    if (*at == d) {
      *at = d->next;
      break;
    }
  while (d->views) {
    FxView *v = d->views;
    d->views = v->next;
    free(v);
  }
  while (d->contexts) {
    DrawContext *c = d->contexts;
    d->contexts = c->next;
    free(c);
  }
  free(d->reactors);
  free(d);
}

EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_desc(void) { return HostGetClass("CFxVectorizeDevice"); }
EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_isA(VectorizeDevice *d) { return IsA(&d->rx); }
EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_queryX(VectorizeDevice *d, void *protocolClass) {
  return QueryX(d, protocolClass, deviceClasses);
}
EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_cast(RxObject *obj) { return CastTo(obj, "CFxVectorizeDevice"); }
EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_createObject(void) { return NewSmartPtr(HostCreateVectorizeDevice()); }

EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_AddDeviceReactor(VectorizeDevice *d, DeviceReactor *r) {
  if (!r) return;
  for (int i = 0; i < d->reactorCount; i++)
    if (d->reactors[i] == r) return;
  if (d->reactorCount == d->reactorCapacity) {
    d->reactorCapacity = d->reactorCapacity ? d->reactorCapacity * 2 : 4;
    d->reactors = realloc(d->reactors, (size_t)d->reactorCapacity * sizeof *d->reactors);
  }
  d->reactors[d->reactorCount++] = r;
}

EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_RemoveDeviceReactor(VectorizeDevice *d, DeviceReactor *r) {
  for (int i = 0; i < d->reactorCount; i++)
    if (d->reactors[i] == r) {
      d->reactors[i] = d->reactors[--d->reactorCount];
      return;
    }
}

/* An update to a new size: the reactors hear it start and finish, and a regeneration that is due
   runs within it. */
EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_Update(VectorizeDevice *d, int width, int height, unsigned int attachDatabase) {
  TellDeviceReactors(d, kUpdateStarted, NULL);
  d->width = width;
  d->height = height;
  d->databaseAttached = attachDatabase != 0;
  if (d->regeneration) Regenerate(d);
  TellDeviceReactors(d, kUpdateFinished, NULL);
}

EXPORT int CSharp_RALRETOR_CFxVectorizeDevice_GetDeviceWidth(VectorizeDevice *d) { return d->width; }
EXPORT int CSharp_RALRETOR_CFxVectorizeDevice_GetDeviceHeight(VectorizeDevice *d) { return d->height; }

/* The active drawing's database, once an update attached it. */
EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_GetFxDatabase__SWIG_0(VectorizeDevice *d) {
  return d->databaseAttached ? ActiveDatabase() : NULL;
}

/* A draw context for a render engine and mode; the newest one's engine is the current one. */
EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_CreateDrawContext(VectorizeDevice *d, int renderEngine, int renderMode) {
  DrawContext *c = malloc(sizeof *c);
  c->renderEngine = renderEngine;
  c->renderMode = renderMode;
  c->next = d->contexts;
  d->contexts = c;
  return c;
}

/* Only a context of this device is destroyed. */
EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_DestroyDrawContext(VectorizeDevice *d, DrawContext *context) {
  for (DrawContext **at = &d->contexts; *at; at = &(*at)->next)
    if (*at == context) {
      *at = context->next;
      free(context);
      return;
    }
}

/* 0 while the device has no draw context. */
EXPORT int CSharp_RALRETOR_CFxVectorizeDevice_GetCurrentRenderEngine(VectorizeDevice *d) {
  return d->contexts ? d->contexts->renderEngine : 0;
}

/* A layout is named by its object id; a null id names none and is refused. */
EXPORT unsigned int CSharp_RALRETOR_CFxVectorizeDevice_InitializeLayout(VectorizeDevice *d, const uint64_t *layoutId) {
  if (!layoutId || !*layoutId) return 0;
  d->layoutId = *layoutId;
  return 1;
}
EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_DestroyLayout(VectorizeDevice *d) { d->layoutId = 0; }

/* A new id (the caller frees it), 0 while no layout is initialized. */
EXPORT uint64_t *CSharp_RALRETOR_CFxVectorizeDevice_GetLayoutId(VectorizeDevice *d) {
  uint64_t *id = malloc(sizeof *id);
  *id = d->layoutId;
  return id;
}

/* A palette has PALETTE_SIZE colours; a null one clears it. */
EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_SetPalette(VectorizeDevice *d, const uint32_t *palette) {
  d->hasPalette = palette != NULL;
  if (palette) memcpy(d->palette, palette, sizeof d->palette);
}
EXPORT uint32_t *CSharp_RALRETOR_CFxVectorizeDevice_GetPalette(VectorizeDevice *d) { return d->hasPalette ? d->palette : NULL; }

EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_SetBackground(VectorizeDevice *d, uint32_t color) { d->background = color; }
EXPORT uint32_t CSharp_RALRETOR_CFxVectorizeDevice_GetBackground(VectorizeDevice *d) { return d->background; }

/* What draws readably on the background (a colour reference 0x00BBGGRR): black on a light one,
   white on a dark one. */
EXPORT uint32_t CSharp_RALRETOR_CFxVectorizeDevice_GetForeground(VectorizeDevice *d) {
  uint32_t c = d->background;
  double luma = 0.299 * (c & 0xFF) + 0.587 * (c >> 8 & 0xFF) + 0.114 * (c >> 16 & 0xFF);
  return luma >= 128 ? 0x000000 : 0xFFFFFF;
}

/* The view added last that is still on the device. */
EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_GetActiveFxView__SWIG_0(VectorizeDevice *d) {
  FxView *active = NULL;
  for (FxView *v = d->views; v; v = v->next)
    if (v->addedOrder && (!active || v->addedOrder > active->addedOrder)) active = v;
  return active;
}

EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_GetFxViewByCadWindowId(VectorizeDevice *d, short cadWindowId) {
  for (FxView *v = d->views; v; v = v->next)
    if (v->addedOrder && v->cadWindowId == cadWindowId) return v;
  return NULL;
}

EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_GetPaperSpaceOverallView(VectorizeDevice *d) {
  for (FxView *v = d->views; v; v = v->next)
    if (v->addedOrder && v->paperSpaceOverall) return v;
  return NULL;
}

/* The view on the device whose rectangle holds the point, the one added last on top. */
EXPORT void *CSharp_RALRETOR_CFxVectorizeDevice_HitTest(VectorizeDevice *d, const int *point) {
  FxView *hit = NULL;
  if (!point) return NULL;
  for (FxView *v = d->views; v; v = v->next)
    if (v->addedOrder && point[0] >= v->left && point[0] < v->right && point[1] >= v->bottom && point[1] < v->top &&
        (!hit || v->addedOrder > hit->addedOrder))
      hit = v;
  return hit;
}

/* Whether a regeneration is due: the next update or regen runs it. */
EXPORT unsigned int CSharp_RALRETOR_CFxVectorizeDevice_IsRegeneration(VectorizeDevice *d) { return d->regeneration; }
EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_SetRegeneration(VectorizeDevice *d, unsigned int regen) { d->regeneration = regen != 0; }
EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_InvalidateGeometry(VectorizeDevice *d) { d->regeneration = 1; }

EXPORT double CSharp_RALRETOR_CFxVectorizeDevice_GetPixelPerMM(VectorizeDevice *d) { return d->dotsPerInch / 25.4; }

/* The drawing's line weights (hundredths of a millimetre), each scaled by scale (pixels per
   millimetre) into whole pixels, 0 to 255, into an OdUInt8Array: a pointer to the bytes (grown
   with realloc), then a 32-bit count. */
typedef struct { uint8_t *items; int32_t count; } UInt8Array;

static const short lineWeights[] = { 0,  5,  9,  13, 15, 18,  20,  25,  30,  35,  40,  50,
                                     53, 60, 70, 80, 90, 100, 106, 120, 140, 158, 200, 211 };

EXPORT void CSharp_RALRETOR_CFxVectorizeDevice_GetModelLineWeights(UInt8Array *weights, double scale) {
  int n = (int)(sizeof lineWeights / sizeof *lineWeights);
  if (!weights) return;
  weights->items = realloc(weights->items, (size_t)n);
  for (int i = 0; i < n; i++) {
    double px = lineWeights[i] / 100.0 * scale + 0.5;
    weights->items[i] = (uint8_t)(px > 255 ? 255 : px >= 0 ? px : 0);
  }
  weights->count = n;
}

/* ---- R30: redraw of an entity, pictures -------------------------------------------------------- */

/* The draw modes of each entity redrawn, and the subentity marker it was redrawn with. */
typedef struct { const void *object; int modes; intptr_t gsMarker; } EntityDrawModes;

static EntityDrawModes *drawModes;
static int drawModeCount, drawModeCapacity;

static EntityDrawModes *DrawModesOf(const void *object, int make) {
  for (int i = 0; i < drawModeCount; i++)
    if (drawModes[i].object == object) return &drawModes[i];
  if (!make) return NULL;
  if (drawModeCount == drawModeCapacity) {
    drawModeCapacity = drawModeCapacity ? drawModeCapacity * 2 : 16;
    drawModes = realloc(drawModes, (size_t)drawModeCapacity * sizeof *drawModes);
  }
  EntityDrawModes *m = &drawModes[drawModeCount++];
  m->object = object;
  m->modes = 0;
  return m;
}

/* The entity takes the modes added and loses those removed, and the devices redraw. */
EXPORT void CSharp_RALRETOR_RedrawEntity__SWIG_0(void *object, int addModes, int removeModes, intptr_t gsMarker) {
  if (!object) return;
  EntityDrawModes *m = DrawModesOf(object, 1);
  m->modes = (m->modes | addModes) & ~removeModes;
  m->gsMarker = gsMarker;
  NotifyDevices(kDeviceRedraw);
}
/* Without a marker: the whole entity (marker 0). */
EXPORT void CSharp_RALRETOR_RedrawEntity__SWIG_1(void *object, int addModes, int removeModes) {
  CSharp_RALRETOR_RedrawEntity__SWIG_0(object, addModes, removeModes, 0);
}

/* The draw modes that RedrawEntity left on an object, 0 for one never redrawn. */
EXPORT int HostEntityDrawModes(const void *object) {
  EntityDrawModes *m = DrawModesOf(object, 0);
  return m ? m->modes : 0;
}

/* A picture that the host hands in: its size and its pixels (colour references). */
typedef struct { int width, height; uint32_t *pixels; } Picture;

/* NULL for an empty size. */
EXPORT void *HostCreatePicture(int width, int height) {
  if (width <= 0 || height <= 0) return NULL;
  Picture *p = malloc(sizeof *p);
  p->width = width;
  p->height = height;
  p->pixels = calloc((size_t)width * (size_t)height, sizeof *p->pixels);
  return p;
}

EXPORT void CSharp_RALRETOR_delete_CFxPicture(Picture *p) {
  if (!p) return;
  free(p->pixels);
  free(p);
}
