/*
 * Stand-in for the native CAD core (libRALVENOR): string/number conversion, characters, symbol
 * names and translations (R6), text output, the text window, screen boxes, text boxes and font
 * compiling (R7), user input through the C API (R8) and through CFxUserIO (R9), the user's key
 * and mouse events, dragging, cursors and the tablet (R15), and the units formatter (R28).
 *
 * The host's command line is a text log; its keyboard and mouse are one queue of what the user
 * does, in order: lines typed, keys pressed, mouse moves and clicks. A prompt reads the next typed
 * line, and the trackers handed to it follow the mouse moves made while it waits; grread, dragging
 * and the user's break read the keys and the mouse. The Host* functions at the end stand for the
 * host's side: they queue what the user types, presses, clicks and where the mouse goes, read back
 * what was shown and what a tracker followed, and hand in what only the host makes (keyword and
 * tracker arrays, trackers, ranges of reals, cursors, tablet records, argument lists,
 * translations).
 */
#include "RALVENOR.h"
#include <ctype.h>
#include <inttypes.h>
#include <limits.h>
#include <math.h>
#include <stdarg.h>
#include <stdio.h>
#include <strings.h>

enum { RSG_NONULL = 0x0001, RSG_NOZERO = 0x0002, RSG_NONEG = 0x0004, RSG_2D = 0x0040, RSG_OTHER = 0x0080 };

/* ---- the command line, alerts, progress bar ------------------------------------------------ */

static char *lastAlert;
static char *progressText; /* NULL: no progress bar */
static int progressState;

static void Print(const char *text) { CommandLineWrite(text); }

/* The line was given without arguments, so only "%%" has something to convert. */
static int PrintFormat(const char *format) {
  char *text = malloc(strlen(format) + 1), *o = text;
  for (const char *f = format; *f; f++) {
    if (f[0] == '%' && f[1] == '%') f++;
    *o++ = *f;
  }
  *o = 0;
  Print(text);
  int n = (int)strlen(text);
  free(text);
  return n;
}

static int Alert(const char *message) {
  if (!message) return RTERROR;
  free(lastAlert);
  lastAlert = strdup(message);
  return RTNORM;
}

/* A second call while a bar is active only changes its text. */
static int ActivateProgressBar(const char *message) {
  if (!progressText) progressState = 0;
  free(progressText);
  progressText = strdup(message ? message : "");
  return RTNORM;
}

/* ---- conversions of numbers and text ------------------------------------------------------- */

/* The drawing's units when the caller asks for the current ones: the system variables LUNITS,
   LUPREC, AUNITS and AUPREC. */
typedef struct { int lunits, luprec, aunits, auprec; } Units;
static Units CurrentUnits(void) {
  Units u = { SysVarShort("LUNITS"), SysVarShort("LUPREC"), SysVarShort("AUNITS"), SysVarShort("AUPREC") };
  return u;
}
#define currentUnits (CurrentUnits())

/* Angles are shown from ANGBASE (radians) in ANGDIR (1: clockwise); the stand-in's drawing keeps
   both at 0, so an angle and an orientation read the same there. */
typedef struct { double angbase; int angdir; } AngleBase;
static const AngleBase drawingAngleBase = { 0, 0 };

static char *Format(const char *format, ...) __attribute__((format(printf, 1, 2)));
static char *Format(const char *format, ...) {
  va_list args;
  va_start(args, format);
  int n = vsnprintf(NULL, 0, format, args);
  va_end(args);
  char *s = malloc(n > 0 ? (size_t)n + 1 : 1);
  va_start(args, format);
  vsnprintf(s, n > 0 ? (size_t)n + 1 : 1, format, args);
  va_end(args);
  return s;
}

/* A number, a fraction b/c or a whole number and a fraction a b/c: the whole text, no sign. */
static int ReadFraction(const char *s, double *out) {
  double a, b, c;
  int n = -1, len = (int)strlen(s);
  if (sscanf(s, "%lf %lf/%lf%n", &a, &b, &c, &n) == 3 && n == len && c > 0) { *out = a + b / c; return 1; }
  n = -1;
  if (sscanf(s, "%lf/%lf%n", &b, &c, &n) == 2 && n == len && c > 0) { *out = b / c; return 1; }
  n = -1;
  if (sscanf(s, "%lf%n", &a, &n) == 1 && n == len) { *out = a; return 1; }
  return 0;
}

/* A distance in any linear form: 1.2500E+01, 12.5, 12 1/2, and where feet are allowed
   1'-0.5" or 1'-0 1/2" (inches are the drawing unit then). */
static int ReadDistance(const char *s, int allowFeet, double *out) {
  if (!s) return 0;
  while (*s == ' ') s++;
  int negative = *s == '-';
  if (*s == '-' || *s == '+') s++;
  char *text = strdup(s), *inches = text, *mark = strchr(text, '\'');
  double feet = 0, value = 0;
  int ok = 1;
  if (mark) {
    *mark = 0;
    ok = allowFeet && ReadFraction(text, &feet);
    inches = mark + 1;
    if (*inches == '-') inches++;
  }
  size_t n = strlen(inches);
  if (n && inches[n - 1] == '"') {
    ok = ok && allowFeet;
    inches[--n] = 0;
  }
  if (n) ok = ok && ReadFraction(inches, &value);
  else if (!mark) ok = 0;
  free(text);
  if (ok) *out = (negative ? -1 : 1) * (feet * 12 + value);
  return ok;
}

static void DropZeros(char *s, int dimzin) {
  char *dot = strchr(s, '.');
  if ((dimzin & 8) && dot) {
    char *e = s + strlen(s);
    while (e > dot + 1 && e[-1] == '0') *--e = 0;
    if (e == dot + 1) *dot = 0;
  }
  char *digits = s + (*s == '-');
  if ((dimzin & 4) && digits[0] == '0' && digits[1] == '.') memmove(digits, digits + 1, strlen(digits));
}

static long Gcd(long a, long b) { return b ? Gcd(b, a % b) : a; }

/* The text of a distance in linear units 1 scientific, 2 decimal, 3 engineering, 4 architectural,
   5 fractional; NULL for another unit or precision. */
static char *FormatDistance(double value, int unit, int precision, int dimzin) {
  if (unit == -1) unit = currentUnits.lunits;
  if (precision == -1) precision = currentUnits.luprec;
  if (precision < 0 || precision > 8) return NULL;
  const char *sign = value < 0 ? "-" : "";
  double v = fabs(value);
  long d = 1L << precision;
  switch (unit) {
    case 1: return Format("%.*E", precision, value);
    case 2: {
      char *s = Format("%.*f", precision, value);
      DropZeros(s, dimzin);
      return s;
    }
    case 3: {
      double step = pow(10, precision), feet = floor(v / 12), inches = round((v - feet * 12) * step) / step;
      if (inches >= 12) { feet++; inches -= 12; }
      return Format("%s%.0f'-%.*f\"", sign, feet, precision, inches);
    }
    case 4: case 5: {
      long parts = lround(v * d), whole = parts / d, num = parts % d, den = d, g = num ? Gcd(num, den) : 1;
      num /= g;
      den /= g;
      if (unit == 4) {
        long feet = whole / 12;
        whole %= 12;
        return num ? Format("%s%ld'-%ld %ld/%ld\"", sign, feet, whole, num, den) : Format("%s%ld'-%ld\"", sign, feet, whole);
      }
      if (!num) return Format("%s%ld", sign, whole);
      return whole ? Format("%s%ld %ld/%ld", sign, whole, num, den) : Format("%s%ld/%ld", sign, num, den);
    }
  }
  return NULL;
}

/* Degrees, minutes and seconds as 45d30'15.5"; precision 0 gives degrees only, 1-2 minutes,
   3-4 seconds, more decimals of seconds. */
static char *FormatDms(double degrees, int precision) {
  int decimals = precision > 4 ? precision - 4 : 0;
  long scale = lround(pow(10, decimals)), perDegree = precision == 0 ? 1 : precision < 3 ? 60 : 3600 * scale;
  long units = lround(degrees * perDegree), d = units / perDegree, rest = units % perDegree;
  if (precision == 0) return Format("%ldd", d);
  if (precision < 3) return Format("%ldd%ld'", d, rest);
  return Format("%ldd%ld'%.*f\"", d, rest / (60 * scale), decimals, (double)(rest % (60 * scale)) / scale);
}

/* The text of an angle (radians, measured from east, counter-clockwise) in angular units
   0 degrees, 1 degrees/minutes/seconds, 2 grads, 3 radians, 4 surveyor's. */
static char *FormatAngle(double radians, int unit, int precision) {
  if (unit == -1) unit = currentUnits.aunits;
  if (precision == -1) precision = currentUnits.auprec;
  if (precision < 0 || precision > 8) return NULL;
  double a = fmod(radians, 2 * M_PI);
  if (a < 0) a += 2 * M_PI;
  double degrees = a * 180 / M_PI;
  switch (unit) {
    case 0: return Format("%.*f", precision, degrees);
    case 1: return FormatDms(degrees, precision);
    case 2: return Format("%.*fg", precision, a * 200 / M_PI);
    case 3: return Format("%.*fr", precision, a);
    case 4: {
      const char *ns = degrees <= 180 ? "N" : "S", *ew = degrees <= 90 || degrees > 270 ? "E" : "W";
      double bearing = degrees <= 90 ? 90 - degrees : degrees <= 180 ? degrees - 90 : degrees <= 270 ? 270 - degrees : degrees - 270;
      char *dms = FormatDms(bearing, precision), *s = Format("%s %s %s", ns, dms, ew);
      free(dms);
      return s;
    }
  }
  return NULL;
}

/* Degrees as 45d30'15", 45d30', 45d or a plain number. */
static int ReadDms(const char *s, double *out) {
  char *end;
  double d = strtod(s, &end), m = 0, sec = 0;
  if (end == s) return 0;
  if (*end == 'd') {
    s = end + 1;
    if (*s) { m = strtod(s, &end); if (end == s || *end != '\'') return 0; s = end + 1; }
    if (*s) { sec = strtod(s, &end); if (end == s || *end != '"') return 0; s = end + 1; }
    end = (char *)s;
  }
  if (*end) return 0;
  *out = (d < 0 ? -1 : 1) * (fabs(d) + m / 60 + sec / 3600);
  return 1;
}

/* An angle in any angular form (45d30'15", 50g, 0.785r, N 45d E); a plain number is read in the
   given unit. The result is in radians. */
static int ReadAngle(const char *s, int unit, double *out) {
  if (!s) return 0;
  if (unit == -1) unit = currentUnits.aunits;
  if (unit < 0 || unit > 4) return 0;
  while (*s == ' ') s++;
  size_t n = strlen(s);
  if (!n) return 0;
  char *text = strdup(s), last = (char)toupper((unsigned char)text[n - 1]);
  double v;
  int ok;
  if ((text[0] == 'N' || text[0] == 'S' || text[0] == 'n' || text[0] == 's') && (last == 'E' || last == 'W')) {
    char *middle = text + 1;
    text[n - 1] = 0;
    while (*middle == ' ') middle++;
    for (char *e = middle + strlen(middle); e > middle && e[-1] == ' ';) *--e = 0;
    ok = ReadDms(middle, &v) && v >= 0 && v <= 90;
    int north = toupper((unsigned char)text[0]) == 'N';
    v = north ? (last == 'E' ? 90 - v : 90 + v) : (last == 'W' ? 270 - v : 270 + v);
    v *= M_PI / 180;
  } else if (last == 'G' || last == 'R') {
    char *end;
    text[n - 1] = 0;
    v = strtod(text, &end);
    ok = end != text && !*end;
    v *= last == 'G' ? M_PI / 200 : 1;
  } else if (strchr(text, 'd')) {
    ok = ReadDms(text, &v);
    v *= M_PI / 180;
  } else if (unit == 2 || unit == 3) {
    char *end;
    v = strtod(text, &end);
    ok = end != text && !*end;
    v *= unit == 2 ? M_PI / 200 : 1;
  } else {
    ok = ReadDms(text, &v);
    v *= M_PI / 180;
  }
  free(text);
  if (ok) *out = v;
  return ok;
}

/* A unit of the conversion table: its kind and its size in the kind's base unit. */
typedef struct { const char *name; char kind; double size; } UnitDef;
static const UnitDef unitTable[] = {
  { "meter", 'L', 1 }, { "metre", 'L', 1 }, { "millimeter", 'L', 0.001 }, { "centimeter", 'L', 0.01 },
  { "kilometer", 'L', 1000 }, { "inch", 'L', 0.0254 }, { "foot", 'L', 0.3048 }, { "feet", 'L', 0.3048 },
  { "yard", 'L', 0.9144 }, { "mile", 'L', 1609.344 },
  { "radian", 'A', 1 }, { "degree", 'A', M_PI / 180 }, { "grad", 'A', M_PI / 200 },
  { "second", 'T', 1 }, { "minute", 'T', 60 }, { "hour", 'T', 3600 }, { "day", 'T', 86400 },
  { "gram", 'M', 0.001 }, { "kilogram", 'M', 1 }, { "pound", 'M', 0.45359237 },
};

/* A unit by name, singular or plural (-s, -es), any case. */
static const UnitDef *FindUnit(const char *name) {
  if (!name) return NULL;
  for (size_t i = 0; i < sizeof unitTable / sizeof *unitTable; i++) {
    size_t n = strlen(unitTable[i].name);
    if (strncasecmp(name, unitTable[i].name, n)) continue;
    if (!name[n] || !strcasecmp(name + n, "s") || !strcasecmp(name + n, "es")) return &unitTable[i];
  }
  return NULL;
}

static int ConvertUnit(double value, const char *from, const char *to, double *result) {
  const UnitDef *a = FindUnit(from), *b = FindUnit(to);
  if (!a || !b || a->kind != b->kind || !result) return RTERROR;
  *result = value * a->size / b->size;
  return RTNORM;
}

/* One pattern of a wildcard list: # digit, @ letter, . neither, * any run, ? any character,
   [...] one of (~ first: none of, a-z ranges), ` takes the next character as it is. */
static int MatchPattern(const char *s, const char *p, const char *end) {
  while (p < end) {
    char c = *p;
    if (c == '*') {
      for (p++;; s++) {
        if (MatchPattern(s, p, end)) return 1;
        if (!*s) return 0;
      }
    }
    if (!*s) return 0;
    unsigned char u = (unsigned char)*s;
    if (c == '`' && p + 1 < end) {
      if (*s != p[1]) return 0;
      p++;
    } else if (c == '[') {
      const char *q = p + 1;
      int negate = q < end && *q == '~', hit = 0;
      q += negate;
      for (const char *first = q; q < end && (*q != ']' || q == first); q++) {
        if (q + 2 < end && q[1] == '-' && q[2] != ']') { hit |= u >= (unsigned char)q[0] && u <= (unsigned char)q[2]; q += 2; }
        else hit |= *s == *q;
      }
      if (q >= end || hit == negate) return 0;
      p = q;
    } else if ((c == '#' && !isdigit(u)) || (c == '@' && !isalpha(u)) || (c == '.' && isalnum(u)) ||
               (c != '#' && c != '@' && c != '.' && c != '?' && c != *s)) {
      return 0;
    }
    p++;
    s++;
  }
  return !*s;
}

/* A comma-separated list of patterns (~ first: not matching); RTNORM when one matches. */
static int WildcardMatch(const char *s, const char *pattern) {
  if (!s || !pattern) return RTERROR;
  const char *p = pattern;
  for (;;) {
    const char *end = p;
    int depth = 0;
    for (; *end && (depth || *end != ','); end++) {
      if (*end == '`' && end[1]) end++;
      else if (*end == '[') depth = 1;
      else if (*end == ']') depth = 0;
    }
    int negate = *p == '~';
    if (MatchPattern(s, p + negate, end) != negate) return RTNORM;
    if (!*end) return RTERROR;
    p = end + 1;
  }
}

/* Copies a result into the caller's buffer of size characters (with the terminator). */
static int CopyOutA(char *buffer, unsigned int size, const char *s) {
  if (!buffer || !size) return RTERROR;
  size_t n = strlen(s);
  int status = n < size ? RTNORM : RTINPUTTRUNCATED;
  if (n >= size) n = size - 1;
  memcpy(buffer, s, n);
  buffer[n] = 0;
  return status;
}

static int CopyOutW(uint16_t *buffer, unsigned int size, const char *s) {
  if (!buffer || !size) return RTERROR;
  uint16_t *w = Utf16FromUtf8(s);
  size_t n = Utf16Len(w);
  int status = n < size ? RTNORM : RTINPUTTRUNCATED;
  if (n >= size) n = size - 1;
  memcpy(buffer, w, n * sizeof *w);
  buffer[n] = 0;
  free(w);
  return status;
}

/* The same for the other files (RALVENOR.h). */
int CopyTextA(char *buffer, unsigned int size, const char *s) { return CopyOutA(buffer, size, s); }
int CopyTextW(uint16_t *buffer, unsigned int size, const char *s) { return CopyOutW(buffer, size, s); }

static int DistanceFromText(const char *s, int unit, double *value) {
  if (unit == -1) unit = currentUnits.lunits;
  if (unit < 1 || unit > 5 || !value) return RTERROR;
  return ReadDistance(s, unit == 3 || unit == 4, value) ? RTNORM : RTERROR;
}

static int AngleFromText(const char *s, int unit, double *value) {
  if (!value) return RTERROR;
  return ReadAngle(s, unit, value) ? RTNORM : RTERROR;
}

/* ---- R6: string/number conversion ---------------------------------------------------------- */

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_distofA(void *api, const char *s, int unit, double *value) {
  (void)api;
  return DistanceFromText(s, unit, value);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_distofW(void *api, const uint16_t *s, int unit, double *value) {
  char *a = Utf8FromUtf16(s);
  int status = CSharp_RALRETOR_CFxAPI_fdt_distofA(api, a, unit, value);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_angtofA(void *api, const char *s, int unit, double *value) {
  (void)api;
  return AngleFromText(s, unit, value);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_angtofW(void *api, const uint16_t *s, int unit, double *value) {
  char *a = Utf8FromUtf16(s);
  int status = CSharp_RALRETOR_CFxAPI_fdt_angtofA(api, a, unit, value);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_rtosA(void *api, double value, int unit, int precision, char *buffer, unsigned int size) {
  (void)api;
  char *s = FormatDistance(value, unit, precision, 0);
  int status = s ? CopyOutA(buffer, size, s) : RTERROR;
  free(s);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_rtosW(void *api, double value, int unit, int precision, uint16_t *buffer, unsigned int size) {
  (void)api;
  char *s = FormatDistance(value, unit, precision, 0);
  int status = s ? CopyOutW(buffer, size, s) : RTERROR;
  free(s);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_angtosA(void *api, double value, int unit, int precision, char *buffer, unsigned int size) {
  (void)api;
  char *s = FormatAngle(value, unit, precision);
  int status = s ? CopyOutA(buffer, size, s) : RTERROR;
  free(s);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_angtosW(void *api, double value, int unit, int precision, uint16_t *buffer, unsigned int size) {
  (void)api;
  char *s = FormatAngle(value, unit, precision);
  int status = s ? CopyOutW(buffer, size, s) : RTERROR;
  free(s);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_cvunitA(void *api, double value, const char *from, const char *to, double *result) {
  (void)api;
  return ConvertUnit(value, from, to, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_cvunitW(void *api, double value, const uint16_t *from, const uint16_t *to, double *result) {
  char *a = Utf8FromUtf16(from), *b = Utf8FromUtf16(to);
  int status = CSharp_RALRETOR_CFxAPI_fdt_cvunitA(api, value, a, b, result);
  free(a);
  free(b);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_wcmatchA(void *api, const char *s, const char *pattern) {
  (void)api;
  return WildcardMatch(s, pattern);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_wcmatchW(void *api, const uint16_t *s, const uint16_t *pattern) {
  char *a = Utf8FromUtf16(s), *b = Utf8FromUtf16(pattern);
  int status = CSharp_RALRETOR_CFxAPI_fdt_wcmatchA(api, a, b);
  free(a);
  free(b);
  return status;
}

/* A zero-filled string of length characters, which the caller owns. */
EXPORT char *CSharp_RALRETOR_CFxAPI_fdt_strmallocA(void *api, int length) {
  (void)api;
  return length < 0 ? NULL : calloc((size_t)length + 1, 1);
}

EXPORT uint16_t *CSharp_RALRETOR_CFxAPI_fdt_strmallocW(void *api, int length) {
  (void)api;
  return length < 0 ? NULL : calloc((size_t)length + 1, sizeof(uint16_t));
}

/* "I" and a distance (read as fdt_distof does), or else an angle (as fdt_angtof), both in the
   current units. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_atofA(void *api, const char *s, double *value) {
  (void)api;
  if (!s) return RTERROR;
  return s[0] == 'I' ? DistanceFromText(s + 1, -1, value) : AngleFromText(s, -1, value);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_atofW(void *api, const uint16_t *s, double *value) {
  char *a = Utf8FromUtf16(s);
  int status = CSharp_RALRETOR_CFxAPI_fdt_atofA(api, a, value);
  free(a);
  return status;
}

/* A symbol table name: not empty, no control character, none of < > / \ " : ; ? * , = `, no
   space at either end; a vertical bar (an external reference's name) only with flag 1. */
static int ValidSymbolName(const char *name, int flag) {
  if (!name || !*name || name[0] == ' ' || name[strlen(name) - 1] == ' ') return RTERROR;
  for (const unsigned char *c = (const unsigned char *)name; *c; c++)
    if (*c < 32 || *c == 127 || strchr("<>/\\\":;?*,=`", *c) || (*c == '|' && flag != 1)) return RTERROR;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_snvalidA(void *api, const char *name, int flag) {
  (void)api;
  return ValidSymbolName(name, flag);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_snvalidW(void *api, const uint16_t *name, int flag) {
  char *a = Utf8FromUtf16(name);
  int status = ValidSymbolName(a, flag);
  (void)api;
  free(a);
  return status;
}

/* The host's translations of its texts, each for a context (HostAddTranslation). A text without
   one is its own translation. */
typedef struct { char *context, *text, *translation; } Translation;
static Translation *translations;
static int translationCount;

static const char *Translate(const char *context, const char *text) {
  for (int i = 0; i < translationCount; i++)
    if (!strcmp(translations[i].context, context ? context : "") && !strcmp(translations[i].text, text)) return translations[i].translation;
  return text;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_translateA(void *api, const char *context, const char *text, char *result, unsigned int size) {
  (void)api;
  return text ? CopyOutA(result, size, Translate(context, text)) : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_translateW(void *api, const uint16_t *context, const uint16_t *text, uint16_t *result, unsigned int size) {
  (void)api;
  char *c = Utf8FromUtf16(context), *t = Utf8FromUtf16(text);
  int status = t ? CopyOutW(result, size, Translate(c, t)) : RTERROR;
  free(c);
  free(t);
  return status;
}

/* Characters of the C locale: 1 or 0; a code outside 0-255 is none of them and keeps its case. */
static int InCharRange(int c) { return c >= 0 && c <= UCHAR_MAX; }

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isalnum(void *api, int c) { (void)api; return InCharRange(c) && isalnum(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isalpha(void *api, int c) { (void)api; return InCharRange(c) && isalpha(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_iscntrl(void *api, int c) { (void)api; return InCharRange(c) && iscntrl(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isdigit(void *api, int c) { (void)api; return InCharRange(c) && isdigit(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isgraph(void *api, int c) { (void)api; return InCharRange(c) && isgraph(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_islower(void *api, int c) { (void)api; return InCharRange(c) && islower(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isprint(void *api, int c) { (void)api; return InCharRange(c) && isprint(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_ispunct(void *api, int c) { (void)api; return InCharRange(c) && ispunct(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isspace(void *api, int c) { (void)api; return InCharRange(c) && isspace(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isupper(void *api, int c) { (void)api; return InCharRange(c) && isupper(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_isxdigit(void *api, int c) { (void)api; return InCharRange(c) && isxdigit(c); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_toupper(void *api, int c) { (void)api; return InCharRange(c) ? toupper(c) : c; }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tolower(void *api, int c) { (void)api; return InCharRange(c) ? tolower(c) : c; }

/* ---- R7: text output, progress ------------------------------------------------------------- */

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_promptA(void *api, const char *text) {
  (void)api;
  if (!text) return RTERROR;
  Print(text);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_promptW(void *api, const uint16_t *text) {
  char *a = Utf8FromUtf16(text);
  int status = CSharp_RALRETOR_CFxAPI_fdt_promptA(api, a);
  free(a);
  return status;
}

/* Gives the number of characters written. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_printfA__SWIG_0(void *api, const char *format) {
  (void)api;
  return format ? PrintFormat(format) : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_printfW__SWIG_0(void *api, const uint16_t *format) {
  (void)api;
  if (!format) return RTERROR;
  uint16_t *w = Utf16Dup(format), *o = w;
  for (const uint16_t *f = format; *f; f++) {
    if (f[0] == '%' && f[1] == '%') f++;
    *o++ = *f;
  }
  *o = 0;
  char *a = Utf8FromUtf16(w);
  Print(a);
  int n = (int)Utf16Len(w);
  free(a);
  free(w);
  return n;
}

static void Append(char **out, size_t *n, const char *s, size_t k) {
  *out = realloc(*out, *n + k + 1);
  memcpy(*out + *n, s, k);
  *n += k;
  (*out)[*n] = 0;
}

/* The text that printf makes of the format and the caller's arguments. The W functions' %s and
   %c (and %ls, %lc in either) take UTF-16 text. NULL for a conversion it doesn't make (%n). */
static char *FormatArgs(const char *format, va_list *list, int wide) {
  va_list ap;
  va_copy(ap, *list);
  char *out = strdup(""), spec[96], *piece;
  size_t n = 0;
  int ok = 1;
  for (const char *f = format; *f && ok;) {
    if (*f != '%' || f[1] == '%') {
      const char *e = *f == '%' ? f + 1 : strchr(f, '%');
      size_t k = e ? (size_t)(e - f) : strlen(f);
      Append(&out, &n, f, k);
      f += k + (*f == '%');
      continue;
    }
    size_t k = 0;
    spec[k++] = *f++;
    while (*f && strchr("-+ #0", *f) && k < 16) spec[k++] = *f++;
    for (int part = 0; part < 2; part++) {
      if (part == 1 && *f != '.') break;
      if (part == 1) spec[k++] = *f++;
      if (*f == '*') {
        int v = va_arg(ap, int);
        f++;
        if (part == 1 && v < 0) k--; /* a negative precision is none */
        else k += (size_t)sprintf(spec + k, "%d", v);
      }
      else while (isdigit((unsigned char)*f) && k < (size_t)(40 + 20 * part)) spec[k++] = *f++;
    }
    char length[3] = { 0 };
    while (*f && strchr("hlLqjzt", *f) && !length[1]) length[length[0] != 0] = *f++;
    char conv = *f ? *f++ : 0;
    int w = wide || length[0] == 'l';
    piece = NULL;
    spec[k] = 0;
    if (conv == 's' || conv == 'c') {
      char *text = NULL;
      if (conv == 'c' && w) { uint16_t c[2] = { (uint16_t)va_arg(ap, int), 0 }; text = Utf8FromUtf16(c); }
      else if (conv == 'c') text = Format("%c", va_arg(ap, int));
      else if (w) { const uint16_t *t = va_arg(ap, const uint16_t *); text = t ? Utf8FromUtf16(t) : strdup("(null)"); }
      else { const char *t = va_arg(ap, const char *); text = strdup(t ? t : "(null)"); }
      strcpy(spec + k, "s");
      piece = Format(spec, text);
      free(text);
    } else if (conv && strchr("diouxX", conv)) {
      strcpy(spec + k, length);
      strcpy(spec + k + strlen(length), (char[]){ conv, 0 });
      int isLong = length[0] == 'l' && !length[1], isLongLong = !strcmp(length, "ll") || length[0] == 'q' || length[0] == 'j';
      if (length[0] == 'q' || length[0] == 'j') strcpy(spec + k, (char[]){ 'l', 'l', conv, 0 });
      if (length[0] == 'z' || length[0] == 't') piece = Format(spec, va_arg(ap, size_t));
      else if (isLongLong) piece = Format(spec, va_arg(ap, long long));
      else if (isLong) piece = Format(spec, va_arg(ap, long));
      else piece = Format(spec, va_arg(ap, int));
    } else if (conv && strchr("fFeEgGaA", conv) && length[0] != 'L') {
      strcpy(spec + k, (char[]){ conv, 0 });
      piece = Format(spec, va_arg(ap, double));
    } else if (conv == 'p') {
      piece = Format("%p", va_arg(ap, void *));
    }
    if (piece) Append(&out, &n, piece, strlen(piece));
    else ok = 0;
    free(piece);
  }
  va_end(ap);
  if (!ok) {
    free(out);
    out = NULL;
  }
  return out;
}

/* Gives the number of characters written, or RTERROR for a conversion it doesn't make. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_printfA__SWIG_1(void *api, const char *format, va_list *list) {
  (void)api;
  char *text = format && list ? FormatArgs(format, list, 0) : NULL;
  if (!text) return RTERROR;
  Print(text);
  int n = (int)strlen(text);
  free(text);
  return n;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_printfW__SWIG_1(void *api, const uint16_t *format, va_list *list) {
  (void)api;
  char *a = Utf8FromUtf16(format), *text = a && list ? FormatArgs(a, list, 1) : NULL;
  free(a);
  if (!text) return RTERROR;
  Print(text);
  uint16_t *w = Utf16FromUtf8(text);
  int n = (int)Utf16Len(w);
  free(w);
  free(text);
  return n;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_alertA(void *api, const char *message) {
  (void)api;
  return Alert(message);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_alertW(void *api, const uint16_t *message) {
  char *a = Utf8FromUtf16(message);
  int status = Alert(a);
  (void)api;
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_activate_progress_barA(void *api, const char *message) {
  (void)api;
  return ActivateProgressBar(message);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_activate_progress_barW(void *api, const uint16_t *message) {
  char *a = Utf8FromUtf16(message);
  int status = ActivateProgressBar(a);
  (void)api;
  free(a);
  return status;
}

/* The state is a percentage of the active bar. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_set_progress_state(void *api, int progress) {
  (void)api;
  if (!progressText || progress < 0 || progress > 100) return RTERROR;
  progressState = progress;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_hide_progress_bar(void *api) {
  (void)api;
  free(progressText);
  progressText = NULL;
  progressState = 0;
  return RTNORM;
}

/* ---- R7, R15: the text window, the screen's text boxes, text sizes, fonts ------------------ */

/* Which screen is in front: the text window (1) or the drawing (0). The text window shows the
   command line; clearing it empties what the command line showed. */
static int textScreen, textScreenCleared;

static int ShowTextScreen(int shown, int clear) {
  textScreen = shown;
  if (clear) {
    CommandLineClear();
    textScreenCleared = 1;
  }
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_textscr(void *api) { (void)api; return ShowTextScreen(1, 0); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_graphscr(void *api) { (void)api; return ShowTextScreen(0, 0); }
/* The text window in front, on a new page. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_textpage(void *api) { (void)api; return ShowTextScreen(1, 1); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_cleartextscr(void *api) { (void)api; return ShowTextScreen(textScreen, 1); }

/* The texts of the screen's boxes: -1 the status line, -2 the coordinates, 0 and up the screen
   menu's boxes; each with its highlight. */
typedef struct { int box, highlight; char *text; } GrText;
static GrText *grTexts;
static int grTextCount;

static GrText *GrTextBox(int box) {
  for (int i = 0; i < grTextCount; i++)
    if (grTexts[i].box == box) return &grTexts[i];
  return NULL;
}

/* A box left out is the status line; a highlight left out stays as it was. */
static int GrTextSet(const char *text, const int *box, const int *highlight) {
  int b = box ? *box : -1;
  if (!text || b < -2) return RTERROR;
  GrText *t = GrTextBox(b);
  if (!t) {
    grTexts = realloc(grTexts, (grTextCount + 1) * sizeof *grTexts);
    t = &grTexts[grTextCount++];
    t->box = b;
    t->highlight = 0;
    t->text = NULL;
  }
  free(t->text);
  t->text = strdup(text);
  if (highlight) t->highlight = *highlight;
  return RTNORM;
}

static int GrTextSetW(const uint16_t *text, const int *box, const int *highlight) {
  char *a = Utf8FromUtf16(text);
  int status = GrTextSet(a, box, highlight);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grtextA__SWIG_0(void *api, const char *text, const int *box, const int *highlight) { (void)api; return GrTextSet(text, box, highlight); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grtextA__SWIG_1(void *api, const char *text, const int *box) { (void)api; return GrTextSet(text, box, NULL); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grtextA__SWIG_2(void *api, const char *text) { (void)api; return GrTextSet(text, NULL, NULL); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grtextW__SWIG_0(void *api, const uint16_t *text, const int *box, const int *highlight) { (void)api; return GrTextSetW(text, box, highlight); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grtextW__SWIG_1(void *api, const uint16_t *text, const int *box) { (void)api; return GrTextSetW(text, box, NULL); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grtextW__SWIG_2(void *api, const uint16_t *text) { (void)api; return GrTextSetW(text, NULL, NULL); }

/* The box of a text described by its group 1 (the text), 40 (height) and 41 (width factor, 1 if
   left out), in the text's own coordinates from its insertion point: each character is as wide as
   the text is high, times the width factor. */
static int TextBox(const fdt_resbufA *descr, double *corner1, double *corner2) {
  const fdt_resbufA *text = FindGroup(descr, 1), *height = FindGroup(descr, 40), *width = FindGroup(descr, 41);
  if (!text || !text->resval.rstring || !height || height->resval.rreal <= 0 || !corner1 || !corner2) return RTERROR;
  size_t length = Utf8Characters(text->resval.rstring);
  double h = height->resval.rreal, factor = width && width->resval.rreal > 0 ? width->resval.rreal : 1;
  corner1[0] = corner1[1] = corner1[2] = 0;
  corner2[0] = (double)length * h * factor;
  corner2[1] = length ? h : 0;
  corner2[2] = 0;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_textboxA(void *api, const fdt_resbufA *descr, double *corner1, double *corner2) {
  (void)api;
  return TextBox(descr, corner1, corner2);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_textboxW(void *api, const fdt_resbufW *descr, double *corner1, double *corner2) {
  (void)api;
  fdt_resbufA *a = ResBufToA(descr);
  int status = TextBox(a, corner1, corner2);
  ResBufFreeA(a);
  return status;
}

static void AppendShort(char **out, size_t *n, int v) {
  char bytes[2] = { (char)(v & 0xFF), (char)(v >> 8 & 0xFF) };
  Append(out, n, bytes, 2);
}

/* Compiles a shape font's source: each shape a line "*number,bytes,name", then its bytes
   (decimal, or hexadecimal with a leading 0, in brackets or not) separated by commas over as many
   lines as it takes; ";" starts a comment. The compiled file: a header line and 0x1A, the shape
   count, then each shape's number and byte count (two bytes each, low first), its name, a 0 and
   its bytes. RTERROR when the source can't be read or has no shape, a shape's bytes don't match
   its count, or the target can't be written. */
static int CompileFont(const char *source, const char *target) {
  FILE *in = source && target ? fopen(source, "r") : NULL;
  if (!in) return RTERROR;
  char *line = NULL, *body = NULL;
  size_t cap = 0, n = 0;
  int shapes = 0, expected = 0, have = 0, ok = 1;
  while (ok && getline(&line, &cap, in) > 0) {
    char *t = line, *comment = strchr(line, ';');
    if (comment) *comment = 0;
    t[strcspn(t, "\r\n")] = 0;
    while (*t == ' ' || *t == '\t') t++;
    if (!*t) continue;
    if (*t == '*') {
      int number, count, used = 0;
      ok = have == expected && sscanf(t + 1, "%i,%i,%n", &number, &count, &used) == 2 && used && number >= 0 && number <= 0xFFFF && count > 0 && count <= 0xFFFF;
      if (!ok) break;
      AppendShort(&body, &n, number);
      AppendShort(&body, &n, count);
      Append(&body, &n, t + 1 + used, strlen(t + 1 + used) + 1);
      expected = count;
      have = 0;
      shapes++;
      continue;
    }
    for (char *item = strtok(t, ","); ok && item; item = strtok(NULL, ",")) {
      while (*item == ' ' || *item == '(') item++;
      char *end;
      int negative = *item == '-';
      long v = strtol(item + negative, &end, item[negative] == '0' && item[negative + 1] ? 16 : 10);
      while (*end == ' ' || *end == ')') end++;
      v = negative ? -v : v;
      ok = shapes && end != item + negative && !*end && v >= -128 && v <= 255 && have < expected;
      char byte = (char)v;
      if (ok) Append(&body, &n, &byte, 1);
      have++;
    }
  }
  free(line);
  fclose(in);
  FILE *out = ok && shapes && have == expected ? fopen(target, "wb") : NULL;
  ok = out != NULL;
  if (out) {
    unsigned char count[2] = { (unsigned char)(shapes & 0xFF), (unsigned char)(shapes >> 8) };
    ok = fputs("Compiled shapes 1.0\r\n\x1a", out) >= 0 && fwrite(count, 1, 2, out) == 2 && fwrite(body, 1, n, out) == n;
    ok = fclose(out) == 0 && ok;
  }
  free(body);
  return ok ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_compfontA(void *api, const char *source, const char *target) {
  (void)api;
  return CompileFont(source, target);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_compfontW(void *api, const uint16_t *source, const uint16_t *target) {
  char *a = Utf8FromUtf16(source), *b = Utf8FromUtf16(target);
  int status = CompileFont(a, b);
  (void)api;
  free(a);
  free(b);
  return status;
}

/* ---- user input: the keyboard queue and initget -------------------------------------------- */

/* What the user does, in order: a line typed (text), a key pressed (isKey, value its code), or the
   mouse moved (value 0) or clicked (value its MCB_ buttons) at point. */
typedef struct InputLine { struct InputLine *next; char *text; int isKey, value; double point[3]; } InputLine;
static InputLine *inputFirst, **inputLast = &inputFirst;

static void Enqueue(InputLine *line) {
  line->next = NULL;
  *inputLast = line;
  inputLast = &line->next;
}

/* Takes the entry at *at out of the queue. */
static InputLine *Dequeue(InputLine **at) {
  InputLine *line = *at;
  *at = line->next;
  if (!*at) inputLast = at;
  return line;
}

/* A keyword of initget: the name typed in the user's language and the global one ("_Name"). */
typedef struct { char *local, *global; } Keyword;
static int initgetFlags, keywordCount;
static Keyword *keywords;

/* A tracker that the host hands to a prompt (CFxEdInputTracker, CFxTracker, or one of a
   TRACKER_VECTOR): it follows the cursor while the prompt waits and keeps each position it was
   told, one "x,y,z" line each. */
typedef struct { const char *className; char *seen; } Tracker;
typedef struct { int count; Tracker **items; } TrackerVector;

/* What an object API prompt adds to the request: its trackers, and the message shown instead of
   the usual one when its input is refused. */
static Tracker *promptTracker;
static const TrackerVector *promptTrackers;
static const char *errorPrompt;

/* The last prompt shown, the keyword or own input that the last request took (GetUserInput and
   fdt_getinput give it), and the explanation shown with the next prompt. */
static CFxString activePrompt, userInput;
static char *promptExplanation;

static void KeepUserInput(const char *text) {
  free(userInput.str);
  userInput.str = strdup(text);
}

static void Track(Tracker *t, const double *at) {
  char *line = Format("%g,%g,%g\n", at[0], at[1], at[2]);
  size_t n = t->seen ? strlen(t->seen) : 0;
  Append(&t->seen, &n, line, strlen(line));
  free(line);
}

static void BeginPrompt(Tracker *tracker, const CFxString *error, const TrackerVector *trackers) {
  promptTracker = tracker;
  promptTrackers = trackers;
  errorPrompt = error && error->str && *error->str ? error->str : NULL;
}

/* A selection prompt (RALVENOR.EntitiesAndSelection.c) hands its TRACKER_VECTOR on the same way. */
void BeginSelectionPrompt(const void *trackers) { BeginPrompt(NULL, NULL, trackers); }

void EndPrompt(void) {
  promptTracker = NULL;
  promptTrackers = NULL;
  errorPrompt = NULL;
}

/* The next typed line. The mouse moves before it go to the trackers of the prompt, if it has any;
   keys and clicks stay queued for grread. NULL, and nothing taken, when no line waits. */
static char *NextInput(void) {
  InputLine **at = &inputFirst;
  while (*at && !(*at)->text) at = &(*at)->next;
  if (!*at) return NULL;
  for (at = &inputFirst; !(*at)->text;) {
    if ((*at)->isKey || (*at)->value) {
      at = &(*at)->next;
      continue;
    }
    InputLine *move = Dequeue(at);
    if (promptTracker) Track(promptTracker, move->point);
    for (int i = 0; promptTrackers && i < promptTrackers->count; i++)
      if (promptTrackers->items[i]) Track(promptTrackers->items[i], move->point);
    free(move);
  }
  InputLine *line = Dequeue(at);
  char *text = line->text;
  free(line);
  return text;
}

/* initget holds for the next input request only. */
static void ClearInitget(void) {
  for (int i = 0; i < keywordCount; i++) {
    free(keywords[i].local);
    free(keywords[i].global);
  }
  free(keywords);
  keywords = NULL;
  keywordCount = initgetFlags = 0;
}

static void AddKeyword(const char *local, const char *global) {
  keywords = realloc(keywords, (keywordCount + 1) * sizeof *keywords);
  keywords[keywordCount].local = strdup(local);
  keywords[keywordCount++].global = strdup(global);
}

/* "Yes No" or, with global names, "Ja Nein _ Yes No". */
static int Initget(int flags, const char *list) {
  ClearInitget();
  initgetFlags = flags;
  if (!list) return RTNORM;
  char *text = strdup(list), **words = malloc((strlen(list) / 2 + 1) * sizeof *words); /* at most one word in two characters */
  int n = 0, split = -1;
  for (char *w = strtok(text, " "); w; w = strtok(NULL, " ")) {
    if (!strcmp(w, "_")) split = n;
    else words[n++] = w;
  }
  int locals = split < 0 ? n : split, status = RTNORM;
  if (split >= 0 && n - split != locals) status = RTERROR;
  else for (int i = 0; i < locals; i++) AddKeyword(words[i], words[split < 0 ? i : split + i]);
  if (status != RTNORM) ClearInitget();
  free(words);
  free(text);
  return status;
}

/* Typed: the local name, its capitals (the short form), or "_" and the global name; any case. */
static const Keyword *FindKeyword(const char *input) {
  for (int i = 0; i < keywordCount; i++) {
    const Keyword *k = &keywords[i];
    if (input[0] == '_') {
      if (!strcasecmp(input + 1, k->global)) return k;
      continue;
    }
    char *caps = malloc(strlen(k->local) + 1);
    size_t n = 0;
    for (const char *c = k->local; *c; c++)
      if (isupper((unsigned char)*c)) caps[n++] = *c;
    caps[n] = 0;
    int found = !strcasecmp(input, k->local) || (n && !strcasecmp(input, caps));
    free(caps);
    if (found) return k;
  }
  return NULL;
}

/* The prompt and the typed line go to the command line. RTNORM with the line, RTNONE for an empty
   line, RTKWORD for a keyword of initget (its global name), RTCAN when nothing is typed any more,
   RTERROR when an empty line is not allowed. */
static int ReadInput(const char *prompt, int takeKeywords, char **line) {
  *line = NULL;
  if (promptExplanation) {
    Print(promptExplanation);
    Print("\n");
    free(promptExplanation);
    promptExplanation = NULL;
  }
  free(activePrompt.str);
  activePrompt.str = strdup(prompt ? prompt : "");
  if (prompt) Print(prompt);
  char *text = NextInput();
  if (!text) return RTCAN;
  Print(text);
  Print("\n");
  if (!*text) {
    free(text);
    if (initgetFlags & RSG_NONULL) { Print("Requires a value.\n"); return RTERROR; }
    return RTNONE;
  }
  const Keyword *k = takeKeywords ? FindKeyword(text) : NULL;
  if (k) {
    free(text);
    *line = strdup(k->global);
    KeepUserInput(k->global);
    return RTKWORD;
  }
  *line = text;
  return RTNORM;
}

static int Refuse(const char *message) {
  Print(errorPrompt ? errorPrompt : message);
  Print("\n");
  return RTERROR;
}

/* Text that is no value of the request: with initget's RSG_OTHER it is the user's own input
   (RTKWORD; GetUserInput and fdt_getinput give it), otherwise it is refused. */
static int Arbitrary(const char *line, const char *message) {
  if (!(initgetFlags & RSG_OTHER)) return Refuse(message);
  KeepUserInput(line);
  return RTKWORD;
}

static int CheckNumber(double v) {
  if ((initgetFlags & RSG_NOZERO) && v == 0) return Refuse("Value must not be zero.");
  if ((initgetFlags & RSG_NONEG) && v < 0) return Refuse("Value must be positive.");
  return RTNORM;
}

static int GetInt(const char *prompt, int *result) {
  char *line, *end;
  int status = ReadInput(prompt, 1, &line);
  if (status == RTNORM) {
    long v = strtol(line, &end, 10);
    if (*end || end == line || v < INT_MIN || v > INT_MAX) status = Arbitrary(line, "Requires an integer value.");
    else if ((status = CheckNumber((double)v)) == RTNORM && result) *result = (int)v;
  }
  free(line);
  ClearInitget();
  return status;
}

static int GetReal(const char *prompt, double *result) {
  char *line, *end;
  int status = ReadInput(prompt, 1, &line);
  if (status == RTNORM) {
    double v = strtod(line, &end);
    if (*end || end == line) status = Arbitrary(line, "Requires a numeric value.");
    else if ((status = CheckNumber(v)) == RTNORM && result) *result = v;
  }
  free(line);
  ClearInitget();
  return status;
}

/* x,y or x,y,z; @dx,dy[,dz] from the base point. */
static int ReadPoint(const char *s, const double *base, double *point) {
  int relative = *s == '@', n = -1;
  double p[3] = { 0, 0, 0 };
  const char *t = s + relative;
  int len = (int)strlen(t);
  if (relative && !base) return 0;
  if (sscanf(t, "%lf,%lf,%lf%n", &p[0], &p[1], &p[2], &n) != 3 || n != len) {
    n = -1;
    p[2] = 0;
    if (sscanf(t, "%lf,%lf%n", &p[0], &p[1], &n) != 2 || n != len) return 0;
  }
  for (int i = 0; i < 3; i++) point[i] = p[i] + (relative ? base[i] : 0);
  return 1;
}

int ReadInputLine(const char *prompt, char **line) { return ReadInput(prompt, 1, line); }
int ReadInputPoint(const char *text, const double *base, double *point) { return ReadPoint(text, base, point); }

static int GetPoint(const double *base, const char *prompt, double *result) {
  char *line;
  double p[3];
  int status = ReadInput(prompt, 1, &line);
  if (status == RTNORM) {
    if (!ReadPoint(line, base, p)) status = Arbitrary(line, "Invalid point.");
    else if (result) memcpy(result, p, sizeof p);
  }
  free(line);
  ClearInitget();
  return status;
}

/* RTNORM with the global name of the keyword typed; other text is refused, or with RSG_OTHER
   taken as it is. */
static int GetKword(const char *prompt, char **result) {
  int status = ReadInput(prompt, 1, result);
  if (status == RTKWORD) status = RTNORM;
  else if (status == RTNORM && (initgetFlags & RSG_OTHER)) KeepUserInput(*result);
  else if (status == RTNORM) {
    free(*result);
    *result = NULL;
    status = Refuse("Invalid option keyword.");
  }
  ClearInitget();
  return status;
}

/* Without spaces the text ends at the first space. An empty line gives an empty string. */
static int GetString(int spaces, const char *prompt, char **result) {
  int status = ReadInput(prompt, 0, result);
  if (status == RTNONE) { *result = strdup(""); status = RTNORM; }
  if (status == RTNORM && !spaces) {
    char *space = strchr(*result, ' ');
    if (space) *space = 0;
  }
  ClearInitget();
  return status;
}

typedef enum { kDistance, kAngle } Measure;

/* A distance typed in the drawing's linear units, or an angle in its angular units (from east,
   counter-clockwise, 0 to 2 pi); or a point: its distance (in the XY plane with initget's RSG_2D)
   or direction from the base point, or, with no base point, from this first point to a second one
   read next (@ from the first). fdt_getdist, fdt_getangle, fdt_getorient and CFxUserIO's GetDist,
   GetAngle, GetOrient and GetDirection all read it so. */
static int GetMeasure(const char *prompt, const double *base, Measure kind, double *result) {
  char *line, *second = NULL;
  double v = 0, p[3], first[3];
  int feet = currentUnits.lunits == 3 || currentUnits.lunits == 4;
  int status = ReadInput(prompt, 1, &line);
  if (status == RTNORM) {
    int ok = kind == kDistance ? ReadDistance(line, feet, &v) : ReadAngle(line, currentUnits.aunits, &v);
    if (!ok && ReadPoint(line, base, p)) {
      ok = 1;
      if (!base) {
        memcpy(first, p, sizeof p);
        base = first;
        status = ReadInput("Second point: ", 0, &second);
        if (status == RTNONE) status = Refuse("Requires a second point.");
        else if (status == RTNORM && !ReadPoint(second, base, p)) status = Refuse("Invalid point.");
      }
      if (status == RTNORM && kind == kAngle) v = atan2(p[1] - base[1], p[0] - base[0]);
      else if (status == RTNORM)
        v = sqrt(pow(p[0] - base[0], 2) + pow(p[1] - base[1], 2) + (initgetFlags & RSG_2D ? 0 : pow(p[2] - base[2], 2)));
    }
    if (!ok) status = Arbitrary(line, kind == kDistance ? "Requires numeric distance or two points." : "Requires valid numeric angle or second point.");
    if (status == RTNORM && kind == kAngle && (v = fmod(v, 2 * M_PI)) < 0) v += 2 * M_PI;
    if (status == RTNORM && (status = CheckNumber(v)) == RTNORM && result) *result = v;
  }
  free(line);
  free(second);
  ClearInitget();
  return status;
}

/* The other corner of a rectangle from the base point, which a corner needs: a point (@ from the
   base) in the base's plane; an empty line gives the default, if there is one. */
static int GetCorner(const double *base, const char *prompt, const double *defaultValue, double *result) {
  double p[3];
  if (!base) {
    ClearInitget();
    return RTERROR;
  }
  int status = GetPoint(base, prompt, p);
  if (status == RTNONE && defaultValue) {
    memcpy(p, defaultValue, sizeof p);
    status = RTNORM;
  }
  p[2] = base[2];
  if (status == RTNORM && result) memcpy(result, p, sizeof p);
  return status;
}

/* The kinds of input that fdt_input takes (its filter; 0 takes any). */
enum { GC_NOTVALID = 0, GC_USER_BREAK = 0x0001, GC_VALUE = 0x0002, GC_3DPOINT = 0x0004, GC_STRING = 0x0008,
       GC_CURSOR_MOVE = 0x0010, GC_CHAR = 0x0020, GC_KWORD = 0x0200 };

/* The next typed line as a result buffer: a keyword of initget (RTSTR, its global name), a point
   (RT3DPOINT), a number (RTSHORT when whole and within a short, else RTREAL), one character
   (RTSHORT, its code) or other text (RTSTR); an empty line is RTNONE. Where the filter takes text
   but not numbers or characters, those are text too. Nothing typed, or a kind outside the filter,
   gives NULL. */
static fdt_resbufA *Input(const char *prompt, int filter) {
  char *line, *end;
  int status = ReadInput(prompt, 1, &line), kind = 0;
  fdt_resbufA *rb = NULL;
  double p[3], v;
  if (status == RTNONE) rb = ResBufNewA(RTNONE);
  else if (status == RTKWORD || status == RTNORM) {
    if (status == RTKWORD) kind = GC_KWORD;
    else if (ReadPoint(line, NULL, p)) kind = GC_3DPOINT;
    else if (v = strtod(line, &end), end != line && !*end) kind = GC_VALUE;
    else kind = line[1] ? GC_STRING : GC_CHAR;
    if (filter && !(filter & kind) && (filter & GC_STRING) && (kind == GC_VALUE || kind == GC_CHAR)) kind = GC_STRING;
    if (kind == GC_3DPOINT) memcpy((rb = ResBufNewA(RT3DPOINT))->resval.rpoint, p, sizeof p);
    else if (kind == GC_VALUE && v == floor(v) && v >= SHRT_MIN && v <= SHRT_MAX) (rb = ResBufNewA(RTSHORT))->resval.rint = (short)v;
    else if (kind == GC_VALUE) (rb = ResBufNewA(RTREAL))->resval.rreal = v;
    else if (kind == GC_CHAR) (rb = ResBufNewA(RTSHORT))->resval.rint = (unsigned char)line[0];
    else (rb = ResBufNewA(RTSTR))->resval.rstring = strdup(line);
    if (filter && !(filter & kind)) {
      ResBufFreeA(rb);
      rb = NULL;
      Refuse("Invalid input.");
    }
  }
  free(line);
  ClearInitget();
  return rb;
}

/* ---- user input: keys and the pointing device ---------------------------------------------- */

/* The keys and the mouse events of the input queue, queued by the host (HostQueueKey,
   HostQueueMouse) and read by fdt_grread, fdt_draggen and fdt_usrbrk. A mouse event is a click
   of the buttons MCB_LBUTTON, MCB_RBUTTON, MCB_MBUTTON (bits) at a point, or a move (button 0). */
enum { MCB_LBUTTON = 1, kEscape = 27 };
static double mousePosition[3]; /* where the last mouse event left the pointer */
static int mouseMoved, grreadCaptured;

/* The next key or mouse event; the lines typed stay for the prompts. */
static InputLine *NextEvent(void) {
  InputLine **at = &inputFirst;
  while (*at && (*at)->text) at = &(*at)->next;
  return *at ? Dequeue(at) : NULL;
}

/* The first Escape key waiting, taken out of the queue: the user's break. */
static int TakeEscape(void) {
  for (InputLine **e = &inputFirst; *e; e = &(*e)->next)
    if ((*e)->isKey && (*e)->value == kEscape) {
      free(Dequeue(e));
      return 1;
    }
  return 0;
}

/* ---- R8: user input, C API ------------------------------------------------------------------ */

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_initgetA(void *api, int flags, const char *list) {
  (void)api;
  return Initget(flags, list);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_initgetW(void *api, int flags, const uint16_t *list) {
  char *a = Utf8FromUtf16(list);
  int status = CSharp_RALRETOR_CFxAPI_fdt_initgetA(api, flags, a);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getintA(void *api, const char *prompt, int *result) {
  (void)api;
  return GetInt(prompt, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getintW(void *api, const uint16_t *prompt, int *result) {
  char *a = Utf8FromUtf16(prompt);
  int status = CSharp_RALRETOR_CFxAPI_fdt_getintA(api, a, result);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getrealA(void *api, const char *prompt, double *result) {
  (void)api;
  return GetReal(prompt, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getrealW(void *api, const uint16_t *prompt, double *result) {
  char *a = Utf8FromUtf16(prompt);
  int status = CSharp_RALRETOR_CFxAPI_fdt_getrealA(api, a, result);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getpointA(void *api, const double *base, const char *prompt, double *result) {
  (void)api;
  return GetPoint(base, prompt, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getpointW(void *api, const double *base, const uint16_t *prompt, double *result) {
  char *a = Utf8FromUtf16(prompt);
  int status = CSharp_RALRETOR_CFxAPI_fdt_getpointA(api, base, a, result);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getkwordA(void *api, const char *prompt, char *result, unsigned int size) {
  (void)api;
  char *keyword;
  int status = GetKword(prompt, &keyword);
  if (status == RTNORM) status = CopyOutA(result, size, keyword);
  free(keyword);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getkwordW(void *api, const uint16_t *prompt, uint16_t *result, unsigned int size) {
  (void)api;
  char *a = Utf8FromUtf16(prompt), *keyword;
  int status = GetKword(a, &keyword);
  if (status == RTNORM) status = CopyOutW(result, size, keyword);
  free(keyword);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getstringA(void *api, int spaces, const char *prompt, char *result, unsigned int size) {
  (void)api;
  char *text;
  int status = GetString(spaces, prompt, &text);
  if (status == RTNORM) status = CopyOutA(result, size, text);
  free(text);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getstringW(void *api, int spaces, const uint16_t *prompt, uint16_t *result, unsigned int size) {
  (void)api;
  char *a = Utf8FromUtf16(prompt), *text;
  int status = GetString(spaces, a, &text);
  if (status == RTNORM) status = CopyOutW(result, size, text);
  free(text);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getangleA(void *api, const double *base, const char *prompt, double *result) {
  (void)api;
  return GetMeasure(prompt, base, kAngle, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getangleW(void *api, const double *base, const uint16_t *prompt, double *result) {
  char *a = Utf8FromUtf16(prompt);
  int status = CSharp_RALRETOR_CFxAPI_fdt_getangleA(api, base, a, result);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getorientA(void *api, const double *base, const char *prompt, double *result) {
  (void)api;
  return GetMeasure(prompt, base, kAngle, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getorientW(void *api, const double *base, const uint16_t *prompt, double *result) {
  char *a = Utf8FromUtf16(prompt);
  int status = CSharp_RALRETOR_CFxAPI_fdt_getorientA(api, base, a, result);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getdistA(void *api, const double *base, const char *prompt, double *result) {
  (void)api;
  return GetMeasure(prompt, base, kDistance, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getdistW(void *api, const double *base, const uint16_t *prompt, double *result) {
  char *a = Utf8FromUtf16(prompt);
  int status = CSharp_RALRETOR_CFxAPI_fdt_getdistA(api, base, a, result);
  free(a);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcornerA(void *api, const double *base, const char *prompt, double *result) {
  (void)api;
  return GetCorner(base, prompt, NULL, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcornerW(void *api, const double *base, const uint16_t *prompt, double *result) {
  char *a = Utf8FromUtf16(prompt);
  int status = CSharp_RALRETOR_CFxAPI_fdt_getcornerA(api, base, a, result);
  free(a);
  return status;
}

/* What the last RTKWORD answer stood for: a keyword's global name, or with RSG_OTHER the text
   (the user input that CFxUserIO's GetUserInput gives too). */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getinputA(void *api, char *result, unsigned int size) {
  (void)api;
  return userInput.str ? CopyOutA(result, size, userInput.str) : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getinputW(void *api, uint16_t *result, unsigned int size) {
  (void)api;
  return userInput.str ? CopyOutW(result, size, userInput.str) : RTERROR;
}

/* The buffer stays the stand-in's until the next call. */
static fdt_resbufA *inputResultA;
static fdt_resbufW *inputResultW;

EXPORT fdt_resbufA *CSharp_RALRETOR_CFxAPI_fdt_inputA(void *api, const char *prompt, int filter) {
  (void)api;
  ResBufFreeA(inputResultA);
  return inputResultA = Input(prompt, filter);
}

EXPORT fdt_resbufW *CSharp_RALRETOR_CFxAPI_fdt_inputW(void *api, const uint16_t *prompt, int filter) {
  (void)api;
  char *a = Utf8FromUtf16(prompt);
  fdt_resbufA *rb = Input(a, filter);
  ResBufFreeW(inputResultW);
  inputResultW = ResBufToW(rb);
  ResBufFreeA(rb);
  free(a);
  return inputResultW;
}

/* 1 when the user pressed Escape since the last call. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_usrbrk(void *api) {
  (void)api;
  return TakeEscape();
}

/* ---- R15: the user's events, dragging, cursors, the tablet ---------------------------------- */

/* A caller's result buffer takes a short or a point; a string or chunk it held is freed. */
static void SetResultA(fdt_resbufA *rb, short restype, int value, const double *point) {
  enum ResValKind kind = ResValKindOf(rb->restype);
  if (kind == kResString) free(rb->resval.rstring);
  else if (kind == kResBinary) free(rb->resval.rbinary.buf);
  memset(&rb->resval, 0, sizeof rb->resval);
  rb->restype = restype;
  if (restype == RTSHORT) rb->resval.rint = (short)value;
  else memcpy(rb->resval.rpoint, point, sizeof rb->resval.rpoint);
}

/* The next event: a key (GC_CHAR, RTSHORT with its code; Escape is GC_USER_BREAK and RTCAN), a
   click of the left button (GC_3DPOINT, RT3DPOINT), of other buttons (GC_VALUE, RTSHORT with the
   buttons), a move (GC_CURSOR_MOVE, RT3DPOINT) when tracking (flag bit 1, or track); a move is
   passed over otherwise. RTCAN when no event waits. */
static int GrRead(int flag, int track, int *type, fdt_resbufA *result) {
  if (!type || !result) return RTERROR;
  for (InputLine *e; (e = NextEvent()); free(e)) {
    int status = RTNORM;
    if (e->isKey) {
      *type = e->value == kEscape ? GC_USER_BREAK : GC_CHAR;
      status = e->value == kEscape ? RTCAN : RTNORM;
      SetResultA(result, RTSHORT, e->value, NULL);
    } else if (e->value == 0) {
      if (!(flag & 1) && !track) continue;
      *type = GC_CURSOR_MOVE;
      SetResultA(result, RT3DPOINT, 0, e->point);
    } else if (e->value == MCB_LBUTTON) {
      *type = GC_3DPOINT;
      SetResultA(result, RT3DPOINT, 0, e->point);
    } else {
      *type = GC_VALUE;
      SetResultA(result, RTSHORT, e->value, NULL);
    }
    free(e);
    return status;
  }
  *type = GC_NOTVALID;
  return RTCAN;
}

/* The W buffer takes the same short or point. */
static int GrReadW(int flag, int track, int *type, fdt_resbufW *result) {
  if (!result) return RTERROR;
  fdt_resbufA a = { NULL, RTNONE, { 0 } };
  int status = GrRead(flag, track, type, &a);
  if (a.restype != RTNONE) {
    enum ResValKind kind = ResValKindOf(result->restype);
    if (kind == kResString) free(result->resval.rstring);
    else if (kind == kResBinary) free(result->resval.rbinary.buf);
    result->restype = a.restype;
    memcpy(&result->resval, &a.resval, sizeof result->resval);
  }
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grreadA__SWIG_0(void *api, int flag, int *type, fdt_resbufA *result, unsigned int track) {
  (void)api;
  return GrRead(flag, (int)track, type, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grreadA__SWIG_1(void *api, int flag, int *type, fdt_resbufA *result) {
  (void)api;
  return GrRead(flag, 0, type, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grreadW__SWIG_0(void *api, int flag, int *type, fdt_resbufW *result, unsigned int track) {
  (void)api;
  return GrReadW(flag, (int)track, type, result);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_grreadW__SWIG_1(void *api, int flag, int *type, fdt_resbufW *result) {
  (void)api;
  return GrReadW(flag, 0, type, result);
}

/* While grread holds the mouse, the mouse hook hears nothing. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_capture_grread(void *api) {
  (void)api;
  grreadCaptured = 1;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_release_grread(void *api) {
  (void)api;
  if (!grreadCaptured) return RTERROR;
  grreadCaptured = 0;
  return RTNORM;
}

/* RTNONE before the mouse ever moved. */
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcurr_mousepos(void *api, double *point) {
  (void)api;
  if (!point) return RTERROR;
  if (!mouseMoved) return RTNONE;
  memcpy(point, mousePosition, sizeof mousePosition);
  return RTNORM;
}

/* The rubber band that the host draws while dragging: DRAG_ bits, and its reference points. */
static int dragMode;
static fdt_resbufA *dragPoints;

static int InitDragMode(int mode, fdt_resbufA *points) {
  if (mode <= 0 || (mode & ~0xFF)) {
    ResBufFreeA(points);
    return RTERROR;
  }
  ResBufFreeA(dragPoints);
  dragMode = mode;
  dragPoints = points;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_init_dragmodeA(void *api, int mode, const fdt_resbufA *points) {
  (void)api;
  return InitDragMode(mode, ResBufCopyA(points));
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_init_dragmodeW(void *api, int mode, const fdt_resbufW *points) {
  (void)api;
  return InitDragMode(mode, ResBufToA(points));
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_exit_dragmode(void *api) {
  (void)api;
  if (!dragMode) return RTERROR;
  ResBufFreeA(dragPoints);
  dragPoints = NULL;
  dragMode = 0;
  return RTNORM;
}

typedef int (*DragScan)(double point[3], double matrix[4][4]);

/* Drags a selection set: each move of the mouse reaches the scan function with the pointer's point
   and a matrix, the identity until the function sets the set's transformation there; a left click
   ends the drag at its point, which the function hears too. RTERROR or RTCAN from the function
   ends the drag with it; Escape, or no event left, cancels. Keys and other buttons are passed
   over. */
static int DragGen(const uintptr_t *set, const char *prompt, DragScan scan, double *point) {
  if (!set || !point) return RTERROR;
  if (prompt) Print(prompt);
  int status = RTCAN, done = 0;
  for (InputLine *e; !done && (e = NextEvent()); free(e)) {
    done = e->isKey && e->value == kEscape;
    if (e->isKey || (e->value != 0 && e->value != MCB_LBUTTON)) continue;
    double matrix[4][4] = { { 1, 0, 0, 0 }, { 0, 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } };
    int answer = scan ? scan(e->point, matrix) : RTNORM;
    if (answer == RTERROR || answer == RTCAN) status = answer;
    else if (e->value == MCB_LBUTTON) {
      memcpy(point, e->point, sizeof e->point);
      status = RTNORM;
    }
    done = status != RTCAN || answer == RTCAN;
  }
  return status;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_draggenA(void *api, const uintptr_t *set, const char *prompt, int cursor, DragScan scan, double *point) {
  (void)api;
  (void)cursor;
  return DragGen(set, prompt, scan, point);
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_draggenW(void *api, const uintptr_t *set, const uint16_t *prompt, int cursor, DragScan scan, double *point) {
  char *a = Utf8FromUtf16(prompt);
  int status = CSharp_RALRETOR_CFxAPI_fdt_draggenA(api, set, a, cursor, scan, point);
  free(a);
  return status;
}

/* A cursor: its CUR_ shape bits and its size in percent of the screen. Each drawing (by number)
   keeps one; one never set is all zero, the host's own. */
typedef struct { int type, size; } CursorDef;
static CursorDef *cursors;
static int cursorCount;

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_setcursor(void *api, short db, const CursorDef *cursor) {
  (void)api;
  if (db < 0 || !cursor) return RTERROR;
  if ((cursor->type & ~0x1FF) || cursor->size < 0 || cursor->size > 100) return RTREJ;
  if (db >= cursorCount) {
    cursors = realloc(cursors, ((size_t)db + 1) * sizeof *cursors);
    memset(cursors + cursorCount, 0, ((size_t)db + 1 - (size_t)cursorCount) * sizeof *cursors);
    cursorCount = db + 1;
  }
  cursors[db] = *cursor;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_getcursor(void *api, short db, CursorDef *cursor) {
  (void)api;
  if (db < 0 || !cursor) return RTERROR;
  CursorDef none = { 0, 0 };
  *cursor = db < cursorCount ? cursors[db] : none;
  return RTNORM;
}

EXPORT void CSharp_RALRETOR_delete_cursordef(CursorDef *cursor) { free(cursor); }

/* The digitizing tablet's record (the A and W records alike): mode 0 reads the host's tablet into
   it, 1 sets the host's tablet from it; whether the tablet is calibrated, and its transformation
   from tablet to drawing points (a 3x3 matrix of 2D homogeneous points). */
typedef struct { int mode, calibrated; double transform[3][3]; } TabletRec;
static TabletRec tablet = { 0, 0, { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } } };

/* A calibration that can't be undone (its matrix singular) is refused. */
static int TabletInfo(TabletRec *rec) {
  if (!rec || rec->mode < 0 || rec->mode > 1) return RTERROR;
  if (rec->mode == 0) {
    rec->calibrated = tablet.calibrated;
    memcpy(rec->transform, tablet.transform, sizeof tablet.transform);
    return RTNORM;
  }
  const double (*m)[3] = rec->transform;
  double det = m[0][0] * (m[1][1] * m[2][2] - m[1][2] * m[2][1]) - m[0][1] * (m[1][0] * m[2][2] - m[1][2] * m[2][0]) +
               m[0][2] * (m[1][0] * m[2][1] - m[1][1] * m[2][0]);
  if (rec->calibrated && fabs(det) < 1e-12) return RTREJ;
  tablet.calibrated = rec->calibrated != 0;
  memcpy(tablet.transform, rec->transform, sizeof tablet.transform);
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tabletinfoA(void *api, TabletRec *rec) { (void)api; return TabletInfo(rec); }
EXPORT int CSharp_RALRETOR_CFxAPI_fdt_tabletinfoW(void *api, TabletRec *rec) { (void)api; return TabletInfo(rec); }
EXPORT void CSharp_RALRETOR_delete_fdt_tablet_recA(TabletRec *rec) { free(rec); }
EXPORT void CSharp_RALRETOR_delete_fdt_tablet_recW(TabletRec *rec) { free(rec); }

/* ---- CFxString, KeywordPair, CFxKeywordArray, CFxRangeInt ----------------------------------- */

/* CFxString (RALVENOR.c) holds its text as UTF-8. */
static const char *FxText(const CFxString *s) { return s ? s->str : NULL; }

/* first: the global keyword, second: the local one (the order of the two-array Initget). */
typedef struct { CFxString first, second; } KeywordPair;

EXPORT KeywordPair *CSharp_RALRETOR_new_KeywordPair__SWIG_0(void) {
  KeywordPair *p = calloc(1, sizeof *p);
  FxStringSet(&p->first, "");
  FxStringSet(&p->second, "");
  return p;
}

EXPORT KeywordPair *CSharp_RALRETOR_new_KeywordPair__SWIG_1(const CFxString *first, const CFxString *second) {
  KeywordPair *p = CSharp_RALRETOR_new_KeywordPair__SWIG_0();
  FxStringSet(&p->first, FxText(first));
  FxStringSet(&p->second, FxText(second));
  return p;
}

EXPORT KeywordPair *CSharp_RALRETOR_new_KeywordPair__SWIG_2(const KeywordPair *other) {
  return CSharp_RALRETOR_new_KeywordPair__SWIG_1(other ? &other->first : NULL, other ? &other->second : NULL);
}

EXPORT void CSharp_RALRETOR_delete_KeywordPair(KeywordPair *p) {
  if (p) { free(p->first.str); free(p->second.str); }
  free(p);
}

EXPORT CFxString *CSharp_RALRETOR_KeywordPair_first_get(KeywordPair *p) { return &p->first; }
EXPORT CFxString *CSharp_RALRETOR_KeywordPair_second_get(KeywordPair *p) { return &p->second; }
EXPORT void CSharp_RALRETOR_KeywordPair_first_set(KeywordPair *p, const CFxString *s) { FxStringSet(&p->first, FxText(s)); }
EXPORT void CSharp_RALRETOR_KeywordPair_second_set(KeywordPair *p, const CFxString *s) { FxStringSet(&p->second, FxText(s)); }

typedef struct { int count; KeywordPair *pairs; } KeywordArray;

EXPORT void CSharp_RALRETOR_delete_CFxKeywordArray(KeywordArray *a) {
  if (!a) return;
  for (int i = 0; i < a->count; i++) { free(a->pairs[i].first.str); free(a->pairs[i].second.str); }
  free(a->pairs);
  free(a);
}

typedef struct { int m_Min, m_Max; } RangeInt;

/* A new range lets every int through until its limits are set. */
EXPORT RangeInt *CSharp_RALRETOR_new_CFxRangeInt(void) {
  RangeInt *r = malloc(sizeof *r);
  r->m_Min = INT_MIN;
  r->m_Max = INT_MAX;
  return r;
}

EXPORT void CSharp_RALRETOR_delete_CFxRangeInt(RangeInt *r) { free(r); }
EXPORT void CSharp_RALRETOR_CFxRangeInt_m_Min_set(RangeInt *r, int v) { r->m_Min = v; }
EXPORT int CSharp_RALRETOR_CFxRangeInt_m_Min_get(RangeInt *r) { return r->m_Min; }
EXPORT void CSharp_RALRETOR_CFxRangeInt_m_Max_set(RangeInt *r, int v) { r->m_Max = v; }
EXPORT int CSharp_RALRETOR_CFxRangeInt_m_Max_get(RangeInt *r) { return r->m_Max; }

/* A CFxRangeDouble has no members on the managed side: the host makes it (HostNewRangeDouble). */
typedef struct { double m_Min, m_Max; } RangeDouble;

EXPORT void CSharp_RALRETOR_delete_CFxRangeDouble(RangeDouble *r) { free(r); }

/* A value outside the range is refused. */
static int InRange(double v, const RangeDouble *range) {
  if (!range || (v >= range->m_Min && v <= range->m_Max)) return RTNORM;
  char *message = Format("Value must be between %g and %g.", range->m_Min, range->m_Max);
  int status = Refuse(message);
  free(message);
  return status;
}

/* Trackers are made by the host (HostNewInputTracker, HostNewTracker); a tracker context too, as a
   plain block. */
static void DeleteTracker(Tracker *t) {
  if (t) free(t->seen);
  free(t);
}

EXPORT void CSharp_RALRETOR_delete_CFxEdInputTracker(Tracker *t) { DeleteTracker(t); }
EXPORT void CSharp_RALRETOR_delete_CFxTracker(Tracker *t) { DeleteTracker(t); }
EXPORT void CSharp_RALRETOR_delete_CFxTrackerContext(void *context) { free(context); }

/* A TRACKER_VECTOR owns its array, not the trackers. */
EXPORT void CSharp_RALRETOR_delete_TRACKER_VECTOR(TrackerVector *v) {
  if (v) free(v->items);
  free(v);
}

/* ---- R9: user input, object API ------------------------------------------------------------- */

/* A formatter keeps the drawing's units and angle base and the database it was given. */
typedef struct { Units units; AngleBase angles; void *database; } UnitsFormatter;
static UnitsFormatter userIOFormatter = { { 2, 4, 0, 0 }, { 0, 0 }, NULL };

/* The user IO's one formatter reads the drawing's units each time it is handed out. */
static UnitsFormatter *UserIOFormatter(void) {
  userIOFormatter.units = currentUnits;
  userIOFormatter.angles = drawingAngleBase;
  return &userIOFormatter;
}

EXPORT void CSharp_RALRETOR_CFxUserIO_Write(void *io, const CFxString *text) {
  (void)io;
  if (text) Print(text->str);
}

/* The one CFxUserIO is the host's: a proxy never frees it. */
EXPORT void CSharp_RALRETOR_delete_CFxUserIO(void *io) { (void)io; }

/* Whether typed input waits to be read. */
EXPORT unsigned int CSharp_RALRETOR_CFxUserIO_IsPending(void *io) {
  (void)io;
  for (const InputLine *line = inputFirst; line; line = line->next)
    if (line->text) return 1;
  return 0;
}

EXPORT void CSharp_RALRETOR_CFxUserIO_Initget__SWIG_0(void *io, int flags) {
  (void)io;
  Initget(flags, NULL);
}

EXPORT void CSharp_RALRETOR_CFxUserIO_Initget__SWIG_2(void *io, int flags, const KeywordArray *list) {
  (void)io;
  Initget(flags, NULL);
  for (int i = 0; list && i < list->count; i++) AddKeyword(list->pairs[i].second.str, list->pairs[i].first.str);
}

/* The i-th global name goes with the i-th local one; where one array is shorter (or null), the
   keyword has the same name in both. */
EXPORT void CSharp_RALRETOR_CFxUserIO_Initget__SWIG_1(void *io, int flags, const CFxStringArray *global, const CFxStringArray *local) {
  (void)io;
  Initget(flags, NULL);
  int globals = global ? global->length : 0, locals = local ? local->length : 0;
  for (int i = 0; i < globals || i < locals; i++) {
    const char *g = i < globals ? global->items[i].str : NULL, *l = i < locals ? local->items[i].str : NULL;
    AddKeyword(l ? l : g, g ? g : l);
  }
}

EXPORT int CSharp_RALRETOR_CFxUserIO_InitgetFlags(void *io) {
  (void)io;
  return initgetFlags;
}

/* The keywords of the initget that the next request takes, rebuilt on each call; the arrays stay
   the stand-in's. */
static CFxStringArray activeLocals, activeGlobals;

static CFxStringArray *ActiveKeywords(CFxStringArray *a, int global) {
  for (int i = 0; i < a->length; i++) free(a->items[i].str);
  a->items = realloc(a->items, (keywordCount ? keywordCount : 1) * sizeof *a->items);
  for (a->length = 0; a->length < keywordCount; a->length++)
    a->items[a->length].str = strdup(global ? keywords[a->length].global : keywords[a->length].local);
  return a;
}

EXPORT CFxStringArray *CSharp_RALRETOR_CFxUserIO_GetActiveLocalKeywords(void *io) {
  (void)io;
  return ActiveKeywords(&activeLocals, 0);
}

EXPORT CFxStringArray *CSharp_RALRETOR_CFxUserIO_GetActiveGlobalKeywords(void *io) {
  (void)io;
  return ActiveKeywords(&activeGlobals, 1);
}

/* The prompt of the last request, empty before any. */
EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetActivePrompt(void *io) {
  (void)io;
  if (!activePrompt.str) activePrompt.str = strdup("");
  return &activePrompt;
}

/* Shown on its own line before the next prompt, once; null takes it back. */
EXPORT void CSharp_RALRETOR_CFxUserIO_SetPromptExplanation(void *io, const CFxString *explanation) {
  (void)io;
  free(promptExplanation);
  promptExplanation = explanation && explanation->str && *explanation->str ? strdup(explanation->str) : NULL;
}

/* The keyword that the last request took (its global name), or the text it took as the user's
   own input (initget RSG_OTHER); empty before any. */
EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetUserInput__SWIG_1(void *io) {
  (void)io;
  if (!userInput.str) userInput.str = strdup("");
  return &userInput;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetUserInput__SWIG_0(void *io, CFxString *input) {
  if (!input) return RTERROR;
  FxStringSet(input, CSharp_RALRETOR_CFxUserIO_GetUserInput__SWIG_1(io)->str);
  return RTNORM;
}

/* A zoom scale as typed: n (of the drawing's limits), nX (of the view's scale) or nXP (of paper
   space units), n a positive number. The proxy passes the scale by value, so only the answer
   reaches the caller. */
EXPORT int CSharp_RALRETOR_CFxUserIO_GetZoomScale(void *io, double scale, const CFxString *input, void *view) {
  (void)io;
  (void)view;
  const char *s = FxText(input);
  if (!s) return RTERROR;
  char *end;
  double n = strtod(s, &end);
  if (end == s || n <= 0) return RTERROR;
  if (!strcasecmp(end, "x")) n *= scale;
  else if (*end && strcasecmp(end, "xp")) return RTERROR;
  return n > 0 ? RTNORM : RTERROR;
}

/* An empty line gives the default; text outside the range is refused. */
EXPORT int CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_3(void *io, const CFxString *prompt, int defaultValue, int *result, const RangeInt *range) {
  (void)io;
  int v = defaultValue, status = GetInt(FxText(prompt), &v);
  if (status == RTNONE) status = RTNORM;
  if (status == RTNORM && range && (v < range->m_Min || v > range->m_Max)) {
    char *message = Format("Value must be between %d and %d.", range->m_Min, range->m_Max);
    status = Refuse(message);
    free(message);
    v = defaultValue;
  }
  *result = v;
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_4(void *io, const CFxString *prompt, int defaultValue, int *result) {
  return CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_3(io, prompt, defaultValue, result, NULL);
}

/* The tracker follows the cursor while the prompt waits; errorText is shown when input is refused. */
EXPORT int CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_0(void *io, const CFxString *prompt, int defaultValue, int *result, const RangeInt *range, Tracker *tracker, const CFxString *errorText, const TrackerVector *trackers) {
  BeginPrompt(tracker, errorText, trackers);
  int status = CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_3(io, prompt, defaultValue, result, range);
  EndPrompt();
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_1(void *io, const CFxString *prompt, int defaultValue, int *result, const RangeInt *range, Tracker *tracker, const CFxString *errorText) {
  return CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_0(io, prompt, defaultValue, result, range, tracker, errorText, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_2(void *io, const CFxString *prompt, int defaultValue, int *result, const RangeInt *range, Tracker *tracker) {
  return CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_0(io, prompt, defaultValue, result, range, tracker, NULL, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_4(void *io, const CFxString *prompt, double defaultValue, double *result) {
  (void)io;
  double v = defaultValue;
  int status = GetReal(FxText(prompt), &v);
  if (status == RTNONE) status = RTNORM;
  *result = v;
  return status;
}

/* An empty line gives the default; a value outside the range is refused and gives the default. */
EXPORT int CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_0(void *io, const CFxString *prompt, double defaultValue, double *result, const RangeDouble *range, Tracker *tracker, const CFxString *errorText, const TrackerVector *trackers) {
  (void)io;
  BeginPrompt(tracker, errorText, trackers);
  double v = defaultValue;
  int status = GetReal(FxText(prompt), &v);
  if (status == RTNONE) status = RTNORM;
  if (status == RTNORM && (status = InRange(v, range)) != RTNORM) v = defaultValue;
  *result = v;
  EndPrompt();
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_1(void *io, const CFxString *prompt, double defaultValue, double *result, const RangeDouble *range, Tracker *tracker, const CFxString *errorText) {
  return CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_0(io, prompt, defaultValue, result, range, tracker, errorText, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_2(void *io, const CFxString *prompt, double defaultValue, double *result, const RangeDouble *range, Tracker *tracker) {
  return CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_0(io, prompt, defaultValue, result, range, tracker, NULL, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_3(void *io, const CFxString *prompt, double defaultValue, double *result, const RangeDouble *range) {
  return CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_0(io, prompt, defaultValue, result, range, NULL, NULL, NULL);
}

/* A distance or an angle from the base point (points are OdGePoint3d). The drawing's ANGBASE is
   0, so an angle, an orientation and a direction are all measured from east. The plane and the
   rubber-band line are only shown on a screen, which the stand-in has not. */
static int MeasureRequest(Measure kind, const CFxString *prompt, double defaultValue, const double *base, double *result, const RangeDouble *range, Tracker *tracker, const CFxString *errorText, const TrackerVector *trackers) {
  BeginPrompt(tracker, errorText, trackers);
  double v = defaultValue;
  int status = GetMeasure(FxText(prompt), base, kind, &v);
  if (status == RTNONE) status = RTNORM;
  if (status == RTNORM && (status = InRange(v, range)) != RTNORM) v = defaultValue;
  if (result) *result = v;
  EndPrompt();
  return status;
}

#define MEASURE_OVERLOADS(Name, kind)                                                                                                  \
  EXPORT int CSharp_RALRETOR_CFxUserIO_##Name##__SWIG_0(void *io, const CFxString *prompt, double defaultValue, const double *base,   \
      double *result, const RangeDouble *range, Tracker *tracker, const CFxString *errorText, unsigned int noLine,                      \
      const TrackerVector *trackers, const void *plane) {                                                                              \
    (void)io; (void)noLine; (void)plane;                                                                                               \
    return MeasureRequest(kind, prompt, defaultValue, base, result, range, tracker, errorText, trackers);                               \
  }                                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxUserIO_##Name##__SWIG_1(void *io, const CFxString *prompt, double defaultValue, const double *base,   \
      double *result, const RangeDouble *range, Tracker *tracker, const CFxString *errorText, unsigned int noLine,                      \
      const TrackerVector *trackers) {                                                                                                 \
    (void)io; (void)noLine;                                                                                                            \
    return MeasureRequest(kind, prompt, defaultValue, base, result, range, tracker, errorText, trackers);                               \
  }                                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxUserIO_##Name##__SWIG_2(void *io, const CFxString *prompt, double defaultValue, const double *base,   \
      double *result, const RangeDouble *range, Tracker *tracker, const CFxString *errorText, unsigned int noLine) {                    \
    (void)io; (void)noLine;                                                                                                            \
    return MeasureRequest(kind, prompt, defaultValue, base, result, range, tracker, errorText, NULL);                                   \
  }                                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxUserIO_##Name##__SWIG_3(void *io, const CFxString *prompt, double defaultValue, const double *base,   \
      double *result, const RangeDouble *range, Tracker *tracker, const CFxString *errorText) {                                         \
    (void)io;                                                                                                                          \
    return MeasureRequest(kind, prompt, defaultValue, base, result, range, tracker, errorText, NULL);                                   \
  }                                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxUserIO_##Name##__SWIG_4(void *io, const CFxString *prompt, double defaultValue, const double *base,   \
      double *result, const RangeDouble *range, Tracker *tracker) {                                                                    \
    (void)io;                                                                                                                          \
    return MeasureRequest(kind, prompt, defaultValue, base, result, range, tracker, NULL, NULL);                                        \
  }                                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxUserIO_##Name##__SWIG_5(void *io, const CFxString *prompt, double defaultValue, const double *base,   \
      double *result, const RangeDouble *range) {                                                                                      \
    (void)io;                                                                                                                          \
    return MeasureRequest(kind, prompt, defaultValue, base, result, range, NULL, NULL, NULL);                                           \
  }                                                                                                                                    \
  EXPORT int CSharp_RALRETOR_CFxUserIO_##Name##__SWIG_6(void *io, const CFxString *prompt, double defaultValue, const double *base,   \
      double *result) {                                                                                                                \
    (void)io;                                                                                                                          \
    return MeasureRequest(kind, prompt, defaultValue, base, result, NULL, NULL, NULL, NULL);                                            \
  }

MEASURE_OVERLOADS(GetDist, kDistance)
MEASURE_OVERLOADS(GetAngle, kAngle)
MEASURE_OVERLOADS(GetOrient, kAngle)
MEASURE_OVERLOADS(GetDirection, kAngle)

/* The points are OdGePoint3d: three doubles. */
EXPORT int CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_5(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result) {
  (void)io;
  if (!result) return RTERROR;
  int status = GetPoint(base, FxText(prompt), result);
  if (status == RTNONE && defaultValue) {
    memcpy(result, defaultValue, 3 * sizeof(double));
    status = RTNORM;
  }
  return status;
}

/* The plane and the rubber-band line from the base point are only shown on a screen. */
EXPORT int CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_0(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result, Tracker *tracker, const CFxString *errorText, unsigned int noLine, const TrackerVector *trackers, const void *plane) {
  (void)noLine;
  (void)plane;
  BeginPrompt(tracker, errorText, trackers);
  int status = CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_5(io, prompt, defaultValue, base, result);
  EndPrompt();
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_1(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result, Tracker *tracker, const CFxString *errorText, unsigned int noLine, const TrackerVector *trackers) {
  return CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_0(io, prompt, defaultValue, base, result, tracker, errorText, noLine, trackers, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_2(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result, Tracker *tracker, const CFxString *errorText, unsigned int noLine) {
  return CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_0(io, prompt, defaultValue, base, result, tracker, errorText, noLine, NULL, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_3(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result, Tracker *tracker, const CFxString *errorText) {
  return CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_0(io, prompt, defaultValue, base, result, tracker, errorText, 0, NULL, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_4(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result, Tracker *tracker) {
  return CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_0(io, prompt, defaultValue, base, result, tracker, NULL, 0, NULL, NULL);
}

/* The other corner of a rectangle from the base point, read as fdt_getcorner reads it. */
EXPORT int CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_0(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result, Tracker *tracker, const CFxString *errorText, const TrackerVector *trackers, const void *plane) {
  (void)io;
  (void)plane;
  if (!result) return RTERROR;
  BeginPrompt(tracker, errorText, trackers);
  int status = GetCorner(base, FxText(prompt), defaultValue, result);
  EndPrompt();
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_1(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result, Tracker *tracker, const CFxString *errorText, const TrackerVector *trackers) {
  return CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_0(io, prompt, defaultValue, base, result, tracker, errorText, trackers, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_2(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result, Tracker *tracker, const CFxString *errorText) {
  return CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_0(io, prompt, defaultValue, base, result, tracker, errorText, NULL, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_3(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result, Tracker *tracker) {
  return CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_0(io, prompt, defaultValue, base, result, tracker, NULL, NULL, NULL);
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_4(void *io, const CFxString *prompt, const double *defaultValue, const double *base, double *result) {
  return CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_0(io, prompt, defaultValue, base, result, NULL, NULL, NULL, NULL);
}

/* The global name of the keyword typed goes into result; an empty line gives the default. */
EXPORT int CSharp_RALRETOR_CFxUserIO_GetKeyword__SWIG_2(void *io, const CFxString *prompt, const CFxString *defaultValue, CFxString *result) {
  (void)io;
  if (!result) return RTERROR;
  char *keyword;
  int status = GetKword(FxText(prompt), &keyword);
  if (status == RTNONE && defaultValue) {
    FxStringSet(result, defaultValue->str);
    status = RTNORM;
  } else if (status == RTNORM) {
    FxStringSet(result, keyword);
  }
  free(keyword);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetKeyword__SWIG_0(void *io, const CFxString *prompt, const CFxString *defaultValue, CFxString *result, Tracker *tracker, const TrackerVector *trackers) {
  BeginPrompt(tracker, NULL, trackers);
  int status = CSharp_RALRETOR_CFxUserIO_GetKeyword__SWIG_2(io, prompt, defaultValue, result);
  EndPrompt();
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetKeyword__SWIG_1(void *io, const CFxString *prompt, const CFxString *defaultValue, CFxString *result, Tracker *tracker) {
  return CSharp_RALRETOR_CFxUserIO_GetKeyword__SWIG_0(io, prompt, defaultValue, result, tracker, NULL);
}

/* With ignoreSpaces a space does not end the text. An empty line gives the default. */
EXPORT int CSharp_RALRETOR_CFxUserIO_GetString__SWIG_2(void *io, unsigned int ignoreSpaces, const CFxString *prompt, const CFxString *defaultValue, CFxString *result) {
  (void)io;
  if (!result) return RTERROR;
  char *text;
  int status = GetString((int)ignoreSpaces, FxText(prompt), &text);
  if (status == RTNORM) FxStringSet(result, *text || !defaultValue ? text : defaultValue->str);
  free(text);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetString__SWIG_0(void *io, unsigned int ignoreSpaces, const CFxString *prompt, const CFxString *defaultValue, CFxString *result, Tracker *tracker, const TrackerVector *trackers) {
  BeginPrompt(tracker, NULL, trackers);
  int status = CSharp_RALRETOR_CFxUserIO_GetString__SWIG_2(io, ignoreSpaces, prompt, defaultValue, result);
  EndPrompt();
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUserIO_GetString__SWIG_1(void *io, unsigned int ignoreSpaces, const CFxString *prompt, const CFxString *defaultValue, CFxString *result, Tracker *tracker) {
  return CSharp_RALRETOR_CFxUserIO_GetString__SWIG_0(io, ignoreSpaces, prompt, defaultValue, result, tracker, NULL);
}

/* The text a prompt shows: "Prompt [Kw1/Kw2] (range) <default>: ", with the local names of the
   pending initget's keywords. The caller owns the new string. */
static CFxString *BuildPrompt(const char *prompt, const char *range, char *defaultText) {
  const char *p = prompt ? prompt : "";
  size_t n = strlen(p), size = n + (range ? strlen(range) : 0) + (defaultText ? strlen(defaultText) : 0) + 16;
  while (n && (p[n - 1] == ' ' || p[n - 1] == ':')) n--;
  for (int i = 0; i < keywordCount; i++) size += strlen(keywords[i].local) + 1;
  char *s = malloc(size), *o = s + n;
  memcpy(s, p, n);
  for (int i = 0; i < keywordCount; i++) o += sprintf(o, "%s%s", i ? "/" : " [", keywords[i].local);
  if (keywordCount) o += sprintf(o, "]");
  if (range && *range) o += sprintf(o, " (%s)", range);
  if (defaultText) o += sprintf(o, " <%s>", defaultText);
  sprintf(o, ": ");
  CFxString *result = NewString(s);
  free(s);
  free(defaultText);
  return result;
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPrompt__SWIG_1(void *io, const CFxString *prompt, const CFxString *range) {
  (void)io;
  return BuildPrompt(FxText(prompt), FxText(range), NULL);
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPrompt__SWIG_0(void *io, const CFxString *prompt) {
  return CSharp_RALRETOR_CFxUserIO_GetPrompt__SWIG_1(io, prompt, NULL);
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptString__SWIG_1(void *io, const CFxString *prompt, const CFxString *defaultValue, const CFxString *range) {
  (void)io;
  return BuildPrompt(FxText(prompt), FxText(range), StrDup(FxText(defaultValue)));
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptString__SWIG_0(void *io, const CFxString *prompt, const CFxString *defaultValue) {
  return CSharp_RALRETOR_CFxUserIO_GetPromptString__SWIG_1(io, prompt, defaultValue, NULL);
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptInt__SWIG_1(void *io, const CFxString *prompt, int defaultValue, const CFxString *range) {
  (void)io;
  return BuildPrompt(FxText(prompt), FxText(range), Format("%d", defaultValue));
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptInt__SWIG_0(void *io, const CFxString *prompt, int defaultValue) {
  return CSharp_RALRETOR_CFxUserIO_GetPromptInt__SWIG_1(io, prompt, defaultValue, NULL);
}

/* A real in decimals of the drawing's precision without trailing zeros, a distance in its
   linear units, an angle in its angular units. */
EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptReal(void *io, const CFxString *prompt, double defaultValue) {
  (void)io;
  return BuildPrompt(FxText(prompt), NULL, FormatDistance(defaultValue, 2, currentUnits.luprec, 8));
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptDist(void *io, const CFxString *prompt, double defaultValue) {
  (void)io;
  return BuildPrompt(FxText(prompt), NULL, FormatDistance(defaultValue, -1, -1, 0));
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptAngle__SWIG_0(void *io, const CFxString *prompt, double defaultValue, unsigned int ignoreAngbase) {
  (void)io;
  double shown = defaultValue - (ignoreAngbase ? 0 : drawingAngleBase.angbase);
  return BuildPrompt(FxText(prompt), NULL, FormatAngle(drawingAngleBase.angdir ? -shown : shown, -1, -1));
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptAngle__SWIG_1(void *io, const CFxString *prompt, double defaultValue) {
  return CSharp_RALRETOR_CFxUserIO_GetPromptAngle__SWIG_0(io, prompt, defaultValue, 0);
}

static char *FormatPoint(const UnitsFormatter *f, const double *p, int dimension, unsigned int toPolar, int unit, int precision, char separator);

/* Points are OdGePoint2d (two doubles) and OdGePoint3d (three); a null one shows no default. */
EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptPoint__SWIG_0(void *io, const CFxString *prompt, const double *defaultValue) {
  (void)io;
  return BuildPrompt(FxText(prompt), NULL, defaultValue ? FormatPoint(UserIOFormatter(), defaultValue, 2, 0, -1, -1, ',') : NULL);
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptPoint__SWIG_1(void *io, const CFxString *prompt, const double *defaultValue) {
  (void)io;
  return BuildPrompt(FxText(prompt), NULL, defaultValue ? FormatPoint(UserIOFormatter(), defaultValue, 3, 0, -1, -1, ',') : NULL);
}

/* The options of the pending initget after the description ("Enter an option" without one). */
EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptKeyword__SWIG_0(void *io, const CFxString *defaultValue, const CFxString *description) {
  (void)io;
  const char *d = FxText(description);
  return BuildPrompt(d && *d ? d : "Enter an option", NULL, StrDup(FxText(defaultValue)));
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptKeyword__SWIG_1(void *io, const CFxString *defaultValue) {
  return CSharp_RALRETOR_CFxUserIO_GetPromptKeyword__SWIG_0(io, defaultValue, NULL);
}

EXPORT CFxString *CSharp_RALRETOR_CFxUserIO_GetPromptKeyword__SWIG_2(void *io) {
  return CSharp_RALRETOR_CFxUserIO_GetPromptKeyword__SWIG_0(io, NULL, NULL);
}

EXPORT UnitsFormatter *CSharp_RALRETOR_CFxUserIO_GetUnitsFormatter(void *io) {
  (void)io;
  return UserIOFormatter();
}

/* ---- R28: units formatter ------------------------------------------------------------------- */

EXPORT UnitsFormatter *CSharp_RALRETOR_new_CFxUnitsFormatter(void) {
  UnitsFormatter *f = malloc(sizeof *f);
  f->units = currentUnits;
  f->angles = drawingAngleBase;
  f->database = NULL;
  return f;
}

EXPORT void CSharp_RALRETOR_delete_CFxUnitsFormatter(UnitsFormatter *f) {
  if (f != &userIOFormatter) free(f);
}

/* The database whose settings the formatter stands for; null until one is set. */
EXPORT void CSharp_RALRETOR_CFxUnitsFormatter_SetFxDatabase(UnitsFormatter *f, void *database) {
  if (f) f->database = database;
}

/* The database given, while its document is open: a closed document's database is gone. */
EXPORT void *CSharp_RALRETOR_CFxUnitsFormatter_GetFxDatabase(UnitsFormatter *f) {
  for (int i = 0; f && f->database && OpenDocumentAt(i); i++)
    if ((void *)OpenDocumentAt(i)->database == f->database) return f->database;
  return NULL;
}

/* Puts a formatted text into the caller's string; NULL text is a unit or precision out of range. */
static int Give(CFxString *result, char *text) {
  int status = result && text ? RTNORM : RTERROR;
  if (status == RTNORM) FxStringSet(result, text);
  free(text);
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_IntToString(UnitsFormatter *f, CFxString *result, int value) {
  (void)f;
  return Give(result, Format("%d", value));
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToInt(UnitsFormatter *f, int *result, const CFxString *text) {
  (void)f;
  const char *s = FxText(text);
  char *end;
  *result = 0;
  if (!s) return RTERROR;
  long v = strtol(s, &end, 10);
  if (end == s || *end || v < INT_MIN || v > INT_MAX) return RTERROR;
  *result = (int)v;
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_0(UnitsFormatter *f, CFxString *result, double value, int unit, int precision, int dimzin) {
  return Give(result, FormatDistance(value, unit == -1 ? f->units.lunits : unit, precision == -1 ? f->units.luprec : precision, dimzin));
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_1(UnitsFormatter *f, CFxString *result, double value, int unit, int precision) {
  return CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_0(f, result, value, unit, precision, 0);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_2(UnitsFormatter *f, CFxString *result, double value, int unit) {
  return CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_0(f, result, value, unit, -1, 0);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_3(UnitsFormatter *f, CFxString *result, double value) {
  return CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_0(f, result, value, -1, -1, 0);
}

/* bNoDistance: a plain number only; otherwise any distance form, feet and inches where allowed. */
EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToReal__SWIG_0(UnitsFormatter *f, double *result, const CFxString *text, unsigned int noDistance, unsigned int allowArchitectural) {
  (void)f;
  const char *s = FxText(text);
  double v = 0;
  char *end;
  int ok = s && (noDistance ? (v = strtod(s, &end), end != s && !*end) : ReadDistance(s, (int)allowArchitectural, &v));
  *result = ok ? v : 0;
  return ok ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToReal__SWIG_1(UnitsFormatter *f, double *result, const CFxString *text, unsigned int noDistance) {
  return CSharp_RALRETOR_CFxUnitsFormatter_StringToReal__SWIG_0(f, result, text, noDistance, 1);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToReal__SWIG_2(UnitsFormatter *f, double *result, const CFxString *text) {
  return CSharp_RALRETOR_CFxUnitsFormatter_StringToReal__SWIG_0(f, result, text, 0, 1);
}

/* A plain number, spaces around it allowed. */
EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_ReadDouble(UnitsFormatter *f, double *result, const CFxString *text) {
  (void)f;
  const char *s = FxText(text);
  char *end;
  double v = s ? strtod(s, &end) : 0;
  int ok = s && end != s;
  while (ok && *end == ' ') end++;
  ok = ok && !*end;
  *result = ok ? v : 0;
  return ok ? RTNORM : RTERROR;
}

/* The text of an angle shown from angbase in angdir (1: clockwise). dimzin 8 drops trailing zeros
   of a decimal angle; unitmode 1 leaves out the spaces of surveyor's units, as they are typed. */
static char *FormatAngleAs(double radians, int unit, int precision, int dimzin, int unitmode, int angdir, double angbase) {
  double shown = radians - angbase;
  char *s = FormatAngle(angdir ? -shown : shown, unit, precision);
  size_t n = s ? strlen(s) : 0;
  if (s && unit != 1 && unit != 4) {
    char suffix = n && (s[n - 1] == 'g' || s[n - 1] == 'r') ? s[n - 1] : 0;
    if (suffix) s[n - 1] = 0;
    DropZeros(s, dimzin);
    if (suffix) { n = strlen(s); s[n] = suffix; s[n + 1] = 0; }
  }
  if (s && (unitmode & 1)) {
    char *o = s;
    for (char *c = s; *c; c++) if (*c != ' ') *o++ = *c;
    *o = 0;
  }
  return s;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_0(UnitsFormatter *f, CFxString *result, double value, int unit, int precision, int dimzin, unsigned int ignoreAngbase) {
  if (unit == -1) unit = f->units.aunits;
  return Give(result, FormatAngleAs(value, unit, precision == -1 ? f->units.auprec : precision, dimzin, 0, f->angles.angdir, ignoreAngbase ? 0 : f->angles.angbase));
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_1(UnitsFormatter *f, CFxString *result, double value, int unit, int precision, int dimzin) {
  return CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_0(f, result, value, unit, precision, dimzin, 0);
}

/* Every setting given: the formatter's own are not used. */
EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_5(UnitsFormatter *f, CFxString *result, double value, int unitmode, int auprec, int dimzin, int aunits, int angdir, double angbase) {
  (void)f;
  return Give(result, FormatAngleAs(value, aunits, auprec, dimzin, unitmode, angdir, angbase));
}

/* An orientation is an angle from ANGBASE that is never negative (0 to 2 pi). */
EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_0(UnitsFormatter *f, CFxString *result, double value, int unit, int precision, int dimzin) {
  return CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_0(f, result, value, unit, precision, dimzin, 0);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_1(UnitsFormatter *f, CFxString *result, double value, int unit, int precision) {
  return CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_0(f, result, value, unit, precision, 0);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_2(UnitsFormatter *f, CFxString *result, double value, int unit) {
  return CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_0(f, result, value, unit, -1, 0);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_3(UnitsFormatter *f, CFxString *result, double value) {
  return CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_0(f, result, value, -1, -1, 0);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_4(UnitsFormatter *f, CFxString *result, double value, int unitmode, int auprec, int dimzin, int aunits, int angdir, double angbase) {
  return CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_5(f, result, value, unitmode, auprec, dimzin, aunits, angdir, angbase);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_2(UnitsFormatter *f, CFxString *result, double value, int unit, int precision) {
  return Give(result, FormatAngle(value, unit == -1 ? f->units.aunits : unit, precision == -1 ? f->units.auprec : precision));
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_3(UnitsFormatter *f, CFxString *result, double value, int unit) {
  return CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_2(f, result, value, unit, -1);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_4(UnitsFormatter *f, CFxString *result, double value) {
  return CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_2(f, result, value, -1, -1);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_2(UnitsFormatter *f, double *result, const CFxString *text, int unit) {
  double v = 0;
  int ok = ReadAngle(FxText(text), unit == -1 ? f->units.aunits : unit, &v);
  *result = v;
  return ok ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_3(UnitsFormatter *f, double *result, const CFxString *text) {
  return CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_2(f, result, text, -1);
}

/* An angle typed from angbase in angdir, back to radians from east; unless it may be negative it
   is brought into 0 to 2 pi. */
static int ReadAngleAs(const CFxString *text, int unit, unsigned int negative, int angdir, double angbase, double *result) {
  double v = 0;
  int ok = ReadAngle(FxText(text), unit, &v);
  v = ok ? angbase + (angdir ? -v : v) : 0;
  if (ok && !negative && (v = fmod(v, 2 * M_PI)) < 0) v += 2 * M_PI;
  *result = v;
  return ok ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_0(UnitsFormatter *f, double *result, const CFxString *text, int unit, unsigned int negative, unsigned int ignoreAngbase) {
  return ReadAngleAs(text, unit == -1 ? f->units.aunits : unit, negative, f->angles.angdir, ignoreAngbase ? 0 : f->angles.angbase, result);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_1(UnitsFormatter *f, double *result, const CFxString *text, int unit, unsigned int negative) {
  return CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_0(f, result, text, unit, negative, 0);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_4(UnitsFormatter *f, double *result, const CFxString *text, int aunits, unsigned int negative, int angdir, double angbase) {
  (void)f;
  return ReadAngleAs(text, aunits, negative, angdir, angbase, result);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToOrient__SWIG_0(UnitsFormatter *f, double *result, const CFxString *text, int unit) {
  return CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_0(f, result, text, unit, 0, 0);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToOrient__SWIG_1(UnitsFormatter *f, double *result, const CFxString *text) {
  return CSharp_RALRETOR_CFxUnitsFormatter_StringToOrient__SWIG_0(f, result, text, -1);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToOrient__SWIG_2(UnitsFormatter *f, double *result, const CFxString *text, int aunits, int angdir, double angbase) {
  return CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_4(f, result, text, aunits, 0, angdir, angbase);
}

/* x,y,z (or x,y) in the linear units, or with toPolar distance<angle of the x,y part. */
static char *FormatPoint(const UnitsFormatter *f, const double *p, int dimension, unsigned int toPolar, int unit, int precision, char separator) {
  if (unit == -1) unit = f->units.lunits;
  if (precision == -1) precision = f->units.luprec;
  if (toPolar) {
    char *d = FormatDistance(hypot(p[0], p[1]), unit, precision, 0), *a = FormatAngle(atan2(p[1], p[0]), f->units.aunits, f->units.auprec);
    char *s = d && a ? Format("%s<%s", d, a) : NULL;
    free(d);
    free(a);
    return s;
  }
  char *parts[3] = { NULL, NULL, NULL }, *s = NULL;
  int ok = 1;
  for (int i = 0; i < dimension; i++) ok = (parts[i] = FormatDistance(p[i], unit, precision, 0)) != NULL && ok;
  if (ok) s = dimension == 3 ? Format("%s%c%s%c%s", parts[0], separator, parts[1], separator, parts[2]) : Format("%s%c%s", parts[0], separator, parts[1]);
  for (int i = 0; i < 3; i++) free(parts[i]);
  return s;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_0(UnitsFormatter *f, CFxString *result, const double *point, unsigned int toPolar, int unit, int precision, char separator) {
  return point ? Give(result, FormatPoint(f, point, 3, toPolar, unit, precision, separator)) : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_1(UnitsFormatter *f, CFxString *result, const double *point, unsigned int toPolar, int unit, int precision) {
  return CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_0(f, result, point, toPolar, unit, precision, ',');
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_3(UnitsFormatter *f, CFxString *result, const double *point, unsigned int toPolar) {
  return CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_0(f, result, point, toPolar, -1, -1, ',');
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_4(UnitsFormatter *f, CFxString *result, const double *point) {
  return CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_0(f, result, point, 0, -1, -1, ',');
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_9(UnitsFormatter *f, CFxString *result, const double *point) {
  return point ? Give(result, FormatPoint(f, point, 2, 0, -1, -1, ',')) : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_2(UnitsFormatter *f, CFxString *result, const double *point, unsigned int toPolar, int unit) {
  return CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_0(f, result, point, toPolar, unit, -1, ',');
}

/* The OdGePoint2d forms: x,y or distance<angle. */
EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_5(UnitsFormatter *f, CFxString *result, const double *point, unsigned int toPolar, int unit, int precision, char separator) {
  return point ? Give(result, FormatPoint(f, point, 2, toPolar, unit, precision, separator)) : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_6(UnitsFormatter *f, CFxString *result, const double *point, unsigned int toPolar, int unit, int precision) {
  return CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_5(f, result, point, toPolar, unit, precision, ',');
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_7(UnitsFormatter *f, CFxString *result, const double *point, unsigned int toPolar, int unit) {
  return CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_5(f, result, point, toPolar, unit, -1, ',');
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_8(UnitsFormatter *f, CFxString *result, const double *point, unsigned int toPolar) {
  return CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_5(f, result, point, toPolar, -1, -1, ',');
}

/* x,y[,z] or distance<angle, each number in any linear (angular) form. No UCS is set in the
   stand-in, so UCS and WCS are the same. */
/* @ first: from the last point (refused without one); *relative tells whether it was. */
static int ReadUnitsPoint(const UnitsFormatter *f, const char *s, const double *last, int *relative, double *result) {
  if (!s || !result) return RTERROR;
  int from = *s == '@';
  if (relative) *relative = from;
  if (from && !last) return RTERROR;
  char *copy = strdup(s + from), *parts[4], *lt = strchr(copy, '<');
  double p[3] = { 0, 0, 0 }, distance, angle;
  int n = 0, ok;
  if (lt) {
    *lt = 0;
    ok = ReadDistance(copy, 1, &distance) && ReadAngle(lt + 1, f->units.aunits, &angle);
    p[0] = distance * cos(angle);
    p[1] = distance * sin(angle);
  } else {
    for (char *c = copy; c && n < 4; n++) {
      parts[n] = c;
      if ((c = strchr(c, ','))) *c++ = 0;
    }
    ok = n == 2 || n == 3;
    for (int i = 0; ok && i < n; i++) ok = ReadDistance(parts[i], 1, &p[i]);
  }
  free(copy);
  for (int i = 0; ok && from && i < 3; i++) p[i] += last[i];
  if (ok) memcpy(result, p, sizeof p);
  return ok ? RTNORM : RTERROR;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToPoint__SWIG_2(UnitsFormatter *f, double *result, const CFxString *text) {
  return ReadUnitsPoint(f, FxText(text), NULL, NULL, result);
}

/* flags gets eRelativeUnit (1) for a point typed from the last point, else eNone (0). */
EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToPoint__SWIG_0(UnitsFormatter *f, double *result, const CFxString *text, int *flags, const double *last) {
  int relative = 0, status = ReadUnitsPoint(f, FxText(text), last, &relative, result);
  if (flags) *flags = relative;
  return status;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToPoint__SWIG_1(UnitsFormatter *f, double *result, const CFxString *text, int *flags) {
  return CSharp_RALRETOR_CFxUnitsFormatter_StringToPoint__SWIG_0(f, result, text, flags, NULL);
}

/* No UCS is set in the stand-in: a point's UCS and WCS coordinates are the same. */
static int SameInUcs(double *result, const double *value) {
  if (!result || !value) return RTERROR;
  memmove(result, value, 3 * sizeof(double));
  return RTNORM;
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointToUCS(UnitsFormatter *f, double *resultUcs, const double *valueWcs) {
  (void)f;
  return SameInUcs(resultUcs, valueWcs);
}

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_PointFromUCS(UnitsFormatter *f, double *resultWcs, const double *valueUcs) {
  (void)f;
  return SameInUcs(resultWcs, valueUcs);
}

/* An entity name (two uintptr_t, the first naming the object) as the host prints it. */
static char *FormatName(const uintptr_t *name) { return Format("<Entity name: %" PRIxPTR ">", name[0]); }

EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_NameToString(CFxString *result, const uintptr_t *name) {
  return name ? Give(result, FormatName(name)) : RTERROR;
}

/* The text of NameToString, or the bare hexadecimal number; 0 names nothing. */
EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToName(uintptr_t *name, const CFxString *text) {
  const char *s = FxText(text), *prefix = "<Entity name: ";
  if (!s || !name) return RTERROR;
  int wrapped = !strncmp(s, prefix, strlen(prefix));
  if (wrapped) s += strlen(prefix);
  char *end;
  unsigned long long v = strtoull(s, &end, 16);
  if (end == s || !v || (wrapped ? strcmp(end, ">") : *end != 0)) return RTERROR;
  name[0] = (uintptr_t)v;
  name[1] = 0;
  return RTNORM;
}

/* OdCmColor in the stand-in: one 32-bit value, the colour method in its top byte (0xC0 by layer,
   0xC1 by block, 0xC2 by red,green,blue in the low three bytes, 0xC3 by the index in the low
   bytes). The text is ByLayer, ByBlock, an index 1-255, a standard colour name, or r,g,b. */
EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_StringToColor(UnitsFormatter *f, uint32_t *color, const CFxString *text) {
  (void)f;
  static const char *names[] = { "red", "yellow", "green", "cyan", "blue", "magenta", "white" };
  const char *s = FxText(text);
  if (!s || !color) return RTERROR;
  while (*s == ' ') s++;
  unsigned int r, g, b, index;
  int n = -1;
  if (!strcasecmp(s, "bylayer")) { *color = 0xC0000000u | 256; return RTNORM; }
  if (!strcasecmp(s, "byblock")) { *color = 0xC1000000u; return RTNORM; }
  for (unsigned int i = 0; i < sizeof names / sizeof *names; i++)
    if (!strcasecmp(s, names[i])) { *color = 0xC3000000u | (i + 1); return RTNORM; }
  if (sscanf(s, "%u,%u,%u%n", &r, &g, &b, &n) == 3 && n == (int)strlen(s) && r < 256 && g < 256 && b < 256) {
    *color = 0xC2000000u | r << 16 | g << 8 | b;
    return RTNORM;
  }
  n = -1;
  if (sscanf(s, "%u%n", &index, &n) == 1 && n == (int)strlen(s) && index >= 1 && index <= 255) {
    *color = 0xC3000000u | index;
    return RTNORM;
  }
  return RTERROR;
}

/* The values of the list as the host prints them, one after another: reals and points in the
   formatter's units, angles in its angular units, names as NameToString, lists in parentheses. */
EXPORT int CSharp_RALRETOR_CFxUnitsFormatter_ResBufToString(UnitsFormatter *f, CFxString *result, const OdResBuf *value) {
  if (!result || !value) return RTERROR;
  char *text = strdup("");
  int ok = 1;
  fdt_resbufA *list = ResBufToA(value->list);
  for (const fdt_resbufA *rb = list; rb && ok; rb = rb->rbnext) {
    char *item = NULL;
    switch (ResValKindOf(rb->restype)) {
      case kResString: item = strdup(rb->resval.rstring ? rb->resval.rstring : ""); break;
      case kResReal:
        item = rb->restype == RTANG || rb->restype == RTORINT ? FormatAngle(rb->resval.rreal, f->units.aunits, f->units.auprec)
                                                               : FormatDistance(rb->resval.rreal, 2, f->units.luprec, 0);
        break;
      case kResPoint: item = FormatPoint(f, rb->resval.rpoint, rb->restype == RTPOINT ? 2 : 3, 0, -1, -1, ','); break;
      case kResShort: item = Format("%d", rb->resval.rint); break;
      case kResLong: item = Format("%d", rb->resval.rlong); break;
      case kResInt64: item = Format("%lld", (long long)rb->resval.mnInt64); break;
      case kResName: item = FormatName(rb->resval.rlname); break;
      case kResBinary: {
        item = calloc((size_t)(rb->resval.rbinary.clen > 0 ? rb->resval.rbinary.clen : 0) * 2 + 1, 1);
        for (int i = 0; i < rb->resval.rbinary.clen; i++) sprintf(item + 2 * i, "%02X", (unsigned char)rb->resval.rbinary.buf[i]);
        break;
      }
      default:
        item = strdup(rb->restype == RTLB ? "(" : rb->restype == RTLE ? ")" : rb->restype == RTDOTE ? "." :
                      rb->restype == RTT ? "T" : rb->restype == RTNIL ? "nil" : "");
    }
    ok = item != NULL;
    if (!ok) break;
    size_t n = strlen(text);
    int space = n && text[n - 1] != '(' && strcmp(item, ")");
    text = realloc(text, n + strlen(item) + 2);
    sprintf(text + n, "%s%s", space ? " " : "", item);
    free(item);
  }
  ResBufFreeA(list);
  if (!ok) free(text);
  return Give(result, ok ? text : NULL);
}

/* ---- the host's side, for tests and examples ------------------------------------------------ */

/* The user types a line (UTF-8), as at the keyboard. */
EXPORT void HostQueueInput(const char *text) {
  InputLine *line = calloc(1, sizeof *line);
  line->text = strdup(text ? text : "");
  Enqueue(line);
}

/* The message of the last alert box, NULL before any. */
EXPORT char *HostLastAlert(void) { return lastAlert ? strdup(lastAlert) : NULL; }

/* The text of the progress bar and its state; NULL when no bar is shown. */
EXPORT char *HostProgressBar(int *state) {
  *state = progressState;
  return progressText ? strdup(progressText) : NULL;
}

/* A keyword array as the host hands it in to Initget: copies of the pairs given. */
EXPORT KeywordArray *HostNewKeywordArray(KeywordPair *const *pairs, int count) {
  KeywordArray *a = calloc(1, sizeof *a);
  a->pairs = calloc(count > 0 ? (size_t)count : 1, sizeof *a->pairs);
  for (; a->count < count; a->count++) {
    FxStringSet(&a->pairs[a->count].first, pairs[a->count]->first.str);
    FxStringSet(&a->pairs[a->count].second, pairs[a->count]->second.str);
  }
  return a;
}

/* The user presses a key (its character code; 27 is Escape). */
EXPORT void HostQueueKey(int key) {
  InputLine *e = calloc(1, sizeof *e);
  e->isKey = 1;
  e->value = key;
  Enqueue(e);
}

/* The user moves the mouse to a point (button 0) or clicks buttons there (MCB_ bits). The
   pointer is there now; the trackers of a prompt waiting for the next typed line follow a move;
   unless grread holds the mouse, the live mouse hook hears a click of its buttons first, and an
   event it takes does not wait for grread. 1 when the event waits. */
EXPORT int HostQueueMouse(int button, double x, double y, double z) {
  double point[3] = { x, y, z };
  memcpy(mousePosition, point, sizeof point);
  mouseMoved = 1;
  if (!grreadCaptured && button && MouseHookCall(button, point)) return 0;
  InputLine *e = calloc(1, sizeof *e);
  e->value = button;
  memcpy(e->point, point, sizeof point);
  Enqueue(e);
  return 1;
}

/* The screen in front (1 the text window, 0 the drawing); *cleared whether the text window was
   cleared since the host last asked. */
EXPORT int HostTextScreen(int *cleared) {
  if (cleared) *cleared = textScreenCleared;
  textScreenCleared = 0;
  return textScreen;
}

/* The text of a screen box and its highlight; NULL for a box never written. */
EXPORT char *HostGrText(int box, int *highlight) {
  GrText *t = GrTextBox(box);
  if (t && highlight) *highlight = t->highlight;
  return t ? strdup(t->text) : NULL;
}

/* The drag mode (0 when none) and its first reference point, if it has one. */
EXPORT int HostDragMode(double *point) {
  if (point && dragPoints && ResValKindOf(dragPoints->restype) == kResPoint) memcpy(point, dragPoints->resval.rpoint, sizeof dragPoints->resval.rpoint);
  return dragMode;
}

/* A cursor as the host hands it in (fdt_getcursor/fdt_setcursor); delete_cursordef frees it. */
EXPORT CursorDef *HostCreateCursorDef(int type, int size) {
  CursorDef *c = malloc(sizeof *c);
  c->type = type;
  c->size = size;
  return c;
}

/* A tablet record for fdt_tabletinfoA/W, reading (mode 0) or setting (mode 1). */
EXPORT TabletRec *HostCreateTabletRec(int mode) {
  TabletRec *rec = calloc(1, sizeof *rec);
  rec->mode = mode;
  return rec;
}

/* The host's translation of a text in a context (UTF-8); a second one replaces the first. */
EXPORT int HostAddTranslation(const char *context, const char *text, const char *translation) {
  if (!text || !translation) return RTERROR;
  for (int i = 0; i < translationCount; i++)
    if (!strcmp(translations[i].context, context ? context : "") && !strcmp(translations[i].text, text)) {
      free(translations[i].translation);
      translations[i].translation = strdup(translation);
      return RTNORM;
    }
  translations = realloc(translations, (translationCount + 1) * sizeof *translations);
  translations[translationCount].context = strdup(context ? context : "");
  translations[translationCount].text = strdup(text);
  translations[translationCount++].translation = strdup(translation);
  return RTNORM;
}

/* The argument list that a variadic call hands to fdt_printf: count values of 8 bytes each, in
   order (whole numbers and pointers as they are, a double by its bits), laid out as this machine's
   va_list reads arguments past its registers. One malloc'd block, which free releases; NULL on a
   machine whose va_list the stand-in doesn't know. */
EXPORT va_list *HostNewVaList(const int64_t *values, int count) {
  size_t n = count > 0 ? (size_t)count : 0, head = (sizeof(va_list) + 15) / 16 * 16;
  char *block = calloc(1, head + n * 8 + 8);
  if (n && values) memcpy(block + head, values, n * 8);
#if defined(__x86_64__) && !defined(_WIN32)
  /* All six general and eight vector registers used up: every argument comes from the area. */
  struct { unsigned int gpOffset, fpOffset; void *overflowArea, *registerArea; } list = { 48, 176, block + head, NULL };
#elif defined(__aarch64__) && !defined(__APPLE__)
  /* No register offsets left (0): every argument comes from the stack area. */
  struct { void *stack, *grTop, *vrTop; int grOffset, vrOffset; } list = { block + head, NULL, NULL, 0, 0 };
#else
  struct { char unknown; } list = { 0 };
#endif
  if (sizeof list != sizeof(va_list)) {
    free(block);
    return NULL;
  }
  memcpy(block, &list, sizeof list);
  return (va_list *)block;
}

/* Trackers as the host hands them to a prompt, and what one of them followed ("x,y,z" lines). */
static Tracker *NewTracker(const char *className) {
  Tracker *t = calloc(1, sizeof *t);
  t->className = className;
  return t;
}

EXPORT Tracker *HostNewInputTracker(void) { return NewTracker("CFxEdInputTracker"); }
EXPORT Tracker *HostNewTracker(void) { return NewTracker("CFxTracker"); }
EXPORT char *HostTrackerSeen(const Tracker *t) { return StrDup(t ? (t->seen ? t->seen : "") : NULL); }

/* A TRACKER_VECTOR of the trackers given (copies of the pointers: the vector does not own them). */
EXPORT TrackerVector *HostNewTrackerVector(Tracker *const *trackers, int count) {
  TrackerVector *v = calloc(1, sizeof *v);
  v->items = calloc(count > 0 ? (size_t)count : 1, sizeof *v->items);
  for (; trackers && v->count < count; v->count++) v->items[v->count] = trackers[v->count];
  return v;
}

/* A CFxRangeDouble from min to max. */
EXPORT RangeDouble *HostNewRangeDouble(double min, double max) {
  RangeDouble *r = malloc(sizeof *r);
  r->m_Min = min;
  r->m_Max = max;
  return r;
}
