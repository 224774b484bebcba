/*
 * Stand-in for the native CAD core (libRALVENOR): toolbars, palettes and menu commands (R17),
 * drawing files and their title-block info (R18), files, registry and support paths (R20),
 * application loading (R21), DCL dialogs (R25), printers, paper sizes and image libraries (R26).
 *
 * A functions hold the logic; each W twin converts its strings (or result buffer lists) and calls
 * its A twin. Lists handed back through a result buffer pointer are the caller's to release; lists
 * returned as a value belong to the host and stay valid until the next call of the same function.
 *
 * Beside them: the toolbar matrix, the active drawing replaced or saved (the drawings are the host's
 * open documents, the one list that the document manager of RALVENOR.DocumentsAndReactors.c keeps),
 * a real folder's files, application records (their settings kept in the registry), drawing
 * previews, metafiles written from the entities, and the print under way. What only the user does
 * in a file dialog or a message box (for fdt_getfiled and CFxUserIO alike) the host queues through
 * HostQueueFileChoice and HostQueueMessageBoxAnswer; the print is the host's own (HostBeginPrint).
 * Tables grow as items are added.
 */
#include "RALVENOR.h"
#include <ctype.h>
#include <dirent.h>
#include <fnmatch.h>
#include <math.h>
#include <stdio.h>
#include <strings.h>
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

/* A toolbar: its show/hide state (0 hidden), its floating position and its rows. */
typedef struct { char *name; int state, x, y, rows; } ToolBar;
static ToolBar *toolBars;
static int toolBarCount;

/* The toolbar matrix: the docked toolbars in their order (names owned by toolBars), and its state. */
static const char **matrix;
static int matrixCount, matrixState;

typedef struct { char *name; char *file; int shown; } Palette;
static Palette *palettes;
static int paletteCount;

static char *lastMenuCommand;

/* Room for one more item at the end of a table of count items. */
static void *GrowTable(void *items, int count, size_t size) { return realloc(items, (size_t)(count + 1) * size); }

/* The host's UI defines its toolbars; a new one starts hidden (state 0). */
EXPORT int HostAddToolBar(const char *name) {
  if (Empty(name)) return RTERROR;
  toolBars = GrowTable(toolBars, toolBarCount, sizeof *toolBars);
  toolBars[toolBarCount++] = (ToolBar){ StrDup(name), 0, 0, 0, 1 };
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
  if (!FileExists(palfilename)) return RTERROR;
  char *name = BaseName(palfilename);
  if (FindPalette(name)) { free(name); return RTERROR; }
  palettes = GrowTable(palettes, paletteCount, sizeof *palettes);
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
  (void)api;
  if (!list) return RTERROR;
  const char **names = malloc((size_t)(paletteCount + 1) * sizeof *names);
  for (int i = 0; i < paletteCount; i++) names[i] = palettes[i].name;
  *list = NameListA(names, paletteCount);
  free(names);
  return RTNORM;
}

/* The palettes dialog opens with every loaded palette shown; with none loaded there is nothing to show. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_palopendlg(void *api) {
  (void)api;
  for (int i = 0; i < paletteCount; i++) palettes[i].shown = 1;
  return paletteCount ? RTNORM : RTERROR;
}

/* Shows (state 1) every hidden toolbar, or hides every toolbar. */
static int AllToolBarsVisible(unsigned int visible) {
  for (int i = 0; i < toolBarCount; i++)
    if (!visible || !toolBars[i].state) toolBars[i].state = visible ? 1 : 0;
  return RTNORM;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_all_toolbars_visibleA(void *api, unsigned int visible) { (void)api; return AllToolBarsVisible(visible); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_all_toolbars_visibleW(void *api, unsigned int visible) { (void)api; return AllToolBarsVisible(visible); }

static int MatrixIndex(const char *name) {
  for (int i = 0; name && i < matrixCount; i++)
    if (!strcmp(matrix[i], name)) return i;
  return -1;
}

/* Docks a toolbar of the host in the matrix at index (at the end when index is out of range);
   one already docked moves there. */
static int MatrixAdd(const char *toolbar, int index) {
  ToolBar *t = FindToolBar(toolbar);
  if (!t) return RTERROR;
  int at = MatrixIndex(toolbar);
  if (at >= 0) memmove(&matrix[at], &matrix[at + 1], (size_t)(--matrixCount - at) * sizeof *matrix);
  else matrix = GrowTable(matrix, matrixCount, sizeof *matrix);
  if (index < 0 || index > matrixCount) index = matrixCount;
  memmove(&matrix[index + 1], &matrix[index], (size_t)(matrixCount - index) * sizeof *matrix);
  matrix[index] = t->name;
  matrixCount++;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_0(void *api, const char *toolbar, int index) {
  (void)api;
  return MatrixAdd(toolbar, index);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_1(void *api, const char *toolbar) {
  (void)api;
  return MatrixAdd(toolbar, -1);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarremoveA(void *api, const char *toolbar) {
  int at = MatrixIndex(toolbar);
  (void)api;
  if (at < 0) return RTERROR;
  memmove(&matrix[at], &matrix[at + 1], (size_t)(--matrixCount - at) * sizeof *matrix);
  return RTNORM;
}

/* The docked toolbars in their order. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixgetnameslistA(void *api, fdt_resbufA **toolbars) {
  (void)api;
  if (!toolbars) return RTERROR;
  *toolbars = NameListA(matrix, matrixCount);
  return RTNORM;
}

/* The matrix as a whole: its state (0 hidden). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstategetA(void *api, int *state) {
  (void)api;
  if (!state) return RTERROR;
  *state = matrixState;
  return RTNORM;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstatesetA(void *api, int state) {
  (void)api;
  matrixState = state;
  return RTNORM;
}

/* A docked toolbar's show/hide state: the one that fdt_toolbarstateget reads. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstategetA(void *api, const char *toolbar, int *state) {
  return MatrixIndex(toolbar) < 0 ? RTERROR : CSharp_RALRETOR_CFxAPI_fdt_toolbarstategetA(api, toolbar, state);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstatesetA(void *api, const char *toolbar, int state) {
  return MatrixIndex(toolbar) < 0 ? RTERROR : CSharp_RALRETOR_CFxAPI_fdt_toolbarstatesetA(api, toolbar, state);
}

/* Sets a toolbar's state, position and rows; an index of 0 or more docks it at that place in the
   matrix, a negative one takes it out (it floats at x, y). Rows must be at least one. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarstateA(void *api, const char *toolbar, int state, int x, int y, int number_of_rows,
                                                    int index_in_toolmatrix) {
  ToolBar *t = FindToolBar(toolbar);
  if (!t || number_of_rows < 1) return RTERROR;
  t->state = state;
  t->x = x;
  t->y = y;
  t->rows = number_of_rows;
  if (index_in_toolmatrix >= 0) return MatrixAdd(toolbar, index_in_toolmatrix);
  if (MatrixIndex(toolbar) >= 0) CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarremoveA(api, toolbar);
  return RTNORM;
}

/* The host's one toolbar set (fxToolBars) is never freed. */
EXPORT void CSharp_RALRETOR_delete_CFxToolBars(void *toolBarSet) { (void)toolBarSet; }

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
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixgetnameslistW(void *api, fdt_resbufW **toolbars) {
  fdt_resbufA *a = NULL;
  return ListToW(CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixgetnameslistA(api, toolbars ? &a : NULL), a, toolbars);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstategetW(void *api, int *state) {
  return CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstategetA(api, state);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstatesetW(void *api, int state) {
  return CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstatesetA(api, state);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_0(void *api, const uint16_t *toolbar, int index) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_0(api, a, index), toolbar);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_1(void *api, const uint16_t *toolbar) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_1(api, a), toolbar);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarremoveW(void *api, const uint16_t *toolbar) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarremoveA(api, a), toolbar);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstategetW(void *api, const uint16_t *toolbar, int *state) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstategetA(api, a, state), toolbar);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstatesetW(void *api, const uint16_t *toolbar, int state) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstatesetA(api, a, state), toolbar);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toolbarstateW(void *api, const uint16_t *toolbar, int state, int x, int y, int number_of_rows,
                                                    int index_in_toolmatrix) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_toolbarstateA(api, a, state, x, y, number_of_rows, index_in_toolmatrix), toolbar);
}

/* ---- R18: drawing files and their title-block info ----------------------------------------------- */

/* FlxInfoA is in RALVENOR.h: each open document keeps one. */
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
void FlxInfoClearA(FlxInfoA *i) { FLX_FIELDS(FLX_FREE) memset(i, 0, sizeof *i); }
EXPORT void CSharp_RALRETOR_delete_FDT_FLX_INFOA(FlxInfoA *i) { if (i) { FlxInfoClearA(i); free(i); } }
EXPORT void CSharp_RALRETOR_delete_FDT_FLX_INFOW(FlxInfoW *i) { if (i) { FLX_FIELDS(FLX_FREE) free(i); } }

/* The drawings are the host's open documents (RALVENOR.DocumentsAndReactors.c): one opened here is
   the document manager's too, made active. */
static int OpenDrawing(const char *filename, int readOnly) {
  if (Empty(filename) || FindOpenDocument(filename)) return RTERROR;
  AddOpenDocument(filename)->readOnly = readOnly;
  return RTNORM;
}

/* Writes the drawing to disk: a header line and its title-block info. */
#define FLX_WRITE(f) fprintf(out, #f "=%s\n", d->info.f ? d->info.f : "");
static int SaveDrawing(FxDocument *d, const char *filename) {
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
  FxDocument *d = ActiveDocument();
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
  FxDocument *d = ActiveDocument(), *other = FindOpenDocument(filename);
  if (!d || Empty(filename)) return RTERROR;
  if (other && other != d) return RTERROR;
  if (SaveDrawing(d, filename) != RTNORM) return RTERROR;
  free(d->fileName);
  d->fileName = StrDup(filename);
  d->readOnly = 0;
  return RTNORM;
}

/* Closes the active drawing, saving it first when save_mode asks and it is not read-only. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxclose(void *api, int save_mode) {
  (void)api;
  FxDocument *d = ActiveDocument();
  if (!d) return RTERROR;
  if (save_mode && !d->readOnly && SaveDrawing(d, d->fileName) != RTNORM) return RTERROR;
  CloseOpenDocument(d);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxnamesA(void *api, fdt_resbufA **names) {
  (void)api;
  if (!names) return RTERROR;
  int count = 0;
  while (OpenDocumentAt(count)) count++;
  const char **list = malloc((size_t)(count + 1) * sizeof *list);
  for (int i = 0; i < count; i++) list[i] = OpenDocumentAt(i)->fileName;
  *names = NameListA(list, count);
  free(list);
  return RTNORM;
}

/* Saves the active drawing under its own name; a read-only one is refused. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxsave(void *api) {
  (void)api;
  FxDocument *d = ActiveDocument();
  if (!d || d->readOnly) return RTERROR;
  return SaveDrawing(d, d->fileName);
}

/* The r forms replace the active drawing: it is closed unsaved, and the new or opened one takes
   its place (reopening its own file discards its changes). A name that can't be opened (as
   fdt_flxnew and fdt_flxopen check it) leaves the active drawing as it was. */
static int ReplaceActive(void *api, const char *filename, const char *template_filename, int ro_flag, int isNew) {
  FxDocument *old = ActiveDocument(), *other = FindOpenDocument(filename);
  if (Empty(filename) || (other && other != old)) return RTERROR;
  if (isNew ? !Empty(template_filename) && !FileExists(template_filename) : !FileExists(filename)) return RTERROR;
  if (old) CloseOpenDocument(old);
  return isNew ? CSharp_RALRETOR_CFxAPI_fdt_flxnewA(api, filename, template_filename)
               : CSharp_RALRETOR_CFxAPI_fdt_flxopenA(api, filename, ro_flag);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxrnewA(void *api, const char *filename, const char *template_filename) {
  return ReplaceActive(api, filename, template_filename, 0, 1);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxropenA(void *api, const char *filename, int ro_flag) {
  return ReplaceActive(api, filename, NULL, ro_flag, 0);
}

/* The active drawing: its file name, its read-only flag, when it was begun and last saved (0:
   never), and its title-block strings in FDT_FLX_INFO's order. RTERROR when none is open. */
#define FLX_ITEM(f) *tail = ResBufNewA(RTSTR); (*tail)->resval.rstring = StrDup(d->info.f ? d->info.f : ""); tail = &(*tail)->rbnext;
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getactivedocumentA(void *api, fdt_resbufA **data) {
  (void)api;
  if (!data) return RTERROR;
  *data = NULL;
  FxDocument *d = ActiveDocument();
  if (!d) return RTERROR;
  *data = NameListA((const char **)&d->fileName, 1);
  fdt_resbufA **tail = &(*data)->rbnext;
  *tail = ResBufNewA(RTSHORT);
  (*tail)->resval.rint = (short)d->readOnly;
  tail = &(*tail)->rbnext;
  time_t dates[2] = { d->info.First_Date, d->info.Save_Date };
  for (int i = 0; i < 2; i++) {
    *tail = ResBufNewA(RTLONG);
    (*tail)->resval.rlong = (int)dates[i];
    tail = &(*tail)->rbnext;
  }
  FLX_FIELDS(FLX_ITEM)
  return RTNORM;
}

/* Gives an open drawing its title-block info; it is written with the drawing. */
#define FLX_COPY(f) free(d->info.f); d->info.f = StrDup(FileInfo->f);
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setflxinfoA(void *api, const char *FileName, const FlxInfoA *FileInfo) {
  FxDocument *d = FindOpenDocument(FileName);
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
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxrnewW(void *api, const uint16_t *filename, const uint16_t *template_filename) {
  char *a = Utf8FromUtf16(filename), *t = Utf8FromUtf16(template_filename);
  int r = CSharp_RALRETOR_CFxAPI_fdt_flxrnewA(api, a, t);
  free(a);
  free(t);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_flxropenW(void *api, const uint16_t *filename, int ro_flag) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_flxropenA(api, a, ro_flag), filename);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getactivedocumentW(void *api, fdt_resbufW **data) {
  fdt_resbufA *a = NULL;
  int r = CSharp_RALRETOR_CFxAPI_fdt_getactivedocumentA(api, data ? &a : NULL);
  return data ? ListToW(r, a, data) : r;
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

static char **supportPaths;
static int supportPathCount;

static int FindSupportPath(const char *path) {
  for (int i = 0; path && i < supportPathCount; i++)
    if (!strcmp(supportPaths[i], path)) return i;
  return -1;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_add_support_pathA(void *api, const char *szSupportPath) {
  (void)api;
  if (Empty(szSupportPath) || FindSupportPath(szSupportPath) >= 0) return RTERROR;
  supportPaths = GrowTable(supportPaths, supportPathCount, sizeof *supportPaths);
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
static RegValue *registry;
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
    registry = GrowTable(registry, registryCount, sizeof *registry);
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
  const char **names = malloc((size_t)(registryCount + 1) * sizeof *names);
  char **subkeys = malloc((size_t)(registryCount + 1) * sizeof *subkeys);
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
  free(subkeys);
  free(names);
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

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_filename_mktempW(void *api, const uint16_t *lpPattern, const uint16_t *lpDirectory,
                                                        const uint16_t *lpExt, uint16_t *lpFile, int iCount) {
  char *p = Utf8FromUtf16(lpPattern), *d = Utf8FromUtf16(lpDirectory), *e = Utf8FromUtf16(lpExt);
  char *buf = calloc((size_t)(iCount > 0 ? iCount : 1) * 4, 1);
  int r = CSharp_RALRETOR_CFxAPI_fdt_filename_mktempA(api, p, d, e, buf, iCount > 0 ? iCount * 4 : 1);
  if (r == RTNORM) r = CopyOutW(buf, lpFile, iCount);
  free(p);
  free(d);
  free(e);
  free(buf);
  return r;
}

/* A name matches a wildcard pattern ('*', '?'; "*.*" is any name), letters in any case. */
static int NameMatches(const char *name, const char *pattern) {
  if (!strcmp(pattern, "*.*")) return 1;
  char *n = StrDup(name), *p = StrDup(pattern);
  for (char *c = n; *c; c++) *c = (char)tolower((unsigned char)*c);
  for (char *c = p; *c; c++) *c = (char)tolower((unsigned char)*c);
  int match = fnmatch(p, n, 0) == 0;
  free(n);
  free(p);
  return match;
}

/* The entries of a real folder whose names match the filter (all when empty), sorted by name:
   mode 1 the files only, -1 the folders only, 0 both ("." and ".." left out). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_directory_filesA(void *api, const char *lpDirectory, const char *lpFilter, int mode,
                                                        fdt_resbufA **lpResult) {
  struct dirent **entries;
  (void)api;
  if (!lpResult || mode < -1 || mode > 1) return RTERROR;
  *lpResult = NULL;
  int n = Empty(lpDirectory) ? -1 : scandir(lpDirectory, &entries, NULL, alphasort);
  if (n < 0) return RTERROR;
  fdt_resbufA **tail = lpResult;
  for (int i = 0; i < n; i++) {
    const char *name = entries[i]->d_name;
    char *full = malloc(strlen(lpDirectory) + strlen(name) + 2);
    sprintf(full, "%s/%s", lpDirectory, name);
    struct stat st;
    int isDir = stat(full, &st) == 0 && S_ISDIR(st.st_mode);
    free(full);
    if (strcmp(name, ".") && strcmp(name, "..") && (mode == 0 || (mode == 1) == !isDir) && (Empty(lpFilter) || NameMatches(name, lpFilter))) {
      *tail = NameListA(&name, 1);
      tail = &(*tail)->rbnext;
    }
    free(entries[i]);
  }
  free(entries);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_directory_filesW(void *api, const uint16_t *lpDirectory, const uint16_t *lpFilter, int mode,
                                                        fdt_resbufW **lpResult) {
  fdt_resbufA *list = NULL;
  char *a = Utf8FromUtf16(lpDirectory), *b = Utf8FromUtf16(lpFilter);
  int r = CSharp_RALRETOR_CFxAPI_fdt_directory_filesA(api, a, b, mode, lpResult ? &list : NULL);
  free(a);
  free(b);
  return lpResult ? ListToW(r, list, lpResult) : r;
}

/* ---- R20, R9: files and answers the user chooses ------------------------------------------------- */

/* What the user picks in the next file dialogs, queued by the host: one or more names, or a cancel. */
typedef struct FileChoice { struct FileChoice *next; char *names; } FileChoice;
static FileChoice *choiceFirst, **choiceLast = &choiceFirst;

/* The user picks files: names separated by ';' (relative ones lie in the dialog's folder); NULL or
   "" cancels the dialog. */
EXPORT void HostQueueFileChoice(const char *names) {
  FileChoice *c = malloc(sizeof *c);
  c->next = NULL;
  c->names = Empty(names) ? NULL : StrDup(names);
  *choiceLast = c;
  choiceLast = &c->next;
}

int TakeFileChoice(char **names) {
  FileChoice *c = choiceFirst;
  *names = NULL;
  if (!c) return RTERROR;
  choiceFirst = c->next;
  if (!choiceFirst) choiceLast = &choiceFirst;
  *names = c->names;
  free(c);
  return *names ? RTNORM : RTCAN;
}

/* A file dialog's rules: the folder of relative names, the extension given to a name without one,
   the filter ("Drawings|*.dwg;*.dxf|All|*.*", or for fdt_getfiled a list of extensions "dwg;dxf")
   that the names must match, and whether they must exist. */
typedef struct { const char *folder, *extension, *filter; int extensionList, mustExist; } FileRules;

/* The 1-based filter entry that the name matches, 0 for none. */
static int FilterIndex(const FileRules *rules, const char *name) {
  if (Empty(rules->filter)) return 1;
  const char *sep = LastSep(name), *base = sep ? sep + 1 : name;
  char *text = StrDup(rules->filter), *save = NULL, *field = text;
  int index = 0, found = 0, entry = 0;
  for (char *next; !found && field; field = next) {
    next = strchr(field, '|');
    if (next) *next++ = 0;
    if (!rules->extensionList && entry++ % 2 == 0) continue; /* the entry's description */
    index++;
    for (char *p = strtok_r(field, ";", &save); !found && p; p = strtok_r(NULL, ";", &save)) {
      while (*p == ' ') p++;
      if (rules->extensionList) {
        char *pattern = malloc(strlen(p) + 3);
        sprintf(pattern, "*%s%s", *p == '.' ? "" : ".", p);
        found = NameMatches(base, pattern);
        free(pattern);
      } else found = NameMatches(base, p);
    }
    if (rules->extensionList) break; /* one list: index 1 */
  }
  free(text);
  return found ? index : 0;
}

/* The full name of a name chosen or typed: in the folder, with the default extension (the first
   of a list). */
static char *ChosenName(const FileRules *rules, const char *name) {
  const char *sep = LastSep(name), *base = sep ? sep + 1 : name, *ext = rules->extension;
  while (ext && (*ext == '*' || *ext == '.')) ext++;
  int extLen = ext ? (int)strcspn(ext, ";|") : 0;
  int inFolder = !Empty(rules->folder) && name[0] != '/', addExt = extLen > 0 && !strchr(base, '.');
  char *full = malloc(strlen(inFolder ? rules->folder : "") + strlen(name) + (size_t)extLen + 3);
  sprintf(full, "%s%s%s%s%.*s", inFolder ? rules->folder : "", inFolder && !LastSep(rules->folder + strlen(rules->folder) - 1) ? "/" : "",
          name, addExt ? "." : "", addExt ? extLen : 0, addExt ? ext : "");
  return full;
}

/* The names chosen (';'-separated), each made full and checked: RTREJ when one does not exist but
   must, or matches no filter. filterIndex gets the entry the first name matched. */
static int CheckChoice(const FileRules *rules, const char *names, CFxStringArray *out, int *filterIndex) {
  char *text = StrDup(names), *save = NULL;
  int status = RTNORM, first = 1;
  out->length = 0;
  out->items = NULL;
  for (char *p = strtok_r(text, ";", &save); p && status == RTNORM; p = strtok_r(NULL, ";", &save)) {
    char *full = ChosenName(rules, p);
    int index = FilterIndex(rules, full);
    if (!index || (rules->mustExist && !FileExists(full))) { free(full); status = RTREJ; break; }
    if (first && filterIndex) *filterIndex = index;
    first = 0;
    out->items = GrowTable(out->items, out->length, sizeof *out->items);
    out->items[out->length++].str = full;
  }
  free(text);
  if (status == RTNORM && !out->length) status = RTREJ;
  if (status != RTNORM) {
    for (int i = 0; i < out->length; i++) free(out->items[i].str);
    free(out->items);
    out->length = 0;
    out->items = NULL;
  }
  return status;
}

/* Gives the user's next file choice under the rules: RTNORM, RTCAN when cancelled, RTREJ when
   refused, RTERROR when the user made no choice. */
static int ChooseFiles(const FileRules *rules, CFxStringArray *out, int *filterIndex) {
  char *names;
  int status = TakeFileChoice(&names);
  out->length = 0;
  out->items = NULL;
  if (status == RTNORM) status = CheckChoice(rules, names, out, filterIndex);
  free(names);
  return status;
}

static void FreeNames(CFxStringArray *a) {
  for (int i = 0; i < a->length; i++) free(a->items[i].str);
  free(a->items);
  a->length = 0;
  a->items = NULL;
}

/* fdt_getfiled flags: 1 a file to save (it need not exist), 4 any extension may be typed. */
enum { GETFILED_SAVE = 1, GETFILED_ANY_EXTENSION = 4 };

/* The file dialog: the user's queued choice goes into the caller's result buffer as a string. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getfiledA(void *api, const char *lpszTitle, const char *lpszDefault, const char *lpszExtension,
                                                 int flags, fdt_resbufA *pResultFilename) {
  const char *sep = lpszDefault ? LastSep(lpszDefault) : NULL;
  char *folder = NULL;
  (void)api; (void)lpszTitle;
  if (!pResultFilename) return RTERROR;
  if (sep) { folder = calloc((size_t)(sep - lpszDefault) + 1, 1); memcpy(folder, lpszDefault, (size_t)(sep - lpszDefault)); }
  FileRules rules = { folder, lpszExtension, flags & GETFILED_ANY_EXTENSION ? NULL : lpszExtension, 1, !(flags & GETFILED_SAVE) };
  CFxStringArray chosen;
  int status = ChooseFiles(&rules, &chosen, NULL);
  free(folder);
  if (status != RTNORM) return status;
  if (ResValKindOf(pResultFilename->restype) == kResString) free(pResultFilename->resval.rstring);
  pResultFilename->restype = RTSTR;
  pResultFilename->resval.rstring = StrDup(chosen.items[0].str);
  FreeNames(&chosen);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getfiledW(void *api, const uint16_t *lpszTitle, const uint16_t *lpszDefault, const uint16_t *lpszExtension,
                                                 int flags, fdt_resbufW *pResultFilename) {
  char *a = Utf8FromUtf16(lpszTitle), *b = Utf8FromUtf16(lpszDefault), *c = Utf8FromUtf16(lpszExtension);
  fdt_resbufA *rb = ResBufNewA(RTNONE);
  int r = pResultFilename ? CSharp_RALRETOR_CFxAPI_fdt_getfiledA(api, a, b, c, flags, rb) : RTERROR;
  if (r == RTNORM) {
    if (ResValKindOf(pResultFilename->restype) == kResString) free(pResultFilename->resval.rstring);
    pResultFilename->restype = RTSTR;
    pResultFilename->resval.rstring = Utf16FromUtf8(rb->resval.rstring);
  }
  ResBufFreeA(rb);
  free(a);
  free(b);
  free(c);
  return r;
}

/* Whether the next file request of CFxUserIO shows its dialog (else the name is typed at the
   command line); it holds for one request. */
static int nextFileDialog = 1;

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_initdialog(void *api, int show_dlg) {
  (void)api;
  nextFileDialog = show_dlg != 0;
  return RTNORM;
}

/* CFxUserIO::FileNameType and FileNameRetVal. */
enum { eTypeFilter = 0xff, eNew = 0x1, eOpen = 0x2, eSave = 0x4, eOpenNotExist = 0x800 };
enum { eFileNew = 1, eFileOpen = 0x100, eFileSave = 0x10000 };

/* The file names of CFxUserIO's file requests: from the dialog (the user's queued choice) or, when
   fdt_initdialog turned it off, typed at the command line (an empty line takes the default name).
   An open request wants existing files unless eOpenNotExist; the result mode follows the type. */
static int GetFileNames(void *io, unsigned int *bFILEDIA, const CFxString *prompt, const CFxString *defaultFileName, int *pResultMode,
                        CFxStringArray *out, int eType, const CFxString *defaultExtension, const CFxString *filter,
                        const CFxString *initialDir, int *filterIndex) {
  int kind = eType & eTypeFilter, dialog = nextFileDialog;
  nextFileDialog = 1;
  if (kind != eNew && kind != eOpen && kind != eSave) return RTERROR;
  FileRules rules = { initialDir ? initialDir->str : NULL, defaultExtension ? defaultExtension->str : NULL,
                      filter ? filter->str : NULL, 0, kind == eOpen && !(eType & eOpenNotExist) };
  int status;
  if (bFILEDIA) *bFILEDIA = (unsigned int)dialog;
  if (dialog) status = ChooseFiles(&rules, out, filterIndex);
  else {
    CFxString typed = { NULL };
    status = CSharp_RALRETOR_CFxUserIO_GetString__SWIG_2(io, 1, prompt, defaultFileName, &typed);
    out->length = 0;
    out->items = NULL;
    if (status == RTNORM) status = Empty(typed.str) ? RTREJ : CheckChoice(&rules, typed.str, out, filterIndex);
    free(typed.str);
  }
  if (status == RTNORM && pResultMode) *pResultMode = kind == eNew ? eFileNew : kind == eOpen ? eFileOpen : eFileSave;
  return status;
}

/* One name: the first chosen. */
static int GetFileName(void *io, unsigned int *bFILEDIA, const CFxString *prompt, const CFxString *defaultFileName, int *pResultMode,
                       CFxString *pResultStr, int eType, const CFxString *defaultExtension, const CFxString *filter,
                       const CFxString *initialDir, int *filterIndex) {
  if (FxStringMissing(pResultStr)) return RTERROR;
  CFxStringArray chosen;
  int status = GetFileNames(io, bFILEDIA, prompt, defaultFileName, pResultMode, &chosen, eType, defaultExtension, filter, initialDir, filterIndex);
  if (status != RTNORM) return status;
  FxStringSet(pResultStr, chosen.items[0].str);
  FreeNames(&chosen);
  return RTNORM;
}

/* Every name chosen, in the caller's string array (whose old strings it frees). */
static int GetFileNamesInto(void *io, unsigned int *bFILEDIA, const CFxString *prompt, const CFxString *defaultFileName, int *pResultMode,
                            CFxStringArray *pResultStrs, int eType, const CFxString *defaultExtension, const CFxString *filter,
                            const CFxString *initialDir, int *filterIndex) {
  if (!pResultStrs) { SetPendingArgumentNullException("CFxStringArray & type is null", ""); return RTERROR; }
  CFxStringArray chosen;
  int status = GetFileNames(io, bFILEDIA, prompt, defaultFileName, pResultMode, &chosen, eType, defaultExtension, filter, initialDir, filterIndex);
  if (status != RTNORM) return status;
  FreeNames(pResultStrs);
  *pResultStrs = chosen;
  return RTNORM;
}

/* The overloads drop the code page, the flags, the template name and the filter index in turn;
   the static forms always show the dialog. */
#define FILE_ARGS_0 , int *filterIndex, const CFxString *templateName, int flags, void *codepage
#define FILE_ARGS_1 , int *filterIndex, const CFxString *templateName, int flags
#define FILE_ARGS_2 , int *filterIndex, const CFxString *templateName
#define FILE_ARGS_3 , int *filterIndex
#define FILE_ARGS_4
#define FILE_INDEX_0 filterIndex
#define FILE_INDEX_1 filterIndex
#define FILE_INDEX_2 filterIndex
#define FILE_INDEX_3 filterIndex
#define FILE_INDEX_4 NULL
#define FILE_OVERLOADS(N)                                                                                                      \
  EXPORT int CSharp_RALRETOR_CFxUserIO_GetFileName__SWIG_##N(void *io, unsigned int *bFILEDIA, const CFxString *prompt,         \
      const CFxString *defaultFileName, int *pResultMode, CFxString *pResultStr, void *parent, int eType,                       \
      const CFxString *dialogCaption, const CFxString *defaultExtension, const CFxString *filter, const CFxString *initialDir    \
      FILE_ARGS_##N) {                                                                                                         \
    return GetFileName(io, bFILEDIA, prompt, defaultFileName, pResultMode, pResultStr, eType, defaultExtension, filter,         \
                       initialDir, FILE_INDEX_##N);                                                                            \
  }                                                                                                                            \
  EXPORT int CSharp_RALRETOR_CFxUserIO_GetFileNames__SWIG_##N(void *io, unsigned int *bFILEDIA, const CFxString *prompt,        \
      const CFxString *defaultFileName, int *pResultMode, CFxStringArray *pResultStrs, void *parent, int eType,                 \
      const CFxString *dialogCaption, const CFxString *defaultExtension, const CFxString *filter, const CFxString *initialDir    \
      FILE_ARGS_##N) {                                                                                                         \
    return GetFileNamesInto(io, bFILEDIA, prompt, defaultFileName, pResultMode, pResultStrs, eType, defaultExtension, filter,   \
                            initialDir, FILE_INDEX_##N);                                                                       \
  }                                                                                                                            \
  EXPORT int CSharp_RALRETOR_CFxUserIO_GetFileNameStatic_Obsolete__SWIG_##N(int *pResultMode, CFxString *pResultStr,          \
      void *parent, int eType, const CFxString *dialogCaption, const CFxString *defaultExtension, const CFxString *filter,       \
      const CFxString *initialDir FILE_ARGS_##N) {                                                                             \
    nextFileDialog = 1;                                                                                                        \
    return GetFileName(NULL, NULL, NULL, NULL, pResultMode, pResultStr, eType, defaultExtension, filter, initialDir,            \
                       FILE_INDEX_##N);                                                                                        \
  }                                                                                                                            \
  EXPORT int CSharp_RALRETOR_CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_##N(int *pResultMode, CFxStringArray *pResultStrs,   \
      void *parent, int eType, const CFxString *dialogCaption, const CFxString *defaultExtension, const CFxString *filter,       \
      const CFxString *initialDir FILE_ARGS_##N) {                                                                             \
    nextFileDialog = 1;                                                                                                        \
    return GetFileNamesInto(NULL, NULL, NULL, NULL, pResultMode, pResultStrs, eType, defaultExtension, filter, initialDir,      \
                            FILE_INDEX_##N);                                                                                   \
  }
FILE_OVERLOADS(0)
FILE_OVERLOADS(1)
FILE_OVERLOADS(2)
FILE_OVERLOADS(3)
FILE_OVERLOADS(4)

/* The buttons the user answers a message box with, queued by the host (IDOK 1, IDCANCEL 2,
   IDABORT 3, IDRETRY 4, IDIGNORE 5, IDYES 6, IDNO 7, IDTRYAGAIN 10, IDCONTINUE 11). */
typedef struct Answer { struct Answer *next; int button; } Answer;
static Answer *answerFirst, **answerLast = &answerFirst;

EXPORT void HostQueueMessageBoxAnswer(int button) {
  Answer *a = malloc(sizeof *a);
  a->next = NULL;
  a->button = button;
  *answerLast = a;
  answerLast = &a->next;
}

/* The box shows the buttons of uType's low four bits (MB_OK ... MB_CANCELTRYCONTINUE) and returns
   the one the user pressed: the next queued answer when the box has that button, else its default
   button (MB_DEFBUTTON2/3 in bits 8-11). 0 for a kind of box it doesn't know. Without dialogs
   (bFILEDIA false) the caption and prompt go to the command line. */
EXPORT int CSharp_RALRETOR_CFxUserIO_MessageBox(void *io, unsigned int bFILEDIA, const CFxString *prompt, const CFxString *caption,
                                                unsigned int uType) {
  static const int buttons[7][3] = { { 1 }, { 1, 2 }, { 3, 4, 5 }, { 6, 7, 2 }, { 6, 7 }, { 4, 2 }, { 2, 10, 11 } };
  unsigned int kind = uType & 0xF, def = (uType >> 8) & 0xF;
  (void)io;
  if (kind > 6) return 0;
  if (!bFILEDIA) {
    CommandLineWrite(caption && caption->str ? caption->str : "");
    CommandLineWrite(": ");
    CommandLineWrite(prompt && prompt->str ? prompt->str : "");
    CommandLineWrite("\n");
  }
  int answer = buttons[kind][def < 3 && buttons[kind][def] ? def : 0];
  Answer *a = answerFirst;
  if (a) {
    answerFirst = a->next;
    if (!answerFirst) answerLast = &answerFirst;
    for (int i = 0; i < 3; i++)
      if (buttons[kind][i] && buttons[kind][i] == a->button) answer = a->button;
    free(a);
  }
  return answer;
}

/* The next input typed at the command line as a result buffer of the drawing SDK: RTREAL for a
   number, RTSTR for other text; NULL when nothing is typed. */
EXPORT void CSharp_RALRETOR_CFxUserIO_MessageLoop_Obsolete(void *io, unsigned int bClickAllowed, unsigned int bIgnoreWhiteSpaces,
                                                           void *pInputTracker, OdResBuf **pInput, void *pTrackers) {
  CFxString typed = { NULL };
  (void)bClickAllowed; (void)pInputTracker; (void)pTrackers;
  if (!pInput) return;
  *pInput = NULL;
  if (CSharp_RALRETOR_CFxUserIO_GetString__SWIG_2(io, bIgnoreWhiteSpaces, NULL, NULL, &typed) != RTNORM || Empty(typed.str)) {
    free(typed.str);
    return;
  }
  char *end;
  double value = strtod(typed.str, &end);
  fdt_resbufW *rb;
  if (*end || end == typed.str) {
    rb = ResBufNewW(RTSTR);
    rb->resval.rstring = Utf16FromUtf8(typed.str);
  } else {
    rb = ResBufNewW(RTREAL);
    rb->resval.rreal = value;
  }
  free(typed.str);
  *pInput = OdResBufNew(rb);
}

/* ---- R21: application loading -------------------------------------------------------------------- */

/* CFxAppInfo::ApplicationType, LoadReasons and Status. */
enum { eARX = 1, eLISP = 2, eDLL = 4, eDRX = 8, eALL = 15 };
enum { eOnDWGDirectStartup = 1 << 1, eOnLoadRequest = 1 << 3 };
enum { eUnloaded = 1, eLoaded };

/* An application: what it is and how it loads, the document it was loaded into, its command and
   group names, and whether it is managed code. */
typedef struct {
  RxObject rx;
  CFxString appName, fileName, appDesc;
  int type, status, loadReasons;
  unsigned int managed;
  unsigned short document; /* its number: a closed document's memory may serve another */
  CFxStringArray globalCommands, localCommands, groups;
} AppInfo;
static AppInfo **apps; /* the loaded ones, in load order */
static int appCount;

/* The application file formats: extension, description, type. */
static const struct { const char *extension, *description; int type; } appFormats[] = {
  { ".arx", "ARX application", eARX }, { ".drx", "DRX module", eDRX }, { ".lsp", "LISP file", eLISP }, { ".dll", "Managed assembly", eDLL },
};
enum { APP_FORMATS = sizeof appFormats / sizeof *appFormats };

static int FormatOf(const char *file) {
  const char *dot = file ? strrchr(file, '.') : NULL;
  for (int i = 0; dot && i < APP_FORMATS; i++)
    if (!strcasecmp(dot, appFormats[i].extension)) return i;
  return -1;
}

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
  if (!full || FindApp(name) >= 0) { free(full); return NULL; }
  AppInfo *a = calloc(1, sizeof *a);
  a->rx.className = "CFxAppInfo";
  a->appName.str = BaseName(name);
  a->fileName.str = full;
  a->appDesc.str = StrDup("");
  a->type = type;
  a->status = eLoaded;
  a->loadReasons = eOnLoadRequest;
  a->document = ActiveDocument() ? ActiveDocument()->fxNumber : 0;
  apps = GrowTable(apps, appCount, sizeof *apps);
  apps[appCount++] = a;
  return a;
}

static void FreeApp(AppInfo *a) {
  free(a->appName.str);
  free(a->fileName.str);
  free(a->appDesc.str);
  FreeNames(&a->globalCommands);
  FreeNames(&a->localCommands);
  FreeNames(&a->groups);
  free(a);
}

static int UnloadApp(const char *name, int type) {
  int i = FindApp(name);
  if (i < 0 || !(apps[i]->type & type)) return RTERROR;
  AppInfo *a = apps[i];
  memmove(&apps[i], &apps[i + 1], (size_t)(--appCount - i) * sizeof *apps);
  FreeApp(a);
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

/* The file names of the loaded applications whose type is one of mask's, in load order. */
static fdt_resbufA *LoadedNames(int mask) {
  const char **names = malloc((size_t)(appCount + 1) * sizeof *names);
  int n = 0;
  for (int i = 0; i < appCount; i++)
    if (apps[i]->type & mask) names[n++] = apps[i]->fileName.str;
  fdt_resbufA *list = NameListA(names, n);
  free(names);
  return list;
}

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_loadedA(void *api) {
  (void)api;
  ResBufFreeA(loadedResult);
  loadedResult = LoadedNames(eARX);
  return loadedResult;
}

/* DRX modules load and unload as ARX applications do. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_drxloadA(void *api, const char *fdt_app) {
  (void)api;
  return LoadApp(fdt_app, eDRX) ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_drxunloadA(void *api, const char *fdt_app) {
  (void)api;
  return UnloadApp(fdt_app, eDRX);
}

/* The loaded applications of the types in mode (CFxAppInfo::ApplicationType bits; 0 for all). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_loaded_appsA(void *api, int mode, fdt_resbufA **modules_list) {
  (void)api;
  if (!modules_list || mode & ~eALL) return RTERROR;
  *modules_list = LoadedNames(mode ? mode : eALL);
  return RTNORM;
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
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_drxloadW(void *api, const uint16_t *fdt_app) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_drxloadA(api, a), fdt_app);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_drxunloadW(void *api, const uint16_t *fdt_app) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_drxunloadA(api, a), fdt_app);
}
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_loaded_appsW(void *api, int mode, fdt_resbufW **modules_list) {
  fdt_resbufA *a = NULL;
  int r = CSharp_RALRETOR_CFxAPI_fdt_loaded_appsA(api, mode, modules_list ? &a : NULL);
  return modules_list ? ListToW(r, a, modules_list) : r;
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

/* An application loaded through the object API has the type of its file format (ARX when its
   extension names none) and belongs to the document given (else the active one). */
EXPORT AppInfo *CSharp_RALRETOR_CFxApplications_LoadApplication(Applications *a, void *pDoc, CFxString *lpApplication) {
  (void)a;
  if (!lpApplication) return NULL;
  int format = FormatOf(lpApplication->str);
  AppInfo *app = LoadApp(lpApplication->str, format < 0 ? eARX : appFormats[format].type);
  if (app && pDoc) app->document = ((FxDocument *)pDoc)->fxNumber;
  return app;
}

EXPORT unsigned int CSharp_RALRETOR_CFxApplications_UnloadApplication(Applications *a, void *pDoc, CFxString *lpApplication) {
  (void)a; (void)pDoc;
  return lpApplication && UnloadApp(lpApplication->str, eALL) == RTNORM;
}

/* The filter of the application file formats for a file dialog ("ARX application (*.arx)|*.arx|..."). */
EXPORT CFxString *CSharp_RALRETOR_CFxApplications_FormatsFilterString(Applications *a) {
  (void)a;
  char filter[512] = "";
  for (int i = 0; i < APP_FORMATS; i++)
    snprintf(filter + strlen(filter), sizeof filter - strlen(filter), "%s%s (*%s)|*%s", i ? "|" : "", appFormats[i].description,
             appFormats[i].extension, appFormats[i].extension);
  return NewString(filter);
}

/* The extension of the format last loaded (the dialog's default), of the first format before any. */
EXPORT CFxString *CSharp_RALRETOR_CFxApplications_DefaultFormat(Applications *a) {
  (void)a;
  int format = -1;
  for (int i = appCount - 1; format < 0 && i >= 0; i--) format = FormatOf(apps[i]->fileName.str);
  return NewString(appFormats[format < 0 ? 0 : format].extension + 1);
}

/* A loaded application's own description when it has one, else its file format's; "" for a file
   of no application format. */
EXPORT CFxString *CSharp_RALRETOR_CFxApplications_FileDescription(Applications *a, CFxString *lpFilename) {
  (void)a;
  if (FxStringMissing(lpFilename)) return NULL;
  int i = FindApp(lpFilename->str), format = FormatOf(lpFilename->str);
  if (i >= 0 && !Empty(apps[i]->appDesc.str)) return NewString(apps[i]->appDesc.str);
  return NewString(format < 0 ? "" : appFormats[format].description);
}

/* std::vector<CFxAppInfo*> as the caller allocates it: begin, end, end of storage (all NULL when
   empty). Each list replaces the vector's contents. */
typedef struct { AppInfo **begin, **end, **capacity; } AppVector;

static void ListApps(AppVector *v, int (*wanted)(const AppInfo *, const void *), const void *arg) {
  if (!v) { SetPendingArgumentNullException("std::vector< CFxAppInfo * > & type is null", ""); return; }
  v->end = v->begin;
  for (int i = 0; i < appCount; i++) {
    if (!wanted(apps[i], arg)) continue;
    size_t n = v->begin ? (size_t)(v->end - v->begin) : 0;
    if (!v->begin || v->end == v->capacity) {
      v->begin = realloc(v->begin, (n * 2 + 1) * sizeof *v->begin);
      v->capacity = v->begin + n * 2 + 1;
    }
    v->begin[n] = apps[i];
    v->end = v->begin + n + 1;
  }
}

static int LoadsAtStartup(const AppInfo *a, const void *arg) { (void)arg; return (a->loadReasons & eOnDWGDirectStartup) != 0; }
static int OfDocument(const AppInfo *a, const void *doc) { return doc && a->document == ((const FxDocument *)doc)->fxNumber; }
static int ExtendsApi(const AppInfo *a, const void *arg) { (void)arg; return (a->type & (eARX | eDRX)) && !a->managed; }

/* The applications that load when the host starts (eOnDWGDirectStartup). */
EXPORT void CSharp_RALRETOR_CFxApplications_GetStartupSuite(Applications *a, AppVector *vector) {
  (void)a;
  ListApps(vector, LoadsAtStartup, NULL);
}

EXPORT void CSharp_RALRETOR_CFxApplications_GetApplicationsByDocument(Applications *a, void *pDoc, AppVector *vector) {
  (void)a;
  ListApps(vector, OfDocument, pDoc);
}

/* The native modules of the extended API: ARX and DRX ones that are not managed code. */
EXPORT void CSharp_RALRETOR_CFxApplications_GetExtendedApiModules(Applications *a, AppVector *vector) {
  (void)a;
  ListApps(vector, ExtendsApi, NULL);
}

/* The host's one application list (GetFxApplications) is never freed. */
EXPORT void CSharp_RALRETOR_delete_CFxApplications(Applications *a) { (void)a; }

EXPORT void *CSharp_RALRETOR_CFxAppInfo_SWIGUpcast(void *obj) { return obj; }
EXPORT CFxString *CSharp_RALRETOR_CFxAppInfo_GetAppName(AppInfo *a) { return &a->appName; }
EXPORT CFxString *CSharp_RALRETOR_CFxAppInfo_GetFileName(AppInfo *a) { return &a->fileName; }
EXPORT CFxString *CSharp_RALRETOR_CFxAppInfo_GetAppDesc(AppInfo *a) { return &a->appDesc; }
EXPORT int CSharp_RALRETOR_CFxAppInfo_GetStatus(AppInfo *a) { return a->status; }
EXPORT int CSharp_RALRETOR_CFxAppInfo_GetType(AppInfo *a) { return a->type; }
EXPORT int CSharp_RALRETOR_CFxAppInfo_GetLoadReasons(AppInfo *a) { return a->loadReasons; }

EXPORT void CSharp_RALRETOR_CFxAppInfo_SetAppName(AppInfo *a, const CFxString *s) { if (!FxStringMissing(s)) FxStringSet(&a->appName, s->str); }
EXPORT void CSharp_RALRETOR_CFxAppInfo_SetFileName(AppInfo *a, const CFxString *s) { if (!FxStringMissing(s)) FxStringSet(&a->fileName, s->str); }
EXPORT void CSharp_RALRETOR_CFxAppInfo_SetAppDesc(AppInfo *a, const CFxString *s) { if (!FxStringMissing(s)) FxStringSet(&a->appDesc, s->str); }
EXPORT void CSharp_RALRETOR_CFxAppInfo_SetType(AppInfo *a, int type) { a->type = type; }
EXPORT void CSharp_RALRETOR_CFxAppInfo_SetLoadReasons(AppInfo *a, int reasons) { a->loadReasons = reasons; }
EXPORT void CSharp_RALRETOR_CFxAppInfo_SetManaged(AppInfo *a, unsigned int managed) { a->managed = managed != 0; }
EXPORT unsigned int CSharp_RALRETOR_CFxAppInfo_IsManaged(AppInfo *a) { return a->managed; }

/* Copies of the strings of a string array, into one whose old strings are freed. */
static void CopyNames(CFxStringArray *to, const CFxStringArray *from) {
  if (!to || !from) { SetPendingArgumentNullException("CFxStringArray & type is null", ""); return; }
  if (to == from) return;
  CFxStringArray copy = { 0, NULL };
  for (int i = 0; i < from->length; i++) {
    copy.items = GrowTable(copy.items, copy.length, sizeof *copy.items);
    copy.items[copy.length++].str = StrDup(from->items[i].str ? from->items[i].str : "");
  }
  FreeNames(to);
  *to = copy;
}

EXPORT void CSharp_RALRETOR_CFxAppInfo_SetGlobalCommandNames(AppInfo *a, const CFxStringArray *names) { CopyNames(&a->globalCommands, names); }
EXPORT void CSharp_RALRETOR_CFxAppInfo_GetGlobalCommandNames(AppInfo *a, CFxStringArray *names) { CopyNames(names, &a->globalCommands); }
EXPORT void CSharp_RALRETOR_CFxAppInfo_SetLocalCommandNames(AppInfo *a, const CFxStringArray *names) { CopyNames(&a->localCommands, names); }
EXPORT void CSharp_RALRETOR_CFxAppInfo_GetLocalCommandNames(AppInfo *a, CFxStringArray *names) { CopyNames(names, &a->localCommands); }
EXPORT void CSharp_RALRETOR_CFxAppInfo_SetGroupNames(AppInfo *a, const CFxStringArray *names) { CopyNames(&a->groups, names); }
EXPORT void CSharp_RALRETOR_CFxAppInfo_GetGroupNames(AppInfo *a, CFxStringArray *names) { CopyNames(names, &a->groups); }

/* A host's settings store: the registry key under which it keeps its values. The host hands it in. */
typedef struct { char *key; } Settings;

EXPORT Settings *HostCreateSettings(const char *registryKey) {
  if (Empty(registryKey)) return NULL;
  Settings *s = malloc(sizeof *s);
  s->key = StrDup(registryKey);
  return s;
}

/* The registry key of an application's record in the settings; NULL when either is missing. */
static char *RecordKey(const Settings *settings, const CFxString *strKey) {
  if (FxStringMissing(strKey) || !settings) return NULL;
  char *key = malloc(strlen(settings->key) + strlen(strKey->str) + 2);
  sprintf(key, "%s\\%s", settings->key, strKey->str);
  return key;
}

static char *JoinNames(const CFxStringArray *a) {
  size_t n = 1;
  for (int i = 0; i < a->length; i++) n += strlen(a->items[i].str) + 1;
  char *text = calloc(n, 1);
  for (int i = 0; i < a->length; i++) sprintf(text + strlen(text), "%s%s", i ? ";" : "", a->items[i].str);
  return text;
}

static void SplitNames(CFxStringArray *to, const char *text) {
  CFxStringArray names = { 0, NULL };
  char *copy = StrDup(text), *save = NULL;
  for (char *p = strtok_r(copy, ";", &save); p; p = strtok_r(NULL, ";", &save)) {
    names.items = GrowTable(names.items, names.length, sizeof *names.items);
    names.items[names.length++].str = StrDup(p);
  }
  free(copy);
  FreeNames(to);
  *to = names;
}

#define APP_TEXTS(F) F(AppName, appName.str) F(FileName, fileName.str) F(AppDesc, appDesc.str)
#define APP_NUMBERS(F) F(Type, type) F(LoadReasons, loadReasons) F(Managed, managed)
#define APP_LISTS(F) F(GlobalCommands, globalCommands) F(LocalCommands, localCommands) F(Groups, groups)

/* Writes the application's record into the settings under strKey, one registry value a member. */
#define SAVE_TEXT(n, f) CSharp_RALRETOR_CFxAPI_fdt_registry_writeA(NULL, key, #n, a->f);
#define SAVE_NUMBER(n, f) snprintf(number, sizeof number, "%d", (int)a->f); CSharp_RALRETOR_CFxAPI_fdt_registry_writeA(NULL, key, #n, number);
#define SAVE_LIST(n, f) text = JoinNames(&a->f); CSharp_RALRETOR_CFxAPI_fdt_registry_writeA(NULL, key, #n, text); free(text);
EXPORT unsigned int CSharp_RALRETOR_CFxAppInfo_Save(AppInfo *a, Settings *settings, const CFxString *strKey) {
  char *key = RecordKey(settings, strKey), number[16], *text;
  if (!key) return 0;
  APP_TEXTS(SAVE_TEXT)
  APP_NUMBERS(SAVE_NUMBER)
  APP_LISTS(SAVE_LIST)
  free(key);
  return 1;
}

/* Reads a record that Save wrote back into the application; false when there is none. */
#define LOAD_TEXT(n, f) if ((v = FindRegValue(key, #n))) { free(a->f); a->f = StrDup(v->value); }
#define LOAD_NUMBER(n, f) if ((v = FindRegValue(key, #n))) a->f = atoi(v->value);
#define LOAD_LIST(n, f) if ((v = FindRegValue(key, #n))) SplitNames(&a->f, v->value);
EXPORT unsigned int CSharp_RALRETOR_CFxAppInfo_Load(AppInfo *a, Settings *settings, const CFxString *strKey) {
  char *key = RecordKey(settings, strKey);
  RegValue *v;
  int found = key && FindRegValue(key, "AppName");
  if (found) {
    APP_TEXTS(LOAD_TEXT)
    APP_NUMBERS(LOAD_NUMBER)
    APP_LISTS(LOAD_LIST)
  }
  free(key);
  return (unsigned int)found;
}

EXPORT void *CSharp_RALRETOR_CFxAppInfo_desc(void) { return HostGetClass("CFxAppInfo"); }
EXPORT void *CSharp_RALRETOR_CFxAppInfo_isA(AppInfo *a) { return HostGetClass(a->rx.className); }

/* The application itself for its own class or OdRxObject's; it has no protocol extensions. */
EXPORT void *CSharp_RALRETOR_CFxAppInfo_queryX(AppInfo *a, void *protocolClass) {
  return protocolClass && (protocolClass == HostGetClass(a->rx.className) || protocolClass == HostGetClass("OdRxObject")) ? a : NULL;
}

/* OdSmartPtr<CFxAppInfo> as SWIG hands it back: a block holding the pointer (NULL when empty). */
typedef struct { AppInfo *p; } AppInfoPtr;

static AppInfoPtr *SmartPtr(AppInfo *a) {
  AppInfoPtr *p = malloc(sizeof *p);
  p->p = a;
  return p;
}

EXPORT AppInfoPtr *CSharp_RALRETOR_CFxAppInfo_cast(RxObject *obj) {
  return SmartPtr(obj && obj->className && !strcmp(obj->className, "CFxAppInfo") ? (AppInfo *)obj : NULL);
}

/* A new application record, not loaded and in no list. */
EXPORT AppInfoPtr *CSharp_RALRETOR_CFxAppInfo_createObject(void) {
  AppInfo *a = calloc(1, sizeof *a);
  a->rx.className = "CFxAppInfo";
  FxStringSet(&a->appName, "");
  FxStringSet(&a->fileName, "");
  FxStringSet(&a->appDesc, "");
  a->status = eUnloaded;
  return SmartPtr(a);
}

/* A record that createObject made is freed; a loaded one belongs to the host's list. */
EXPORT void CSharp_RALRETOR_delete_CFxAppInfo(AppInfo *a) {
  for (int i = 0; a && i < appCount; i++)
    if (apps[i] == a) return;
  if (a) FreeApp(a);
}

/* ---- R25: DCL dialogs ---------------------------------------------------------------------------- */

/* A growable list of malloc'd strings: a tile's attributes (name, value, name, value...) or its list. */
typedef struct { char **items; int count; } Strings;

static void StringsInsert(Strings *s, int at, const char *text) {
  s->items = realloc(s->items, (size_t)(s->count + 1) * sizeof *s->items);
  memmove(s->items + at + 1, s->items + at, (size_t)(s->count++ - at) * sizeof *s->items);
  s->items[at] = StrDup(text ? text : "");
}

static void StringsFree(Strings *s) {
  for (int i = 0; i < s->count; i++) free(s->items[i]);
  free(s->items);
  s->items = NULL;
  s->count = 0;
}

/* What was drawn into an image tile, in tile coordinates from corner to corner: a vector or fill
   with its colour, or a picture (slide, bitmap, preview, metafile, library image) by its name. */
typedef struct { const char *kind; int x1, y1, x2, y2, color; char *name; } ImageOp;

/* A dialog of a loaded DCL file: its name and its tiles (key and value, the other attributes of
   the DCL text; once shown, the action callback and client data set for the tile, wide when set
   through a W function, its list items, what was drawn into it and the mode last set). */
typedef void (*DialogCallback)(void *packet, void *clientData);
typedef struct { char *key, *value; DialogCallback action; void *data; int wide; Strings attrs, list; ImageOp *ops; int opCount, mode; } Tile;
typedef struct { char *name; Tile *tiles; int tileCount; } DialogDef;
typedef struct { int id; DialogDef *dialogs; int dialogCount; } DclFile;
static DclFile **dclFiles;
static int dclFileCount, nextDclId = 1;

/* A dialog shown: a copy of its tiles, its default callback, the status it ended with and where
   it stands on screen (-1, -1 centred, until positioned or moved by the user). */
typedef struct { DialogDef def; DialogCallback callback; int wide, done, status, x, y, running; } DialogRun;
enum { DLG_ALLDONE = -1 };

static Tile *AddTile(DialogDef *d, const char *key, const char *value) {
  d->tiles = realloc(d->tiles, (size_t)(d->tileCount + 1) * sizeof *d->tiles);
  Tile *t = memset(&d->tiles[d->tileCount++], 0, sizeof *d->tiles);
  t->key = StrDup(key);
  t->value = StrDup(value ? value : "");
  return t;
}

/* DCL words: names, numbers (with a sign and decimals) and true/false. */
static int DclWordChar(char c) {
  return c == '_' || c == '.' || c == '-' || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9');
}

/* Reads the dialogs of a DCL text: "name : dialog { ... }", each tile block "{ key = "k"; value = "v"; }". */
static void ParseDcl(DclFile *f, const char *p) {
  char *word, *prev = StrDup(""), *prev2 = StrDup(""); /* the last two words are kept whole */
  char **keys = NULL, **values = NULL; /* each open block's, one more a level */
  Strings *attrs = NULL;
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
      else if (!strcmp(prev, "=") && depth > 0) { StringsInsert(&attrs[depth], attrs[depth].count, prev2); StringsInsert(&attrs[depth], attrs[depth].count, s); free(s); }
      else free(s);
      free(prev2);
      prev2 = prev;
      prev = StrDup("\"");
      p = end + 1;
      continue;
    }
    size_t n = 0;
    if (DclWordChar(*p))
      while (DclWordChar(p[n])) n++;
    else if (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n') { p++; continue; }
    else n = 1;
    word = calloc(n + 1, 1);
    memcpy(word, p, n);
    p += n;
    if (!strcmp(word, "dialog") && !strcmp(prev, ":")) {
      f->dialogs = realloc(f->dialogs, (size_t)(f->dialogCount + 1) * sizeof *f->dialogs);
      current = memset(&f->dialogs[f->dialogCount++], 0, sizeof *f->dialogs);
      current->name = StrDup(prev2);
      dialogDepth = depth;
    } else if (!strcmp(word, "{")) {
      depth++;
      keys = GrowTable(keys, depth, sizeof *keys);
      values = GrowTable(values, depth, sizeof *values);
      attrs = GrowTable(attrs, depth, sizeof *attrs);
      keys[depth] = values[depth] = NULL;
      attrs[depth] = (Strings){ 0 };
    } else if (!strcmp(word, "}") && depth > 0) {
      if (keys[depth] && current) AddTile(current, keys[depth], values[depth])->attrs = attrs[depth];
      else StringsFree(&attrs[depth]);
      attrs[depth] = (Strings){ 0 };
      free(keys[depth]);
      free(values[depth]);
      if (--depth == dialogDepth) { current = NULL; dialogDepth = -1; }
    } else if (!strcmp(prev, "=") && depth > 0 && DclWordChar(*word)) {
      StringsInsert(&attrs[depth], attrs[depth].count, prev2);
      StringsInsert(&attrs[depth], attrs[depth].count, word);
    }
    free(prev2);
    prev2 = prev;
    prev = word;
  }
  for (; depth > 0; depth--) { free(keys[depth]); free(values[depth]); StringsFree(&attrs[depth]); }
  free(keys);
  free(values);
  free(attrs);
  free(prev);
  free(prev2);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_load_dialogA(void *api, const char *szFileToLoad, int *nDialogFileID) {
  char *full = FindFile(szFileToLoad);
  (void)api;
  if (!full || !nDialogFileID) { free(full); return RTERROR; }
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
  dclFiles = realloc(dclFiles, (size_t)(dclFileCount + 1) * sizeof *dclFiles);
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
  for (int i = 0; i < d->tileCount; i++) {
    Tile *t = &d->tiles[i];
    free(t->key);
    free(t->value);
    StringsFree(&t->attrs);
    StringsFree(&t->list);
    for (int o = 0; o < t->opCount; o++) free(t->ops[o].name);
    free(t->ops);
  }
  free(d->tiles);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_unload_dialog(void *api, int nDialogFileID) {
  int i = FindDclFile(nDialogFileID);
  (void)api;
  if (i < 0) return RTERROR;
  for (int d = 0; d < dclFiles[i]->dialogCount; d++) FreeDialogDef(&dclFiles[i]->dialogs[d]);
  free(dclFiles[i]->dialogs);
  free(dclFiles[i]);
  dclFiles[i] = dclFiles[--dclFileCount];
  return RTNORM;
}

/* The dlg_ functions are the other face of the same dialogs: one state with the dcl_ ones. */
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogLoadA(void *api, const char *dlg_file, int *dlg_id) {
  return CSharp_RALRETOR_CFxAPI_dcl_load_dialogA(api, dlg_file, dlg_id);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogUnload(void *api, int dlg_id) { return CSharp_RALRETOR_CFxAPI_dcl_unload_dialog(api, dlg_id); }

/* The dialogs made and not yet released by a start: a dialog handle is good while it is listed here. */
static DialogRun **runs;
static int runCount;

static int LiveRun(const DialogRun *run) {
  for (int i = 0; run && i < runCount; i++)
    if (runs[i] == run) return 1;
  return 0;
}

/* A copy of the named dialog's tiles with their attributes, standing at x, y. */
static int NewDialog(const char *name, int fileId, void *callback, int x, int y, DialogRun **hDialog) {
  int i = FindDclFile(fileId);
  if (i < 0 || !name || !hDialog) return RTERROR;
  for (int d = 0; d < dclFiles[i]->dialogCount; d++) {
    DialogDef *def = &dclFiles[i]->dialogs[d];
    if (strcmp(def->name, name)) continue;
    DialogRun *run = calloc(1, sizeof *run);
    run->def.name = StrDup(def->name);
    for (int t = 0; t < def->tileCount; t++) {
      Tile *tile = AddTile(&run->def, def->tiles[t].key, def->tiles[t].value);
      for (int a = 0; a < def->tiles[t].attrs.count; a++) StringsInsert(&tile->attrs, a, def->tiles[t].attrs.items[a]);
    }
    run->callback = (DialogCallback)callback;
    run->x = x;
    run->y = y;
    runs = realloc(runs, (size_t)(runCount + 1) * sizeof *runs);
    runs[runCount++] = run;
    *hDialog = run;
    return RTNORM;
  }
  return RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_new_dialogA(void *api, const char *szDialogName, int nDialogFileID, void *pfnDef_Callback,
                                                   DialogRun **hDialog) {
  (void)api;
  return NewDialog(szDialogName, nDialogFileID, pfnDef_Callback, -1, -1, hDialog);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_new_positioned_dialogA(void *api, const char *szDialogName, int nDialogFileID,
                                                              void *pfnDef_Callback, int nXPos, int nYPos, DialogRun **hDialog) {
  (void)api;
  return NewDialog(szDialogName, nDialogFileID, pfnDef_Callback, nXPos, nYPos, hDialog);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogNewA(void *api, const char *dlg_name, int dlg_id, void *def_callback, DialogRun **hdlg) {
  return CSharp_RALRETOR_CFxAPI_dcl_new_dialogA(api, dlg_name, dlg_id, def_callback, hdlg);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogNewPositionedA(void *api, const char *dlg_name, int dlg_id, void *def_callback, int x, int y,
                                                            DialogRun **hdlg) {
  return CSharp_RALRETOR_CFxAPI_dcl_new_positioned_dialogA(api, dlg_name, dlg_id, def_callback, x, y, hdlg);
}

static Tile *FindTile(DialogRun *run, const char *key) {
  if (!LiveRun(run)) return NULL;
  for (int i = 0; key && i < run->def.tileCount; i++)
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

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileSetA(void *api, DialogRun *hdlg, const char *key, const char *value) {
  return CSharp_RALRETOR_CFxAPI_dcl_set_tileA(api, hdlg, key, value);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileGetA(void *api, DialogRun *hdlg, const char *key, char *value, int maxlen) {
  return CSharp_RALRETOR_CFxAPI_dcl_get_tileA(api, hdlg, key, value, maxlen);
}

/* Ends the dialog with a status, which dcl_start_dialog hands back. */
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_done_dialog(void *api, DialogRun *hDialog, int nMessage) {
  (void)api;
  if (!LiveRun(hDialog) || hDialog->done) return RTERROR;
  hDialog->done = 1;
  hDialog->status = nMessage;
  return RTNORM;
}

/* Ends it as dcl_done_dialog does and tells where it stood, to be made again at the same place. */
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_done_positioned_dialog(void *api, DialogRun *hDialog, int nMessage, int *nXPos, int *nYPos) {
  int r = CSharp_RALRETOR_CFxAPI_dcl_done_dialog(api, hDialog, nMessage);
  if (r == RTNORM && nXPos) *nXPos = hDialog->x;
  if (r == RTNORM && nYPos) *nYPos = hDialog->y;
  return r;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogDone(void *api, DialogRun *hdlg, int status) {
  return CSharp_RALRETOR_CFxAPI_dcl_done_dialog(api, hdlg, status);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogDonePositioned(void *api, DialogRun *hdlg, int status, int *x_result, int *y_result) {
  return CSharp_RALRETOR_CFxAPI_dcl_done_positioned_dialog(api, hdlg, status, x_result, y_result);
}

/* Ends every dialog made and not yet over, with the status DLG_ALLDONE. */
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_term_dialog(void *api) {
  (void)api;
  for (int i = 0; i < runCount; i++)
    if (!runs[i]->done) { runs[i]->done = 1; runs[i]->status = DLG_ALLDONE; }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogTerm(void *api) { return CSharp_RALRETOR_CFxAPI_dcl_term_dialog(api); }

/* What the user does in the next dialog shown, queued by the host: a tile picked with a value, or
   (no key) the dialog moved to x, y. */
typedef struct { char *key, *value; int x, y; } DialogAction;
static DialogAction *dialogActions;
static int dialogActionCount;

static void QueueDialogAction(const char *key, const char *value, int x, int y) {
  dialogActions = realloc(dialogActions, (size_t)(dialogActionCount + 1) * sizeof *dialogActions);
  dialogActions[dialogActionCount++] = (DialogAction){ StrDup(key), StrDup(value ? value : ""), x, y };
}

EXPORT int HostQueueDialogAction(const char *key, const char *value) {
  if (Empty(key)) return RTERROR;
  QueueDialogAction(key, value, 0, 0);
  return RTNORM;
}

EXPORT int HostQueueDialogMove(int x, int y) {
  QueueDialogAction(NULL, NULL, x, y);
  return RTNORM;
}

/* The packet a dialog callback gets; the A form has UTF-8 strings. */
typedef struct { void *dialog, *tile; char *key, *value; void *client_data; int reason, x, y; } PacketA;
typedef struct { void *dialog, *tile; uint16_t *key, *value; void *client_data; int reason, x, y; } PacketW;
enum { CBR_SELECT = 1 };

/* The attribute of a tile as the dialog now stands: its key, its value, or as its DCL text or a
   later call set it; NULL when it has none. */
static const char *TileAttr(const Tile *t, const char *name) {
  if (!t || !name) return NULL;
  if (!strcmp(name, "key")) return t->key;
  if (!strcmp(name, "value")) return t->value;
  for (int i = 0; i + 1 < t->attrs.count; i += 2)
    if (!strcmp(t->attrs.items[i], name)) return t->attrs.items[i + 1];
  return NULL;
}

static void SetTileAttr(Tile *t, const char *name, const char *value) {
  if (!strcmp(name, "value")) {
    free(t->value);
    t->value = StrDup(value);
    return;
  }
  for (int i = 0; i + 1 < t->attrs.count; i += 2)
    if (!strcmp(t->attrs.items[i], name)) {
      free(t->attrs.items[i + 1]);
      t->attrs.items[i + 1] = StrDup(value);
      return;
    }
  StringsInsert(&t->attrs, t->attrs.count, name);
  StringsInsert(&t->attrs, t->attrs.count, value);
}

static int TileEnabled(const Tile *t) {
  const char *enabled = TileAttr(t, "is_enabled");
  return !enabled || strcmp(enabled, "false");
}

/* The user picks a tile: it takes the value, and its action (or else the dialog's default
   callback) is called with a packet. A disabled tile can't be picked; a move only moves the dialog. */
static void RunAction(DialogRun *run, const DialogAction *act) {
  Tile *t = FindTile(run, act->key);
  if (!act->key) { run->x = act->x; run->y = act->y; }
  if (!t || !TileEnabled(t)) return;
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

/* The list open for filling (its dialog and tile key, and the item that the next add changes or
   appends at) and the image tile open for drawing. */
static DialogRun *listRun, *imageRun;
static char *listKey, *imageKey;
static int listPos;

/* Runs the dialog: the init callback, if any, gets its handle; then the queued user actions reach
   their callbacks, one at a time, until one ends the dialog. A dialog still open when the user has
   done nothing more is refused. The dialog is released. */
static int StartDialog(DialogRun *run, int *status, void (*init)(void *dialog, void *data)) {
  if (!LiveRun(run) || run->running) return RTERROR;
  run->running = 1;
  if (init) init(run, NULL);
  while (!run->done && dialogActionCount > 0) {
    DialogAction act = dialogActions[0];
    memmove(dialogActions, dialogActions + 1, (size_t)--dialogActionCount * sizeof *dialogActions);
    RunAction(run, &act);
    free(act.key);
    free(act.value);
  }
  run->running = 0;
  if (!run->done) return RTERROR;
  if (status) *status = run->status;
  for (int i = 0; i < runCount; i++)
    if (runs[i] == run) runs[i] = runs[--runCount];
  if (listRun == run) listRun = NULL;
  if (imageRun == run) imageRun = NULL;
  FreeDialogDef(&run->def);
  free(run);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_start_dialog(void *api, DialogRun *hDialog, int *nMessage) {
  (void)api;
  return StartDialog(hDialog, nMessage, NULL);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogStart(void *api, DialogRun *hdlg, int *status, void *init_dialog_callback) {
  (void)api;
  return StartDialog(hdlg, status, (void (*)(void *, void *))init_dialog_callback);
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

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileActionA(void *api, DialogRun *hdlg, const char *key, void *tilefunc) {
  return CSharp_RALRETOR_CFxAPI_dcl_action_tileA(api, hdlg, key, tilefunc);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileClientDataA(void *api, DialogRun *hdlg, const char *key, void *clientdata) {
  return CSharp_RALRETOR_CFxAPI_dcl_client_data_tileA(api, hdlg, key, clientdata);
}

/* Text found (not NULL) handed out into a caller's buffer of count characters. */
static int TextOutA(const char *text, char *buf, int count) { return text ? CopyOutA(text, buf, count) : RTERROR; }
static int TextOutW(const char *text, uint16_t *buf, int count) { return text ? CopyOutW(text, buf, count) : RTERROR; }

/* A tile handle (a callback packet's tile) of a live dialog, or NULL. */
static Tile *LiveTile(const void *handle) {
  for (int r = 0; handle && r < runCount; r++)
    for (int i = 0; i < runs[r]->def.tileCount; i++)
      if (&runs[r]->def.tiles[i] == handle) return &runs[r]->def.tiles[i];
  return NULL;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_attrA(void *api, DialogRun *hDialog, const char *szControlKey, const char *szAttribName,
                                                 char *szAttribInfo, int lInfoMaxLength) {
  (void)api;
  return TextOutA(TileAttr(FindTile(hDialog, szControlKey), szAttribName), szAttribInfo, lInfoMaxLength);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_attr_stringA(void *api, Tile *hControl, const char *szAttribName, char *szAttribInfo,
                                                        int lInfoMaxLength) {
  (void)api;
  return TextOutA(TileAttr(LiveTile(hControl), szAttribName), szAttribInfo, lInfoMaxLength);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_tile_keyA(void *api, Tile *hTile, char *szControlKey, int lControlKeyLength) {
  (void)api;
  return TextOutA(TileAttr(LiveTile(hTile), "key"), szControlKey, lControlKeyLength);
}

/* 0 enables the tile, 1 disables it (the user can no longer pick it), 2 gives it the focus, 3
   selects an edit box's text, 4 flips an image's highlight. The mode last set is kept. */
static int ModeTile(DialogRun *run, const char *key, int mode) {
  Tile *t = FindTile(run, key);
  if (!t || mode < 0 || mode > 4) return RTERROR;
  if (mode <= 1) SetTileAttr(t, "is_enabled", mode ? "false" : "true");
  t->mode = mode;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_mode_tileA(void *api, DialogRun *hDialog, const char *szControlKey, int nTileState) {
  (void)api;
  return ModeTile(hDialog, szControlKey, nTileState);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileModeA(void *api, DialogRun *hdlg, const char *key, short mode) {
  (void)api;
  return ModeTile(hdlg, key, mode);
}

/* The font a tile's text is shown in, kept as its "font" attribute. */
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileSetFontA(void *api, DialogRun *hdlg, const char *key, short font) {
  Tile *t = FindTile(hdlg, key);
  char text[16];
  (void)api;
  if (!t || font < 0) return RTERROR;
  sprintf(text, "%d", font);
  SetTileAttr(t, "font", text);
  return RTNORM;
}

static int RoundUp(const char *number) {
  double v = atof(number);
  int n = (int)v;
  return n < v ? n + 1 : n;
}

/* A tile's size in character cells: its DCL width and height rounded up, else as wide as its label
   or value (one at least) and one high. */
static int TileSize(DialogRun *run, const char *key, int *width, int *height) {
  Tile *t = FindTile(run, key);
  if (!t || !width || !height) return RTERROR;
  const char *w = TileAttr(t, "width"), *h = TileAttr(t, "height"), *label = TileAttr(t, "label");
  size_t text = Utf8Characters(t->value);
  if (label && Utf8Characters(label) > text) text = Utf8Characters(label);
  *width = w ? RoundUp(w) : text ? (int)text : 1;
  *height = h ? RoundUp(h) : 1;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_dimensions_tileA(void *api, DialogRun *hDialog, const char *szControlKey, int *nWidthLess1,
                                                        int *nHeightLess1) {
  int w, h, r = TileSize(hDialog, szControlKey, &w, &h);
  (void)api;
  if (r == RTNORM && nWidthLess1 && nHeightLess1) { *nWidthLess1 = w - 1; *nHeightLess1 = h - 1; }
  return nWidthLess1 && nHeightLess1 ? r : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileDimensionsA(void *api, DialogRun *hdlg, const char *key, short *cx, short *cy) {
  int w, h, r = TileSize(hdlg, key, &w, &h);
  (void)api;
  if (r == RTNORM && cx && cy) { *cx = (short)w; *cy = (short)h; }
  return cx && cy ? r : RTERROR;
}

/* Opens a tile's list: operation 1 changes its items from index on, 2 appends to it, 3 makes it
   anew. A list still open is closed first. */
static int StartList(DialogRun *run, const char *key, int operation, int index) {
  Tile *t = FindTile(run, key);
  if (!t || operation < 1 || operation > 3 || (operation == 1 && (index < 0 || index >= t->list.count))) return RTERROR;
  if (operation == 3) StringsFree(&t->list);
  listRun = run;
  free(listKey);
  listKey = StrDup(key);
  listPos = operation == 1 ? index : t->list.count;
  return RTNORM;
}

static Tile *OpenList(void) { return FindTile(listRun, listKey); }

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_start_listA(void *api, DialogRun *hDialog, const char *szControlKey, int nChangeAddNew,
                                                   int nWhichItem) {
  (void)api;
  return StartList(hDialog, szControlKey, nChangeAddNew, nWhichItem);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_add_listA(void *api, const char *szAddToList) {
  Tile *t = OpenList();
  (void)api;
  if (!t || !szAddToList) return RTERROR;
  if (listPos < t->list.count) {
    free(t->list.items[listPos]);
    t->list.items[listPos] = StrDup(szAddToList);
  } else
    StringsInsert(&t->list, t->list.count, szAddToList);
  listPos++;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_end_list(void *api) {
  Tile *t = OpenList();
  (void)api;
  listRun = NULL;
  return t ? RTNORM : RTERROR;
}

static const char *ListItem(DialogRun *run, const char *key, int which) {
  Tile *t = FindTile(run, key);
  return t && which >= 0 && which < t->list.count ? t->list.items[which] : NULL;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_list_stringA(void *api, DialogRun *hDialog, const char *szControlKey, char *szListString,
                                                        int nStringLength, int nWhichItem) {
  (void)api;
  return TextOutA(ListItem(hDialog, szControlKey, nWhichItem), szListString, nStringLength);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListStartA(void *api, DialogRun *hdlg, const char *key, short operation, short index) {
  (void)api;
  return StartList(hdlg, key, operation, index);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListAddA(void *api, const char *item) { return CSharp_RALRETOR_CFxAPI_dcl_add_listA(api, item); }

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListEnd(void *api) { return CSharp_RALRETOR_CFxAPI_dcl_end_list(api); }

/* Reads the open list's item at its position, tells the position and moves on to the next. */
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListGetA(void *api, int *nPos, char *szBuffer, int maxlen) {
  Tile *t = OpenList();
  (void)api;
  int r = t && listPos < t->list.count ? TextOutA(t->list.items[listPos], szBuffer, maxlen) : RTERROR;
  if (r == RTNORM && nPos) *nPos = listPos;
  if (r == RTNORM) listPos++;
  return r;
}

/* A list's tab stops or column widths: numbers apart by spaces or commas, kept as an attribute. */
static int SetListNumbers(DialogRun *run, const char *key, const char *attr, const char *numbers) {
  Tile *t = FindTile(run, key);
  if (!t || !numbers) return RTERROR;
  for (const char *p = numbers; *p;) {
    char *end;
    if (*p == ' ' || *p == ',') { p++; continue; }
    if (strtod(p, &end) < 0 || end == p) return RTERROR;
    p = end;
  }
  SetTileAttr(t, attr, numbers);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListSetTabStopsA(void *api, DialogRun *hdlg, const char *key, const char *tabstops) {
  (void)api;
  return SetListNumbers(hdlg, key, "tabs", tabstops);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListSetColumnWidthA(void *api, DialogRun *hdlg, const char *key, const char *columnwidth) {
  (void)api;
  return SetListNumbers(hdlg, key, "column_widths", columnwidth);
}

/* A slider's position, range and steps: its value and DCL attributes as the DCL text or the last
   set gave them, DCL's own range 0..10000 with steps of a hundredth and a tenth of it where none. */
static int SliderGet(DialogRun *run, const char *key, int *cur, int *min, int *max, int *small, int *big) {
  Tile *t = FindTile(run, key);
  if (!t) return RTERROR;
  const char *lo = TileAttr(t, "min_value"), *hi = TileAttr(t, "max_value");
  const char *s = TileAttr(t, "small_increment"), *b = TileAttr(t, "big_increment");
  int vmin = lo ? atoi(lo) : 0, vmax = hi ? atoi(hi) : 10000, range = abs(vmax - vmin);
  if (cur) *cur = atoi(t->value);
  if (min) *min = vmin;
  if (max) *max = vmax;
  if (small) *small = s ? atoi(s) : range / 100 ? range / 100 : 1;
  if (big) *big = b ? atoi(b) : range / 10 ? range / 10 : 1;
  return RTNORM;
}

/* Sets them all; the position must lie in the range and the steps be positive. */
static int SliderSet(DialogRun *run, const char *key, int cur, int min, int max, int small, int big) {
  Tile *t = FindTile(run, key);
  int lo = min < max ? min : max, hi = min < max ? max : min;
  if (!t || cur < lo || cur > hi || small <= 0 || big <= 0) return RTERROR;
  const char *names[] = { "value", "min_value", "max_value", "small_increment", "big_increment" };
  int values[] = { cur, min, max, small, big };
  for (int i = 0; i < 5; i++) {
    char text[16];
    sprintf(text, "%d", values[i]);
    SetTileAttr(t, names[i], text);
  }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_SliderGetA(void *api, DialogRun *hdlg, const char *key, int *nCurPos, int *nMinPos, int *nMaxPos,
                                                  int *nSmallInc, int *nBigInc) {
  (void)api;
  return SliderGet(hdlg, key, nCurPos, nMinPos, nMaxPos, nSmallInc, nBigInc);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_SliderSetA(void *api, DialogRun *hdlg, const char *key, int nCurPos, int nMinPos, int nMaxPos,
                                                  int nSmallInc, int nBigInc) {
  (void)api;
  return SliderSet(hdlg, key, nCurPos, nMinPos, nMaxPos, nSmallInc, nBigInc);
}

/* Opens a tile's image for drawing; an image still open is closed first. What is drawn is kept
   with the tile. */
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_start_imageA(void *api, DialogRun *hDialog, const char *szControlKey) {
  (void)api;
  if (!FindTile(hDialog, szControlKey)) return RTERROR;
  imageRun = hDialog;
  free(imageKey);
  imageKey = StrDup(szControlKey);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_end_image(void *api) {
  Tile *t = FindTile(imageRun, imageKey);
  (void)api;
  imageRun = NULL;
  return t ? RTNORM : RTERROR;
}

static int DrawImage(const char *kind, int x1, int y1, int x2, int y2, int color, const char *name) {
  Tile *t = FindTile(imageRun, imageKey);
  if (!t) return RTERROR;
  t->ops = realloc(t->ops, (size_t)(t->opCount + 1) * sizeof *t->ops);
  t->ops[t->opCount++] = (ImageOp){ kind, x1, y1, x2, y2, color, StrDup(name) };
  return RTNORM;
}

/* A picture from a file, found as given or on the support paths. */
static int DrawPicture(const char *kind, int x1, int y1, int x2, int y2, const char *file) {
  char *full = FindFile(file);
  int r = full ? DrawImage(kind, x1, y1, x2, y2, 0, full) : RTERROR;
  free(full);
  return r;
}

/* A slide, by its file or by "library(name)". */
static int DrawSlide(int x1, int y1, int x2, int y2, const char *name) {
  return Empty(name) ? RTERROR : DrawImage("slide", x1, y1, x2, y2, 0, name);
}

/* An image that fdt_addimage2lib put in a library, named by the library or its file. */
EXPORT unsigned short CSharp_RALRETOR_CFxAPI_fdt_getimagetypeA(void *api, const char *szLibName, const char *szImageString);
static int DrawLibraryImage(int x1, int y1, int x2, int y2, const char *name, const char *lib) {
  if (Empty(name) || Empty(lib)) return RTERROR;
  char *base = BaseName(lib), *text = malloc(strlen(lib) + strlen(name) + 3);
  int found = CSharp_RALRETOR_CFxAPI_fdt_getimagetypeA(NULL, lib, name) || CSharp_RALRETOR_CFxAPI_fdt_getimagetypeA(NULL, base, name);
  sprintf(text, "%s(%s)", lib, name);
  int r = found ? DrawImage("library", x1, y1, x2, y2, 0, text) : RTERROR;
  free(base);
  free(text);
  return r;
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_vector_image(void *api, int nXVectStart, int nYVectStart, int nXVectEnd, int nYVectEnd, int nColor) {
  (void)api;
  return DrawImage("vector", nXVectStart, nYVectStart, nXVectEnd, nYVectEnd, nColor, NULL);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_fill_image(void *api, int nULCornerX, int nULCornerY, int nWidthLess1, int nHeightLess1, int nColor) {
  (void)api;
  return DrawImage("fill", nULCornerX, nULCornerY, nULCornerX + nWidthLess1, nULCornerY + nHeightLess1, nColor, NULL);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_slide_imageA(void *api, int nULCornerX, int nULCornerY, int nWidthLess1, int nHeightLess1,
                                                    const char *szSnapshotName) {
  (void)api;
  return DrawSlide(nULCornerX, nULCornerY, nULCornerX + nWidthLess1, nULCornerY + nHeightLess1, szSnapshotName);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageStartA(void *api, DialogRun *hdlg, const char *key) {
  return CSharp_RALRETOR_CFxAPI_dcl_start_imageA(api, hdlg, key);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageEnd(void *api) { return CSharp_RALRETOR_CFxAPI_dcl_end_image(api); }

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageVector(void *api, short x1, short y1, short x2, short y2, short color) {
  (void)api;
  return DrawImage("vector", x1, y1, x2, y2, color, NULL);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageFill(void *api, short x1, short y1, short x2, short y2, short color) {
  (void)api;
  return DrawImage("fill", x1, y1, x2, y2, color, NULL);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageBmpA(void *api, short x1, short y1, short x2, short y2, const char *szBmpPath) {
  (void)api;
  return DrawPicture("bmp", x1, y1, x2, y2, szBmpPath);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImagePreviewBmpA(void *api, short x1, short y1, short x2, short y2, const char *szDrawingPath) {
  (void)api;
  return DrawPicture("preview", x1, y1, x2, y2, szDrawingPath);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageWmfA(void *api, short x1, short y1, short x2, short y2, const char *szWmfPath) {
  (void)api;
  return DrawPicture("wmf", x1, y1, x2, y2, szWmfPath);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageSlideA(void *api, short x1, short y1, short x2, short y2, const char *szDrawingPath) {
  (void)api;
  return DrawSlide(x1, y1, x2, y2, szDrawingPath);
}

EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageLibraryA(void *api, short x1, short y1, short x2, short y2, const char *szImageName,
                                                     const char *szLibPath) {
  (void)api;
  return DrawLibraryImage(x1, y1, x2, y2, szImageName, szLibPath);
}

/* What was drawn into an image tile, a line each ("vector 0 0 9 9 1", "slide 0 0 9 9 name"),
   malloc'd (the marshaller frees it); NULL for no such tile. */
EXPORT char *HostDialogImage(DialogRun *hDialog, const char *key) {
  Tile *t = FindTile(hDialog, key);
  if (!t) return NULL;
  size_t size = 1;
  for (int i = 0; i < t->opCount; i++) size += strlen(t->ops[i].kind) + (t->ops[i].name ? strlen(t->ops[i].name) : 0) + 64;
  char *text = malloc(size), *p = text;
  *p = 0;
  for (int i = 0; i < t->opCount; i++) {
    ImageOp *o = &t->ops[i];
    p += sprintf(p, "%s %d %d %d %d ", o->kind, o->x1, o->y1, o->x2, o->y2);
    p += o->name ? sprintf(p, "%s\n", o->name) : sprintf(p, "%d\n", o->color);
  }
  return text;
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

EXPORT int CSharp_RALRETOR_CFxAPI_dcl_new_positioned_dialogW(void *api, const uint16_t *szDialogName, int nDialogFileID,
                                                              void *pfnDef_Callback, int nXPos, int nYPos, DialogRun **hDialog) {
  char *a = Utf8FromUtf16(szDialogName);
  int r = CSharp_RALRETOR_CFxAPI_dcl_new_positioned_dialogA(api, a, nDialogFileID, pfnDef_Callback, nXPos, nYPos, hDialog);
  free(a);
  if (r == RTNORM) (*hDialog)->wide = 1;
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogLoadW(void *api, const uint16_t *dlg_file, int *dlg_id) {
  return CSharp_RALRETOR_CFxAPI_dcl_load_dialogW(api, dlg_file, dlg_id);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogNewW(void *api, const uint16_t *dlg_name, int dlg_id, void *def_callback, DialogRun **hdlg) {
  return CSharp_RALRETOR_CFxAPI_dcl_new_dialogW(api, dlg_name, dlg_id, def_callback, hdlg);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_DialogNewPositionedW(void *api, const uint16_t *dlg_name, int dlg_id, void *def_callback, int x, int y,
                                                            DialogRun **hdlg) {
  return CSharp_RALRETOR_CFxAPI_dcl_new_positioned_dialogW(api, dlg_name, dlg_id, def_callback, x, y, hdlg);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileSetW(void *api, DialogRun *hdlg, const uint16_t *key, const uint16_t *value) {
  return CSharp_RALRETOR_CFxAPI_dcl_set_tileW(api, hdlg, key, value);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileGetW(void *api, DialogRun *hdlg, const uint16_t *key, uint16_t *value, int maxlen) {
  return CSharp_RALRETOR_CFxAPI_dcl_get_tileW(api, hdlg, key, value, maxlen);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileActionW(void *api, DialogRun *hdlg, const uint16_t *key, void *tilefunc) {
  return CSharp_RALRETOR_CFxAPI_dcl_action_tileW(api, hdlg, key, tilefunc);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileClientDataW(void *api, DialogRun *hdlg, const uint16_t *key, void *clientdata) {
  return CSharp_RALRETOR_CFxAPI_dcl_client_data_tileW(api, hdlg, key, clientdata);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_attrW(void *api, DialogRun *hDialog, const uint16_t *szControlKey, const uint16_t *szAttribName,
                                                 uint16_t *szAttribInfo, int lInfoMaxLength) {
  char *a = Utf8FromUtf16(szControlKey), *b = Utf8FromUtf16(szAttribName);
  int r = TextOutW(TileAttr(FindTile(hDialog, a), b), szAttribInfo, lInfoMaxLength);
  (void)api;
  free(a);
  free(b);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_attr_stringW(void *api, Tile *hControl, const uint16_t *szAttribName, uint16_t *szAttribInfo,
                                                        int lInfoMaxLength) {
  char *a = Utf8FromUtf16(szAttribName);
  int r = TextOutW(TileAttr(LiveTile(hControl), a), szAttribInfo, lInfoMaxLength);
  (void)api;
  free(a);
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_tile_keyW(void *api, Tile *hTile, uint16_t *szControlKey, int lControlKeyLength) {
  (void)api;
  return TextOutW(TileAttr(LiveTile(hTile), "key"), szControlKey, lControlKeyLength);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_mode_tileW(void *api, DialogRun *hDialog, const uint16_t *szControlKey, int nTileState) {
  (void)api;
  W1(ModeTile(hDialog, a, nTileState), szControlKey);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileModeW(void *api, DialogRun *hdlg, const uint16_t *key, short mode) {
  (void)api;
  W1(ModeTile(hdlg, a, mode), key);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileSetFontW(void *api, DialogRun *hdlg, const uint16_t *key, short font) {
  W1(CSharp_RALRETOR_CFxAPI_dlg_TileSetFontA(api, hdlg, a, font), key);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_dimensions_tileW(void *api, DialogRun *hDialog, const uint16_t *szControlKey, int *nWidthLess1,
                                                        int *nHeightLess1) {
  W1(CSharp_RALRETOR_CFxAPI_dcl_dimensions_tileA(api, hDialog, a, nWidthLess1, nHeightLess1), szControlKey);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_TileDimensionsW(void *api, DialogRun *hdlg, const uint16_t *key, short *cx, short *cy) {
  W1(CSharp_RALRETOR_CFxAPI_dlg_TileDimensionsA(api, hdlg, a, cx, cy), key);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_start_listW(void *api, DialogRun *hDialog, const uint16_t *szControlKey, int nChangeAddNew,
                                                   int nWhichItem) {
  (void)api;
  W1(StartList(hDialog, a, nChangeAddNew, nWhichItem), szControlKey);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListStartW(void *api, DialogRun *hdlg, const uint16_t *key, short operation, short index) {
  (void)api;
  W1(StartList(hdlg, a, operation, index), key);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_add_listW(void *api, const uint16_t *szAddToList) {
  W1(CSharp_RALRETOR_CFxAPI_dcl_add_listA(api, a), szAddToList);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListAddW(void *api, const uint16_t *item) {
  W1(CSharp_RALRETOR_CFxAPI_dcl_add_listA(api, a), item);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_get_list_stringW(void *api, DialogRun *hDialog, const uint16_t *szControlKey, uint16_t *szListString,
                                                        int nStringLength, int nWhichItem) {
  (void)api;
  W1(TextOutW(ListItem(hDialog, a, nWhichItem), szListString, nStringLength), szControlKey);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListGetW(void *api, int *nPos, uint16_t *szBuffer, int maxlen) {
  Tile *t = OpenList();
  (void)api;
  int r = t && listPos < t->list.count ? TextOutW(t->list.items[listPos], szBuffer, maxlen) : RTERROR;
  if (r == RTNORM && nPos) *nPos = listPos;
  if (r == RTNORM) listPos++;
  return r;
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListSetTabStopsW(void *api, DialogRun *hdlg, const uint16_t *key, const uint16_t *tabstops) {
  (void)api;
  W2(SetListNumbers(hdlg, a, "tabs", b), key, tabstops);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ListSetColumnWidthW(void *api, DialogRun *hdlg, const uint16_t *key, const uint16_t *columnwidth) {
  (void)api;
  W2(SetListNumbers(hdlg, a, "column_widths", b), key, columnwidth);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_SliderGetW(void *api, DialogRun *hdlg, const uint16_t *key, int *nCurPos, int *nMinPos, int *nMaxPos,
                                                  int *nSmallInc, int *nBigInc) {
  (void)api;
  W1(SliderGet(hdlg, a, nCurPos, nMinPos, nMaxPos, nSmallInc, nBigInc), key);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_SliderSetW(void *api, DialogRun *hdlg, const uint16_t *key, int nCurPos, int nMinPos, int nMaxPos,
                                                  int nSmallInc, int nBigInc) {
  (void)api;
  W1(SliderSet(hdlg, a, nCurPos, nMinPos, nMaxPos, nSmallInc, nBigInc), key);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_start_imageW(void *api, DialogRun *hDialog, const uint16_t *szControlKey) {
  W1(CSharp_RALRETOR_CFxAPI_dcl_start_imageA(api, hDialog, a), szControlKey);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageStartW(void *api, DialogRun *hdlg, const uint16_t *key) {
  W1(CSharp_RALRETOR_CFxAPI_dcl_start_imageA(api, hdlg, a), key);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dcl_slide_imageW(void *api, int nULCornerX, int nULCornerY, int nWidthLess1, int nHeightLess1,
                                                    const uint16_t *szSnapshotName) {
  W1(CSharp_RALRETOR_CFxAPI_dcl_slide_imageA(api, nULCornerX, nULCornerY, nWidthLess1, nHeightLess1, a), szSnapshotName);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageSlideW(void *api, short x1, short y1, short x2, short y2, const uint16_t *szDrawingPath) {
  W1(CSharp_RALRETOR_CFxAPI_dlg_ImageSlideA(api, x1, y1, x2, y2, a), szDrawingPath);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageBmpW(void *api, short x1, short y1, short x2, short y2, const uint16_t *szBmpPath) {
  W1(CSharp_RALRETOR_CFxAPI_dlg_ImageBmpA(api, x1, y1, x2, y2, a), szBmpPath);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImagePreviewBmpW(void *api, short x1, short y1, short x2, short y2, const uint16_t *szDrawingPath) {
  W1(CSharp_RALRETOR_CFxAPI_dlg_ImagePreviewBmpA(api, x1, y1, x2, y2, a), szDrawingPath);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageWmfW(void *api, short x1, short y1, short x2, short y2, const uint16_t *szWmfPath) {
  W1(CSharp_RALRETOR_CFxAPI_dlg_ImageWmfA(api, x1, y1, x2, y2, a), szWmfPath);
}
EXPORT int CSharp_RALRETOR_CFxAPI_dlg_ImageLibraryW(void *api, short x1, short y1, short x2, short y2, const uint16_t *szImageName,
                                                     const uint16_t *szLibPath) {
  W2(CSharp_RALRETOR_CFxAPI_dlg_ImageLibraryA(api, x1, y1, x2, y2, a, b), szImageName, szLibPath);
}

/* ---- R26: printers, paper sizes, image libraries, paper properties ------------------------------- */

typedef struct { char *name; char **papers; int paperCount; } Printer;
static Printer *printers;
static int printerCount;

/* The host's printers: a name and its paper sizes, separated by ';' ("A4;A3"). */
EXPORT int HostAddPrinter(const char *name, const char *paperSizes) {
  if (Empty(name)) return RTERROR;
  printers = GrowTable(printers, printerCount, sizeof *printers);
  Printer *p = &printers[printerCount++];
  memset(p, 0, sizeof *p);
  p->name = StrDup(name);
  for (const char *s = paperSizes; s && *s;) {
    const char *end = strchr(s, ';');
    size_t n = end ? (size_t)(end - s) : strlen(s);
    p->papers = GrowTable(p->papers, p->paperCount, sizeof *p->papers);
    p->papers[p->paperCount] = calloc(n + 1, 1);
    memcpy(p->papers[p->paperCount++], s, n);
    s = end ? end + 1 : s + n;
  }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getprinterlistA(void *api, fdt_resbufA **printerList) {
  (void)api;
  if (!printerList) return RTERROR;
  const char **names = malloc((size_t)(printerCount + 1) * sizeof *names);
  for (int i = 0; i < printerCount; i++) names[i] = printers[i].name;
  *printerList = NameListA(names, printerCount);
  free(names);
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

/* Image libraries: each image is kept under its library and name with its file and type. The
   host's image store (GetFXImages) holds them all. */
typedef struct { char *lib, *name, *path; unsigned short type; } LibImage;
typedef struct { RxObject rx; LibImage *images; int count; } ImageStore;
static ImageStore theImages = { { "CFxImages" }, NULL, 0 };

static LibImage *FindImage(const char *lib, const char *name) {
  for (int i = 0; lib && name && i < theImages.count; i++)
    if (!strcmp(theImages.images[i].lib, lib) && !strcmp(theImages.images[i].name, name)) return &theImages.images[i];
  return NULL;
}

EXPORT ImageStore *CSharp_RALRETOR_CFxAPI_GetFXImages(void *api) { (void)api; return &theImages; }

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_addimage2libA(void *api, const char *szLibName, const char *szImageString, const char *szImagePath,
                                                     unsigned short wType) {
  (void)api;
  if (Empty(szLibName) || Empty(szImageString) || !FileExists(szImagePath)) return RTERROR;
  LibImage *img = FindImage(szLibName, szImageString);
  if (!img) {
    theImages.images = GrowTable(theImages.images, theImages.count, sizeof *theImages.images);
    img = &theImages.images[theImages.count++];
    img->lib = StrDup(szLibName);
    img->name = StrDup(szImageString);
    img->path = NULL;
  }
  free(img->path);
  img->path = StrDup(szImagePath);
  img->type = wType;
  return RTNORM;
}

/* Takes an image out of its library. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_delimagefromlibA(void *api, const char *szLibName, const char *szImageString) {
  LibImage *img = FindImage(szLibName, szImageString);
  (void)api;
  if (!img) return RTERROR;
  free(img->lib);
  free(img->name);
  free(img->path);
  *img = theImages.images[--theImages.count];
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
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_delimagefromlibW(void *api, const uint16_t *szLibName, const uint16_t *szImageString) {
  W2(CSharp_RALRETOR_CFxAPI_fdt_delimagefromlibA(api, a, b), szLibName, szImageString);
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

/* A drawing file's preview: the first bitmap (a BMP with its file header) stored in the file. The
   caller's slots get the bitmap (size, bits per pixel, rows of pixels bottom-up as stored) and, for
   up to 8 bits per pixel, its palette (0x00RRGGBB colours). RTERROR for a file without a preview. */
typedef struct { int width, height, bitsPerPixel, stride; unsigned char *bits; } PreviewBitmap;
typedef struct { int count; uint32_t *colors; } PreviewPalette;

static uint32_t Le(const unsigned char *p, int n) {
  uint32_t v = 0;
  while (n--) v = v << 8 | p[n];
  return v;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getpreviewbitmapA(void *api, const char *FileName, PreviewBitmap **PrevBitmap,
                                                         PreviewPalette **BmpPalette) {
  (void)api;
  if (!PrevBitmap || !FileExists(FileName)) return RTERROR;
  FILE *in = fopen(FileName, "rb");
  if (!in) return RTERROR;
  fseek(in, 0, SEEK_END);
  long size = ftell(in);
  fseek(in, 0, SEEK_SET);
  unsigned char *data = malloc(size > 0 ? (size_t)size : 1);
  size = (long)fread(data, 1, (size_t)(size > 0 ? size : 0), in);
  fclose(in);
  int status = RTERROR;
  for (long k = 0; status != RTNORM && k + 54 <= size; k++) {
    const unsigned char *b = data + k;
    if (b[0] != 'B' || b[1] != 'M') continue;
    uint32_t fileSize = Le(b + 2, 4), offBits = Le(b + 10, 4), infoSize = Le(b + 14, 4), bpp = Le(b + 28, 2), used = Le(b + 46, 4);
    int32_t width = (int32_t)Le(b + 18, 4), height = (int32_t)Le(b + 22, 4);
    if (fileSize > (uint32_t)(size - k) || infoSize < 40 || Le(b + 26, 2) != 1 || width <= 0 || width > 65535 || !height ||
        height < -65535 || height > 65535 || (bpp != 1 && bpp != 4 && bpp != 8 && bpp != 16 && bpp != 24 && bpp != 32))
      continue;
    uint32_t colors = bpp <= 8 ? (used && used <= (1u << bpp) ? used : 1u << bpp) : 0;
    uint32_t stride = ((uint32_t)width * bpp + 31) / 32 * 4, rows = (uint32_t)(height < 0 ? -height : height);
    if (14 + infoSize + colors * 4 > offBits || (uint64_t)offBits + (uint64_t)stride * rows > fileSize) continue;
    PreviewBitmap *bmp = malloc(sizeof *bmp);
    *bmp = (PreviewBitmap){ width, height, (int)bpp, (int)stride, malloc((size_t)stride * rows) };
    memcpy(bmp->bits, b + offBits, (size_t)stride * rows);
    *PrevBitmap = bmp;
    if (BmpPalette) {
      PreviewPalette *pal = malloc(sizeof *pal);
      pal->count = (int)colors;
      pal->colors = malloc((colors ? colors : 1) * sizeof *pal->colors);
      for (uint32_t c = 0; c < colors; c++) pal->colors[c] = Le(b + 14 + infoSize + c * 4, 3); /* B, G, R: 0x00RRGGBB */
      *BmpPalette = pal;
    }
    status = RTNORM;
  }
  free(data);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getpreviewbitmapW(void *api, const uint16_t *FileName, PreviewBitmap **PrevBitmap,
                                                         PreviewPalette **BmpPalette) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_getpreviewbitmapA(api, a, PrevBitmap, BmpPalette), FileName);
}

/* A Windows metafile being written: its records (16-bit words) and the largest record. */
typedef struct { uint16_t *words; size_t count; uint32_t maxRecord; } Metafile;

static void Record(Metafile *m, uint16_t function, int n, const int *params) {
  uint32_t size = (uint32_t)(3 + n);
  m->words = realloc(m->words, (m->count + size) * sizeof *m->words);
  uint16_t *w = m->words + m->count;
  w[0] = (uint16_t)(size & 0xFFFF);
  w[1] = (uint16_t)(size >> 16);
  w[2] = function;
  for (int i = 0; i < n; i++) w[3 + i] = (uint16_t)params[i];
  m->count += size;
  if (size > m->maxRecord) m->maxRecord = size;
}

/* The drawing's lines and circles in the window, as the entity database holds them. */
typedef struct { double min[2], max[2], scale; int height; Metafile *m; } WmfView;

static int WmfX(const WmfView *v, double x) { return (int)((x - v->min[0]) * v->scale + 0.5); }
static int WmfY(const WmfView *v, double y) { return v->height - (int)((y - v->min[1]) * v->scale + 0.5); }

/* Calls fn for each live LINE (its two ends) and CIRCLE (its centre and radius). */
static void ForEachCurve(void (*fn)(void *arg, int isCircle, const double *a, const double *b, double r), void *arg) {
  uintptr_t name[2] = { 0, 0 }, next[2];
  while (CSharp_RALRETOR_CFxAPI_fdt_entnext(NULL, name, next) == RTNORM) {
    fdt_resbufA *list = CSharp_RALRETOR_CFxAPI_fdt_entgetA__SWIG_1(NULL, next);
    const char *type = "";
    const double *p10 = NULL, *p11 = NULL;
    double radius = 0;
    for (fdt_resbufA *rb = list; rb; rb = rb->rbnext) {
      if (rb->restype == 0) type = rb->resval.rstring;
      else if (rb->restype == 10) p10 = rb->resval.rpoint;
      else if (rb->restype == 11) p11 = rb->resval.rpoint;
      else if (rb->restype == 40) radius = rb->resval.rreal;
    }
    if (!strcmp(type, "LINE") && p10 && p11) fn(arg, 0, p10, p11, 0);
    else if (!strcmp(type, "CIRCLE") && p10) fn(arg, 1, p10, NULL, radius);
    ResBufFreeA(list);
    memcpy(name, next, sizeof name);
  }
}

static void GrowExtents(void *arg, int isCircle, const double *a, const double *b, double r) {
  double *e = arg; /* xmin, ymin, xmax, ymax; xmin > xmax while empty */
  double pts[2][2] = { { a[0] - r, a[1] - r }, { isCircle ? a[0] + r : b[0], isCircle ? a[1] + r : b[1] } };
  for (int i = 0; i < 2; i++) {
    if (e[0] > e[2]) { e[0] = e[2] = pts[i][0]; e[1] = e[3] = pts[i][1]; continue; }
    if (pts[i][0] < e[0]) e[0] = pts[i][0];
    if (pts[i][1] < e[1]) e[1] = pts[i][1];
    if (pts[i][0] > e[2]) e[2] = pts[i][0];
    if (pts[i][1] > e[3]) e[3] = pts[i][1];
  }
}

static void DrawCurve(void *arg, int isCircle, const double *a, const double *b, double r) {
  const WmfView *v = arg;
  if (isCircle) {
    int box[4] = { WmfY(v, a[1] - r), WmfX(v, a[0] + r), WmfY(v, a[1] + r), WmfX(v, a[0] - r) };
    Record(v->m, 0x0418, 4, box); /* META_ELLIPSE: bottom, right, top, left */
    return;
  }
  int from[2] = { WmfY(v, a[1]), WmfX(v, a[0]) }, to[2] = { WmfY(v, b[1]), WmfX(v, b[0]) };
  Record(v->m, 0x0214, 2, from); /* META_MOVETO */
  Record(v->m, 0x0213, 2, to);   /* META_LINETO */
}

/* COLORREF (0x00BBGGRR) of a colour index 1..255: fdt_getrgb gives it so already. */
static int ColorRef(int aci, uint32_t *ref) {
  if (aci < 1 || aci > 255) return 0;
  *ref = CSharp_RALRETOR_CFxAPI_fdt_getrgb(NULL, aci);
  return 1;
}

/* Writes the drawing as a placeable Windows metafile: Mode 'W' the window PntMin-PntMax, 'E' the
   extents of its lines and circles. The window is filled with the ground colour and the curves
   drawn in the entity colour (colour indexes 1..255), at 1000 units an inch, the longer side 10000. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_wmfoutA(void *api, const char *szFileName, int nDbNo, int nWndNo, char Mode, const double *PntMin,
                                               const double *PntMax, int nGroundColor, int nEntityColor) {
  double e[4] = { 1, 0, 0, 0 };
  uint32_t ground, pen;
  (void)api;
  if (Empty(szFileName) || nDbNo < 0 || nWndNo < 0 || !ColorRef(nGroundColor, &ground) || !ColorRef(nEntityColor, &pen)) return RTERROR;
  if (Mode == 'E' || Mode == 'e') ForEachCurve(GrowExtents, e);
  else if ((Mode == 'W' || Mode == 'w') && PntMin && PntMax) {
    e[0] = PntMin[0] < PntMax[0] ? PntMin[0] : PntMax[0];
    e[2] = PntMin[0] < PntMax[0] ? PntMax[0] : PntMin[0];
    e[1] = PntMin[1] < PntMax[1] ? PntMin[1] : PntMax[1];
    e[3] = PntMin[1] < PntMax[1] ? PntMax[1] : PntMin[1];
  } else return RTERROR;
  double dx = e[2] - e[0], dy = e[3] - e[1];
  if (!(dx > 0 || dy > 0)) return RTERROR; /* nothing to show */
  Metafile m = { NULL, 0, 0 };
  WmfView v = { { e[0], e[1] }, { e[2], e[3] }, 10000 / (dx > dy ? dx : dy), 0, &m };
  int width = (int)(dx * v.scale + 0.5), height = (int)(dy * v.scale + 0.5);
  v.height = height;
  int org[2] = { 0, 0 }, ext[2] = { height, width }, sel0[1] = { 0 }, sel1[1] = { 1 };
  int brush[4] = { 0, (int)(ground & 0xFFFF), (int)(ground >> 16), 0 }, penRec[5] = { 0, 0, 0, (int)(pen & 0xFFFF), (int)(pen >> 16) };
  int rect[4] = { height, width, 0, 0 }, none[1] = { 0 };
  Record(&m, 0x020B, 2, org);    /* META_SETWINDOWORG */
  Record(&m, 0x020C, 2, ext);    /* META_SETWINDOWEXT */
  Record(&m, 0x02FC, 4, brush);  /* META_CREATEBRUSHINDIRECT: object 0 */
  Record(&m, 0x012D, 1, sel0);   /* META_SELECTOBJECT */
  Record(&m, 0x041B, 4, rect);   /* META_RECTANGLE: the ground */
  Record(&m, 0x02FA, 5, penRec); /* META_CREATEPENINDIRECT: object 1 */
  Record(&m, 0x012D, 1, sel1);
  Record(&m, 0x02FC, 4, (int[4]){ 1, 0, 0, 0 }); /* a hollow brush, object 2, for the circles */
  Record(&m, 0x012D, 1, (int[1]){ 2 });
  ForEachCurve(DrawCurve, &v);
  Record(&m, 0x0000, 0, none);   /* META_EOF */

  FILE *out = fopen(szFileName, "wb");
  if (!out) { free(m.words); return RTERROR; }
  uint16_t placeable[11] = { 0xCDD7, 0x9AC6, 0, 0, 0, (uint16_t)width, (uint16_t)height, 1000, 0, 0, 0 };
  for (int i = 0; i < 10; i++) placeable[10] ^= placeable[i];
  uint32_t total = (uint32_t)(9 + m.count);
  uint16_t header[9] = { 1, 9, 0x0300, (uint16_t)(total & 0xFFFF), (uint16_t)(total >> 16), 3,
                         (uint16_t)(m.maxRecord & 0xFFFF), (uint16_t)(m.maxRecord >> 16), 0 };
  unsigned char bytes[2];
#define PUT16(w) (bytes[0] = (unsigned char)((w) & 0xFF), bytes[1] = (unsigned char)((w) >> 8), fwrite(bytes, 1, 2, out))
  for (int i = 0; i < 11; i++) PUT16(placeable[i]);
  for (int i = 0; i < 9; i++) PUT16(header[i]);
  for (size_t i = 0; i < m.count; i++) PUT16(m.words[i]);
#undef PUT16
  int ok = fclose(out) == 0;
  free(m.words);
  return ok ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_wmfoutW(void *api, const uint16_t *szFileName, int nDbNo, int nWndNo, char Mode, const double *PntMin,
                                               const double *PntMax, int nGroundColor, int nEntityColor) {
  W1(CSharp_RALRETOR_CFxAPI_fdt_wmfoutA(api, a, nDbNo, nWndNo, Mode, PntMin, PntMax, nGroundColor, nEntityColor), szFileName);
}

/* PRINT_EXT_INFO: the print the host is running, the view window printed (view coordinates) and
   the page in printer pixels at its resolution. The caller allocates it. */
typedef struct { double viewMin[2], viewMax[2]; int pageWidth, pageHeight, dpi; } PrintExtInfo;
static PrintExtInfo printJob;
static int printing;

/* The host starts printing a view window on a page of the given pixels; RTERROR for an empty window
   or page. */
EXPORT int HostBeginPrint(double xmin, double ymin, double xmax, double ymax, int pageWidth, int pageHeight, int dpi) {
  if (!(xmax > xmin) || !(ymax > ymin) || pageWidth <= 0 || pageHeight <= 0 || dpi <= 0) return RTERROR;
  printJob = (PrintExtInfo){ { xmin, ymin }, { xmax, ymax }, pageWidth, pageHeight, dpi };
  printing = 1;
  return RTNORM;
}

EXPORT void HostEndPrint(void) { printing = 0; }

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_GetPrintExtInfo(void *api, PrintExtInfo *PrintExtInfo) {
  (void)api;
  if (!printing || !PrintExtInfo) return RTERROR;
  *PrintExtInfo = printJob;
  return RTNORM;
}

/* A point of the view in printer pixels: the window fills the page, y grows downwards. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_Vcs2PrinterPnt(void *api, double x, double y, int *px, int *py) {
  (void)api;
  if (!printing || !px || !py) return RTERROR;
  const PrintExtInfo *p = &printJob;
  *px = (int)floor((x - p->viewMin[0]) / (p->viewMax[0] - p->viewMin[0]) * p->pageWidth + 0.5);
  *py = (int)floor((p->viewMax[1] - y) / (p->viewMax[1] - p->viewMin[1]) * p->pageHeight + 0.5);
  return RTNORM;
}

EXPORT void CSharp_RALRETOR_delete_PRINT_EXT_INFO(PrintExtInfo *p) { free(p); }
