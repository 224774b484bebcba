/*
 * Stand-in for the native CAD core (libRALVENOR): application registration, external functions (the
 * host calls a registered function pointer when its name is called or invoked), the values they
 * return, failures and notifications (R2); building, copying, releasing and converting result
 * buffers, also to and from the drawing SDK's forms (OdResBuf, points, matrices, object ids), blocks
 * the host hands out, native strings compared (R3); commands (taken away and given back), LISP
 * symbols and expressions, the evaluation mode (R4); system variables (the units among them),
 * environment and config, profiles, preferences and the host's INI file (R5).
 *
 * A functions do the work; W functions convert their strings or lists (ResBufToA/ResBufToW) and
 * call them. Names of the host's tables are case-insensitive.
 */
#include "RALVENOR.h"
#include <ctype.h>
#include <stdarg.h>
#include <stdio.h>
#include <strings.h>
#include <unistd.h>

/* ---- named entries: applications, external functions, symbols, environment, config ------------ */

typedef struct Entry { struct Entry *next; char *name; char *text; fdt_resbufA *value; } Entry;

/* What an external function has besides its C function's name: the function itself, to be called,
   and the entity name that is its first argument when it was registered with one. */
typedef struct { Entry entry; int (*fn)(void); int hasParam; uintptr_t param[2]; } External;

static Entry *Find(Entry *list, const char *name) {
  for (; list; list = list->next)
    if (strcasecmp(list->name, name) == 0) return list;
  return NULL;
}

static Entry *PutSized(Entry **list, const char *name, size_t size) {
  Entry *e = Find(*list, name);
  if (e) return e;
  e = calloc(1, size);
  e->name = strdup(name);
  e->next = *list;
  *list = e;
  return e;
}

static Entry *Put(Entry **list, const char *name) { return PutSized(list, name, sizeof(Entry)); }

static int Remove(Entry **list, const char *name) {
  for (; *list; list = &(*list)->next)
    if (strcasecmp((*list)->name, name) == 0) {
      Entry *e = *list;
      *list = e->next;
      free(e->name);
      free(e->text);
      ResBufFreeA(e->value);
      free(e);
      return RTNORM;
    }
  return RTERROR;
}

/* A table name: letters, digits, '$', '-' and '_'. */
static int IsTableName(const char *s) {
  if (!s || !*s) return 0;
  for (; *s; s++)
    if (!isalnum((unsigned char)*s) && *s != '$' && *s != '-' && *s != '_') return 0;
  return 1;
}

/* A LISP symbol: no blank, no parenthesis, quote, double quote or semicolon, not a number. */
static int IsSymbolName(const char *s) {
  if (!s || !*s) return 0;
  char *end;
  strtod(s, &end);
  if (!*end) return 0;
  for (; *s; s++)
    if (isspace((unsigned char)*s) || strchr("()'\";", *s)) return 0;
  return 1;
}

/* The single buffer src (its link not followed) converted into dst, whose own value is dropped. */
static void AssignA(fdt_resbufA *dst, const fdt_resbufW *src) {
  fdt_resbufW one = *src;
  one.rbnext = NULL;
  fdt_resbufA *a = ResBufToA(&one);
  enum ResValKind k = ResValKindOf(dst->restype);
  if (k == kResString) free(dst->resval.rstring);
  else if (k == kResBinary) free(dst->resval.rbinary.buf);
  dst->restype = a->restype;
  dst->resval = a->resval;
  free(a);
}

static void AssignW(fdt_resbufW *dst, const fdt_resbufA *src) {
  fdt_resbufA one = *src;
  one.rbnext = NULL;
  fdt_resbufW *w = ResBufToW(&one);
  enum ResValKind k = ResValKindOf(dst->restype);
  if (k == kResString) free(dst->resval.rstring);
  else if (k == kResBinary) free(dst->resval.rbinary.buf);
  dst->restype = w->restype;
  dst->resval = w->resval;
  free(w);
}

/* The body of a W function on one name: the call made with the name converted (a). */
#define W_NAME(call)            \
  char *a = Utf8FromUtf16(name); \
  int r = call;                 \
  free(a);                      \
  return r;

/* ---- R2: application registration, external functions, return values -------------------------- */

static Entry *externals;
static fdt_resbufA *callArgs, *callResult;

/* A registered application is a record of the APPID table (RALVENOR.EntitiesAndSelection.c). */
int CSharp_RALRETOR_CFxAPI_fdt_tblmakeA(void *api, fdt_resbufA *rb);

static int RegApp(const char *name) {
  if (!IsTableName(name)) return RTERROR;
  fdt_resbufA *record = ResBufNewA(0);
  record->resval.rstring = StrDup("APPID");
  record->rbnext = ResBufNewA(2);
  record->rbnext->resval.rstring = StrDup(name);
  int status = CSharp_RALRETOR_CFxAPI_fdt_tblmakeA(NULL, record);
  ResBufFreeA(record);
  return status == RTNORM ? RTNORM : RTERROR;
}

static int Register(const char *extfunc, const char *cfunc) {
  if (!IsSymbolName(extfunc) || !cfunc || !*cfunc) return RTERROR;
  Entry *e = PutSized(&externals, extfunc, sizeof(External));
  free(e->text);
  e->text = strdup(cfunc);
  return RTNORM;
}

/* The function itself, which the host calls when its name is called. */
static int RegisterFunc(const char *extfunc, int (*fn)(void)) {
  if (!IsSymbolName(extfunc) || !fn) return RTERROR;
  ((External *)PutSized(&externals, extfunc, sizeof(External)))->fn = fn;
  return RTNORM;
}

/* With an entity name that the host passes as the function's first argument. */
static int RegisterParam(const char *extfunc, const char *cfunc, const uintptr_t *param) {
  if (!param || Register(extfunc, cfunc) != RTNORM) return RTERROR;
  External *x = (External *)Find(externals, extfunc);
  x->hasParam = 1;
  memcpy(x->param, param, sizeof x->param);
  return RTNORM;
}

/* The help of a function: its help file and topic, kept as two strings. */
static int SetFunHelp(const char *name, const char *file, const char *topic) {
  Entry *e = name ? Find(externals, name) : NULL;
  if (!e || !file) return RTERROR;
  ResBufFreeA(e->value);
  e->value = ResBufNewA(RTSTR);
  e->value->resval.rstring = strdup(file);
  e->value->rbnext = ResBufNewA(RTSTR);
  e->value->rbnext->resval.rstring = strdup(topic ? topic : "");
  return RTNORM;
}

static int Unregister(const char *extfunc) { return extfunc ? Remove(&externals, extfunc) : RTERROR; }

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_regappA(void *api, const char *name) { (void)api; return RegApp(name); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_regappW(void *api, const uint16_t *name) { (void)api; W_NAME(RegApp(a)) }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_registerA(void *api, const char *extfunc, const char *cfunc) {
  (void)api;
  return Register(extfunc, cfunc);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_registerW(void *api, const uint16_t *name, const uint16_t *cfunc) {
  (void)api;
  char *a = Utf8FromUtf16(name), *c = Utf8FromUtf16(cfunc);
  int r = Register(a, c);
  free(a);
  free(c);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_unregisterA(void *api, const char *extfunc) { (void)api; return Unregister(extfunc); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_unregisterW(void *api, const uint16_t *name) { (void)api; W_NAME(Unregister(a)) }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_register_funcA(void *api, const char *extfunc, int (*fn)(void)) {
  (void)api;
  return RegisterFunc(extfunc, fn);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_register_funcW(void *api, const uint16_t *name, int (*fn)(void)) { (void)api; W_NAME(RegisterFunc(a, fn)) }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_register_paramA(void *api, const char *extfunc, const char *cfunc, const uintptr_t *param) {
  (void)api;
  return RegisterParam(extfunc, cfunc, param);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_register_paramW(void *api, const uint16_t *name, const uint16_t *cfunc,
                                                      const uintptr_t *param) {
  (void)api;
  char *a = Utf8FromUtf16(name), *c = Utf8FromUtf16(cfunc);
  int r = RegisterParam(a, c, param);
  free(a);
  free(c);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setfunhelpA(void *api, const char *name, const char *file, const char *topic) {
  (void)api;
  return SetFunHelp(name, file, topic);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setfunhelpW(void *api, const uint16_t *name, const uint16_t *file, const uint16_t *topic) {
  (void)api;
  char *a = Utf8FromUtf16(name), *f = Utf8FromUtf16(file), *t = Utf8FromUtf16(topic);
  int r = SetFunHelp(a, f, t);
  free(a);
  free(f);
  free(t);
  return r;
}

/* The help the host shows for a function, "file#topic" (malloc'd), or NULL when it has none. */
EXPORT char *HostFunctionHelp(const char *name) {
  Entry *e = name ? Find(externals, name) : NULL;
  if (!e || !e->value) return NULL;
  char *help = malloc(strlen(e->value->resval.rstring) + strlen(e->value->rbnext->resval.rstring) + 2);
  sprintf(help, "%s#%s", e->value->resval.rstring, e->value->rbnext->resval.rstring);
  return help;
}

static int callFailed;

/* A call of an external function: the arguments are set for fdt_getargs (after the registered entity
   name, if any) and the value of the call starts as nothing. A function registered with
   fdt_register_func is called, and answers through fdt_ret*; the call fails when it does not
   answer RTNORM or calls fdt_fail. */
static int CallExternal(External *x, const fdt_resbufA *args) {
  ResBufFreeA(callArgs);
  callArgs = ResBufCopyA(args);
  if (x->hasParam) {
    fdt_resbufA *param = ResBufNewA(RTENAME);
    memcpy(param->resval.rlname, x->param, sizeof x->param);
    param->rbnext = callArgs;
    callArgs = param;
  }
  ResBufFreeA(callResult);
  callResult = ResBufNewA(RTVOID);
  if (!x->fn) return RTNORM;
  callFailed = 0;
  int r = x->fn();
  return callFailed ? RTERROR : r;
}

/* The host's LISP calls a registered external function. */
EXPORT int HostCallExternalFunction(const char *name, const fdt_resbufA *args) {
  Entry *e = name ? Find(externals, name) : NULL;
  return e ? CallExternal((External *)e, args) : RTERROR;
}

/* fdt_invoke: the list names a function of the host (RTSTR) and gives its arguments; only one whose
   function was registered can be called. The value it returned comes back as a new list. */
static int Invoke(const fdt_resbufA *list, fdt_resbufA **result) {
  if (!result) return RTERROR;
  *result = NULL;
  if (!list || list->restype != RTSTR || !list->resval.rstring) return RTERROR;
  External *x = (External *)Find(externals, list->resval.rstring);
  if (!x || !x->fn) return RTERROR;
  int r = CallExternal(x, list->rbnext);
  if (r == RTNORM) *result = ResBufCopyA(callResult);
  return r;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_invokeA(void *api, const fdt_resbufA *list, fdt_resbufA **result) {
  (void)api;
  return Invoke(list, result);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_invokeW(void *api, const fdt_resbufW *list, fdt_resbufW **result) {
  (void)api;
  fdt_resbufA *a = ResBufToA(list), *value = NULL;
  int r = Invoke(a, result ? &value : NULL);
  ResBufFreeA(a);
  if (result) {
    *result = ResBufToW(value);
    ResBufFreeA(value);
  }
  return r;
}

/* An application gives up: the host shows its message, and the call running now fails. */
static void Fail(const char *text) {
  if (!text) {
    SetPendingArgumentNullException("fdt_fail: no error text", "lpszErrorText");
    return;
  }
  CommandLineWrite("\nApplication ERROR: ");
  CommandLineWrite(text);
  CommandLineWrite("\n");
  callFailed = 1;
}

EXPORT void CSharp_RALRETOR_CFxAPI_fdt_failA(void *api, const char *text) { (void)api; Fail(text); }
EXPORT void CSharp_RALRETOR_CFxAPI_fdt_failW(void *api, const uint16_t *text) {
  (void)api;
  char *a = Utf8FromUtf16(text);
  Fail(a);
  free(a);
}

/* Notifications the applications send the host, one line each: the reason, then the text or code. */
static char *notifications;

static int Notify(int reason, const char *text) {
  if (!text) return RTERROR;
  char head[32];
  snprintf(head, sizeof head, "%d ", reason);
  size_t n = notifications ? strlen(notifications) : 0;
  notifications = realloc(notifications, n + strlen(head) + strlen(text) + 2);
  sprintf(notifications + n, "%s%s\n", head, text);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdti_notify(void *api, int reason, const char *text) { (void)api; return Notify(reason, text); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdti_notify_short(void *api, int reason, int code) {
  (void)api;
  char text[16];
  snprintf(text, sizeof text, "%d", code);
  return Notify(reason, text);
}

/* What the host was notified of since it last looked (malloc'd). */
EXPORT char *HostTakeNotifications(void) {
  char *text = notifications ? notifications : strdup("");
  notifications = NULL;
  return text;
}

/* What the last external function returned to the host's LISP (the host keeps it). */
EXPORT fdt_resbufA *HostExternalFunctionResult(void) { return callResult; }

/* A copy of the arguments of the current call, released by the caller. */
EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_getargsA(void *api) { (void)api; return ResBufCopyA(callArgs); }
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_getargsW(void *api) { (void)api; return ResBufToW(callArgs); }

static int Return(fdt_resbufA *rb) {
  ResBufFreeA(callResult);
  callResult = rb;
  return RTNORM;
}

static int ReturnType(short restype) { return Return(ResBufNewA(restype)); }

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retint(void *api, int value) {
  (void)api;
  fdt_resbufA *rb = ResBufNewA(RTLONG);
  rb->resval.rlong = value;
  return Return(rb);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retreal(void *api, double value) {
  (void)api;
  fdt_resbufA *rb = ResBufNewA(RTREAL);
  rb->resval.rreal = value;
  return Return(rb);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retpoint(void *api, const double *point) {
  (void)api;
  if (!point) return RTERROR;
  fdt_resbufA *rb = ResBufNewA(RT3DPOINT);
  memcpy(rb->resval.rpoint, point, sizeof rb->resval.rpoint);
  return Return(rb);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retnil(void *api) { (void)api; return ReturnType(RTNIL); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_rett(void *api) { (void)api; return ReturnType(RTT); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retvoid(void *api) { (void)api; return ReturnType(RTVOID); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retstrA(void *api, const char *s) {
  (void)api;
  if (!s) return RTERROR;
  fdt_resbufA *rb = ResBufNewA(RTSTR);
  rb->resval.rstring = strdup(s);
  return Return(rb);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retstrW(void *api, const uint16_t *s) {
  char *a = Utf8FromUtf16(s);
  int r = CSharp_RALRETOR_CFxAPI_fdt_retstrA(api, a);
  free(a);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retname(void *api, const uintptr_t *ename) {
  (void)api;
  if (!ename) return RTERROR;
  fdt_resbufA *rb = ResBufNewA(RTENAME);
  memcpy(rb->resval.rlname, ename, sizeof rb->resval.rlname);
  return Return(rb);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retlistA(void *api, const fdt_resbufA *rb) {
  (void)api;
  return rb ? Return(ResBufCopyA(rb)) : RTERROR;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retlistW(void *api, const fdt_resbufW *rb) { (void)api; return rb ? Return(ResBufToA(rb)) : RTERROR; }
/* One value: the first buffer only. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retvalA(void *api, const fdt_resbufA *rb) {
  (void)api;
  if (!rb) return RTERROR;
  fdt_resbufA one = *rb;
  one.rbnext = NULL;
  return Return(ResBufCopyA(&one));
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_retvalW(void *api, const fdt_resbufW *rb) {
  if (!rb) return RTERROR;
  fdt_resbufW one = *rb;
  one.rbnext = NULL;
  fdt_resbufA *a = ResBufToA(&one);
  int r = CSharp_RALRETOR_CFxAPI_fdt_retvalA(api, a);
  ResBufFreeA(a);
  return r;
}

/* ---- R3: result buffers ------------------------------------------------------------------------ */

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_newrbA(void *api, int restype) { (void)api; return ResBufNewA((short)restype); }
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_newrbW(void *api, int restype) { (void)api; return ResBufNewW((short)restype); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_relrbA(void *api, fdt_resbufA *rb) { (void)api; ResBufFreeA(rb); return RTNORM; }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_relrbW(void *api, fdt_resbufW *rb) { (void)api; ResBufFreeW(rb); return RTNORM; }

/* Type codes each followed by its value, up to a 0. Without a va_list only itype is given, so only a
   type that takes no value can make a list. Strings of the W form are UTF-16. */
static fdt_resbufA *BuildList(int itype, va_list *ap, int wide) {
  fdt_resbufA *head = NULL, **tail = &head;
  while (itype != 0) {
    enum ResValKind k = ResValKindOf(itype);
    if (!ap && k != kResNone) {
      ResBufFreeA(head);
      return NULL;
    }
    fdt_resbufA *rb = ResBufNewA((short)itype);
    switch (k) {
      case kResString:
        rb->resval.rstring = wide ? Utf8FromUtf16(va_arg(*ap, const uint16_t *)) : strdup(va_arg(*ap, const char *));
        break;
      case kResPoint: memcpy(rb->resval.rpoint, va_arg(*ap, const double *), sizeof rb->resval.rpoint); break;
      case kResReal: rb->resval.rreal = va_arg(*ap, double); break;
      case kResShort: rb->resval.rint = (short)va_arg(*ap, int); break;
      case kResLong: rb->resval.rlong = va_arg(*ap, int); break;
      case kResName: memcpy(rb->resval.rlname, va_arg(*ap, const uintptr_t *), sizeof rb->resval.rlname); break;
      case kResInt64: rb->resval.mnInt64 = va_arg(*ap, int64_t); break;
      case kResBinary:
        if (wide) {
          const fdt_binaryW *b = va_arg(*ap, const fdt_binaryW *);
          rb->resval.rbinary.clen = b->clen;
          rb->resval.rbinary.buf = Utf8FromUtf16(b->buf);
        } else {
          const fdt_binaryA *b = va_arg(*ap, const fdt_binaryA *);
          rb->resval.rbinary.clen = b->clen;
          rb->resval.rbinary.buf = strdup(b->buf);
        }
        break;
      case kResNone: break;
    }
    *tail = rb;
    tail = &rb->rbnext;
    if (!ap) break;
    itype = va_arg(*ap, int);
  }
  return head;
}

fdt_resbufA *BuildListA(int itype, va_list *ap) { return BuildList(itype, ap, 0); }

static fdt_resbufW *ToW(fdt_resbufA *a) {
  fdt_resbufW *w = ResBufToW(a);
  ResBufFreeA(a);
  return w;
}

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_buildlistA__SWIG_0(void *api, int itype) { (void)api; return BuildList(itype, NULL, 0); }
EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_buildlistA__SWIG_1(void *api, int itype, va_list *list) {
  (void)api;
  return BuildList(itype, list, 0);
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_buildlistW__SWIG_0(void *api, int itype) { (void)api; return ToW(BuildList(itype, NULL, 1)); }
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_buildlistW__SWIG_1(void *api, int itype, va_list *list) {
  (void)api;
  return ToW(BuildList(itype, list, 1));
}

/* Appends a buffer of the given type holding a copy of value. */
EXPORT int CSharp_RALRETOR_CFxAPI_AddResBuf(void *api, fdt_resbufW *rb, int restype, const fdt_u_valW *value) {
  (void)api;
  if (!rb || !value) return RTERROR;
  while (rb->rbnext) rb = rb->rbnext;
  fdt_resbufW *add = ResBufNewW((short)restype);
  enum ResValKind k = ResValKindOf(restype);
  add->resval = *value;
  if (k == kResString) add->resval.rstring = Utf16Dup(value->rstring);
  else if (k == kResBinary) add->resval.rbinary.buf = Utf16Dup(value->rbinary.buf);
  rb->rbnext = add;
  return RTNORM;
}

/* The first buffer of the list with the given type, or RTERROR and NULL. */
EXPORT int CSharp_RALRETOR_CFxAPI_GetResBuf(fdt_resbufW *rb, int restype, fdt_resbufW **found) {
  if (!found) return RTERROR;
  for (; rb; rb = rb->rbnext)
    if (rb->restype == restype) break;
  *found = rb;
  return rb ? RTNORM : RTERROR;
}

/* A converted copy of the list; with a depth, of its first depth buffers only. */
static fdt_resbufW *CutW(fdt_resbufW *w, int depth) {
  fdt_resbufW **p = &w;
  while (*p && depth-- > 0) p = &(*p)->rbnext;
  ResBufFreeW(*p);
  *p = NULL;
  return w;
}

static fdt_resbufA *CutA(fdt_resbufA *a, int depth) {
  fdt_resbufA **p = &a;
  while (*p && depth-- > 0) p = &(*p)->rbnext;
  ResBufFreeA(*p);
  *p = NULL;
  return a;
}

EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_ConvertToW__SWIG_0(void *api, const fdt_resbufA *rb, int depth) {
  (void)api;
  return CutW(ResBufToW(rb), depth);
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_ConvertToW__SWIG_1(void *api, const fdt_resbufA *rb) { (void)api; return ResBufToW(rb); }
EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_ConvertToA__SWIG_0(void *api, const fdt_resbufW *rb, int depth) {
  (void)api;
  return CutA(ResBufToA(rb), depth);
}
EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_ConvertToA__SWIG_1(void *api, const fdt_resbufW *rb) { (void)api; return ResBufToA(rb); }
/* Into the caller's buffer: its type and value; its link stays. */
EXPORT void CSharp_RALRETOR_CFxAPI_ConvertToW__SWIG_2(void *api, const fdt_resbufA *rbA, fdt_resbufW *rbW) {
  (void)api;
  if (rbA && rbW) AssignW(rbW, rbA);
}
EXPORT void CSharp_RALRETOR_CFxAPI_ConvertToA__SWIG_2(void *api, const fdt_resbufW *rbW, fdt_resbufA *rbA) {
  (void)api;
  if (rbA && rbW) AssignA(rbA, rbW);
}

/* The comparison runs on the native strings (CFxString, RALVENOR.c). */
EXPORT unsigned int CSharp_RALRETOR_IsEqual(const CFxString *s1, const CFxString *s2) {
  if (FxStringMissing(s1) || FxStringMissing(s2)) return 0;
  return strcmp(s1->str, s2->str) == 0;
}
EXPORT unsigned int CSharp_RALRETOR_IsNotEqual(const CFxString *s1, const CFxString *s2) {
  if (FxStringMissing(s1) || FxStringMissing(s2)) return 0;
  return strcmp(s1->str, s2->str) != 0;
}

/* A copy of the whole list into *target, released by the caller. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_copyresbufA(void *api, const fdt_resbufA *source, fdt_resbufA **target) {
  (void)api;
  if (!source || !target) return RTERROR;
  *target = ResBufCopyA(source);
  return RTNORM;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_copyresbufW(void *api, const fdt_resbufW *source, fdt_resbufW **target) {
  (void)api;
  if (!source || !target) return RTERROR;
  fdt_resbufA *a = ResBufToA(source);
  *target = ToW(a);
  return RTNORM;
}

/* Blocks the host hands out (fdt_malloc, names it writes for the caller), released by fdt_free or
   fdt_strfree. Only they are released: any other pointer is not the host's to free. */
static void **blocks;
static size_t blockCount, blockCapacity;

void *HostBlock(size_t size) {
  if (blockCount == blockCapacity) {
    blockCapacity = blockCapacity ? blockCapacity * 2 : 16;
    blocks = realloc(blocks, blockCapacity * sizeof *blocks);
  }
  return blocks[blockCount++] = calloc(size ? size : 1, 1);
}

static int FreeBlock(const void *p) {
  for (size_t i = 0; p && i < blockCount; i++)
    if (blocks[i] == p) {
      free(blocks[i]);
      blocks[i] = blocks[--blockCount];
      return 1;
    }
  return 0;
}

EXPORT void *CSharp_RALRETOR_CFxAPI_fdt_malloc(void *api, unsigned int length) { (void)api; return HostBlock(length); }
EXPORT void CSharp_RALRETOR_CFxAPI_fdt_free(void *api, void *buffer) {
  (void)api;
  if (buffer && !FreeBlock(buffer)) SetPendingApplicationException("fdt_free: not a block that the host handed out");
}
/* The proxies pass a copy of a managed string, which is never one of the host's blocks. */
EXPORT void CSharp_RALRETOR_CFxAPI_fdt_strfreeA(void *api, char *s) { (void)api; FreeBlock(s); }
EXPORT void CSharp_RALRETOR_CFxAPI_fdt_strfreeW(void *api, uint16_t *s) { (void)api; FreeBlock(s); }

/* The kind of value of a DXF group code: 0 string, 1 entity name, 2 real, 3 integer, 4 long, 5 3D point,
   6 8-bit integer (280-299); RTERROR for a code without a value. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_norm_dxfcode(void *api, int code) {
  (void)api;
  switch (ResValKindOf(code)) {
    case kResString: case kResBinary: return 0;
    case kResName: return 1;
    case kResReal: return 2;
    case kResShort: return code >= 280 && code <= 299 ? 6 : 3;
    case kResLong: case kResInt64: return 4;
    case kResPoint: return 5;
    case kResNone: break;
  }
  return RTERROR;
}

/* The drawing SDK's result buffers (OdResBuf): a copy of the list, of its first depth buffers with
   a depth. An empty result is an error. */
static int ToOdResBuf(const fdt_resbufW *rb, int depth, OdResBuf **result) {
  if (!result) return RTERROR;
  fdt_resbufW *copy = ToW(ResBufToA(rb));
  *result = OdResBufNew(depth < 0 ? copy : CutW(copy, depth));
  return *result ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_GetResBufDDW__SWIG_0(void *api, const fdt_resbufW *rb, OdResBuf **result, int depth) {
  (void)api;
  return ToOdResBuf(rb, depth, result);
}
EXPORT int CSharp_RALRETOR_CFxAPI_GetResBufDDW__SWIG_1(void *api, const fdt_resbufW *rb, OdResBuf **result) {
  (void)api;
  return ToOdResBuf(rb, -1, result);
}

/* Back to the C API's form. Extended data (the -3 marker, groups 1000 to 1071) comes along only with
   addXData; with addMinus3 it starts with a -3 marker, without it has none. */
EXPORT int CSharp_RALRETOR_CFxAPI_GetResBufFDTW(void *api, const OdResBuf *od, fdt_resbufW **result, unsigned int addXData,
                                               unsigned int addMinus3) {
  (void)api;
  if (!result) return RTERROR;
  *result = NULL;
  if (!od || !od->rx.className || strcmp(od->rx.className, "OdResBuf") != 0) return RTERROR;
  fdt_resbufW **tail = result;
  int inXData = 0;
  for (const fdt_resbufW *rb = od->list; rb; rb = rb->rbnext) {
    int marker = rb->restype == -3, xdata = marker || (rb->restype >= 1000 && rb->restype <= 1071);
    if (xdata && !addXData) continue;
    if (marker && !addMinus3) continue;
    if (xdata && !inXData && !marker && addMinus3) {
      *tail = ResBufNewW(-3);
      tail = &(*tail)->rbnext;
    }
    inXData |= xdata;
    fdt_resbufW one = *rb;
    one.rbnext = NULL;
    *tail = ToW(ResBufToA(&one));
    tail = &(*tail)->rbnext;
  }
  return *result ? RTNORM : RTERROR;
}

/* Points, vectors and matrices of the drawing SDK (OdGePoint3d, OdGeVector3d: x y z; OdGePoint2d: x y;
   OdGeMatrix3d: 4 rows of 4) and of the C API (double[3], double[4][4]). */
static int CopyDoubles(double *to, const double *from, size_t n) {
  if (!to || !from) return RTERROR;
  memcpy(to, from, n * sizeof(double));
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_GetPoint3D__SWIG_0(const double *point, double *gePoint) { return CopyDoubles(gePoint, point, 3); }
EXPORT int CSharp_RALRETOR_CFxAPI_GetPoint3D__SWIG_1(const double *point, double *geVector) { return CopyDoubles(geVector, point, 3); }
EXPORT int CSharp_RALRETOR_CFxAPI_GetPointFDT__SWIG_0(const double *gePoint, double *point) { return CopyDoubles(point, gePoint, 3); }
EXPORT int CSharp_RALRETOR_CFxAPI_GetPointFDT__SWIG_1(const double *geVector, double *point) { return CopyDoubles(point, geVector, 3); }
/* A 2D point lies in the plane z = 0. */
EXPORT int CSharp_RALRETOR_CFxAPI_GetPointFDT__SWIG_2(const double *gePoint, double *point) {
  int r = CopyDoubles(point, gePoint, 2);
  if (r == RTNORM) point[2] = 0;
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_GetMatrix3D(const double *matrix, double *geMatrix) { return CopyDoubles(geMatrix, matrix, 16); }
EXPORT int CSharp_RALRETOR_CFxAPI_GetMatrixFDT(const double *geMatrix, double *matrix) { return CopyDoubles(matrix, geMatrix, 16); }

/* An object id (OdDbObjectId) is the object's pointer; its entity name { object, 0 }. The null id and
   a name of nothing are errors. */
EXPORT int CSharp_RALRETOR_CFxAPI_GetADSName(void *const *id, uintptr_t *name) {
  if (!id || !*id || !name) return RTERROR;
  name[0] = (uintptr_t)*id;
  name[1] = 0;
  return RTNORM;
}
EXPORT int CSharp_RALRETOR_CFxAPI_GetObjectId(const uintptr_t *name, void **id) {
  if (!name || !name[0] || !id) return RTERROR;
  *id = (void *)name[0];
  return RTNORM;
}

/* Whether the entity passes the filter list, as a selection filters it. */
EXPORT int CSharp_RALRETOR_CFxAPI_CheckFilter(void *api, const uintptr_t *ename, const fdt_resbufW *mask) {
  (void)api;
  fdt_resbufA *filter = ResBufToA(mask);
  int r = EntityMatches(ename, filter);
  ResBufFreeA(filter);
  return r == 1;
}

/* ---- R4: commands, LISP symbols and expressions ----------------------------------------------- */

static char *lastCommand;

/* Commands taken away by fdt_delcmd until fdt_actcmd gives them back. A command name may start with
   '_' (the global name) and '.' (the host's own command, even when taken away). */
static Entry *deletedCommands;

static const char *BareCommand(const char *name, int *dot) {
  *dot = 0;
  while (name && (*name == '_' || *name == '.')) *dot |= *name++ == '.';
  return name;
}

static int DelCmd(const char *name) {
  int dot;
  name = BareCommand(name, &dot);
  if (!IsTableName(name) || Find(deletedCommands, name)) return RTERROR;
  Put(&deletedCommands, name);
  return RTNORM;
}

static int ActCmd(const char *name) {
  int dot;
  name = BareCommand(name, &dot);
  return name ? Remove(&deletedCommands, name) : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_delcmdA(void *api, const char *name) { (void)api; return DelCmd(name); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_delcmdW(void *api, const uint16_t *name) { (void)api; W_NAME(DelCmd(a)) }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_actcmdA(void *api, const char *name) { (void)api; return ActCmd(name); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_actcmdW(void *api, const uint16_t *name) { (void)api; W_NAME(ActCmd(a)) }

/* The other name of a command: a global name ('_') gives the local one, a local name the global one.
   The host speaks one language, so both are the same word. A command taken away has none. The name
   is a block of the host that the caller releases with fdt_free. */
static char *CName(const char *name) {
  int dot;
  const char *bare = BareCommand(name, &dot);
  if (!IsTableName(bare) || (!dot && Find(deletedCommands, bare))) return NULL;
  int global = memchr(name, '_', (size_t)(bare - name)) != NULL;
  char *other = malloc(strlen(bare) + 2);
  sprintf(other, "%s%s", global ? "" : "_", bare);
  return other;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcnameA(void *api, const char *name, char **primary) {
  (void)api;
  char *other = CName(name);
  if (!other || !primary) {
    free(other);
    return RTERROR;
  }
  *primary = strcpy(HostBlock(strlen(other) + 1), other);
  free(other);
  return RTNORM;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcnameW(void *api, const uint16_t *name, uint16_t **primary) {
  (void)api;
  char *a = Utf8FromUtf16(name), *other = CName(a);
  free(a);
  if (!other || !primary) {
    free(other);
    return RTERROR;
  }
  uint16_t *w = Utf16FromUtf8(other);
  size_t size = (Utf16Len(w) + 1) * sizeof *w;
  *primary = memcpy(HostBlock(size), w, size);
  free(w);
  free(other);
  return RTNORM;
}

/* The host runs a command given as a list: its name, then its input. It echoes the line it ran. A
   command taken away is refused. */
static int RunCommand(const fdt_resbufA *rb) {
  if (!rb || rb->restype != RTSTR || !rb->resval.rstring) return RTREJ;
  int dot;
  const char *bare = BareCommand(rb->resval.rstring, &dot);
  if (!dot && Find(deletedCommands, bare)) return RTREJ;
  const fdt_resbufA *first = rb;
  size_t size = 64, n = 0;
  char *line = malloc(size), item[128];
  line[0] = 0;
  for (; rb; rb = rb->rbnext) {
    const char *text = item;
    switch (ResValKindOf(rb->restype)) {
      case kResString: text = rb->resval.rstring ? rb->resval.rstring : ""; break;
      case kResReal: snprintf(item, sizeof item, "%g", rb->resval.rreal); break;
      case kResShort: snprintf(item, sizeof item, "%d", rb->resval.rint); break;
      case kResLong: snprintf(item, sizeof item, "%d", rb->resval.rlong); break;
      case kResPoint:
        if (rb->restype == RTPOINT) snprintf(item, sizeof item, "%g,%g", rb->resval.rpoint[0], rb->resval.rpoint[1]);
        else snprintf(item, sizeof item, "%g,%g,%g", rb->resval.rpoint[0], rb->resval.rpoint[1], rb->resval.rpoint[2]);
        break;
      default: item[0] = 0;
    }
    size_t len = strlen(text);
    if (n + len + 2 > size) line = realloc(line, size = (n + len) * 2 + 2);
    if (n) line[n++] = ' ';
    memcpy(line + n, text, len + 1);
    n += len;
  }
  free(lastCommand);
  lastCommand = line;
  /* The command itself is the host's: live editor reactors see it start and end. */
  uint16_t *name = Utf16FromUtf8(first->resval.rstring);
  HostRunCommand(name);
  free(name);
  return RTNORM;
}

/* The last command line the host ran (a copy; the caller frees it). */
EXPORT char *HostLastCommand(void) { return lastCommand ? strdup(lastCommand) : NULL; }

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_cmdA(void *api, const fdt_resbufA *rb) { (void)api; return RunCommand(rb); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_cmdW(void *api, const fdt_resbufW *rb) {
  (void)api;
  fdt_resbufA *a = ResBufToA(rb);
  int r = RunCommand(a);
  ResBufFreeA(a);
  return r;
}

static int Command(int itype, va_list *ap, int wide) {
  fdt_resbufA *rb = BuildList(itype, ap, wide);
  int r = RunCommand(rb);
  ResBufFreeA(rb);
  return r;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_commandA__SWIG_0(void *api, int itype) { (void)api; return Command(itype, NULL, 0); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_commandA__SWIG_1(void *api, int itype, va_list *list) { (void)api; return Command(itype, list, 0); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_commandW__SWIG_0(void *api, int itype) { (void)api; return Command(itype, NULL, 1); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_commandW__SWIG_1(void *api, int itype, va_list *list) { (void)api; return Command(itype, list, 1); }

static Entry *symbols;

/* A symbol set to nothing (nil) is unbound. */
static int PutSym(const char *name, const fdt_resbufA *value) {
  if (!IsSymbolName(name)) return RTERROR;
  if (!value) {
    Remove(&symbols, name);
    return RTNORM;
  }
  Entry *e = Put(&symbols, name);
  ResBufFreeA(e->value);
  e->value = ResBufCopyA(value);
  return RTNORM;
}

/* The value of an unbound symbol is nil: no list. */
static int GetSym(const char *name, fdt_resbufA **value) {
  if (!IsSymbolName(name) || !value) return RTERROR;
  Entry *e = Find(symbols, name);
  *value = e ? ResBufCopyA(e->value) : NULL;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_putsymA(void *api, const char *name, const fdt_resbufA *value) {
  (void)api;
  return PutSym(name, value);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_putsymW(void *api, const uint16_t *name, const fdt_resbufW *value) {
  (void)api;
  fdt_resbufA *v = ResBufToA(value);
  char *a = Utf8FromUtf16(name);
  int r = PutSym(a, v);
  free(a);
  ResBufFreeA(v);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getsymA(void *api, const char *name, fdt_resbufA **value) {
  (void)api;
  return GetSym(name, value);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getsymW(void *api, const uint16_t *name, fdt_resbufW **value) {
  (void)api;
  fdt_resbufA *v = NULL;
  char *a = Utf8FromUtf16(name);
  int r = value ? GetSym(a, &v) : RTERROR;
  free(a);
  if (value) *value = ToW(v);
  return r;
}

/* The host's LISP, as far as expressions of atoms go: integers, reals, strings, symbols, nil and T,
   (setq symbol expression) and the arithmetic functions + - * /. Anything else is an error. */
typedef struct { const char *p; int error; } Reader;

static void SkipBlanks(Reader *r) { while (isspace((unsigned char)*r->p)) r->p++; }

static fdt_resbufA *Eval(Reader *r);

static fdt_resbufA *Number(double x, int integer) {
  fdt_resbufA *rb = ResBufNewA(integer ? RTLONG : RTREAL);
  if (integer) rb->resval.rlong = (int)x;
  else rb->resval.rreal = x;
  return rb;
}

static fdt_resbufA *Call(Reader *r, const char *fn) {
  if (strcasecmp(fn, "setq") == 0) {
    SkipBlanks(r);
    const char *start = r->p;
    while (*r->p && !isspace((unsigned char)*r->p) && !strchr("()", *r->p)) r->p++;
    char *name = strndup(start, (size_t)(r->p - start));
    fdt_resbufA *value = Eval(r);
    if (!r->error && PutSym(name, value) != RTNORM) r->error = 1;
    free(name);
    return value;
  }
  char op = strlen(fn) == 1 && strchr("+-*/", fn[0]) ? fn[0] : 0;
  if (!op) {
    r->error = 1;
    return NULL;
  }
  double acc = 0;
  int count = 0, integer = 1;
  for (SkipBlanks(r); !r->error && *r->p && *r->p != ')'; SkipBlanks(r)) {
    fdt_resbufA *arg = Eval(r);
    double x = 0;
    if (!arg || r->error) r->error = 1;
    else if (arg->restype == RTREAL) x = arg->resval.rreal, integer = 0;
    else if (arg->restype == RTLONG) x = arg->resval.rlong;
    else if (arg->restype == RTSHORT) x = arg->resval.rint;
    else r->error = 1;
    ResBufFreeA(arg);
    if (r->error) return NULL;
    if (count++ == 0) acc = x;
    else if (op == '+') acc += x;
    else if (op == '-') acc -= x;
    else if (op == '*') acc *= x;
    else if (x == 0) r->error = 1;
    else acc = integer ? (double)((long)acc / (long)x) : acc / x;
  }
  if (count == 0 && (op == '-' || op == '/')) r->error = 1;
  if (count == 0 && op == '*') acc = 1;
  if (count == 1 && op == '-') acc = -acc;
  return r->error ? NULL : Number(acc, integer);
}

static fdt_resbufA *Eval(Reader *r) {
  SkipBlanks(r);
  const char *start = r->p;
  if (*r->p == '(') {
    r->p++;
    SkipBlanks(r);
    start = r->p;
    while (*r->p && !isspace((unsigned char)*r->p) && !strchr("()", *r->p)) r->p++;
    char *fn = strndup(start, (size_t)(r->p - start));
    fdt_resbufA *value = Call(r, fn);
    free(fn);
    SkipBlanks(r);
    if (*r->p == ')') r->p++;
    else r->error = 1;
    if (r->error) {
      ResBufFreeA(value);
      return NULL;
    }
    return value;
  }
  if (*r->p == '"') {
    const char *end = strchr(++r->p, '"');
    if (!end) {
      r->error = 1;
      return NULL;
    }
    fdt_resbufA *rb = ResBufNewA(RTSTR);
    rb->resval.rstring = strndup(r->p, (size_t)(end - r->p));
    r->p = end + 1;
    return rb;
  }
  while (*r->p && !isspace((unsigned char)*r->p) && !strchr("()", *r->p)) r->p++;
  if (r->p == start) {
    r->error = 1;
    return NULL;
  }
  char *atom = strndup(start, (size_t)(r->p - start)), *end;
  double x = strtod(atom, &end);
  fdt_resbufA *value = NULL;
  if (!*end) value = Number(x, !strpbrk(atom, ".eE"));
  else if (strcasecmp(atom, "T") == 0) value = ResBufNewA(RTT);
  else if (strcasecmp(atom, "nil") != 0 && GetSym(atom, &value) != RTNORM) r->error = 1;
  free(atom);
  return value;
}

/* The value of the expression; nil gives no list. */
static int InvokeLisp(const char *expr, fdt_resbufA **result) {
  if (!expr || !result) return RTERROR;
  Reader r = { expr, 0 };
  fdt_resbufA *value = Eval(&r);
  SkipBlanks(&r);
  if (*r.p) r.error = 1;
  if (r.error) {
    ResBufFreeA(value);
    *result = NULL;
    return RTERROR;
  }
  *result = value;
  return RTNORM;
}

int HostExecute(const fdt_resbufA *expr, fdt_resbufA **result) {
  *result = NULL;
  if (expr && expr->restype == RTSTR && expr->resval.rstring && expr->resval.rstring[0] == '(')
    return InvokeLisp(expr->resval.rstring, result);
  return RunCommand(expr);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_invoke_lispA(void *api, const char *expr, fdt_resbufA **result) {
  (void)api;
  return InvokeLisp(expr, result);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_invoke_lispW(void *api, const uint16_t *expr, fdt_resbufW **result) {
  (void)api;
  fdt_resbufA *v = NULL;
  char *a = Utf8FromUtf16(expr);
  int r = InvokeLisp(a, &v);
  free(a);
  if (result) *result = ToW(v);
  return r;
}

/* The evaluation mode: on or off. Each switch answers whether it changed the mode. */
typedef struct { RxObject rx; int on; } EvalModeHandler;
static EvalModeHandler theEvalModeHandler = { { "CFxEvalModeHandler" }, 0 };

EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetFxEvalModeHandler(void *services) { (void)services; return &theEvalModeHandler; }
EXPORT unsigned int CSharp_RALRETOR_CFxEvalModeHandler_DoEvalMode(EvalModeHandler *h) {
  if (h->on) return 0;
  h->on = 1;
  return 1;
}
EXPORT unsigned int CSharp_RALRETOR_CFxEvalModeHandler_UndoEvalMode(EvalModeHandler *h) {
  if (!h->on) return 0;
  h->on = 0;
  return 1;
}
/* The handler is the host's one: a proxy never deletes it. */
EXPORT void CSharp_RALRETOR_delete_CFxEvalModeHandler(EvalModeHandler *h) { (void)h; }

/* ---- R5: system variables, environment, config ------------------------------------------------- */

/* The host's system variables, each of one type, starting at zero or empty, the units at decimal to
   4 places and degrees. A short with a range (min < max) takes only values in it. */
typedef struct { const char *name; short restype; fdt_u_valA value; short min, max; } SysVar;

static SysVar sysVars[] = {
  { "CMDECHO", RTSHORT }, { "OSMODE", RTSHORT }, { "LASTPOINT", RT3DPOINT },
  { "USERI1", RTSHORT }, { "USERI2", RTSHORT }, { "USERI3", RTSHORT }, { "USERI4", RTSHORT }, { "USERI5", RTSHORT },
  { "USERR1", RTREAL }, { "USERR2", RTREAL }, { "USERR3", RTREAL }, { "USERR4", RTREAL }, { "USERR5", RTREAL },
  { "USERS1", RTSTR }, { "USERS2", RTSTR }, { "USERS3", RTSTR }, { "USERS4", RTSTR }, { "USERS5", RTSTR },
  { "FILLMODE", RTSHORT, { .rint = 1 } }, { "QTEXTMODE", RTSHORT }, { "TEXTFILL", RTSHORT, { .rint = 1 } },
  { "XCLIPFRAME", RTSHORT, { .rint = 2 } }, { "PDFFRAME", RTSHORT, { .rint = 1 } }, { "IMAGEFRAME", RTSHORT, { .rint = 1 } },
  { "VIEWRES", RTSHORT, { .rint = 1000 } },
  { "LUNITS", RTSHORT, { .rint = 2 }, 1, 5 }, { "LUPREC", RTSHORT, { .rint = 4 }, 0, 8 },
  { "AUNITS", RTSHORT, { .rint = 0 }, 0, 4 }, { "AUPREC", RTSHORT, { .rint = 0 }, 0, 8 },
};

static SysVar *FindSysVar(const char *name) {
  for (size_t i = 0; name && i < sizeof sysVars / sizeof *sysVars; i++)
    if (strcasecmp(sysVars[i].name, name) == 0) return &sysVars[i];
  return NULL;
}

/* An unknown variable is an error; a value of another type is rejected. A 2D point sets z to 0. */
static int SetVar(const char *name, const fdt_resbufA *rb) {
  SysVar *v = FindSysVar(name);
  if (!v || !rb) return RTERROR;
  int same = rb->restype == v->restype || (v->restype == RT3DPOINT && rb->restype == RTPOINT);
  if (!same || (v->restype == RTSTR && !rb->resval.rstring)) return RTREJ;
  if (v->min < v->max && (rb->resval.rint < v->min || rb->resval.rint > v->max)) return RTREJ;
  if (v->restype == RTSTR) {
    free(v->value.rstring);
    v->value.rstring = strdup(rb->resval.rstring);
  } else v->value = rb->resval;
  if (rb->restype == RTPOINT) v->value.rpoint[2] = 0;
  return RTNORM;
}

short SysVarShort(const char *name) {
  SysVar *v = FindSysVar(name);
  return v && v->restype == RTSHORT ? v->value.rint : 0;
}

void SetSysVarShort(const char *name, short value) {
  SysVar *v = FindSysVar(name);
  if (v && v->restype == RTSHORT) v->value.rint = value;
}

static int GetVar(const char *name, fdt_resbufA *rb) {
  SysVar *v = FindSysVar(name);
  if (!v || !rb) return RTERROR;
  if (ResValKindOf(rb->restype) == kResString) free(rb->resval.rstring);
  else if (ResValKindOf(rb->restype) == kResBinary) free(rb->resval.rbinary.buf);
  rb->restype = v->restype;
  rb->resval = v->value;
  if (v->restype == RTSTR) rb->resval.rstring = strdup(v->value.rstring ? v->value.rstring : "");
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setvarA(void *api, const char *name, const fdt_resbufA *rb) { (void)api; return SetVar(name, rb); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setvarW(void *api, const uint16_t *name, const fdt_resbufW *rb) {
  (void)api;
  fdt_resbufA *v = ResBufToA(rb);
  char *a = Utf8FromUtf16(name);
  int r = SetVar(a, v);
  free(a);
  ResBufFreeA(v);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getvarA(void *api, const char *name, fdt_resbufA *rb) { (void)api; return GetVar(name, rb); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getvarW(void *api, const uint16_t *name, fdt_resbufW *rb) {
  (void)api;
  if (!rb) return RTERROR;
  fdt_resbufA *v = ResBufNewA(RTNONE);
  char *a = Utf8FromUtf16(name);
  int r = GetVar(a, v);
  free(a);
  if (r == RTNORM) AssignW(rb, v);
  ResBufFreeA(v);
  return r;
}

/* The environment and the config: name=value texts. Getting an unknown name is an error. The value
   is written into the caller's result text of length characters; the A proxies pass a copy of
   their managed string, so there it never reaches the caller and its room is its own text. */
static Entry *environment, *config;

static int SetText(Entry **list, const char *name, const char *value) {
  if (!name || !*name || !value) return RTERROR;
  Entry *e = Put(list, name);
  free(e->text);
  e->text = strdup(value);
  return RTNORM;
}

static const char *TextOf(Entry *list, const char *name) {
  Entry *e = name ? Find(list, name) : NULL;
  return e ? e->text : NULL;
}

static unsigned int RoomA(const char *result, int length) {
  size_t room = result ? strlen(result) + 1 : 0;
  return length < 0 ? 0 : (size_t)length < room ? (unsigned int)length : (unsigned int)room;
}

static int GetTextA(Entry *list, const char *name, char *result, int length) {
  const char *value = TextOf(list, name);
  return value ? CopyTextA(result, RoomA(result, length), value) : RTERROR;
}

static int GetTextW(Entry *list, const uint16_t *name, uint16_t *result, int length) {
  char *a = Utf8FromUtf16(name);
  const char *value = TextOf(list, a);
  free(a);
  return value ? CopyTextW(result, length < 0 ? 0 : (unsigned int)length, value) : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setenvA(void *api, const char *name, const char *value) {
  (void)api;
  return SetText(&environment, name, value);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setenvW(void *api, const uint16_t *name, const uint16_t *value) {
  (void)api;
  char *a = Utf8FromUtf16(name), *v = Utf8FromUtf16(value);
  int r = SetText(&environment, a, v);
  free(a);
  free(v);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getenvA(void *api, const char *name, const char *section, const char *iniFile,
                                              int length, char *result) {
  (void)api, (void)section, (void)iniFile;
  return GetTextA(environment, name, result, length);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getenvW(void *api, const uint16_t *name, const uint16_t *section,
                                              const uint16_t *iniFile, int length, uint16_t *result) {
  (void)api, (void)section, (void)iniFile;
  return GetTextW(environment, name, result, length);
}
/* A path from the environment into the caller's text, which has room for as many characters as it
   holds (e.g. blanks). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_fgetenvA(void *api, const char *name, char *path) {
  (void)api;
  return GetTextA(environment, name, path, path ? (int)strlen(path) + 1 : 0);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_fgetenvW(void *api, const uint16_t *name, uint16_t *path) {
  (void)api;
  return GetTextW(environment, name, path, path ? (int)Utf16Len(path) + 1 : 0);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setcfgA(void *api, const char *name, const char *value) {
  (void)api;
  return SetText(&config, name, value);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setcfgW(void *api, const uint16_t *name, const uint16_t *value) {
  (void)api;
  char *a = Utf8FromUtf16(name), *v = Utf8FromUtf16(value);
  int r = SetText(&config, a, v);
  free(a);
  free(v);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcfgA(void *api, const char *name, char *value, int length) {
  (void)api;
  return GetTextA(config, name, value, length);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcfgW(void *api, const uint16_t *name, uint16_t *value, int length) {
  (void)api;
  return GetTextW(config, name, value, length);
}

/* ---- R5: profiles, preferences, the host's INI file ---------------------------------------------- */

/* The profiles the host's user made (HostAddProfile), the first one current until another is made
   current. */
static Entry *profiles;
static char *currentProfile;

EXPORT int HostAddProfile(const char *name, int makeCurrent) {
  if (!name || !*name || Find(profiles, name)) return RTERROR;
  Put(&profiles, name);
  if (makeCurrent || !currentProfile) {
    free(currentProfile);
    currentProfile = strdup(name);
  }
  return RTNORM;
}

/* The names in the order made; the current name into the caller's text of size characters. */
static int ProfilesList(fdt_resbufA **list) {
  if (!list) return RTERROR;
  *list = NULL;
  for (Entry *e = profiles; e; e = e->next) {
    fdt_resbufA *rb = ResBufNewA(RTSTR);
    rb->resval.rstring = strdup(e->name);
    rb->rbnext = *list;
    *list = rb;
  }
  return *list ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getprofileslistA(void *api, char *current, fdt_resbufA **list, unsigned int size) {
  (void)api;
  int r = ProfilesList(list);
  return r == RTNORM ? CopyTextA(current, RoomA(current, (int)size), currentProfile) : r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getprofileslistW(void *api, uint16_t *current, fdt_resbufW **list, unsigned int size) {
  (void)api;
  fdt_resbufA *a = NULL;
  int r = ProfilesList(list ? &a : NULL);
  if (list) *list = ToW(a);
  return r == RTNORM ? CopyTextW(current, size, currentProfile) : r;
}

/* Preferences by group and name, each one value. */
static Entry *preferences;

static char *PreferenceKey(const char *group, const char *name) {
  if (!group || !name || !*name) return NULL;
  char *key = malloc(strlen(group) + strlen(name) + 2);
  sprintf(key, "%s/%s", group, name);
  return key;
}

static int SetPreference(const char *group, const char *name, const fdt_resbufA *value) {
  char *key = PreferenceKey(group, name);
  if (!key || !value) {
    free(key);
    return RTERROR;
  }
  Entry *e = Put(&preferences, key);
  free(key);
  fdt_resbufA one = *value;
  one.rbnext = NULL;
  ResBufFreeA(e->value);
  e->value = ResBufCopyA(&one);
  return RTNORM;
}

static int GetPreference(const char *group, const char *name, fdt_resbufA **value) {
  if (!value) return RTERROR;
  char *key = PreferenceKey(group, name);
  Entry *e = key ? Find(preferences, key) : NULL;
  free(key);
  *value = e ? ResBufCopyA(e->value) : NULL;
  return e ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setpreferenceA(void *api, const char *group, const char *name, const fdt_resbufA *value) {
  (void)api;
  return SetPreference(group, name, value);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setpreferenceW(void *api, const uint16_t *group, const uint16_t *name,
                                                     const fdt_resbufW *value) {
  (void)api;
  char *g = Utf8FromUtf16(group), *n = Utf8FromUtf16(name);
  fdt_resbufA *v = ResBufToA(value);
  int r = SetPreference(g, n, v);
  ResBufFreeA(v);
  free(g);
  free(n);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getpreferenceA(void *api, const char *group, const char *name, fdt_resbufA **value) {
  (void)api;
  return GetPreference(group, name, value);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getpreferenceW(void *api, const uint16_t *group, const uint16_t *name, fdt_resbufW **value) {
  (void)api;
  char *g = Utf8FromUtf16(group), *n = Utf8FromUtf16(name);
  fdt_resbufA *v = NULL;
  int r = GetPreference(g, n, value ? &v : NULL);
  if (value) *value = ToW(v);
  free(g);
  free(n);
  return r;
}

/* The host's INI file: key=value texts in [sections], written out whole on every change to a file of
   this host process in the temporary folder, removed when the host ends. */
static Entry *iniEntries; /* named "section\nkey" */
static char *iniName;

static void RemoveIniFile(void) { remove(iniName); }

static const char *IniName(void) {
  if (!iniName) {
    const char *dir = getenv("TMPDIR");
    if (!dir || !*dir) dir = "/tmp";
    iniName = malloc(strlen(dir) + 32);
    sprintf(iniName, "%s/RALVENOR-%ld.ini", dir, (long)getpid());
    atexit(RemoveIniFile);
  }
  return iniName;
}

static void SaveIni(void) {
  FILE *f = fopen(IniName(), "w");
  if (!f) return;
  for (Entry *e = iniEntries; e; e = e->next) {
    size_t n = strcspn(e->name, "\n");
    Entry *first = iniEntries;
    while (first != e && (strncasecmp(first->name, e->name, n) || first->name[n] != '\n')) first = first->next;
    if (first != e) continue; /* its section was written */
    fprintf(f, "[%.*s]\n", (int)n, e->name);
    for (Entry *k = e; k; k = k->next)
      if (!strncasecmp(k->name, e->name, n) && k->name[n] == '\n') fprintf(f, "%s=%s\n", k->name + n + 1, k->text);
  }
  fclose(f);
}

static char *IniKey(const char *app, const char *key) {
  if (!app || !*app || !key || !*key || strchr(app, '\n')) return NULL;
  char *name = malloc(strlen(app) + strlen(key) + 2);
  sprintf(name, "%s\n%s", app, key);
  return name;
}

/* Without a value the key is removed. */
static int SetConfString(const char *app, const char *key, const char *value) {
  char *name = IniKey(app, key);
  if (!name) return RTERROR;
  int r = RTNORM;
  if (value) SetText(&iniEntries, name, value);
  else r = Remove(&iniEntries, name);
  free(name);
  SaveIni();
  return r;
}

static const char *ConfString(const char *app, const char *key) {
  char *name = IniKey(app, key);
  const char *value = name ? TextOf(iniEntries, name) : NULL;
  free(name);
  return value;
}

/* The number kept under the key, or the default when there is none. */
static int GetConfInt(const char *app, const char *key, int def) {
  const char *value = ConfString(app, key);
  char *end;
  long n = value ? strtol(value, &end, 10) : 0;
  return value && *value && !*end ? (int)n : def;
}

static int SetConfInt(const char *app, const char *key, int value) {
  char text[16];
  snprintf(text, sizeof text, "%d", value);
  return SetConfString(app, key, text);
}

/* The text kept under the key (the default when there is none) goes into the caller's text of size
   characters; the answer is the number of characters written, or RTERROR. */
static int ConfStringOut(const char *app, const char *key, const char *def, int wide, void *out, unsigned int size) {
  char *name = IniKey(app, key);
  if (!name) return RTERROR;
  free(name);
  const char *value = ConfString(app, key);
  if (!value) value = def ? def : "";
  int r = wide ? CopyTextW(out, size, value) : CopyTextA(out, RoomA(out, (int)size), value);
  if (r == RTERROR) return r;
  return wide ? (int)Utf16Len(out) : (int)strlen(out);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setconfstringA(void *api, const char *app, const char *key, const char *value) {
  (void)api;
  return SetConfString(app, key, value);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setconfstringW(void *api, const uint16_t *app, const uint16_t *key, const uint16_t *value) {
  (void)api;
  char *a = Utf8FromUtf16(app), *k = Utf8FromUtf16(key), *v = Utf8FromUtf16(value);
  int r = SetConfString(a, k, v);
  free(a);
  free(k);
  free(v);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getconfstringA(void *api, const char *app, const char *key, const char *def, char *out,
                                                     unsigned int size) {
  (void)api;
  return ConfStringOut(app, key, def, 0, out, size);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getconfstringW(void *api, const uint16_t *app, const uint16_t *key, const uint16_t *def,
                                                     uint16_t *out, unsigned int size) {
  (void)api;
  char *a = Utf8FromUtf16(app), *k = Utf8FromUtf16(key), *d = Utf8FromUtf16(def);
  int r = ConfStringOut(a, k, d, 1, out, size);
  free(a);
  free(k);
  free(d);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setconfintA(void *api, const char *app, const char *key, int value) {
  (void)api;
  return SetConfInt(app, key, value);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setconfintW(void *api, const uint16_t *app, const uint16_t *key, int value) {
  (void)api;
  char *a = Utf8FromUtf16(app), *k = Utf8FromUtf16(key);
  int r = SetConfInt(a, k, value);
  free(a);
  free(k);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getconfintA(void *api, const char *app, const char *key, int def) {
  (void)api;
  return GetConfInt(app, key, def);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getconfintW(void *api, const uint16_t *app, const uint16_t *key, int def) {
  (void)api;
  char *a = Utf8FromUtf16(app), *k = Utf8FromUtf16(key);
  int r = GetConfInt(a, k, def);
  free(a);
  free(k);
  return r;
}

/* The INI file's name into the caller's text of length characters. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getininameA(void *api, char *name, int length) {
  (void)api;
  return CopyTextA(name, RoomA(name, length), IniName());
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getininameW(void *api, uint16_t *name, int length) {
  (void)api;
  return CopyTextW(name, length < 0 ? 0 : (unsigned int)length, IniName());
}
