/*
 * Stand-in for the native CAD core (libRALVENOR): what its C files share. See RALVENOR.c.
 */
#ifndef RALVENOR_H
#define RALVENOR_H

#include <stdarg.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

/* The host's result types and codes (RALVENORGlobals.4.cs). */
enum { RTNONE = 5000, RTREAL, RTPOINT, RTSHORT, RTANG, RTSTR, RTENAME, RTPICKS, RTORINT, RT3DPOINT,
       RTLONG, RTCOLOR, RTVOID = 5014, RTLB = 5016, RTLE, RTDOTE, RTNIL, RTDXF0, RTT, RTBINARY, RTFUNC };
enum { RTNORM = 5100, RTMEMERR = -5000, RTERROR = -5001, RTCAN = -5002, RTREJ = -5003, RTFAIL = -5004,
       RTKWORD = -5005, RTINPUTTRUNCATED = -5008 };

/* Every object that the managed side may turn into an RX proxy begins with its class name. */
typedef struct { const char *className; } RxObject;

/* Leaves an exception pending on the managed side; the proxy rethrows it after the call. */
void SetPendingApplicationException(const char *message);
void SetPendingArgumentNullException(const char *message, const char *paramName);

/* W functions take UTF-16 strings (uint16_t, not wchar_t), A functions UTF-8. Each conversion
   and copy returns a malloc'd string; NULL gives NULL. */
char *Utf8FromUtf16(const uint16_t *s);
char *StrDup(const char *s);
uint16_t *Utf16FromUtf8(const char *s);
uint16_t *Utf16Dup(const uint16_t *s);
size_t Utf16Len(const uint16_t *s);

/* A CFxString holds UTF-8 text; a CFxStringArray its length, then the strings one after another. */
typedef struct { char *str; } CFxString;
typedef struct { int length; CFxString *items; } CFxStringArray;
CFxString *NewString(const char *s);

/* Writes text to the host's command line (RALVENOR.c). */
void CommandLineWrite(const char *text);

/* ---- result buffers (RALVENOR.ResBuf.c) ----------------------------------------------------------- */

/* Strings held by a result buffer are malloc'd and belong to it. */
typedef struct { short clen; char *buf; } fdt_binaryA;
typedef struct { short clen; uint16_t *buf; } fdt_binaryW;

typedef union {
  double rreal;
  double rpoint[3];
  short rint;
  int rlong;
  char *rstring;
  uintptr_t rlname[2];
  fdt_binaryA rbinary;
  int64_t mnInt64;
} fdt_u_valA;

typedef union {
  double rreal;
  double rpoint[3];
  short rint;
  int rlong;
  uint16_t *rstring;
  uintptr_t rlname[2];
  fdt_binaryW rbinary;
  int64_t mnInt64;
} fdt_u_valW;

typedef struct fdt_resbufA { struct fdt_resbufA *rbnext; short restype; fdt_u_valA resval; } fdt_resbufA;
typedef struct fdt_resbufW { struct fdt_resbufW *rbnext; short restype; fdt_u_valW resval; } fdt_resbufW;

/* What the value of a group code is: a string, a point, a real, a short, a long, an entity name or
   binary chunk. */
enum ResValKind { kResNone, kResString, kResPoint, kResReal, kResShort, kResLong, kResName, kResBinary, kResInt64 };
enum ResValKind ResValKindOf(int restype);

fdt_resbufA *ResBufNewA(short restype);
fdt_resbufW *ResBufNewW(short restype);
void ResBufFreeA(fdt_resbufA *rb); /* the whole list */
void ResBufFreeW(fdt_resbufW *rb);
fdt_resbufW *ResBufToW(const fdt_resbufA *rb); /* copies of the whole list */
fdt_resbufA *ResBufToA(const fdt_resbufW *rb);
fdt_resbufA *ResBufCopyA(const fdt_resbufA *rb);

/* The drawing SDK's result buffer (an OdResBuf proxy): its class name, then the list it holds. */
typedef struct { RxObject rx; fdt_resbufW *list; } OdResBuf;
OdResBuf *OdResBufNew(fdt_resbufW *list); /* takes the list; NULL gives NULL */

/* ---- commands and LISP (RALVENOR.G1.c) ---------------------------------------------------------- */

/* Type codes each followed by its value, up to a 0, as fdt_buildlistA takes them (RTSTR as UTF-8). */
fdt_resbufA *BuildListA(int itype, va_list *ap);

/* The host runs what it is sent: a list whose first item is a LISP expression ("(...)") is evaluated
   into *result; any other list runs as a command and gives no value. RTNORM, or the error code. */
int HostExecute(const fdt_resbufA *expr, fdt_resbufA **result);

/* A zeroed block handed to the caller, who releases it with fdt_free or fdt_strfree. */
void *HostBlock(size_t size);

/* The value of a system variable of type RTSHORT (0 for another name), and a new value of it. */
short SysVarShort(const char *name);
void SetSysVarShort(const char *name, short value);

/* ---- entities (RALVENOR.G2.c) --------------------------------------------------------------------- */

/* 1 if the live entity has every group of the filter with an equal value, 0 if not, -1 if the name
   names no entity. */
int EntityMatches(const uintptr_t *ename, const fdt_resbufA *filter);

/* A live entity's own list: its type (group 0), then the groups it keeps; NULL for no live entity. */
const fdt_resbufA *EntityGroups(const uintptr_t *ename);
/* Replaces the groups after its type by groups (taken); RTERROR if the name names no live entity. */
int EntitySetGroups(const uintptr_t *ename, fdt_resbufA *groups);

/* The C API's entities and selection sets, as the caller sees them. */
int CSharp_RALRETOR_CFxAPI_fdt_entmakeA(void *api, fdt_resbufA *rb);
int CSharp_RALRETOR_CFxAPI_fdt_entlast(void *api, uintptr_t *ename);
int CSharp_RALRETOR_CFxAPI_fdt_sslength(void *api, uintptr_t *sname, long *length);
int CSharp_RALRETOR_CFxAPI_fdt_ssname(void *api, uintptr_t *sname, int n, uintptr_t *ename);

/* ---- text output (RALVENOR.G3.c) ------------------------------------------------------------------ */

/* Copies text into the caller's buffer of size characters (with the terminator): RTNORM,
   RTINPUTTRUNCATED when it did not fit, RTERROR without a buffer. */
int CopyTextA(char *buffer, unsigned int size, const char *s);
int CopyTextW(uint16_t *buffer, unsigned int size, const char *s);

/* ---- editor reactors (RALVENOR.G6.c) ------------------------------------------------------------- */

/* Tells every live editor reactor that a command will start, then that it ended; RTNORM, or RTERROR
   for an empty name. A command run through the stand-in may call it. */
int HostRunCommand(const uint16_t *name);

#endif
