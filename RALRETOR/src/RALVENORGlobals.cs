/*
 * Exposes native functions and native-side constants to C# as static members of one class, with
 * each method a thin call through RALVENORGlobalsPINVOKE. Every method follows the same order:
 * make the native call, turn any returned native pointer into a managed wrapper (or null for a
 * zero pointer), then check SWIGPendingException and rethrow whatever the native side recorded
 * during that call. Because the check follows the call rather than surrounding it, a native error
 * surfaces only as that rethrown exception, and any wrapper already built is dropped. Constants
 * come in two kinds: compile-time const values, and readonly fields read from native code when the
 * class is initialized.
 */
namespace RALRETOR {
using System;

public class RALVENORGlobals {
  public static CFxAPI FXAPI() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.FXAPI();
    // IntPtr.Zero maps to null rather than to a wrapper around an empty handle, so callers of
    // every object-returning method here must test for null before use.
    CFxAPI ret = (cPtr == IntPtr.Zero) ? null : new CFxAPI(cPtr, false);
    // The check has to run after the native call returns, because that call is what records the
    // exception; without it a native failure would not be raised here, and ret would be returned
    // as though the call had succeeded.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxSystemServices GetFxSystemServices() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetFxSystemServices();
    CFxSystemServices ret = (cPtr == IntPtr.Zero) ? null : new CFxSystemServices(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only native handles of the three objects cross over and nothing is returned, so any result can
  /// reach the caller only through changes the native side makes to the arrays whose handles it
  /// received.
  /// </summary>
  public static void GetPaperProperties(Teigha.TD.OdDbPlotSettings pLayout, Teigha.Core.OdGePoint3dArray points_mm, Teigha.Core.OdGePoint3dArray margins_mm) {
    RALVENORGlobalsPINVOKE.GetPaperProperties(Teigha.TD.OdDbPlotSettings.getCPtr(pLayout), Teigha.Core.OdGePoint3dArray.getCPtr(points_mm), Teigha.Core.OdGePoint3dArray.getCPtr(margins_mm));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CFxSelectionSet CreateSelectionSet(Teigha.Core.OdEdCommandContext pCmdCtx) {
    // Only the handle of pCmdCtx is passed; a zero pointer back yields a null selection set rather
    // than an exception, unless an exception is also pending.
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CreateSelectionSet(Teigha.Core.OdEdCommandContext.getCPtr(pCmdCtx));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxDocument ACTIVE_DOCUMENT() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ACTIVE_DOCUMENT();
    // Each call fetches the pointer again and builds a new wrapper, so two calls give distinct C#
    // objects even when they point at the same native object; reference equality between them is
    // therefore false.
    CFxDocument ret = (cPtr == IntPtr.Zero) ? null : new CFxDocument(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxToolBars fxToolBars() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.fxToolBars();
    CFxToolBars ret = (cPtr == IntPtr.Zero) ? null : new CFxToolBars(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsEqual(CFxString s1, CFxString s2) {
    // The comparison runs in native code on the two handles; no managed string comparison happens
    // here.
    bool ret = RALVENORGlobalsPINVOKE.IsEqual(CFxString.getCPtr(s1), CFxString.getCPtr(s2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsNotEqual(CFxString s1, CFxString s2) {
    // This is a separate native entry point, not the negation of IsEqual computed in C#, so the
    // two results come from two calls.
    bool ret = RALVENORGlobalsPINVOKE.IsNotEqual(CFxString.getCPtr(s1), CFxString.getCPtr(s2));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxLicenseInfo GetFxLicenseInfo() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetFxLicenseInfo();
    CFxLicenseInfo ret = (cPtr == IntPtr.Zero) ? null : new CFxLicenseInfo(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CFxPluginModuleInternal GetCFxPluginModuleInternal() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.GetCFxPluginModuleInternal();
    CFxPluginModuleInternal ret = (cPtr == IntPtr.Zero) ? null : new CFxPluginModuleInternal(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the readonly fields below, this getter calls native code on every read and checks for a
  /// pending exception each time, so hot loops should read it once into a local.
  /// </summary>
  public static double kMAX_VALID_DEPTH_RANGE { 
    get {
      double ret = RALVENORGlobalsPINVOKE.kMAX_VALID_DEPTH_RANGE_get();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static void RedrawEntity(Teigha.TD.OdDbObject pObject, RALRETOR.DrawMode addModes, RALRETOR.DrawMode removeModes, IntPtr gsMarker) {
    // DrawMode values are cast to int, so a combined set of modes crosses as its plain integer
    // value; this overload passes gsMarker and uses a different native entry point from the
    // three-argument one.
    RALVENORGlobalsPINVOKE.RedrawEntity__SWIG_0(Teigha.TD.OdDbObject.getCPtr(pObject), (int)addModes, (int)removeModes, gsMarker);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void RedrawEntity(Teigha.TD.OdDbObject pObject, RALRETOR.DrawMode addModes, RALRETOR.DrawMode removeModes) {
    // No marker argument is supplied from C#; whatever the native entry point does without one is
    // decided there.
    RALVENORGlobalsPINVOKE.RedrawEntity__SWIG_1(Teigha.TD.OdDbObject.getCPtr(pObject), (int)addModes, (int)removeModes);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void FxNoop() {
    RALVENORGlobalsPINVOKE.FxNoop();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ArgonAssertFuncA(string cpFile, int iLine, string cpExpr, string cpComment, bool pbIgnoreThis) {
    // pbIgnoreThis is a C# bool passed by value, so any change the native side makes to it is not
    // visible to the caller.
    RALVENORGlobalsPINVOKE.ArgonAssertFuncA__SWIG_0(cpFile, iLine, cpExpr, cpComment, pbIgnoreThis);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ArgonAssertFuncA(string cpFile, int iLine, string cpExpr, string cpComment) {
    // The four-argument form calls its own native entry point rather than forwarding to the
    // five-argument overload with a default.
    RALVENORGlobalsPINVOKE.ArgonAssertFuncA__SWIG_1(cpFile, iLine, cpExpr, cpComment);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ArgonAssertFuncW(string cpFile, int iLine, string cpExpr, string cpComment, bool pbIgnoreThis) {
    // Same shape as ArgonAssertFuncA, with a distinct native entry point; both take ordinary C#
    // strings, and any conversion happens in the P/Invoke layer.
    RALVENORGlobalsPINVOKE.ArgonAssertFuncW__SWIG_0(cpFile, iLine, cpExpr, cpComment, pbIgnoreThis);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ArgonAssertFuncW(string cpFile, int iLine, string cpExpr, string cpComment) {
    RALVENORGlobalsPINVOKE.ArgonAssertFuncW__SWIG_1(cpFile, iLine, cpExpr, cpComment);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool ArgonVerifyFuncA(bool exp, string cpFile, int iLine, string cpExpr, string cpComment) {
    // exp is evaluated in C# before the call, so any side effects of the checked expression happen
    // whether or not assertions are being ignored.
    bool ret = RALVENORGlobalsPINVOKE.ArgonVerifyFuncA(exp, cpFile, iLine, cpExpr, cpComment);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool ArgonVerifyFuncW(bool exp, string cpFile, int iLine, string cpExpr, string cpComment) {
    bool ret = RALVENORGlobalsPINVOKE.ArgonVerifyFuncW(exp, cpFile, iLine, cpExpr, cpComment);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SetIgnoreAll(bool bIgnore) {
    // No field in this class holds the flag; the setting lives on the native side, so IsAllIgnored
    // reflects every native change, not just calls made through this method.
    RALVENORGlobalsPINVOKE.SetIgnoreAll(bIgnore);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool IsAllIgnored() {
    bool ret = RALVENORGlobalsPINVOKE.IsAllIgnored();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void UseCustomAssert(bool bUse) {
    // As with SetIgnoreAll, the state is kept natively and read back by IsCustomAssertUsed through
    // its own native call.
    RALVENORGlobalsPINVOKE.UseCustomAssert(bUse);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool IsCustomAssertUsed() {
    bool ret = RALVENORGlobalsPINVOKE.IsCustomAssertUsed();
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void FxCIPRecordAssertion(string cpFile, int iLine, string cpExpr) {
    // Takes the same file, line and expression arguments as the assert functions but no comment
    // text, and returns nothing to the caller.
    RALVENORGlobalsPINVOKE.FxCIPRecordAssertion(cpFile, iLine, cpExpr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These fields are filled in the type initializer. If any native getter throws, the first use of
  /// RALVENORGlobals fails with TypeInitializationException, and the class stays unusable for the rest
  /// of the process. Unlike the methods, these getters get no pending-exception check.
  /// </summary>
  public static readonly uint ULONG_MAX = RALVENORGlobalsPINVOKE.ULONG_MAX_get();

  /// <summary>
  /// These are readonly fields, not const, so they cannot be used as switch case labels or
  /// attribute arguments; compare them with if statements instead.
  /// </summary>
  public static readonly int SEEK_SET = RALVENORGlobalsPINVOKE.SEEK_SET_get();

  public static readonly int SEEK_CUR = RALVENORGlobalsPINVOKE.SEEK_CUR_get();

  public static readonly int SEEK_END = RALVENORGlobalsPINVOKE.SEEK_END_get();

  /// <summary>
  /// Const values are copied into calling assemblies at compile time, so changing any of them
  /// requires rebuilding every assembly that uses them.
  /// </summary>
  public const int FDT_SIZEOF_LONG = (int)4;
  public const int MAX_FLX = (int)10000;
  public const int MAX_VIEW = (int)4;
  /// <summary>
  /// FDT_MODIFY, FDT_DELETE and FDT_ADD are distinct bits and can be combined with OR; FDT_MODIFY |
  /// FDT_ADD gives 5, and FDT_NONE (0) is the empty set.
  /// </summary>
  public const int FDT_NONE = (int)0x0000;
  public const int FDT_MODIFY = (int)0x0001;
  public const int FDT_DELETE = (int)0x0002;
  public const int FDT_ADD = (int)0x0004;
  /// <summary>
  /// Ten single-bit flags from 0x0001 to 0x0200, so any combination fits in the low ten bits;
  /// RSG_NONULL | RSG_NONEG gives 5.
  /// </summary>
  public const int RSG_NONULL = (int)0x0001;
  public const int RSG_NOZERO = (int)0x0002;
  public const int RSG_NONEG = (int)0x0004;
  public const int RSG_NOLIM = (int)0x0008;
  public const int RSG_GETZ = (int)0x0010;
  public const int RSG_DASH = (int)0x0020;
  public const int RSG_2D = (int)0x0040;
  public const int RSG_OTHER = (int)0x0080;
  public const int RSG_BUTTON = (int)0x0100;
  public const int RSG_NOBUTTON = (int)0x0200;
  /// <summary>
  /// Nine single-bit flags from 0x1 to 0x100; a combination can be tested with (value &amp; flag)
  /// != 0.
  /// </summary>
  public const int CUR_BIGCROSS = (int)0x1;
  public const int CUR_SMALLCROSS = (int)0x2;
  public const int CUR_WINDOW = (int)0x4;
  public const int CUR_PICKBOX = (int)0x8;
  public const int CUR_SNAPBOX = (int)0x10;
  public const int CUR_RB_BAND = (int)0x20;
  public const int CUR_DRB_BAND = (int)0x40;
  public const int CUR_VBIGCROSS = (int)0x0080;
  public const int CUR_UCSWINDOW = (int)0x0100;
  /// <summary>
  /// SN_NONE is zero and the other thirteen values are distinct bits from 0x0001 to 0x1000, so
  /// testing a combination against SN_NONE with &amp; always yields zero; compare with == instead.
  /// </summary>
  public const int SN_NONE = (int)0x0000;
  public const int SN_END = (int)0x0001;
  public const int SN_MID = (int)0x0002;
  public const int SN_CEN = (int)0x0004;
  public const int SN_PNT = (int)0x0008;
  public const int SN_QUA = (int)0x0010;
  public const int SN_INT = (int)0x0020;
  public const int SN_INS = (int)0x0040;
  public const int SN_PER = (int)0x0080;
  public const int SN_TAN = (int)0x0100;
  public const int SN_NXT = (int)0x0200;
  public const int SN_APPINT = (int)0x0400;
  public const int SN_FROM = (int)0x0800;
  public const int SN_NON = (int)0x1000;
  /// <summary>
  /// GC_NOTVALID is zero, and the ten values after it are single bits up to 0x0200.
  /// </summary>
  public const int GC_NOTVALID = (int)0x0;
  public const int GC_USER_BREAK = (int)0x0001;
  public const int GC_VALUE = (int)0x0002;
  public const int GC_3DPOINT = (int)0x0004;
  public const int GC_STRING = (int)0x0008;
  public const int GC_CURSOR_MOVE = (int)0x0010;
  public const int GC_CHAR = (int)0x0020;
  public const int GC_SNAME = (int)0x0040;
  public const int GC_ENAME = (int)0x0080;
  public const int GC_ENAMEPNT = (int)0x0100;
  public const int GC_KWORD = (int)0x0200;
  /// <summary>
  /// Eight single-bit flags from 0x0001 to 0x0080.
  /// </summary>
  public const int DRAG_VERT_LINE = (int)0x0001;
  public const int DRAG_HORZ_LINE = (int)0x0002;
  public const int DRAG_GEN_LINE1 = (int)0x0004;
  public const int DRAG_GEN_LINE2 = (int)0x0008;
  public const int DRAG_CIRC_RAD = (int)0x0010;
  public const int DRAG_CIRC_DIA1 = (int)0x0020;
  public const int DRAG_CIRC_DIA2 = (int)0x0040;
  public const int DRAG_ARC = (int)0x0080;
  /// <summary>
  /// These run consecutively from 1 to 19 and are not bit flags, so they must be compared for
  /// equality rather than combined.
  /// </summary>
  public const int NOTIFY_NEW = (int)1;
  public const int NOTIFY_BEFORE_OPEN = (int)2;
  public const int NOTIFY_AFTER_OPEN = (int)3;
  public const int NOTIFY_BEFORE_SAVE = (int)4;
  public const int NOTIFY_AFTER_SAVE = (int)5;
  public const int NOTIFY_BEFORE_CLOSE = (int)6;
  public const int NOTIFY_AFTER_CLOSE = (int)7;
  public const int NOTIFY_EXIT = (int)8;
  public const int NOTIFY_CHDB = (int)9;
  public const int NOTIFY_BEFORE_CMDCALL = (int)10;
  public const int NOTIFY_AFTER_CMDCALL = (int)11;
  public const int NOTIFY_PRESELECT = (int)12;
  public const int NOTIFY_BEFORE_AUTOSAVE = (int)13;
  public const int NOTIFY_AFTER_AUTOSAVE = (int)14;
  public const int NOTIFY_BEFORE_XREFLOAD = (int)15;
  public const int NOTIFY_AFTER_XREFLOAD = (int)16;
  public const int NOTIFY_BEFORE_GRIPEDIT = (int)17;
  public const int NOTIFY_AFTER_GRIPEDIT = (int)18;
  public const int NOTIFY_SELECTHOOKEX_REMOVED = (int)19;
  /// <summary>
  /// TYPE_NON is 0xffff (65535), set well apart from the consecutive values 0, 1 and 2 that follow.
  /// </summary>
  public const int TYPE_NON = (int)0xffff;
  public const int TYPE_BMP = (int)0;
  public const int TYPE_WMF = (int)1;
  public const int TYPE_SLD = (int)2;
  /// <summary>
  /// The DXF values run from 2 to 18 with gaps; each DWG value below equals its DXF counterpart
  /// plus OFV_DWGOFFSET.
  /// </summary>
  public const int OFV_FCAD = (int)0;
  public const int OFV_DXF25 = (int)2;
  public const int OFV_DXF26 = (int)8;
  public const int OFV_DXF9 = (int)9;
  public const int OFV_DXF10 = (int)10;
  public const int OFV_DXF11 = (int)11;
  public const int OFV_DXF12 = (int)12;
  public const int OFV_DXF13 = (int)13;
  public const int OFV_DXF14 = (int)14;
  public const int OFV_DXF15 = (int)15;
  public const int OFV_DXF18 = (int)18;
  /// <summary>
  /// Worked example: OFV_DXF25 is 2 and OFV_DWGOFFSET is 100, giving OFV_DWG25 = 102; likewise 15 +
  /// 100 = 115 for OFV_DWG15.
  /// </summary>
  public const int OFV_DWG25 = (int)102;
  public const int OFV_DWG26 = (int)108;
  public const int OFV_DWG9 = (int)109;
  public const int OFV_DWG10 = (int)110;
  public const int OFV_DWG11 = (int)111;
  public const int OFV_DWG12 = (int)112;
  public const int OFV_DWG13 = (int)113;
  public const int OFV_DWG14 = (int)114;
  public const int OFV_DWG15 = (int)115;
  public const int OFV_DWG18 = (int)118;
  /// <summary>
  /// Equals OFV_DWG18, the largest value in this group, so any value above 118 lies outside it.
  /// </summary>
  public const int OFV_MAXVER = (int)118;
  public const int OFV_DWGOFFSET = (int)100;
  /// <summary>
  /// Button values are distinct bits, so 1 | 2 = 3 stands for two buttons together.
  /// </summary>
  public const int MCB_LBUTTON = (int)1;
  public const int MCB_RBUTTON = (int)2;
  public const int MCB_MBUTTON = (int)4;
  public const int DESK_COLOR_BACKGROUND = (int)0;
  public const int DESK_COLOR_HIGHLIGHT = (int)1;
  public const int DESK_COLOR_CURSOR_X = (int)2;
  public const int DESK_COLOR_CURSOR_Y = (int)3;
  public const int DESK_COLOR_CURSOR_Z = (int)4;
  public const int DESK_COLOR_DRAG = (int)5;
  public const int RSRSLT = (int)1;
  public const int RSERR = (int)3;
  public const int KEY_STR_MAX = (int)32;
  public const int CTRL_SELECT = (int)1;
  public const int CTRL_LOST_FOCUS = (int)2;
  public const int CTRL_DRAG = (int)3;
  public const int CTRL_DOUBLE_CLICK = (int)4;
  public const int CTRL_UPDATE = (int)5;
  /// <summary>
  /// The non-negative values 0, 1 and 2 are outcomes, the negatives -2 to -4 are error codes, and
  /// DLG_ALLDONE sits between them at -1, so a check such as value &lt; 0 alone also catches
  /// DLG_ALLDONE.
  /// </summary>
  public const int DLG_CANCEL = (int)0;
  public const int DLG_OK = (int)1;
  public const int DLG_ALLDONE = (int)-1;
  public const int DLG_STATUS = (int)2;
  public const int DLG_ERR_EXIST = (int)-2;
  public const int DLG_ERR_TOOMANY = (int)-3;
  public const int DLG_ERR_WRONGHANDLE = (int)-4;
  public const int TILE_STR_MAX = (int)40;
  public const int TILE_STR_LIMIT = (int)2035;
  public const int LAST_DWGDIRECT_UNDO_ID = (int)0x1000; // 4096
  /// <summary>
  /// TD_VERSION matches major * 10000 + minor * 100 + build: 3 * 10000 + 6 * 100 + 0 = 30600.
  /// </summary>
  public const int TD_MAJOR_VERSION = (int)3;
  public const int TD_MINOR_VERSION = (int)6;
  public const int TD_MAJOR_BUILD = (int)0;
  public const int TD_VERSION = (int)30600;
  /// <summary>
  /// Positive codes run from 5000 to 5023 with 5012, 5013 and 5015 absent, and RTNORM stands apart
  /// at 5100.
  /// </summary>
  public const int RTNONE = (int)5000;
  public const int RTREAL = (int)5001;
  public const int RTPOINT = (int)5002;
  public const int RTSHORT = (int)5003;
  public const int RTANG = (int)5004;
  public const int RTSTR = (int)5005;
  public const int RTENAME = (int)5006;
  public const int RTPICKS = (int)5007;
  public const int RTORINT = (int)5008;
  public const int RT3DPOINT = (int)5009;
  public const int RTLONG = (int)5010;
  public const int RTCOLOR = (int)5011;
  public const int RTVOID = (int)5014;
  public const int RTLB = (int)5016;
  public const int RTLE = (int)5017;
  public const int RTDOTE = (int)5018;
  public const int RTNIL = (int)5019;
  public const int RTDXF0 = (int)5020;
  public const int RTT = (int)5021;
  public const int RTBINARY = (int)5022;
  public const int RTFUNC = (int)5023;
  public const int RTNORM = (int)5100;
  /// <summary>
  /// The negative codes run from -5000 to -5005 plus -5008, with -5006 and -5007 absent, so they
  /// cannot be checked as a contiguous range.
  /// </summary>
  public const int RTMEMERR = (int)-5000;
  public const int RTERROR = (int)-5001;
  public const int RTCAN = (int)-5002;
  public const int RTREJ = (int)-5003;
  public const int RTFAIL = (int)-5004;
  public const int RTKWORD = (int)-5005;
  public const int RTINPUTTRUNCATED = (int)-5008;
  /// <summary>
  /// Values in different groups overlap, for example RTPRELOAD and DLG_OK are both 1, and all are
  /// plain int, so nothing in the type stops a value from one group being compared with a constant
  /// from another.
  /// </summary>
  public const int RTLOADONCALL = (int)0;
  public const int RTPRELOAD = (int)1;

}

}
