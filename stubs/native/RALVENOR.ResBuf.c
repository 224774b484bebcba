/*
 * Stand-in for the native CAD core (libRALVENOR): result buffers, the linked lists through which
 * the C API passes values. Field access of fdt_resbufA/W, fdt_u_valA/W and fdt_binaryA/W, and the
 * list helpers that the other stand-in files share.
 */
#include "RALVENOR.h"

/* The value kind of a result type or of a DXF group code. */
enum ResValKind ResValKindOf(int t) {
  switch (t) {
    case RTREAL: case RTANG: return kResReal;
    case RTPOINT: case RT3DPOINT: return kResPoint;
    case RTSHORT: case RTCOLOR: return kResShort;
    case RTSTR: return kResString;
    case RTENAME: case RTPICKS: return kResName;
    case RTLONG: return kResLong;
    case RTBINARY: return kResBinary;
    case RTNONE: case RTVOID: case RTLB: case RTLE: case RTDOTE: case RTNIL: case RTDXF0: case RTT:
    case RTFUNC: case RTORINT: return kResNone;
  }
  if (t == 1004 || (t >= 310 && t <= 319)) return kResBinary;
  if ((t >= 0 && t <= 9) || (t >= 100 && t <= 109) || (t >= 300 && t <= 319) || (t >= 390 && t <= 399) ||
      (t >= 410 && t <= 419) || (t >= 430 && t <= 439) || (t >= 470 && t <= 481) || t == 999 ||
      (t >= 1000 && t <= 1003) || (t >= 1005 && t <= 1009)) return kResString;
  if (t == -1 || t == -2 || (t >= 330 && t <= 369)) return kResName;
  if ((t >= 10 && t <= 17) || (t >= 110 && t <= 112) || (t >= 210 && t <= 239) || (t >= 1010 && t <= 1039)) return kResPoint;
  if ((t >= 38 && t <= 59) || (t >= 140 && t <= 149) || (t >= 460 && t <= 469) || (t >= 1040 && t <= 1059)) return kResReal;
  if ((t >= 60 && t <= 79) || (t >= 170 && t <= 179) || (t >= 270 && t <= 299) || (t >= 370 && t <= 389) ||
      (t >= 400 && t <= 409) || (t >= 1060 && t <= 1070) || t == 62) return kResShort;
  if ((t >= 90 && t <= 99) || (t >= 420 && t <= 429) || (t >= 440 && t <= 459) || t == 1071) return kResLong;
  if (t >= 160 && t <= 169) return kResInt64;
  return kResNone;
}

fdt_resbufA *ResBufNewA(short restype) {
  fdt_resbufA *rb = calloc(1, sizeof *rb);
  rb->restype = restype;
  return rb;
}

fdt_resbufW *ResBufNewW(short restype) {
  fdt_resbufW *rb = calloc(1, sizeof *rb);
  rb->restype = restype;
  return rb;
}

void ResBufFreeA(fdt_resbufA *rb) {
  while (rb) {
    fdt_resbufA *next = rb->rbnext;
    enum ResValKind k = ResValKindOf(rb->restype);
    if (k == kResString) free(rb->resval.rstring);
    else if (k == kResBinary) free(rb->resval.rbinary.buf);
    free(rb);
    rb = next;
  }
}

void ResBufFreeW(fdt_resbufW *rb) {
  while (rb) {
    fdt_resbufW *next = rb->rbnext;
    enum ResValKind k = ResValKindOf(rb->restype);
    if (k == kResString) free(rb->resval.rstring);
    else if (k == kResBinary) free(rb->resval.rbinary.buf);
    free(rb);
    rb = next;
  }
}

/* Copies a value that holds no string as it is, the strings converted. */
fdt_resbufW *ResBufToW(const fdt_resbufA *rb) {
  fdt_resbufW *head = NULL, **tail = &head;
  for (; rb; rb = rb->rbnext) {
    fdt_resbufW *w = ResBufNewW(rb->restype);
    enum ResValKind k = ResValKindOf(rb->restype);
    if (k == kResString) w->resval.rstring = Utf16FromUtf8(rb->resval.rstring);
    else if (k == kResBinary) {
      w->resval.rbinary.clen = rb->resval.rbinary.clen;
      w->resval.rbinary.buf = Utf16FromUtf8(rb->resval.rbinary.buf);
    } else memcpy(&w->resval, &rb->resval, sizeof rb->resval.rpoint);
    *tail = w;
    tail = &w->rbnext;
  }
  return head;
}

fdt_resbufA *ResBufToA(const fdt_resbufW *rb) {
  fdt_resbufA *head = NULL, **tail = &head;
  for (; rb; rb = rb->rbnext) {
    fdt_resbufA *a = ResBufNewA(rb->restype);
    enum ResValKind k = ResValKindOf(rb->restype);
    if (k == kResString) a->resval.rstring = Utf8FromUtf16(rb->resval.rstring);
    else if (k == kResBinary) {
      a->resval.rbinary.clen = rb->resval.rbinary.clen;
      a->resval.rbinary.buf = Utf8FromUtf16(rb->resval.rbinary.buf);
    } else memcpy(&a->resval, &rb->resval, sizeof rb->resval.rpoint);
    *tail = a;
    tail = &a->rbnext;
  }
  return head;
}

fdt_resbufA *ResBufCopyA(const fdt_resbufA *rb) {
  fdt_resbufW *w = ResBufToW(rb);
  fdt_resbufA *a = ResBufToA(w);
  ResBufFreeW(w);
  return a;
}

OdResBuf *OdResBufNew(fdt_resbufW *list) {
  if (!list) return NULL;
  OdResBuf *rb = malloc(sizeof *rb);
  rb->rx.className = "OdResBuf";
  rb->list = list;
  return rb;
}

/* ---- field access of the proxies ------------------------------------------------------------- */

/* A null value is refused with SWIG's ArgumentNullException where the proxy rethrows it; rpoint's
   proxy does not, so a null point leaves the value as it was. rbnext refuses a link that would close
   the list into a loop (every walk of the list would never end). */

#define VALUE_FIELDS(V, S, DUP)                                                                              \
  EXPORT void *CSharp_RALRETOR_new_fdt_u_val##V(void) { return calloc(1, sizeof(fdt_u_val##V)); }          \
  EXPORT void CSharp_RALRETOR_delete_fdt_u_val##V(fdt_u_val##V *v) { free(v); }                            \
  EXPORT double CSharp_RALRETOR_fdt_u_val##V##_rreal_get(fdt_u_val##V *v) { return v->rreal; }             \
  EXPORT void CSharp_RALRETOR_fdt_u_val##V##_rreal_set(fdt_u_val##V *v, double x) { v->rreal = x; }        \
  EXPORT double *CSharp_RALRETOR_fdt_u_val##V##_rpoint_get(fdt_u_val##V *v) { return v->rpoint; }          \
  EXPORT void CSharp_RALRETOR_fdt_u_val##V##_rpoint_set(fdt_u_val##V *v, const double *p) {                \
    if (p) memcpy(v->rpoint, p, sizeof v->rpoint);                                                         \
  }                                                                                                        \
  EXPORT short CSharp_RALRETOR_fdt_u_val##V##_rint_get(fdt_u_val##V *v) { return v->rint; }                \
  EXPORT void CSharp_RALRETOR_fdt_u_val##V##_rint_set(fdt_u_val##V *v, short x) { v->rint = x; }           \
  EXPORT int CSharp_RALRETOR_fdt_u_val##V##_rlong_get(fdt_u_val##V *v) { return v->rlong; }                \
  EXPORT void CSharp_RALRETOR_fdt_u_val##V##_rlong_set(fdt_u_val##V *v, int x) { v->rlong = x; }           \
  EXPORT int64_t CSharp_RALRETOR_fdt_u_val##V##_mnInt64_get(fdt_u_val##V *v) { return v->mnInt64; }        \
  EXPORT void CSharp_RALRETOR_fdt_u_val##V##_mnInt64_set(fdt_u_val##V *v, int64_t x) { v->mnInt64 = x; }   \
  EXPORT S *CSharp_RALRETOR_fdt_u_val##V##_rstring_get(fdt_u_val##V *v) { return DUP(v->rstring); }        \
  EXPORT void CSharp_RALRETOR_fdt_u_val##V##_rstring_set(fdt_u_val##V *v, const S *x) {                    \
    v->rstring = DUP(x);                                                                                   \
  }                                                                                                        \
  EXPORT uintptr_t *CSharp_RALRETOR_fdt_u_val##V##_rlname_get(fdt_u_val##V *v) { return v->rlname; }       \
  EXPORT void CSharp_RALRETOR_fdt_u_val##V##_rlname_set(fdt_u_val##V *v, const uintptr_t *x) {             \
    if (!x) { SetPendingArgumentNullException("uintptr_t [2] is null", "value"); return; }                 \
    memcpy(v->rlname, x, sizeof v->rlname);                                                                \
  }                                                                                                        \
  EXPORT fdt_binary##V *CSharp_RALRETOR_fdt_u_val##V##_rbinary_get(fdt_u_val##V *v) { return &v->rbinary; } \
  EXPORT void CSharp_RALRETOR_fdt_u_val##V##_rbinary_set(fdt_u_val##V *v, const fdt_binary##V *x) {        \
    if (!x) { SetPendingArgumentNullException("fdt_binary" #V " is null", "value"); return; }              \
    v->rbinary = *x;                                                                                       \
  }                                                                                                        \
  EXPORT void *CSharp_RALRETOR_new_fdt_binary##V(void) { return calloc(1, sizeof(fdt_binary##V)); }        \
  EXPORT void CSharp_RALRETOR_delete_fdt_binary##V(fdt_binary##V *b) { free(b); }                          \
  EXPORT short CSharp_RALRETOR_fdt_binary##V##_clen_get(fdt_binary##V *b) { return b->clen; }              \
  EXPORT void CSharp_RALRETOR_fdt_binary##V##_clen_set(fdt_binary##V *b, short x) { b->clen = x; }         \
  EXPORT S *CSharp_RALRETOR_fdt_binary##V##_buf_get(fdt_binary##V *b) { return DUP(b->buf); }              \
  EXPORT void CSharp_RALRETOR_fdt_binary##V##_buf_set(fdt_binary##V *b, const S *x) { b->buf = DUP(x); }   \
  EXPORT void CSharp_RALRETOR_delete_fdt_resbuf##V(fdt_resbuf##V *rb) { ResBufFree##V(rb); }               \
  EXPORT short CSharp_RALRETOR_fdt_resbuf##V##_restype_get(fdt_resbuf##V *rb) { return rb->restype; }      \
  EXPORT void CSharp_RALRETOR_fdt_resbuf##V##_restype_set(fdt_resbuf##V *rb, short x) { rb->restype = x; } \
  EXPORT fdt_resbuf##V *CSharp_RALRETOR_fdt_resbuf##V##_rbnext_get(fdt_resbuf##V *rb) { return rb->rbnext; } \
  EXPORT void CSharp_RALRETOR_fdt_resbuf##V##_rbnext_set(fdt_resbuf##V *rb, fdt_resbuf##V *x) {            \
    for (const fdt_resbuf##V *n = x; n; n = n->rbnext)                                                     \
      if (n == rb) { SetPendingApplicationException("rbnext would close the list into a loop"); return; }  \
    rb->rbnext = x;                                                                                        \
  }                                                                                                        \
  EXPORT fdt_u_val##V *CSharp_RALRETOR_fdt_resbuf##V##_resval_get(fdt_resbuf##V *rb) { return &rb->resval; } \
  EXPORT void CSharp_RALRETOR_fdt_resbuf##V##_resval_set(fdt_resbuf##V *rb, const fdt_u_val##V *x) {        \
    if (!x) { SetPendingArgumentNullException("fdt_u_val" #V " is null", "value"); return; }               \
    rb->resval = *x;                                                                                       \
  }

VALUE_FIELDS(A, char, StrDup)
VALUE_FIELDS(W, uint16_t, Utf16Dup)
