/*
 * Stand-in for the native CAD core (libRALVENOR): toolbars, palettes and menu commands (R17),
 * drawing files and their title-block info (R18), files, registry and support paths (R20),
 * application loading (R21), DCL dialogs (R25), printers, paper sizes and image libraries (R26).
 *
 * A functions hold the logic; each W twin converts its strings (or result buffer lists) and calls
 * its A twin. Lists handed back through a result buffer pointer are the caller's to release; lists
 * returned as a value belong to the host and stay valid until the next call of the same function.
 */
#include "RALVENOR.h"
#include <stdio.h>
#include <sys/stat.h>
#include <time.h>

static int Empty(const char *s) { return !s || !*s; }

/* A list of names as RTSTR result buffers, in the given order. */
static fdt_resbufA *NameListA(const char **names, int n) {
  fdt_resbufA *head = NULL, **tail = &head;
  for (int i = 0; i < n; i++) {
    *tail = ResBufNewA(RTSTR);
    (*tail)->resval.rstring = StrDup(names[i]);
    tail = &(*tail)->rbnext;
  }
  return head;
}

/* The W form of a list handed back through a result buffer pointer. */
static int ListToW(int status, fdt_resbufA *list, fdt_resbufW **out) {
  if (out) *out = ResBufToW(list);
  ResBufFreeA(list);
  return status;
}

/* Copies text into a caller's buffer of count characters (the last one for the terminator). */
static int CopyOutA(const char *text, char *buf, int count) {
  if (!buf || count <= 0 || (int)strlen(text) >= count) return RTERROR;
  strcpy(buf, text);
  return RTNORM;
}

static int CopyOutW(const char *text, uint16_t *buf, int count) {
  uint16_t *w = Utf16FromUtf8(text);
  int status = RTERROR;
  if (buf && count > 0 && (int)Utf16Len(w) < count) {
    memcpy(buf, w, (Utf16Len(w) + 1) * sizeof(uint16_t));
    status = RTNORM;
  }
  free(w);
  return status;
}

/* The last path separator of a file name, or NULL. */
static const char *LastSep(const char *path) {
  const char *s = strrchr(path, '/'), *b = strrchr(path, '\\');
  return !s ? b : !b ? s : b > s ? b : s;
}

/* The file name without directory and extension, malloc'd. */
static char *BaseName(const char *path) {
  const char *sep = LastSep(path), *name = sep ? sep + 1 : path, *dot = strrchr(name, '.');
  size_t n = dot && dot != name ? (size_t)(dot - name) : strlen(name);
  char *out = malloc(n + 1);
  memcpy(out, name, n);
  out[n] = 0;
  return out;
}

static int FileExists(const char *path) {
  struct stat st;
  return !Empty(path) && stat(path, &st) == 0 && S_ISREG(st.st_mode);
}

/* ---- R17: toolbars, palettes, menu commands ------------------------------------------------------ */

typedef struct { char *name; int state; } ToolBar;
static ToolBar toolBars[64];
static int toolBarCount;

typedef struct { char *name; char *file; int shown; } Palette;
static Palette palettes[64];
static int paletteCount;

static char *lastMenuCommand;

/* The host's UI defines its toolbars; a new one starts hidden (state 0). */
EXPORT int HostAddToolBar(const char *name) {
  if (Empty(name) || toolBarCount == 64) return RTERROR;
  toolBars[toolBarCount++] = (ToolBar){ StrDup(name), 0 };
  return RTNORM;
}

/* The last menu command that the host ran, malloc'd (the marshaller frees it). */
EXPORT char *HostLastMenuCommand(void) { return StrDup(lastMenuCommand); }

static ToolBar *FindToolBar(const char *name) {
  for (int i = 0; name && i < toolBarCount; i++)
    if (!strcmp(toolBars[i].name, name)) return &toolBars[i];
  return NULL;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbar_existsA(void *api, const char *toolbar, unsigned int exists) {
  (void)api; (void)exists;
  return FindToolBar(toolbar) ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarstategetA(void *api, const char *toolbar, int *state) {
  ToolBar *t = FindToolBar(toolbar);
  (void)api;
  if (!t || !state) return RTERROR;
  *state = t->state;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarstatesetA(void *api, const char *toolbar, int state) {
  ToolBar *t = FindToolBar(toolbar);
  (void)api;
  if (!t) return RTERROR;
  t->state = state;
  return RTNORM;
}

static Palette *FindPalette(const char *name) {
  for (int i = 0; name && i < paletteCount; i++)
    if (!strcmp(palettes[i].name, name)) return &palettes[i];
  return NULL;
}

/* A palette file loads under its base name; it starts hidden. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palloadA(void *api, const char *palfilename) {
  (void)api;
  if (!FileExists(palfilename) || paletteCount == 64) return RTERROR;
  char *name = BaseName(palfilename);
  if (FindPalette(name)) { free(name); return RTERROR; }
  palettes[paletteCount++] = (Palette){ name, StrDup(palfilename), 0 };
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palunloadA(void *api, const char *palname) {
  Palette *p = FindPalette(palname);
  (void)api;
  if (!p) return RTERROR;
  free(p->name);
  free(p->file);
  *p = palettes[--paletteCount];
  return RTNORM;
}

static int ShowPalette(const char *palname, int shown) {
  Palette *p = FindPalette(palname);
  if (!p) return RTERROR;
  p->shown = shown;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palshowA(void *api, const char *palname) { (void)api; return ShowPalette(palname, 1); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palhideA(void *api, const char *palname) { (void)api; return ShowPalette(palname, 0); }

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palgetnameslistA(void *api, fdt_resbufA **list) {
  const char *names[64];
  (void)api;
  if (!list) return RTERROR;
  for (int i = 0; i < paletteCount; i++) names[i] = palettes[i].name;
  *list = NameListA(names, paletteCount);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_menucmdA(void *api, const char *pString) {
  (void)api;
  if (Empty(pString)) return RTERROR;
  free(lastMenuCommand);
  lastMenuCommand = StrDup(pString);
  return RTNORM;
}

#define W1(call, s) do { char *a = Utf8FromUtf16(s); int r = (call); free(a); return r; } while (0)

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbar_existsW(void *api, const uint16_t *toolbar, unsigned int exists) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_toolbar_existsA(api, a, exists), toolbar);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarstategetW(void *api, const uint16_t *toolbar, int *state) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_toolbarstategetA(api, a, state), toolbar);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarstatesetW(void *api, const uint16_t *toolbar, int state) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_toolbarstatesetA(api, a, state), toolbar);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palloadW(void *api, const uint16_t *palfilename) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_palloadA(api, a), palfilename);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palunloadW(void *api, const uint16_t *palname) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_palunloadA(api, a), palname);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palshowW(void *api, const uint16_t *palname) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_palshowA(api, a), palname);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palhideW(void *api, const uint16_t *palname) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_palhideA(api, a), palname);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_menucmdW(void *api, const uint16_t *pString) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_menucmdA(api, a), pString);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palgetnameslistW(void *api, fdt_resbufW **list) {
  fdt_resbufA *a = NULL;
  return ListToW(CSharp_RALRETOR_CFxAPI_fdt_palgetnameslistA(api, &a), a, list);
}

/* ---- R18: drawing files and their title-block info ----------------------------------------------- */

typedef struct {
  time_t First_Date, Save_Date;
  char *szProjName, *szDrNumber, *szDrName, *szDraftsman, *szBem1, *szBem2, *szBem3;
} FlxInfoA;

typedef struct {
  time_t First_Date, Save_Date;
  uint16_t *szProjName, *szDrNumber, *szDrName, *szDraftsman, *szBem1, *szBem2, *szBem3;
} FlxInfoW;

#define FLX_FIELDS(F) F(szProjName) F(szDrNumber) F(szDrName) F(szDraftsman) F(szBem1) F(szBem2) F(szBem3)

#define FLX_STRING_A(f)                                                                                  \
  EXPORT char *CSharp_RALRETOR_FDT_FLX_INFOA_##f##_get(FlxInfoA *i) { return StrDup(i->f); }                  \
  EXPORT void CSharp_RALRETOR_FDT_FLX_INFOA_##f##_set(FlxInfoA *i, const char *x) { free(i->f); i->f = StrDup(x); }
#define FLX_STRING_W(f)                                                                                  \
  EXPORT uint16_t *CSharp_RALRETOR_FDT_FLX_INFOW_##f##_get(FlxInfoW *i) { return Utf16Dup(i->f); }         \
  EXPORT void CSharp_RALRETOR_FDT_FLX_INFOW_##f##_set(FlxInfoW *i, const uint16_t *x) { free(i->f); i->f = Utf16Dup(x); }
FLX_FIELDS(FLX_STRING_A)
FLX_FIELDS(FLX_STRING_W)

#define FLX_DATES(V)                                                                                     \
  EXPORT time_t *CSharp_RALRETOR_FDT_FLX_INFO##V##_First_Date_get(FlxInfo##V *i) { return &i->First_Date; } \
  EXPORT void CSharp_RALRETOR_FDT_FLX_INFO##V##_First_Date_set(FlxInfo##V *i, const time_t *x) { if (x) i->First_Date = *x; } \
  EXPORT time_t *CSharp_RALRETOR_FDT_FLX_INFO##V##_Save_Date_get(FlxInfo##V *i) { return &i->Save_Date; }   \
  EXPORT void CSharp_RALRETOR_FDT_FLX_INFO##V##_Save_Date_set(FlxInfo##V *i, const time_t *x) { if (x) i->Save_Date = *x; } \
  EXPORT void *CSharp_RALRETOR_new_FDT_FLX_INFO##V(void) { return calloc(1, sizeof(FlxInfo##V)); }
FLX_DATES(A)
FLX_DATES(W)

#define FLX_FREE(f) free(i->f);
static void FlxInfoClearA(FlxInfoA *i) { FLX_FIELDS(FLX_FREE) memset(i, 0, sizeof *i); }
EXPORT void CSharp_RALRETOR_delete_FDT_FLX_INFOA(FlxInfoA *i) { if (i) { FlxInfoClearA(i); free(i); } }
EXPORT void CSharp_RALRETOR_delete_FDT_FLX_INFOW(FlxInfoW *i) { if (i) { FLX_FIELDS(FLX_FREE) free(i); } }

typedef struct { char *name; int readOnly; FlxInfoA info; } Drawing;
static Drawing drawings[32];
static int drawingCount; /* the last one is active */

static Drawing *FindDrawing(const char *name) {
  for (int i = 0; name && i < drawingCount; i++)
    if (!strcmp(drawings[i].name, name)) return &drawings[i];
  return NULL;
}

static int OpenDrawing(const char *filename, int readOnly) {
  if (Empty(filename) || FindDrawing(filename) || drawingCount == 32) return RTERROR;
  Drawing *d = &drawings[drawingCount++];
  memset(d, 0, sizeof *d);
  d->name = StrDup(filename);
  d->readOnly = readOnly;
  d->info.First_Date = time(NULL);
  return RTNORM;
}

/* Writes the drawing to disk: a header line and its title-block info. */
#define FLX_WRITE(f) fprintf(out, #f "=%s\n", d->info.f ? d->info.f : "");
static int SaveDrawing(Drawing *d, const char *filename) {
  NotifyBeginSave(filename);
  FILE *out = fopen(filename, "w");
  if (!out) return RTERROR;
  d->info.Save_Date = time(NULL);
  fprintf(out, "FLX drawing %s\n", filename);
  FLX_FIELDS(FLX_WRITE)
  fclose(out);
  return RTNORM;
}

/* Reads the title-block info of a drawing file into the active drawing. */
#define FLX_READ(f) \
  if (!strncmp(line, #f "=", sizeof #f)) { free(d->info.f); d->info.f = StrDup(line + sizeof #f); }
static void LoadDrawingInfo(const char *filename) {
  Drawing *d = &drawings[drawingCount - 1];
  char line[1024];
  FILE *in = fopen(filename, "r");
  if (!in) return;
  while (fgets(line, sizeof line, in)) {
    line[strcspn(line, "\n")] = 0;
    FLX_FIELDS(FLX_READ)
  }
  fclose(in);
}

/* A new drawing, from a template file when one is named: it takes the template's info. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxnewA(void *api, const char *filename, const char *template_filename) {
  (void)api;
  if (!Empty(template_filename) && !FileExists(template_filename)) return RTERROR;
  int r = OpenDrawing(filename, 0);
  if (r == RTNORM && !Empty(template_filename)) LoadDrawingInfo(template_filename);
  return r;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxopenA(void *api, const char *filename, int ro_flag) {
  (void)api;
  if (!FileExists(filename)) return RTERROR;
  int r = OpenDrawing(filename, ro_flag != 0);
  if (r == RTNORM) LoadDrawingInfo(filename);
  return r;
}

/* Saves the active drawing under a new name, which it keeps. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxsaveasA(void *api, const char *filename) {
  (void)api;
  if (!drawingCount || Empty(filename)) return RTERROR;
  Drawing *d = &drawings[drawingCount - 1], *other = FindDrawing(filename);
  if (other && other != d) return RTERROR;
  if (SaveDrawing(d, filename) != RTNORM) return RTERROR;
  free(d->name);
  d->name = StrDup(filename);
  d->readOnly = 0;
  return RTNORM;
}

/* Closes the active drawing, saving it first when save_mode asks and it is not read-only. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxclose(void *api, int save_mode) {
  (void)api;
  if (!drawingCount) return RTERROR;
  Drawing *d = &drawings[drawingCount - 1];
  if (save_mode && !d->readOnly && SaveDrawing(d, d->name) != RTNORM) return RTERROR;
  free(d->name);
  FlxInfoClearA(&d->info);
  drawingCount--;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxnamesA(void *api, fdt_resbufA **names) {
  const char *list[32];
  (void)api;
  if (!names) return RTERROR;
  for (int i = 0; i < drawingCount; i++) list[i] = drawings[i].name;
  *names = NameListA(list, drawingCount);
  return RTNORM;
}

/* Gives an open drawing its title-block info; it is written with the drawing. */
#define FLX_COPY(f) free(d->info.f); d->info.f = StrDup(FileInfo->f);
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setflxinfoA(void *api, const char *FileName, const FlxInfoA *FileInfo) {
  Drawing *d = FindDrawing(FileName);
  (void)api;
  if (!d || !FileInfo || d->readOnly) return RTERROR;
  FLX_FIELDS(FLX_COPY)
  if (FileInfo->First_Date) d->info.First_Date = FileInfo->First_Date;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxnewW(void *api, const uint16_t *filename, const uint16_t *template_filename) {
  char *a = Utf8FromUtf16(filename), *t = Utf8FromUtf16(template_filename);
  int r = CSharp_RALRETOR_CFxAPI_fdt_flxnewA(api, a, t);
  free(a);
  free(t);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxopenW(void *api, const uint16_t *filename, int ro_flag) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_flxopenA(api, a, ro_flag), filename);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxsaveasW(void *api, const uint16_t *filename) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_flxsaveasA(api, a), filename);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxnamesW(void *api, fdt_resbufW **names) {
  fdt_resbufA *a = NULL;
  return ListToW(CSharp_RALRETOR_CFxAPI_fdt_flxnamesA(api, &a), a, names);
}
#define FLX_TO_A(f) info.f = Utf8FromUtf16(FileInfo->f);
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setflxinfoW(void *api, const uint16_t *FileName, const FlxInfoW *FileInfo) {
  FlxInfoA info = { 0 };
  if (FileInfo) { info.First_Date = FileInfo->First_Date; info.Save_Date = FileInfo->Save_Date; FLX_FIELDS(FLX_TO_A) }
  char *a = Utf8FromUtf16(FileName);
  int r = CSharp_RALRETOR_CFxAPI_fdt_setflxinfoA(api, a, FileInfo ? &info : NULL);
  free(a);
  FlxInfoClearA(&info);
  return r;
}

/* ---- R20: files, registry, support paths --------------------------------------------------------- */

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_deleteA(void *api, const char *lpFile) {
  (void)api;
  return !Empty(lpFile) && remove(lpFile) == 0 ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_renameA(void *api, const char *lpSource, const char *lpDest) {
  (void)api;
  return !Empty(lpSource) && !Empty(lpDest) && rename(lpSource, lpDest) == 0 ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_directory_pA(void *api, const char *lpFile) {
  struct stat st;
  (void)api;
  return !Empty(lpFile) && stat(lpFile, &st) == 0 && S_ISDIR(st.st_mode) ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_sizeA(void *api, const char *lpFile, int *lpValue) {
  struct stat st;
  (void)api;
  if (Empty(lpFile) || stat(lpFile, &st) != 0 || !lpValue) return RTERROR;
  *lpValue = (int)st.st_size;
  return RTNORM;
}

/* Copies (or appends) the source to the destination; iSize gets the destination's new size. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_copyA(void *api, const char *lpSource, const char *lpDest, int iAppend, int *iSize) {
  if (Empty(lpSource) || Empty(lpDest)) return RTERROR;
  FILE *in = fopen(lpSource, "rb");
  if (!in) return RTERROR;
  FILE *out = fopen(lpDest, iAppend ? "ab" : "wb");
  if (!out) { fclose(in); return RTERROR; }
  char buf[4096];
  size_t n;
  while ((n = fread(buf, 1, sizeof buf, in)) > 0) fwrite(buf, 1, n, out);
  fclose(in);
  fclose(out);
  return iSize ? CSharp_RALRETOR_CFxAPI_fdt_file_sizeA(api, lpDest, iSize) : RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_systimeA(void *api, const char *lpFile, int *iYear, int *iMonth, int *iWeekDay,
                                                     int *iMonthDay, int *iHour, int *iMinute, int *iSecond, int *iMilliSecond) {
  struct stat st;
  struct tm t;
  (void)api;
  if (Empty(lpFile) || stat(lpFile, &st) != 0) return RTERROR;
  localtime_r(&st.st_mtime, &t);
  if (iYear) *iYear = t.tm_year + 1900;
  if (iMonth) *iMonth = t.tm_mon + 1;
  if (iWeekDay) *iWeekDay = t.tm_wday;
  if (iMonthDay) *iMonthDay = t.tm_mday;
  if (iHour) *iHour = t.tm_hour;
  if (iMinute) *iMinute = t.tm_min;
  if (iSecond) *iSecond = t.tm_sec;
  if (iMilliSecond) *iMilliSecond = 0;
  return RTNORM;
}

/* The directory of a file name, without the trailing separator. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_filename_directoryA(void *api, const char *lpFile, char *lpDir, int iCount) {
  (void)api;
  if (!lpFile) return RTERROR;
  const char *sep = LastSep(lpFile);
  size_t n = sep ? (size_t)(sep - lpFile) : 0;
  char *dir = malloc(n + 1);
  memcpy(dir, lpFile, n);
  dir[n] = 0;
  int r = CopyOutA(dir, lpDir, iCount);
  free(dir);
  return r;
}

/* The file name without directory and extension. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_filename_baseA(void *api, const char *lpFile, char *lpDir, int iCount) {
  (void)api;
  if (!lpFile) return RTERROR;
  char *base = BaseName(lpFile);
  int r = CopyOutA(base, lpDir, iCount);
  free(base);
  return r;
}

/* The extension with its dot, or "" when the name has none. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_filename_extensionA(void *api, const char *lpFile, char *lpDir, int iCount) {
  (void)api;
  if (!lpFile) return RTERROR;
  const char *sep = LastSep(lpFile), *name = sep ? sep + 1 : lpFile, *dot = strrchr(name, '.');
  return CopyOutA(dot && dot != name ? dot : "", lpDir, iCount);
}

/* A name not yet taken in lpDirectory: the pattern, a number and the extension. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_filename_mktempA(void *api, const char *lpPattern, const char *lpDirectory, const char *lpExt,
                                                        char *lpFile, int iCount) {
  char name[4096];
  struct stat st;
  (void)api;
  for (int i = 0; i < 100000; i++) {
    snprintf(name, sizeof name, "%s%s%s%05d%s%s", lpDirectory ? lpDirectory : "",
             !Empty(lpDirectory) && lpDirectory[strlen(lpDirectory) - 1] != '/' ? "/" : "", lpPattern ? lpPattern : "",
             i, !Empty(lpExt) && lpExt[0] != '.' ? "." : "", lpExt ? lpExt : "");
    if (stat(name, &st) != 0) return CopyOutA(name, lpFile, iCount);
  }
  return RTERROR;
}

static char *supportPaths[64];
static int supportPathCount;

static int FindSupportPath(const char *path) {
  for (int i = 0; path && i < supportPathCount; i++)
    if (!strcmp(supportPaths[i], path)) return i;
  return -1;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_add_support_pathA(void *api, const char *szSupportPath) {
  (void)api;
  if (Empty(szSupportPath) || FindSupportPath(szSupportPath) >= 0 || supportPathCount == 64) return RTERROR;
  supportPaths[supportPathCount++] = StrDup(szSupportPath);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_remove_support_pathA(void *api, const char *szSupportPath) {
  int i = FindSupportPath(szSupportPath);
  (void)api;
  if (i < 0) return RTERROR;
  free(supportPaths[i]);
  memmove(&supportPaths[i], &supportPaths[i + 1], (size_t)(--supportPathCount - i) * sizeof(char *));
  return RTNORM;
}

/* The full name of a file: as given when it exists, else in the first support path holding it.
   malloc'd, or NULL when not found. */
static char *FindFile(const char *name) {
  if (Empty(name)) return NULL;
  if (FileExists(name)) return StrDup(name);
  for (int i = 0; i < supportPathCount; i++) {
    char *full = malloc(strlen(supportPaths[i]) + strlen(name) + 2);
    sprintf(full, "%s/%s", supportPaths[i], name);
    if (FileExists(full)) return full;
    free(full);
  }
  return NULL;
}

/* The result goes into the caller's buffer, whose present length is its capacity. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_findfileA(void *api, const char *lpszFilename, char *lpszResultFilename) {
  char *full = FindFile(lpszFilename);
  (void)api;
  if (!full) return RTERROR;
  int r = lpszResultFilename ? CopyOutA(full, lpszResultFilename, (int)strlen(lpszResultFilename) + 1) : RTNORM;
  free(full);
  return r;
}

/* The registry: values under a key path ("Software\\Vendor\\App"), names unique per key. */
typedef struct { char *key, *name, *value; } RegValue;
static RegValue registry[256];
static int registryCount;

static RegValue *FindRegValue(const char *key, const char *name) {
  for (int i = 0; key && name && i < registryCount; i++)
    if (!strcmp(registry[i].key, key) && !strcmp(registry[i].name, name)) return &registry[i];
  return NULL;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_registry_writeA(void *api, const char *lpKey, const char *lpName, const char *lpValue) {
  RegValue *v = FindRegValue(lpKey, lpName);
  (void)api;
  if (Empty(lpKey) || !lpName || !lpValue) return RTERROR;
  if (!v) {
    if (registryCount == 256) return RTERROR;
    v = &registry[registryCount++];
    v->key = StrDup(lpKey);
    v->name = StrDup(lpName);
    v->value = NULL;
  }
  free(v->value);
  v->value = StrDup(lpValue);
  return RTNORM;
}

static fdt_resbufA *registryResult;

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_registry_readA(void *api, const char *lpKey, const char *lpName) {
  RegValue *v = FindRegValue(lpKey, lpName);
  (void)api;
  ResBufFreeA(registryResult);
  registryResult = v ? NameListA((const char **)&v->value, 1) : NULL;
  return registryResult;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_registry_deleteA(void *api, const char *lpKey, const char *lpName) {
  RegValue *v = FindRegValue(lpKey, lpName);
  (void)api;
  if (!v) return RTERROR;
  free(v->key);
  free(v->name);
  free(v->value);
  *v = registry[--registryCount];
  return RTNORM;
}

/* The value names of a key (values != 0), or the names of its direct subkeys. */
EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_registry_descendentsA(void *api, const char *lpKey, short values) {
  const char *names[256];
  char *subkeys[256];
  int n = 0, s = 0;
  size_t len = lpKey ? strlen(lpKey) : 0;
  (void)api;
  for (int i = 0; lpKey && i < registryCount; i++) {
    const char *k = registry[i].key;
    if (values) { if (!strcmp(k, lpKey)) names[n++] = registry[i].name; continue; }
    if (strncmp(k, lpKey, len) || k[len] != '\\') continue;
    const char *end = strchr(k + len + 1, '\\');
    size_t m = end ? (size_t)(end - (k + len + 1)) : strlen(k + len + 1);
    int seen = 0;
    for (int j = 0; j < s; j++) seen |= strlen(subkeys[j]) == m && !strncmp(subkeys[j], k + len + 1, m);
    if (seen) continue;
    subkeys[s] = calloc(m + 1, 1);
    memcpy(subkeys[s], k + len + 1, m);
    names[n++] = subkeys[s++];
  }
  ResBufFreeA(registryResult);
  registryResult = NameListA(names, n);
  for (int j = 0; j < s; j++) free(subkeys[j]);
  return registryResult;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_deleteW(void *api, const uint16_t *lpFile) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_file_deleteA(api, a), lpFile);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_directory_pW(void *api, const uint16_t *lpFile) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_file_directory_pA(api, a), lpFile);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_sizeW(void *api, const uint16_t *lpFile, int *lpValue) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_file_sizeA(api, a, lpValue), lpFile);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_systimeW(void *api, const uint16_t *lpFile, int *iYear, int *iMonth, int *iWeekDay,
                                                     int *iMonthDay, int *iHour, int *iMinute, int *iSecond, int *iMilliSecond) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_file_systimeA(api, a, iYear, iMonth, iWeekDay, iMonthDay, iHour, iMinute, iSecond, iMilliSecond), lpFile);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_add_support_pathW(void *api, const uint16_t *szSupportPath) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_add_support_pathA(api, a), szSupportPath);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_remove_support_pathW(void *api, const uint16_t *szSupportPath) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_remove_support_pathA(api, a), szSupportPath);
}

#define W2(call, s, t)                                       \
  do {                                                       \
    char *a = Utf8FromUtf16(s), *b = Utf8FromUtf16(t);       \
    int r = (call);                                          \
    free(a);                                                 \
    free(b);                                                 \
    return r;                                                \
  } while (0)

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_renameW(void *api, const uint16_t *lpSource, const uint16_t *lpDest) {
  W2(CSharp_RALRETOR_CFxAPI_fdt_file_renameA(api, a, b), lpSource, lpDest);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_file_copyW(void *api, const uint16_t *lpSource, const uint16_t *lpDest, int iAppend, int *iSize) {
  W2(CSharp_RALRETOR_CFxAPI_fdt_file_copyA(api, a, b, iAppend, iSize), lpSource, lpDest);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_registry_deleteW(void *api, const uint16_t *lpKey, const uint16_t *lpName) {
  W2(CSharp_RALRETOR_CFxAPI_fdt_registry_deleteA(api, a, b), lpKey, lpName);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_registry_writeW(void *api, const uint16_t *lpKey, const uint16_t *lpName, const uint16_t *lpValue) {
  char *c = Utf8FromUtf16(lpValue);
  char *a = Utf8FromUtf16(lpKey), *b = Utf8FromUtf16(lpName);
  int r = CSharp_RALRETOR_CFxAPI_fdt_registry_writeA(api, a, b, c);
  free(a);
  free(b);
  free(c);
  return r;
}

static fdt_resbufW *registryResultW;

EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_registry_readW(void *api, const uint16_t *lpKey, const uint16_t *lpName) {
  char *a = Utf8FromUtf16(lpKey), *b = Utf8FromUtf16(lpName);
  ResBufFreeW(registryResultW);
  registryResultW = ResBufToW(CSharp_RALRETOR_CFxAPI_fdt_registry_readA(api, a, b));
  free(a);
  free(b);
  return registryResultW;
}
EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_registry_descendentsW(void *api, const uint16_t *lpKey, short values) {
  char *a = Utf8FromUtf16(lpKey);
  ResBufFreeW(registryResultW);
  registryResultW = ResBufToW(CSharp_RALRETOR_CFxAPI_fdt_registry_descendentsA(api, a, values));
  free(a);
  return registryResultW;
}

/* The W forms write UTF-16 into the caller's buffer of count characters. */
typedef int (*OutFnA)(void *api, const char *in, char *out, int count);
static int OutW(OutFnA fn, void *api, const uint16_t *in, uint16_t *out, int count) {
  char *a = Utf8FromUtf16(in), *buf = calloc((size_t)(count > 0 ? count : 1) * 4, 1);
  int r = fn(api, a, buf, count > 0 ? count * 4 : 1);
  if (r == RTNORM) r = CopyOutW(buf, out, count);
  free(a);
  free(buf);
  return r;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_filename_directoryW(void *api, const uint16_t *lpFile, uint16_t *lpDir, int iCount) {
  return OutW((OutFnA)CSharp_RALRETOR_CFxAPI_fdt_filename_directoryA, api, lpFile, lpDir, iCount);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_filename_baseW(void *api, const uint16_t *lpFile, uint16_t *lpDir, int iCount) {
  return OutW((OutFnA)CSharp_RALRETOR_CFxAPI_fdt_filename_baseA, api, lpFile, lpDir, iCount);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_filename_extensionW(void *api, const uint16_t *lpFile, uint16_t *lpDir, int iCount) {
  return OutW((OutFnA)CSharp_RALRETOR_CFxAPI_fdt_filename_extensionA, api, lpFile, lpDir, iCount);
}
static int FindFileOut(void *api, const char *in, char *out, int count) {
  (void)api;
  char *full = FindFile(in);
  int r = full ? CopyOutA(full, out, count) : RTERROR;
  free(full);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_findfileW(void *api, const uint16_t *lpszFilename, uint16_t *lpszResultFilename) {
  if (!lpszResultFilename) {
    char *a = Utf8FromUtf16(lpszFilename), *full = FindFile(a);
    int r = full ? RTNORM : RTERROR;
    free(a);
    free(full);
    return r;
  }
  return OutW(FindFileOut, api, lpszFilename, lpszResultFilename, (int)Utf16Len(lpszResultFilename) + 1);
}

/* ---- R21: application loading -------------------------------------------------------------------- */

/* CFxAppInfo::ApplicationType and Status. */
enum { eARX = 1, eLISP = 2 };
enum { eUnloaded = 1, eLoaded };

typedef struct { RxObject rx; CFxString appName, fileName, appDesc; int type, status, loadReasons; } AppInfo;
static AppInfo *apps[64];
static int appCount;

typedef struct { RxObject rx; } Applications;
static Applications theApplications = { { "CFxApplications" } };

/* An application by its name (the file's base name) or by the name it was loaded under. */
static int FindApp(const char *name) {
  char *base = name ? BaseName(name) : NULL;
  int found = -1;
  for (int i = 0; base && found < 0 && i < appCount; i++)
    if (!strcmp(apps[i]->appName.str, base) || !strcmp(apps[i]->fileName.str, name)) found = i;
  free(base);
  return found;
}

/* Loads an application file found as given or in the support paths; the loaded one is listed. */
static AppInfo *LoadApp(const char *name, int type) {
  char *full = FindFile(name);
  if (!full || FindApp(name) >= 0 || appCount == 64) { free(full); return NULL; }
  AppInfo *a = calloc(1, sizeof *a);
  a->rx.className = "CFxAppInfo";
  a->appName.str = BaseName(name);
  a->fileName.str = full;
  a->appDesc.str = StrDup("");
  a->type = type;
  a->status = eLoaded;
  a->loadReasons = 1 << 3; /* eOnLoadRequest */
  apps[appCount++] = a;
  return a;
}

static int UnloadApp(const char *name, int type) {
  int i = FindApp(name);
  if (i < 0 || !(apps[i]->type & type)) return RTERROR;
  AppInfo *a = apps[i];
  memmove(&apps[i], &apps[i + 1], (size_t)(--appCount - i) * sizeof *apps);
  free(a->appName.str);
  free(a->fileName.str);
  free(a->appDesc.str);
  free(a);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_loadA(void *api, const char *lisp_file) {
  (void)api;
  return LoadApp(lisp_file, eLISP) ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_xloadA(void *api, const char *fdt_app) {
  (void)api;
  return LoadApp(fdt_app, eARX) ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_xunloadA(void *api, const char *fdt_app) {
  (void)api;
  return UnloadApp(fdt_app, eARX);
}

/* The file names of the loaded applications of the C API (xload). */
static fdt_resbufA *loadedResult;

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_loadedA(void *api) {
  const char *names[64];
  int n = 0;
  (void)api;
  for (int i = 0; i < appCount; i++)
    if (apps[i]->type == eARX) names[n++] = apps[i]->fileName.str;
  ResBufFreeA(loadedResult);
  loadedResult = NameListA(names, n);
  return loadedResult;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_loadW(void *api, const uint16_t *lisp_file) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_loadA(api, a), lisp_file);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_xloadW(void *api, const uint16_t *fdt_app) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_xloadA(api, a), fdt_app);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_xunloadW(void *api, const uint16_t *fdt_app) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_xunloadA(api, a), fdt_app);
}

static fdt_resbufW *loadedResultW;

EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_loadedW(void *api) {
  ResBufFreeW(loadedResultW);
  loadedResultW = ResBufToW(CSharp_RALRETOR_CFxAPI_fdt_loadedA(api));
  return loadedResultW;
}

EXPORT void *CSharp_RALRETOR_CFxSystemServices_GetFxApplications(void *services) { (void)services; return &theApplications; }

EXPORT int CSharp_RALRETOR_CFxApplications_GetAppCount(Applications *a) { (void)a; return appCount; }

EXPORT AppInfo *CSharp_RALRETOR_CFxApplications_GetAppInfo(Applications *a, int loadOrder) {
  (void)a;
  return loadOrder >= 0 && loadOrder < appCount ? apps[loadOrder] : NULL;
}

EXPORT AppInfo *CSharp_RALRETOR_CFxApplications_FindApplication(Applications *a, CFxString *lpApplication) {
  (void)a;
  int i = lpApplication ? FindApp(lpApplication->str) : -1;
  return i < 0 ? NULL : apps[i];
}

/* An application loaded through the object API is an ARX module unless it is a LISP file. */
EXPORT AppInfo *CSharp_RALRETOR_CFxApplications_LoadApplication(Applications *a, void *pDoc, CFxString *lpApplication) {
  (void)a; (void)pDoc;
  if (!lpApplication) return NULL;
  const char *dot = strrchr(lpApplication->str, '.');
  return LoadApp(lpApplication->str, dot && (!strcmp(dot, ".lsp") || !strcmp(dot, ".LSP")) ? eLISP : eARX);
}

EXPORT unsigned int CSharp_RALRETOR_CFxApplications_UnloadApplication(Applications *a, void *pDoc, CFxString *lpApplication) {
  (void)a; (void)pDoc;
  return lpApplication && UnloadApp(lpApplication->str, eARX | eLISP) == RTNORM;
}

EXPORT void *CSharp_RALRETOR_CFxAppInfo_SWIGUpcast(void *obj) { return obj; }
EXPORT CFxString *CSharp_RALRETOR_CFxAppInfo_GetAppName(AppInfo *a) { return &a->appName; }
EXPORT CFxString *CSharp_RALRETOR_CFxAppInfo_GetFileName(AppInfo *a) { return &a->fileName; }
EXPORT CFxString *CSharp_RALRETOR_CFxAppInfo_GetAppDesc(AppInfo *a) { return &a->appDesc; }
EXPORT int CSharp_RALRETOR_CFxAppInfo_GetStatus(AppInfo *a) { return a->status; }
EXPORT int CSharp_RALRETOR_CFxAppInfo_GetType(AppInfo *a) { return a->type; }
EXPORT int CSharp_RALRETOR_CFxAppInfo_GetLoadReasons(AppInfo *a) { return a->loadReasons; }

/* ---- R25: DCL dialogs ---------------------------------------------------------------------------- */

/* A dialog of a loaded DCL file: its name and its tiles (key and value; once shown, the action
   callback and client data set for the tile, wide when set through a W function). */
typedef void (*DialogCallback)(void *packet, void *clientData);
typedef struct { char *key, *value; DialogCallback action; void *data; int wide; } Tile;
typedef struct { char *name; Tile tiles[64]; int tileCount; } DialogDef;
typedef struct { int id; DialogDef dialogs[16]; int dialogCount; } DclFile;
static DclFile *dclFiles[16];
static int dclFileCount, nextDclId = 1;

/* A dialog shown: a copy of its tiles, its default callback and the status it ended with. */
typedef struct { DialogDef def; DialogCallback callback; int wide, done, status; } DialogRun;

static void AddTile(DialogDef *d, const char *key, const char *value) {
  if (!d || d->tileCount == 64) return;
  d->tiles[d->tileCount].key = StrDup(key);
  d->tiles[d->tileCount++].value = StrDup(value ? value : "");
}

/* Reads the dialogs of a DCL text: "name : dialog { ... }", each tile block "{ key = "k"; value = "v"; }". */
static void ParseDcl(DclFile *f, const char *p) {
  char word[256], prev[256] = "", prev2[256] = "";
  char *keys[64] = { 0 }, *values[64] = { 0 };
  int depth = 0, dialogDepth = -1;
  DialogDef *current = NULL;
  while (*p) {
    if (p[0] == '/' && p[1] == '/') { while (*p && *p != '\n') p++; continue; }
    if (*p == '"') {
      const char *end = strchr(p + 1, '"');
      if (!end) break;
      char *s = calloc((size_t)(end - p), 1);
      memcpy(s, p + 1, (size_t)(end - p - 1));
      if (!strcmp(prev2, "key") && !strcmp(prev, "=") && depth > 0) { free(keys[depth]); keys[depth] = s; }
      else if (!strcmp(prev2, "value") && !strcmp(prev, "=") && depth > 0) { free(values[depth]); values[depth] = s; }
      else free(s);
      strcpy(prev2, prev);
      strcpy(prev, "\"");
      p = end + 1;
      continue;
    }
    size_t n = 0;
    if (*p == '_' || (*p >= 'a' && *p <= 'z') || (*p >= 'A' && *p <= 'Z') || (*p >= '0' && *p <= '9'))
      while ((*p == '_' || (*p >= 'a' && *p <= 'z') || (*p >= 'A' && *p <= 'Z') || (*p >= '0' && *p <= '9')) && n < 255) word[n++] = *p++;
    else if (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n') { p++; continue; }
    else word[n++] = *p++;
    word[n] = 0;
    if (!strcmp(word, "dialog") && !strcmp(prev, ":") && f->dialogCount < 16) {
      current = &f->dialogs[f->dialogCount++];
      current->name = StrDup(prev2);
      dialogDepth = depth;
    } else if (!strcmp(word, "{") && depth < 63) {
      depth++;
      keys[depth] = values[depth] = NULL;
    } else if (!strcmp(word, "}") && depth > 0) {
      if (keys[depth] && current) AddTile(current, keys[depth], values[depth]);
      free(keys[depth]);
      free(values[depth]);
      if (--depth == dialogDepth) { current = NULL; dialogDepth = -1; }
    }
    strcpy(prev2, prev);
    strcpy(prev, word);
  }
  for (; depth > 0; depth--) { free(keys[depth]); free(values[depth]); }
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_load_dialogA(void *api, const char *szFileToLoad, int *nDialogFileID) {
  char *full = FindFile(szFileToLoad);
  (void)api;
  if (!full || !nDialogFileID || dclFileCount == 16) { free(full); return RTERROR; }
  FILE *in = fopen(full, "rb");
  free(full);
  if (!in) return RTERROR;
  fseek(in, 0, SEEK_END);
  long size = ftell(in);
  fseek(in, 0, SEEK_SET);
  char *text = calloc((size_t)size + 1, 1);
  size_t got = fread(text, 1, (size_t)size, in);
  fclose(in);
  text[got] = 0;
  DclFile *f = calloc(1, sizeof *f);
  f->id = nextDclId++;
  ParseDcl(f, text);
  free(text);
  dclFiles[dclFileCount++] = f;
  *nDialogFileID = f->id;
  return RTNORM;
}

static int FindDclFile(int id) {
  for (int i = 0; i < dclFileCount; i++)
    if (dclFiles[i]->id == id) return i;
  return -1;
}

static void FreeDialogDef(DialogDef *d) {
  free(d->name);
  for (int i = 0; i < d->tileCount; i++) { free(d->tiles[i].key); free(d->tiles[i].value); }
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_unload_dialog(void *api, int nDialogFileID) {
  int i = FindDclFile(nDialogFileID);
  (void)api;
  if (i < 0) return RTERROR;
  for (int d = 0; d < dclFiles[i]->dialogCount; d++) FreeDialogDef(&dclFiles[i]->dialogs[d]);
  free(dclFiles[i]);
  dclFiles[i] = dclFiles[--dclFileCount];
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_new_dialogA(void *api, const char *szDialogName, int nDialogFileID, void *pfnDef_Callback,
                                                   DialogRun **hDialog) {
  int i = FindDclFile(nDialogFileID);
  (void)api;
  if (i < 0 || !szDialogName || !hDialog) return RTERROR;
  for (int d = 0; d < dclFiles[i]->dialogCount; d++) {
    DialogDef *def = &dclFiles[i]->dialogs[d];
    if (strcmp(def->name, szDialogName)) continue;
    DialogRun *run = calloc(1, sizeof *run);
    run->def.name = StrDup(def->name);
    for (int t = 0; t < def->tileCount; t++) AddTile(&run->def, def->tiles[t].key, def->tiles[t].value);
    run->callback = (DialogCallback)pfnDef_Callback;
    *hDialog = run;
    return RTNORM;
  }
  return RTERROR;
}

static Tile *FindTile(DialogRun *run, const char *key) {
  for (int i = 0; run && key && i < run->def.tileCount; i++)
    if (!strcmp(run->def.tiles[i].key, key)) return &run->def.tiles[i];
  return NULL;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_set_tileA(void *api, DialogRun *hDialog, const char *szControlKey, const char *szControlInfo) {
  Tile *t = FindTile(hDialog, szControlKey);
  (void)api;
  if (!t || !szControlInfo) return RTERROR;
  free(t->value);
  t->value = StrDup(szControlInfo);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_tileA(void *api, DialogRun *hDialog, const char *szControlKey, char *szControlInfo,
                                                 int lInfoMaxLength) {
  Tile *t = FindTile(hDialog, szControlKey);
  (void)api;
  return t ? CopyOutA(t->value, szControlInfo, lInfoMaxLength) : RTERROR;
}

/* Ends the dialog with a status, which dcl_start_dialog hands back. */
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_done_dialog(void *api, DialogRun *hDialog, int nMessage) {
  (void)api;
  if (!hDialog || hDialog->done) return RTERROR;
  hDialog->done = 1;
  hDialog->status = nMessage;
  return RTNORM;
}

/* What the user does in the next dialog shown, queued by the host: a tile picked with a value. */
typedef struct { char *key, *value; } DialogAction;
static DialogAction dialogActions[32];
static int dialogActionCount;

EXPORT int HostQueueDialogAction(const char *key, const char *value) {
  if (Empty(key) || dialogActionCount == 32) return RTERROR;
  dialogActions[dialogActionCount].key = StrDup(key);
  dialogActions[dialogActionCount++].value = StrDup(value ? value : "");
  return RTNORM;
}

/* The packet a dialog callback gets; the A form has UTF-8 strings. */
typedef struct { void *dialog, *tile; char *key, *value; void *client_data; int reason, x, y; } PacketA;
typedef struct { void *dialog, *tile; uint16_t *key, *value; void *client_data; int reason, x, y; } PacketW;
enum { CBR_SELECT = 1 };

/* The user picks a tile: it takes the value, and its action (or else the dialog's default
   callback) is called with a packet. */
static void RunAction(DialogRun *run, const DialogAction *act) {
  Tile *t = FindTile(run, act->key);
  if (!t) return;
  free(t->value);
  t->value = StrDup(act->value);
  DialogCallback fn = t->action ? t->action : run->callback;
  int wide = t->action ? t->wide : run->wide;
  if (!fn) return;
  if (wide) {
    PacketW w = { run, t, Utf16FromUtf8(t->key), Utf16FromUtf8(t->value), t->data, CBR_SELECT, 0, 0 };
    fn(&w, t->data);
    free(w.key);
    free(w.value);
  } else {
    PacketA a = { run, t, t->key, t->value, t->data, CBR_SELECT, 0, 0 };
    fn(&a, t->data);
  }
}

/* Runs the dialog: the queued user actions reach their callbacks until one ends the dialog. A
   dialog still open when the user has done nothing more is refused. The dialog is released. */
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_start_dialog(void *api, DialogRun *hDialog, int *nMessage) {
  (void)api;
  if (!hDialog) return RTERROR;
  int used = 0;
  while (!hDialog->done && used < dialogActionCount) RunAction(hDialog, &dialogActions[used++]);
  for (int i = 0; i < used; i++) { free(dialogActions[i].key); free(dialogActions[i].value); }
  memmove(dialogActions, dialogActions + used, (size_t)(dialogActionCount - used) * sizeof *dialogActions);
  dialogActionCount -= used;
  if (!hDialog->done) return RTERROR;
  if (nMessage) *nMessage = hDialog->status;
  FreeDialogDef(&hDialog->def);
  free(hDialog);
  return RTNORM;
}

static int SetTileAction(DialogRun *run, const char *key, void *fn, int wide) {
  Tile *t = FindTile(run, key);
  if (!t) return RTERROR;
  t->action = (DialogCallback)fn;
  t->wide = wide;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_action_tileA(void *api, DialogRun *hDialog, const char *szControlKey, void *pfnControlFunc) {
  (void)api;
  return SetTileAction(hDialog, szControlKey, pfnControlFunc, 0);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_client_data_tileA(void *api, DialogRun *hDialog, const char *szControlKey, void *pApplicationData) {
  Tile *t = FindTile(hDialog, szControlKey);
  (void)api;
  if (!t) return RTERROR;
  t->data = pApplicationData;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_action_tileW(void *api, DialogRun *hDialog, const uint16_t *szControlKey, void *pfnControlFunc) {
  (void)api;
  W1(SetTileAction(hDialog, a, pfnControlFunc, 1), szControlKey);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_client_data_tileW(void *api, DialogRun *hDialog, const uint16_t *szControlKey, void *pApplicationData) {
  W1(CSharp_RALRETOR_CFxAPI_dcl_client_data_tileA(api, hDialog, a, pApplicationData), szControlKey);
}

EXPORT void *CSharp_RALRETOR_new_dlg_callback_packetW(void) { return calloc(1, sizeof(PacketW)); }
EXPORT void CSharp_RALRETOR_delete_dlg_callback_packetW(PacketW *p) { free(p); }
EXPORT void *CSharp_RALRETOR_dlg_callback_packetW_dialog_get(PacketW *p) { return p->dialog; }
EXPORT void CSharp_RALRETOR_dlg_callback_packetW_dialog_set(PacketW *p, void *x) { p->dialog = x; }
EXPORT void *CSharp_RALRETOR_dlg_callback_packetW_tile_get(PacketW *p) { return p->tile; }
EXPORT void CSharp_RALRETOR_dlg_callback_packetW_tile_set(PacketW *p, void *x) { p->tile = x; }
EXPORT uint16_t *CSharp_RALRETOR_dlg_callback_packetW_key_get(PacketW *p) { return p->key; }
EXPORT void CSharp_RALRETOR_dlg_callback_packetW_key_set(PacketW *p, uint16_t *x) { p->key = x; }
EXPORT uint16_t *CSharp_RALRETOR_dlg_callback_packetW_value_get(PacketW *p) { return Utf16Dup(p->value); }
EXPORT void CSharp_RALRETOR_dlg_callback_packetW_value_set(PacketW *p, const uint16_t *x) { p->value = Utf16Dup(x); }
EXPORT void *CSharp_RALRETOR_dlg_callback_packetW_client_data_get(PacketW *p) { return p->client_data; }
EXPORT void CSharp_RALRETOR_dlg_callback_packetW_client_data_set(PacketW *p, void *x) { p->client_data = x; }
EXPORT int CSharp_RALRETOR_dlg_callback_packetW_reason_get(PacketW *p) { return p->reason; }
EXPORT void CSharp_RALRETOR_dlg_callback_packetW_reason_set(PacketW *p, int x) { p->reason = x; }
EXPORT int CSharp_RALRETOR_dlg_callback_packetW_x_get(PacketW *p) { return p->x; }
EXPORT void CSharp_RALRETOR_dlg_callback_packetW_x_set(PacketW *p, int x) { p->x = x; }
EXPORT int CSharp_RALRETOR_dlg_callback_packetW_y_get(PacketW *p) { return p->y; }
EXPORT void CSharp_RALRETOR_dlg_callback_packetW_y_set(PacketW *p, int x) { p->y = x; }

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_load_dialogW(void *api, const uint16_t *szFileToLoad, int *nDialogFileID) {
  W1(CSharp_RALRETOR_CFxAPI_dcl_load_dialogA(api, a, nDialogFileID), szFileToLoad);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_new_dialogW(void *api, const uint16_t *szDialogName, int nDialogFileID, void *pfnDef_Callback,
                                                   DialogRun **hDialog) {
  char *a = Utf8FromUtf16(szDialogName);
  int r = CSharp_RALRETOR_CFxAPI_dcl_new_dialogA(api, a, nDialogFileID, pfnDef_Callback, hDialog);
  free(a);
  if (r == RTNORM) (*hDialog)->wide = 1;
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_set_tileW(void *api, DialogRun *hDialog, const uint16_t *szControlKey, const uint16_t *szControlInfo) {
  W2(CSharp_RALRETOR_CFxAPI_dcl_set_tileA(api, hDialog, a, b), szControlKey, szControlInfo);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_tileW(void *api, DialogRun *hDialog, const uint16_t *szControlKey, uint16_t *szControlInfo,
                                                 int lInfoMaxLength) {
  char *a = Utf8FromUtf16(szControlKey);
  Tile *t = FindTile(hDialog, a);
  (void)api;
  free(a);
  return t ? CopyOutW(t->value, szControlInfo, lInfoMaxLength) : RTERROR;
}

/* ---- R26: printers, paper sizes, image libraries, paper properties ------------------------------- */

typedef struct { char *name; char *papers[32]; int paperCount; } Printer;
static Printer printers[16];
static int printerCount;

/* The host's printers: a name and its paper sizes, separated by ';' ("A4;A3"). */
EXPORT int HostAddPrinter(const char *name, const char *paperSizes) {
  if (Empty(name) || printerCount == 16) return RTERROR;
  Printer *p = &printers[printerCount++];
  memset(p, 0, sizeof *p);
  p->name = StrDup(name);
  for (const char *s = paperSizes; s && *s && p->paperCount < 32;) {
    const char *end = strchr(s, ';');
    size_t n = end ? (size_t)(end - s) : strlen(s);
    p->papers[p->paperCount] = calloc(n + 1, 1);
    memcpy(p->papers[p->paperCount++], s, n);
    s = end ? end + 1 : s + n;
  }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getprinterlistA(void *api, fdt_resbufA **printerList) {
  const char *names[16];
  (void)api;
  if (!printerList) return RTERROR;
  for (int i = 0; i < printerCount; i++) names[i] = printers[i].name;
  *printerList = NameListA(names, printerCount);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getprinterpapersizesA(void *api, const char *printer, fdt_resbufA **paperSizes) {
  (void)api;
  for (int i = 0; printer && paperSizes && i < printerCount; i++) {
    if (strcmp(printers[i].name, printer)) continue;
    *paperSizes = NameListA((const char **)printers[i].papers, printers[i].paperCount);
    return RTNORM;
  }
  return RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getprinterlistW(void *api, fdt_resbufW **printerList) {
  fdt_resbufA *a = NULL;
  return ListToW(CSharp_RALRETOR_CFxAPI_fdt_getprinterlistA(api, &a), a, printerList);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getprinterpapersizesW(void *api, const uint16_t *printer, fdt_resbufW **paperSizes) {
  fdt_resbufA *list = NULL;
  char *a = Utf8FromUtf16(printer);
  int r = CSharp_RALRETOR_CFxAPI_fdt_getprinterpapersizesA(api, a, &list);
  free(a);
  return r == RTNORM ? ListToW(r, list, paperSizes) : r;
}

/* Image libraries: each image is kept under its library and name with its file and type. */
typedef struct { char *lib, *name, *path; unsigned short type; } LibImage;
static LibImage images[128];
static int imageCount;

static LibImage *FindImage(const char *lib, const char *name) {
  for (int i = 0; lib && name && i < imageCount; i++)
    if (!strcmp(images[i].lib, lib) && !strcmp(images[i].name, name)) return &images[i];
  return NULL;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_addimage2libA(void *api, const char *szLibName, const char *szImageString, const char *szImagePath,
                                                     unsigned short wType) {
  (void)api;
  if (Empty(szLibName) || Empty(szImageString) || !FileExists(szImagePath)) return RTERROR;
  LibImage *img = FindImage(szLibName, szImageString);
  if (!img) {
    if (imageCount == 128) return RTERROR;
    img = &images[imageCount++];
    img->lib = StrDup(szLibName);
    img->name = StrDup(szImageString);
    img->path = NULL;
  }
  free(img->path);
  img->path = StrDup(szImagePath);
  img->type = wType;
  return RTNORM;
}

/* The type the image was added with, 0 when the library has no such image. */
EXPORT unsigned short CSharp_RALRETOR_CFxAPI_fdt_getimagetypeA(void *api, const char *szLibName, const char *szImageString) {
  LibImage *img = FindImage(szLibName, szImageString);
  (void)api;
  return img ? img->type : 0;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_addimage2libW(void *api, const uint16_t *szLibName, const uint16_t *szImageString,
                                                     const uint16_t *szImagePath, unsigned short wType) {
  char *c = Utf8FromUtf16(szImagePath);
  char *a = Utf8FromUtf16(szLibName), *b = Utf8FromUtf16(szImageString);
  int r = CSharp_RALRETOR_CFxAPI_fdt_addimage2libA(api, a, b, c, wType);
  free(a);
  free(b);
  free(c);
  return r;
}
EXPORT unsigned short CSharp_RALRETOR_CFxAPI_fdt_getimagetypeW(void *api, const uint16_t *szLibName, const uint16_t *szImageString) {
  W2(CSharp_RALRETOR_CFxAPI_fdt_getimagetypeA(api, a, b), szLibName, szImageString);
}

typedef struct { double x, y, z; } ImagePnt3d;
EXPORT void *CSharp_RALRETOR_new_IMAGE_PNT_3D(void) { return calloc(1, sizeof(ImagePnt3d)); }
EXPORT void CSharp_RALRETOR_delete_IMAGE_PNT_3D(ImagePnt3d *p) { free(p); }
EXPORT double CSharp_RALRETOR_IMAGE_PNT_3D_x_get(ImagePnt3d *p) { return p->x; }
EXPORT void CSharp_RALRETOR_IMAGE_PNT_3D_x_set(ImagePnt3d *p, double v) { p->x = v; }
EXPORT double CSharp_RALRETOR_IMAGE_PNT_3D_y_get(ImagePnt3d *p) { return p->y; }
EXPORT void CSharp_RALRETOR_IMAGE_PNT_3D_y_set(ImagePnt3d *p, double v) { p->y = v; }
EXPORT double CSharp_RALRETOR_IMAGE_PNT_3D_z_get(ImagePnt3d *p) { return p->z; }
EXPORT void CSharp_RALRETOR_IMAGE_PNT_3D_z_set(ImagePnt3d *p, double v) { p->z = v; }

/* A layout's plot settings as the host keeps them: the paper size and its unprintable margins, in
   millimetres. The host hands layouts in. */
typedef struct { RxObject rx; double width, height, left, bottom, right, top; } PlotSettings;

EXPORT PlotSettings *HostCreatePlotSettings(double width, double height, double left, double bottom, double right, double top) {
  PlotSettings *p = malloc(sizeof *p);
  *p = (PlotSettings){ { "OdDbPlotSettings" }, width, height, left, bottom, right, top };
  return p;
}

/* OdGePoint3dArray: the elements (C heap), then a 32-bit count. */
typedef struct { double *points; int count; } Point3dArray;

static void AppendPoint(Point3dArray *a, double x, double y) {
  a->points = realloc(a->points, (size_t)(a->count + 1) * 3 * sizeof(double));
  a->points[a->count * 3] = x;
  a->points[a->count * 3 + 1] = y;
  a->points[a->count * 3 + 2] = 0;
  a->count++;
}

/* The paper's corners and the printable area's corners, lower left then upper right. */
EXPORT void CSharp_RALRETOR_GetPaperProperties(PlotSettings *pLayout, Point3dArray *points_mm, Point3dArray *margins_mm) {
  if (!pLayout) { SetPendingArgumentNullException("OdDbPlotSettings null", "pLayout"); return; }
  if (points_mm) { AppendPoint(points_mm, 0, 0); AppendPoint(points_mm, pLayout->width, pLayout->height); }
  if (margins_mm) {
    AppendPoint(margins_mm, pLayout->left, pLayout->bottom);
    AppendPoint(margins_mm, pLayout->width - pLayout->right, pLayout->height - pLayout->top);
  }
}
