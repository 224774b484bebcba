/*
 * Stand-in for the native CAD core (libRALVENOR) that 001_RALRETOR's SWIG proxies call.
 * The real core is a whole CAD host program and can't be had here; this plain C99 file exports
 * only the entry points that a job of the proxies uses, and does the plain work each name says.
 * The other RALVENOR*.c files hold the entry points of further jobs; all build one library.
 *
 * Every object it hands out that the managed side may turn into an RX proxy begins with a pointer
 * to its class name (see stubs/Teigha.Swig Helpers.odrxCreateObjectInternal).
 */
#include "RALVENOR.h"

/* ---- SWIG pending-exception callbacks --------------------------------------------------------- */

typedef void (*ExceptionCallback)(const char *message);
typedef void (*ExceptionArgumentCallback)(const char *message, const char *paramName);

static ExceptionCallback applicationException;
static ExceptionArgumentCallback argumentNullException;

EXPORT void SWIGRegisterExceptionCallbacks_RALVENORGlobals(ExceptionCallback application,
                                                            ExceptionArgumentCallback argumentNull) {
  applicationException = application;
  argumentNullException = argumentNull;
}

void SetPendingApplicationException(const char *message) { applicationException(message); }
void SetPendingArgumentNullException(const char *message, const char *paramName) {
  argumentNullException(message, paramName);
}

/* ---- the host's objects ------------------------------------------------------------------------ */

typedef struct { RxObject rx; } Database;
typedef struct { RxObject rx; Database *database; } Document;
typedef struct { RxObject rx; } UserIO;
typedef struct { RxObject rx; } ToolBars;
typedef struct { RxObject rx; } SystemServices;
typedef struct { RxObject rx; UserIO *userIO; } Api;

static Database theDatabase = { { "CFxDatabase" } };
static Document theDocument = { { "CFxDocument" }, &theDatabase };
static UserIO theUserIO = { { "CFxUserIO" } };
static ToolBars theToolBars = { { "CFxToolBars" } };
static SystemServices theSystemServices = { { "CFxSystemServices" } };
static Api theApi = { { "CFxAPI" }, &theUserIO };

/* ---- R1: bootstrap, global singletons ---------------------------------------------------------- */

EXPORT void *CSharp_RALRETOR_FXAPI(void) { return &theApi; }
EXPORT void *CSharp_RALRETOR_GetFxSystemServices(void) { return &theSystemServices; }
EXPORT void *CSharp_RALRETOR_ACTIVE_DOCUMENT(void) { return &theDocument; }
EXPORT void *CSharp_RALRETOR_fxToolBars(void) { return &theToolBars; }

EXPORT void *CSharp_RALRETOR_CFxAPI_GetUserIO__SWIG_0(Api *api) { return api->userIO; }
EXPORT void *CSharp_RALRETOR_CFxAPI_GetFxDocument(Api *api) { (void)api; return &theDocument; }
EXPORT void *CSharp_RALRETOR_CFxAPI_GetFxDatabase__SWIG_0(Api *api) { (void)api; return theDocument.database; }

/* Single inheritance: a derived object's pointer is its base's pointer. */
EXPORT void *CSharp_RALRETOR_CFxDatabase_SWIGUpcast(void *obj) { return obj; }
