/*
 * Stand-in for the native CAD core (libRALVENOR): what its C files share. See RALVENOR.c.
 */
#ifndef RALVENOR_H
#define RALVENOR_H

#include <stdarg.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define EXPORT __attribute__((visibility("default")))

/* The host's result types and codes (RALVENORGlobals.cs). */
enum { RTNONE = 5000, RTREAL, RTPOINT, RTSHORT, RTANG, RTSTR, RTENAME, RTPICKS, RTORINT, RT3DPOINT,
       RTLONG, RTCOLOR, RTVOID = 5014, RTLB = 5016, RTLE, RTDOTE, RTNIL, RTDXF0, RTT, RTBINARY, RTFUNC };
enum { RTNORM = 5100, RTMEMERR = -5000, RTERROR = -5001, RTCAN = -5002, RTREJ = -5003, RTFAIL = -5004,
       RTKWORD = -5005, RTINPUTTRUNCATED = -5008 };

/* Every object that the managed side may turn into an RX proxy begins with its class name. */
typedef struct { const char *className; } RxObject;

/* The host's RX class descriptor of a class name, one a name (RALVENOR.RecordsAndArrays.c). */
void *HostGetClass(const char *name);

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
/* The characters of a UTF-8 text (continuation bytes not counted). */
size_t Utf8Characters(const char *s);

/* A CFxString holds UTF-8 text; a CFxStringArray its length, then the strings one after another. */
typedef struct { char *str; } CFxString;
typedef struct { int length; CFxString *items; } CFxStringArray;
CFxString *NewString(const char *s);
/* Sets a CFxString's text (NULL gives ""); the other answers whether a CFxString passed by
   reference is missing, leaving SWIG's ArgumentNullException pending
   (RALVENOR.DocumentsAndReactors.c). */
void FxStringSet(CFxString *str, const char *s);
int FxStringMissing(const CFxString *str);

/* Writes text to the host's command line (RALVENOR.c). */
void CommandLineWrite(const char *text);
/* Empties it, as when its text window is cleared (RALVENOR.c). */
void CommandLineClear(void);

/* The host's active document (RALVENOR.c). */
void *CSharp_RALRETOR_ACTIVE_DOCUMENT(void);

/* ---- open documents (RALVENOR.DocumentsAndReactors.c) ------------------------------------------- */

/* A drawing's title-block info, FDT_FLX_INFOA's layout; FlxInfoClearA frees its strings and zeroes
   it (RALVENOR.FilesAndDialogs.c). */
typedef struct {
  time_t First_Date, Save_Date;
  char *szProjName, *szDrNumber, *szDrName, *szDraftsman, *szBem1, *szBem2, *szBem3;
} FlxInfoA;
void FlxInfoClearA(FlxInfoA *i);

/* The host's open drawings are one list, shared by the document manager (R19), the C API's drawing
   files (R18) and the active document (R1); the host starts with one untitled drawing. A document
   begins with its class name, then its database (other files read it there), and keeps its file
   name, number, read-only flag and title-block info with its dates. */
typedef struct { RxObject rx; } DocDatabase;
typedef struct {
  RxObject rx;
  DocDatabase *database;
  char *fileName;
  unsigned short fxNumber;
  int readOnly;
  FlxInfoA info;
} FxDocument;

/* The active document (NULL when none is open), the one open under a file name, the one at an index
   in the order of opening (NULL past the end). AddOpenDocument opens one more under that name and
   makes it active, CloseOpenDocument closes and frees one (the last one left becomes active when it
   was): the document manager's reactors hear of both. */
FxDocument *ActiveDocument(void);
FxDocument *FindOpenDocument(const char *fileName);
FxDocument *OpenDocumentAt(int index);
FxDocument *AddOpenDocument(const char *fileName);
void CloseOpenDocument(FxDocument *doc);

/* Reads a line typed at the command line into result; an empty line gives the default
   (RALVENOR.InputOutput.c). */
int CSharp_RALRETOR_CFxUserIO_GetString__SWIG_2(void *io, unsigned int ignoreSpaces, const CFxString *prompt,
                                                const CFxString *defaultValue, CFxString *result);

/* The user's next choice in a file dialog, queued by HostQueueFileChoice: RTNORM with the names
   (';'-separated, malloc'd), RTCAN when the user cancelled, RTERROR when nothing is queued
   (RALVENOR.FilesAndDialogs.c). */
int TakeFileChoice(char **names);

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

/* ---- commands and LISP (RALVENOR.RegistrationAndSettings.c) ------------------------------------- */

/* Type codes each followed by its value, up to a 0, as fdt_buildlistA takes them (RTSTR as UTF-8). */
fdt_resbufA *BuildListA(int itype, va_list *ap);

/* The host runs what it is sent: a list whose first item is a LISP expression ("(...)") is evaluated
   into *result; any other list runs as a command and gives no value. RTNORM, or the error code. */
int HostExecute(const fdt_resbufA *expr, fdt_resbufA **result);

/* ---- entities and colours (RALVENOR.EntitiesAndSelection.c, RALVENOR.GeometryAndDisplay.c) ---------- */

/* The first live entity after ename (the first of all when ename names none; 0 at the end), and a
   new list of an entity's data. */
int CSharp_RALRETOR_CFxAPI_fdt_entnext(void *api, uintptr_t *ename, uintptr_t *next);
fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_entgetA__SWIG_1(void *api, uintptr_t *ename);

/* The RGB (0xRRGGBB) of a colour index 1..255. */
unsigned int CSharp_RALRETOR_CFxAPI_fdt_getrgb(void *api, int aci);

/* ---- system variables (RALVENOR.RegistrationAndSettings.c) --------------------------------------- */

/* The value of a system variable of type RTSHORT (0 for another name). */
short SysVarShort(const char *name);

/* A zeroed block handed to the caller, who releases it with fdt_free or fdt_strfree. */
void *HostBlock(size_t size);

void SetSysVarShort(const char *name, short value); /* a new value of an RTSHORT system variable */

/* ---- entities (RALVENOR.EntitiesAndSelection.c) --------------------------------------------------- */

/* 1 if the live entity has every group of the filter with an equal value, 0 if not, -1 if the name
   names no entity. */
int EntityMatches(const uintptr_t *ename, const fdt_resbufA *filter);

/* The first group of a list with that code (restype), NULL when it has none. */
fdt_resbufA *FindGroup(const fdt_resbufA *rb, int code);

/* A live entity's own list: its type (group 0), then the groups it keeps; NULL for no live entity. */
const fdt_resbufA *EntityGroups(const uintptr_t *ename);
/* Replaces the groups after its type by groups (taken); RTERROR if the name names no live entity. */
int EntitySetGroups(const uintptr_t *ename, fdt_resbufA *groups);

/* The C API's entities and selection sets, as the caller sees them. */
int CSharp_RALRETOR_CFxAPI_fdt_entmakeA(void *api, fdt_resbufA *rb);
int CSharp_RALRETOR_CFxAPI_fdt_entlast(void *api, uintptr_t *ename);
int CSharp_RALRETOR_CFxAPI_fdt_sslength(void *api, uintptr_t *sname, long *length);
int CSharp_RALRETOR_CFxAPI_fdt_ssname(void *api, uintptr_t *sname, int n, uintptr_t *ename);

/* ---- text output (RALVENOR.InputOutput.c) --------------------------------------------------------- */

/* Copies text into the caller's buffer of size characters (with the terminator): RTNORM,
   RTINPUTTRUNCATED when it did not fit, RTERROR without a buffer. */
int CopyTextA(char *buffer, unsigned int size, const char *s);
int CopyTextW(uint16_t *buffer, unsigned int size, const char *s);

/* ---- editor reactors (RALVENOR.DocumentsAndReactors.c) ------------------------------------------- */

/* Tells every live editor reactor that a command will start, then that it ended; RTNORM, or RTERROR
   for an empty name. A command run through the stand-in may call it. */
int HostRunCommand(const uint16_t *name);

/* ---- hooks and the preselection (RALVENOR.DocumentsAndReactors.c) ---------------------------------- */

/* Each live dbmod hook hears of an entity made, modified or erased; each live select hook (and the
   "ex" one) of a selection set made. */
void CallDbModHooks(const uintptr_t *ename);
void CallSelectHooks(const uintptr_t *sname);

/* The preselection set's name that fdt_setpreselect and fdt_sssetfirst keep ({0, 0}: none). */
uintptr_t *Preselection(void);

/* Calls the live mouse hook for a click of buttons (MCB_ bits) at a point; nonzero when the hook
   took the event, 0 when it left it or no hook listens for those buttons. */
int MouseHookCall(int button, const double *point);

/* ---- user input (RALVENOR.InputOutput.c) ----------------------------------------------------------- */

/* The next line from the input queue for a prompt of another file (keywords of initget found), as
   the C API's input requests read it; and a point read from typed text (1 if it is one). */
int ReadInputLine(const char *prompt, char **line);
int ReadInputPoint(const char *text, const double *base, double *point);

/* A selection prompt's trackers (a TRACKER_VECTOR, or NULL) follow the mouse moves read until EndPrompt. */
void BeginSelectionPrompt(const void *trackers);
void EndPrompt(void);

/* Tells every live editor reactor that a selection set (a CFxSelectionSet) was made (created 1) or
   is freed (0); returns the set. */
void *NotifySelectionSet(void *selectionSet, int created);

/* Tells every live editor reactor that the active drawing begins to be saved under fileName. */
void NotifyBeginSave(const char *fileName);

/* ---- vectorize devices (RALVENOR.DocumentsAndReactors.c) ----------------------------------------- */

/* Tells every live device's reactors that the drawing is redrawn or regenerated; returns RTNORM. */
enum { kDeviceRedraw, kDeviceRegen };
int NotifyDevices(int action);

#endif
