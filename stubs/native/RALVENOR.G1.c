/*
 * Stand-in for the native CAD core (libRALVENOR): application registration, external functions and
 * the values they return to the LISP caller (R2); building, releasing and converting result buffers,
 * native strings compared (R3); commands, LISP symbols and expressions, the evaluation mode (R4);
 * system variables, environment and config (R5).
 *
 * A functions do the work; W functions convert their strings or lists (ResBufToA/ResBufToW) and
 * call them. Names of the host's tables are case-insensitive.
 */
#include "RALVENOR.h"
#include <ctype.h>
#include <stdarg.h>
#include <stdio.h>
#include <strings.h>

/* ---- named entries: applications, external functions, symbols, environment, config ------------ */

typedef struct Entry { struct Entry *next; char *name; char *text; fdt_resbufA *value; } Entry;

static Entry *Find(Entry *list, const char *name) {
  for (; list; list = list->next)
    if (strcasecmp(list->name, name) == 0) return list;
  return NULL;
}

static Entry *Put(Entry **list, const char *name) {
  Entry *e = Find(*list, name);
  if (e) return e;
  e = calloc(1, sizeof *e);
  e->name = strdup(name);
  e->next = *list;
  *list = e;
  return e;
}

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

static Entry *apps, *externals;
static fdt_resbufA *callArgs, *callResult;

static int RegApp(const char *name) {
  if (!IsTableName(name) || Find(apps, name)) return RTERROR;
  Put(&apps, name);
  return RTNORM;
}

static int Register(const char *extfunc, const char *cfunc) {
  if (!IsSymbolName(extfunc) || !cfunc || !*cfunc) return RTERROR;
  Entry *e = Put(&externals, extfunc);
  free(e->text);
  e->text = strdup(cfunc);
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

/* The host's LISP calls a registered external function: the arguments are set for fdt_getargs and the
   value of the call starts as nothing. The function then answers through fdt_ret*. */
EXPORT int HostCallExternalFunction(const char *name, const fdt_resbufA *args) {
  if (!name || !Find(externals, name)) return RTERROR;
  ResBufFreeA(callArgs);
  callArgs = ResBufCopyA(args);
  ResBufFreeA(callResult);
  callResult = ResBufNewA(RTVOID);
  return RTNORM;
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
EXPORT unsigned int CSharp_RALRETOR_IsEqual(const CFxString *s1, const CFxString *s2) { return strcmp(s1->str, s2->str) == 0; }
EXPORT unsigned int CSharp_RALRETOR_IsNotEqual(const CFxString *s1, const CFxString *s2) { return strcmp(s1->str, s2->str) != 0; }

/* ---- R4: commands, LISP symbols and expressions ----------------------------------------------- */

static char *lastCommand;

/* The host runs a command given as a list: its name, then its input. It echoes the line it ran. */
static int RunCommand(const fdt_resbufA *rb) {
  if (!rb || rb->restype != RTSTR || !rb->resval.rstring) return RTREJ;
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
  if (!IsSymbolName(name)) return RTERROR;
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
  int r = GetSym(a, &v);
  free(a);
  *value = ToW(v);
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

/* ---- R5: system variables, environment, config ------------------------------------------------- */

/* The host's system variables, each of one type, starting at zero or empty or at the host's default
   where one is given. */
typedef struct { const char *name; short restype; fdt_u_valA value; } SysVar;

static SysVar sysVars[] = {
  { "CMDECHO", RTSHORT }, { "OSMODE", RTSHORT }, { "LASTPOINT", RT3DPOINT },
  { "USERI1", RTSHORT }, { "USERI2", RTSHORT }, { "USERI3", RTSHORT }, { "USERI4", RTSHORT }, { "USERI5", RTSHORT },
  { "USERR1", RTREAL }, { "USERR2", RTREAL }, { "USERR3", RTREAL }, { "USERR4", RTREAL }, { "USERR5", RTREAL },
  { "USERS1", RTSTR }, { "USERS2", RTSTR }, { "USERS3", RTSTR }, { "USERS4", RTSTR }, { "USERS5", RTSTR },
  { "FILLMODE", RTSHORT, { .rint = 1 } }, { "QTEXTMODE", RTSHORT }, { "TEXTFILL", RTSHORT, { .rint = 1 } },
  { "XCLIPFRAME", RTSHORT, { .rint = 2 } }, { "PDFFRAME", RTSHORT, { .rint = 1 } }, { "IMAGEFRAME", RTSHORT, { .rint = 1 } },
  { "VIEWRES", RTSHORT, { .rint = 1000 } },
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

/* The environment and the config: name=value texts. Getting an unknown name is an error. The result
   text is an input string of the proxies, so nothing written there would reach the caller: only the
   answer tells whether the name is set. */
static Entry *environment, *config;

static int SetText(Entry **list, const char *name, const char *value) {
  if (!name || !*name || !value) return RTERROR;
  Entry *e = Put(list, name);
  free(e->text);
  e->text = strdup(value);
  return RTNORM;
}

static int GetText(Entry *list, const char *name) { return name && Find(list, name) ? RTNORM : RTERROR; }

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
                                              int length, const char *result) {
  (void)api, (void)section, (void)iniFile, (void)length, (void)result;
  return GetText(environment, name);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getenvW(void *api, const uint16_t *name, const uint16_t *section,
                                              const uint16_t *iniFile, int length, const uint16_t *result) {
  (void)api, (void)section, (void)iniFile, (void)length, (void)result;
  W_NAME(GetText(environment, a))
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
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcfgA(void *api, const char *name, const char *value, int length) {
  (void)api, (void)value, (void)length;
  return GetText(config, name);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcfgW(void *api, const uint16_t *name, const uint16_t *value, int length) {
  (void)api, (void)value, (void)length;
  W_NAME(GetText(config, a))
}
