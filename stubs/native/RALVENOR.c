/*
 * Stand-in for the native CAD core (libRALVENOR) that RALRETOR's SWIG proxies call.
 * The real core is a whole CAD host program and can't be had here; this plain C99 file and its
 * siblings export the entry points that the proxies import, and do the plain work each name says.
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

/* ---- UTF-16 strings of the W functions ------------------------------------------------------- */

size_t Utf16Len(const uint16_t *s) {
  size_t n = 0;
  while (s[n]) n++;
  return n;
}

size_t Utf8Characters(const char *s) {
  size_t n = 0;
  for (const unsigned char *c = (const unsigned char *)s; *c; c++) n += (*c & 0xC0) != 0x80;
  return n;
}

char *StrDup(const char *s) { return s ? strdup(s) : NULL; }

uint16_t *Utf16Dup(const uint16_t *s) {
  if (!s) return NULL;
  size_t n = (Utf16Len(s) + 1) * sizeof(uint16_t);
  return memcpy(malloc(n), s, n);
}

char *Utf8FromUtf16(const uint16_t *s) {
  if (!s) return NULL;
  char *out = malloc(Utf16Len(s) * 3 + 1), *o = out;
  for (; *s; s++) {
    uint32_t c = *s;
    if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
    if (c < 0x80) *o++ = (char)c;
    else if (c < 0x800) { *o++ = (char)(0xC0 | c >> 6); *o++ = (char)(0x80 | (c & 0x3F)); }
    else if (c < 0x10000) { *o++ = (char)(0xE0 | c >> 12); *o++ = (char)(0x80 | (c >> 6 & 0x3F)); *o++ = (char)(0x80 | (c & 0x3F)); }
    else { *o++ = (char)(0xF0 | c >> 18); *o++ = (char)(0x80 | (c >> 12 & 0x3F)); *o++ = (char)(0x80 | (c >> 6 & 0x3F)); *o++ = (char)(0x80 | (c & 0x3F)); }
  }
  *o = 0;
  return out;
}

uint16_t *Utf16FromUtf8(const char *s) {
  if (!s) return NULL;
  const unsigned char *u = (const unsigned char *)s;
  uint16_t *out = malloc((strlen(s) + 1) * sizeof(uint16_t)), *o = out;
  while (*u) {
    uint32_t c = *u++;
    int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
    c &= more == 3 ? 0x07 : more == 2 ? 0x0F : more == 1 ? 0x1F : 0x7F;
    while (more-- && (*u & 0xC0) == 0x80) c = c << 6 | (*u++ & 0x3F);
    if (c >= 0x10000) { c -= 0x10000; *o++ = (uint16_t)(0xD800 + (c >> 10)); *o++ = (uint16_t)(0xDC00 + (c & 0x3FF)); }
    else *o++ = (uint16_t)c;
  }
  *o = 0;
  return out;
}

/* ---- CFxString, CFxStringArray ---------------------------------------------------------------- */

CFxString *NewString(const char *s) {
  CFxString *str = malloc(sizeof *str);
  str->str = strdup(s ? s : "");
  return str;
}

EXPORT void *CSharp_RALRETOR_new_CFxString__SWIG_1(const char *s) { return NewString(s); }
EXPORT void CSharp_RALRETOR_delete_CFxString(CFxString *s) {
  if (!s) return;
  free(s->str);
  free(s);
}
EXPORT char *CSharp_RALRETOR_CFxString_c_str(CFxString *s) { return strdup(s->str); }

EXPORT void CSharp_RALRETOR_delete_CFxStringArray(CFxStringArray *a) {
  if (!a) return;
  for (int i = 0; i < a->length; i++) free(a->items[i].str);
  free(a->items);
  free(a);
}

/* A CFxStringArray as the host hands it in: copies of the strings given (UTF-8). */
EXPORT CFxStringArray *HostNewStringArray(const char *const *strings, int count) {
  CFxStringArray *a = calloc(1, sizeof *a);
  a->items = calloc(count > 0 ? (size_t)count : 1, sizeof *a->items);
  for (; a->length < count; a->length++) a->items[a->length].str = strdup(strings[a->length] ? strings[a->length] : "");
  return a;
}

/* ---- the command line -------------------------------------------------------------------------- */

static char *commandLine; /* what was written since the host last read it */

void CommandLineWrite(const char *text) {
  size_t n = commandLine ? strlen(commandLine) : 0;
  commandLine = realloc(commandLine, n + strlen(text) + 1);
  strcpy(commandLine + n, text);
}

/* The text window cleared: what the command line showed is gone. */
void CommandLineClear(void) {
  free(commandLine);
  commandLine = NULL;
}

/* What the command line showed since the last call. */
EXPORT char *HostTakeCommandLine(void) {
  char *text = commandLine ? commandLine : strdup("");
  commandLine = NULL;
  return text;
}

/* ---- the host's objects ------------------------------------------------------------------------ */

typedef struct { RxObject rx; } UserIO;
typedef struct { RxObject rx; } ToolBars;
typedef struct { RxObject rx; } SystemServices;
typedef struct { RxObject rx; UserIO *userIO; } Api;

static UserIO theUserIO = { { "CFxUserIO" } };
static ToolBars theToolBars = { { "CFxToolBars" } };
static SystemServices theSystemServices = { { "CFxSystemServices" } };
static Api theApi = { { "CFxAPI" }, &theUserIO };

/* ---- R1: bootstrap, global singletons ---------------------------------------------------------- */

EXPORT void *CSharp_RALRETOR_FXAPI(void) { return &theApi; }
EXPORT void *CSharp_RALRETOR_GetFxSystemServices(void) { return &theSystemServices; }
/* The active document of the host's one list of open drawings (RALVENOR.DocumentsAndReactors.c), as
   CFxAPI's document and database below give it. */
EXPORT void *CSharp_RALRETOR_ACTIVE_DOCUMENT(void) { return ActiveDocument(); }
EXPORT void *CSharp_RALRETOR_fxToolBars(void) { return &theToolBars; }

EXPORT void *CSharp_RALRETOR_CFxAPI_GetUserIO__SWIG_0(Api *api) { return api->userIO; }
EXPORT void *CSharp_RALRETOR_CFxAPI_GetFxDocument(Api *api) { (void)api; return ActiveDocument(); }
EXPORT void *CSharp_RALRETOR_CFxAPI_GetFxDatabase__SWIG_0(Api *api) {
  FxDocument *doc = ActiveDocument();
  (void)api;
  return doc ? doc->database : NULL;
}
/* The C API is the host's one object: a proxy that claims it never deletes it. */
EXPORT void CSharp_RALRETOR_delete_CFxAPI(Api *api) { (void)api; }

/* Single inheritance: a derived object's pointer is its base's pointer. */
EXPORT void *CSharp_RALRETOR_CFxDatabase_SWIGUpcast(void *obj) { return obj; }
