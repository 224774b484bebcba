/*
 * Exposes dialog operations of a native library as virtual instance methods on CFxAPI, each
 * forwarding its arguments to one RALVENORGlobalsPINVOKE entry point together with swigCPtr, the
 * native object this instance wraps. Every method follows the same path: unwrap any
 * pointer-wrapper arguments with getCPtr, make the native call, check
 * SWIGPendingException.Pending, then either throw the retrieved exception or return the native int
 * unchanged. Most operations come in A and W pairs that differ only in which native entry point
 * they call. Two families sit side by side: dlg_ methods address a dialog through an IntPtr
 * handle, while dcl_ methods use SWIGTYPE_p__dcl_hdlg wrappers and raw IntPtr callbacks. No
 * managed state is kept between calls, so nothing here enforces call order.
 */
using System;

namespace RALRETOR {
public partial class CFxAPI : IDisposable {
  /// <summary>
  /// dlg_id is a pointer wrapper, not an int, so any identifier the native side produces reaches
  /// the caller through that memory rather than through the return value. The int returned is
  /// passed back exactly as the native call gave it. Being virtual, a subclass can override this
  /// and every other method here.
  /// </summary>
  public virtual int dlg_DialogLoadA(string dlg_file, SWIGTYPE_p_int dlg_id) {
    // swigCPtr names the native object behind this instance; getCPtr turns the dlg_id wrapper into
    // the raw pointer the native signature expects.
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogLoadA(swigCPtr, dlg_file, SWIGTYPE_p_int.getCPtr(dlg_id));
    // Runs straight after the native call. If the native side recorded an exception while running,
    // Retrieve takes it and it is thrown here, so ret is dropped and the caller gets no status for
    // that call. Every method below repeats this same check.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as dlg_DialogLoadA with only the native entry point changed, so an edit to one of
  /// the pair normally needs the same edit to the other.
  /// </summary>
  public virtual int dlg_DialogLoadW(string dlg_file, SWIGTYPE_p_int dlg_id) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogLoadW(swigCPtr, dlg_file, SWIGTYPE_p_int.getCPtr(dlg_id));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the load methods, the id goes in by value here, because nothing has to come back
  /// through it.
  /// </summary>
  public virtual int dlg_DialogUnload(int dlg_id) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogUnload(swigCPtr, dlg_id);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// def_callback is typed for packetA callbacks and is unwrapped to its raw function pointer. hdlg
  /// is a pointer-to-pointer wrapper, while dlg_DialogStart, dlg_DialogDone and the Tile methods
  /// take an IntPtr hdlg, so the caller has to turn what this wrapper points at into that IntPtr
  /// before using it with them.
  /// </summary>
  public virtual int dlg_DialogNewA(string dlg_name, int dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void def_callback, SWIGTYPE_p_p_void hdlg) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogNewA(swigCPtr, dlg_name, dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void.getCPtr(def_callback), SWIGTYPE_p_p_void.getCPtr(hdlg));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the packetW callback type, so the compiler rejects an A callback here; callbacks cannot
  /// be mixed across the A and W variants.
  /// </summary>
  public virtual int dlg_DialogNewW(string dlg_name, int dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void def_callback, SWIGTYPE_p_p_void hdlg) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogNewW(swigCPtr, dlg_name, dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void.getCPtr(def_callback), SWIGTYPE_p_p_void.getCPtr(hdlg));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds x and y, passed by value between the callback and hdlg. Their position in the argument
  /// list has to match the native signature exactly, because a swap would compile and still pass
  /// the coordinates into the wrong slots.
  /// </summary>
  public virtual int dlg_DialogNewPositionedA(string dlg_name, int dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void def_callback, int x, int y, SWIGTYPE_p_p_void hdlg) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogNewPositionedA(swigCPtr, dlg_name, dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void.getCPtr(def_callback), x, y, SWIGTYPE_p_p_void.getCPtr(hdlg));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_DialogNewPositionedA, with the same argument order and the packetW
  /// callback type.
  /// </summary>
  public virtual int dlg_DialogNewPositionedW(string dlg_name, int dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void def_callback, int x, int y, SWIGTYPE_p_p_void hdlg) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogNewPositionedW(swigCPtr, dlg_name, dlg_id, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void.getCPtr(def_callback), x, y, SWIGTYPE_p_p_void.getCPtr(hdlg));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// hdlg goes through as the raw IntPtr with no unwrapping. status is a pointer wrapper rather
  /// than a value. init_dialog_callback has a two-void-pointer signature, so it is a different type
  /// from the packet callbacks used by the New and TileAction methods.
  /// </summary>
  public virtual int dlg_DialogStart(IntPtr hdlg, SWIGTYPE_p_int status, SWIGTYPE_p_f_p_void_p_void__void init_dialog_callback) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogStart(swigCPtr, hdlg, SWIGTYPE_p_int.getCPtr(status), SWIGTYPE_p_f_p_void_p_void__void.getCPtr(init_dialog_callback));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// status is passed by value here, unlike dlg_DialogStart, where it is a pointer.
  /// </summary>
  public virtual int dlg_DialogDone(IntPtr hdlg, int status) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogDone(swigCPtr, hdlg, status);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// x_result and y_result are pointer wrappers, so any coordinates the native side reports come
  /// back through that memory, not through the int returned.
  /// </summary>
  public virtual int dlg_DialogDonePositioned(IntPtr hdlg, int status, SWIGTYPE_p_int x_result, SWIGTYPE_p_int y_result) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogDonePositioned(swigCPtr, hdlg, status, SWIGTYPE_p_int.getCPtr(x_result), SWIGTYPE_p_int.getCPtr(y_result));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes nothing but swigCPtr, so it acts on whatever dialog state the native object holds and
  /// not on any one handle.
  /// </summary>
  public virtual int dlg_DialogTerm() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_DialogTerm(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// key is passed as a string to name the tile inside the dialog given by hdlg; tilefunc must be a
  /// packetA callback and is unwrapped with getCPtr.
  /// </summary>
  public virtual int dlg_TileActionA(IntPtr hdlg, string key, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void tilefunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileActionA(swigCPtr, hdlg, key, SWIGTYPE_p_f_p_dlg_callback_packetA_p_void__void.getCPtr(tilefunc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as dlg_TileActionA but bound to the W entry point and the packetW callback type.
  /// </summary>
  public virtual int dlg_TileActionW(IntPtr hdlg, string key, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void tilefunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileActionW(swigCPtr, hdlg, key, SWIGTYPE_p_f_p_dlg_callback_packetW_p_void__void.getCPtr(tilefunc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// hdlg, key and value are forwarded exactly as given; nothing on the managed side checks them.
  /// </summary>
  public virtual int dlg_TileSetA(IntPtr hdlg, string key, string value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileSetA(swigCPtr, hdlg, key, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_TileSetA with the same argument order.
  /// </summary>
  public virtual int dlg_TileSetW(IntPtr hdlg, string key, string value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileSetW(swigCPtr, hdlg, key, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// value and maxlen are forwarded unchanged alongside hdlg and key, in the order the native
  /// signature lists them.
  /// </summary>
  public virtual int dlg_TileGetA(IntPtr hdlg, string key, string value, int maxlen) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileGetA(swigCPtr, hdlg, key, value, maxlen);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_TileGetA; the same value and maxlen pairing applies.
  /// </summary>
  public virtual int dlg_TileGetW(IntPtr hdlg, string key, string value, int maxlen) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileGetW(swigCPtr, hdlg, key, value, maxlen);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clientdata is an opaque IntPtr handed through unchanged. Whatever it points at stays the
  /// caller's to allocate and keep valid, because this wrapper neither copies nor pins it.
  /// </summary>
  public virtual int dlg_TileClientDataA(IntPtr hdlg, string key, IntPtr clientdata) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileClientDataA(swigCPtr, hdlg, key, clientdata);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_TileClientDataA with the same opaque IntPtr handling.
  /// </summary>
  public virtual int dlg_TileClientDataW(IntPtr hdlg, string key, IntPtr clientdata) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileClientDataW(swigCPtr, hdlg, key, clientdata);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mode is a short, so a wider int value needs an explicit cast at the call site.
  /// </summary>
  public virtual int dlg_TileModeA(IntPtr hdlg, string key, short mode) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileModeA(swigCPtr, hdlg, key, mode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_TileModeA.
  /// </summary>
  public virtual int dlg_TileModeW(IntPtr hdlg, string key, short mode) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileModeW(swigCPtr, hdlg, key, mode);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cx and cy are short pointer wrappers, so the dimensions come back through them; the int
  /// returned is separate from those values.
  /// </summary>
  public virtual int dlg_TileDimensionsA(IntPtr hdlg, string key, SWIGTYPE_p_short cx, SWIGTYPE_p_short cy) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileDimensionsA(swigCPtr, hdlg, key, SWIGTYPE_p_short.getCPtr(cx), SWIGTYPE_p_short.getCPtr(cy));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_TileDimensionsA with the same pair of short pointers.
  /// </summary>
  public virtual int dlg_TileDimensionsW(IntPtr hdlg, string key, SWIGTYPE_p_short cx, SWIGTYPE_p_short cy) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileDimensionsW(swigCPtr, hdlg, key, SWIGTYPE_p_short.getCPtr(cx), SWIGTYPE_p_short.getCPtr(cy));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// font is passed as a short by value, after hdlg and key.
  /// </summary>
  public virtual int dlg_TileSetFontA(IntPtr hdlg, string key, short font) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileSetFontA(swigCPtr, hdlg, key, font);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_TileSetFontA.
  /// </summary>
  public virtual int dlg_TileSetFontW(IntPtr hdlg, string key, short font) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_TileSetFontW(swigCPtr, hdlg, key, font);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// operation and index are both shorts and are passed in that order. dlg_ListAddA, dlg_ListGetA
  /// and dlg_ListEnd take neither hdlg nor key, so the list they work on is never named in those
  /// calls.
  /// </summary>
  public virtual int dlg_ListStartA(IntPtr hdlg, string key, short operation, short index) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListStartA(swigCPtr, hdlg, key, operation, index);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ListStartA, with the same operation and index order.
  /// </summary>
  public virtual int dlg_ListStartW(IntPtr hdlg, string key, short operation, short index) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListStartW(swigCPtr, hdlg, key, operation, index);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the item string and swigCPtr reach the native call; no dialog handle or key is given.
  /// </summary>
  public virtual int dlg_ListAddA(string item) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListAddA(swigCPtr, item);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ListAddA.
  /// </summary>
  public virtual int dlg_ListAddW(string item) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListAddW(swigCPtr, item);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nPos is a pointer wrapper, so the position is read or written through memory. szBuffer and
  /// maxlen follow it and are passed unchanged. As with dlg_ListAddA, no dialog or key is named.
  /// </summary>
  public virtual int dlg_ListGetA(SWIGTYPE_p_int nPos, string szBuffer, int maxlen) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListGetA(swigCPtr, SWIGTYPE_p_int.getCPtr(nPos), szBuffer, maxlen);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ListGetA, with the same nPos, szBuffer and maxlen order.
  /// </summary>
  public virtual int dlg_ListGetW(SWIGTYPE_p_int nPos, string szBuffer, int maxlen) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListGetW(swigCPtr, SWIGTYPE_p_int.getCPtr(nPos), szBuffer, maxlen);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only swigCPtr. It closes off the run of list calls that began with a ListStart method,
  /// and those calls share no handle in between.
  /// </summary>
  public virtual int dlg_ListEnd() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListEnd(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// tabstops is a single string passed through unchanged; any parsing of it happens in native
  /// code.
  /// </summary>
  public virtual int dlg_ListSetTabStopsA(IntPtr hdlg, string key, string tabstops) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListSetTabStopsA(swigCPtr, hdlg, key, tabstops);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ListSetTabStopsA.
  /// </summary>
  public virtual int dlg_ListSetTabStopsW(IntPtr hdlg, string key, string tabstops) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListSetTabStopsW(swigCPtr, hdlg, key, tabstops);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// columnwidth is a single string, handled just like tabstops in dlg_ListSetTabStopsA.
  /// </summary>
  public virtual int dlg_ListSetColumnWidthA(IntPtr hdlg, string key, string columnwidth) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListSetColumnWidthA(swigCPtr, hdlg, key, columnwidth);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ListSetColumnWidthA.
  /// </summary>
  public virtual int dlg_ListSetColumnWidthW(IntPtr hdlg, string key, string columnwidth) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ListSetColumnWidthW(swigCPtr, hdlg, key, columnwidth);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Five int pointer wrappers are passed in the order current, minimum, maximum, small step and
  /// big step. Swapping two of them still compiles but reads each value into the wrong variable.
  /// </summary>
  public virtual int dlg_SliderGetA(IntPtr hdlg, string key, SWIGTYPE_p_int nCurPos, SWIGTYPE_p_int nMinPos, SWIGTYPE_p_int nMaxPos, SWIGTYPE_p_int nSmallInc, SWIGTYPE_p_int nBigInc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_SliderGetA(swigCPtr, hdlg, key, SWIGTYPE_p_int.getCPtr(nCurPos), SWIGTYPE_p_int.getCPtr(nMinPos), SWIGTYPE_p_int.getCPtr(nMaxPos), SWIGTYPE_p_int.getCPtr(nSmallInc), SWIGTYPE_p_int.getCPtr(nBigInc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_SliderGetA, with the five pointers in the same order.
  /// </summary>
  public virtual int dlg_SliderGetW(IntPtr hdlg, string key, SWIGTYPE_p_int nCurPos, SWIGTYPE_p_int nMinPos, SWIGTYPE_p_int nMaxPos, SWIGTYPE_p_int nSmallInc, SWIGTYPE_p_int nBigInc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_SliderGetW(swigCPtr, hdlg, key, SWIGTYPE_p_int.getCPtr(nCurPos), SWIGTYPE_p_int.getCPtr(nMinPos), SWIGTYPE_p_int.getCPtr(nMaxPos), SWIGTYPE_p_int.getCPtr(nSmallInc), SWIGTYPE_p_int.getCPtr(nBigInc));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors dlg_SliderGetA with plain ints in the same five-value order, so values read by the
  /// getter can be passed straight back here.
  /// </summary>
  public virtual int dlg_SliderSetA(IntPtr hdlg, string key, int nCurPos, int nMinPos, int nMaxPos, int nSmallInc, int nBigInc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_SliderSetA(swigCPtr, hdlg, key, nCurPos, nMinPos, nMaxPos, nSmallInc, nBigInc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_SliderSetA.
  /// </summary>
  public virtual int dlg_SliderSetW(IntPtr hdlg, string key, int nCurPos, int nMinPos, int nMaxPos, int nSmallInc, int nBigInc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_SliderSetW(swigCPtr, hdlg, key, nCurPos, nMinPos, nMaxPos, nSmallInc, nBigInc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Names the image tile through hdlg and key. The drawing calls that follow take neither, so the
  /// tile is chosen only here.
  /// </summary>
  public virtual int dlg_ImageStartA(IntPtr hdlg, string key) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageStartA(swigCPtr, hdlg, key);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ImageStartA.
  /// </summary>
  public virtual int dlg_ImageStartW(IntPtr hdlg, string key) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageStartW(swigCPtr, hdlg, key);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only swigCPtr and ends the drawing sequence that an ImageStart method began.
  /// </summary>
  public virtual int dlg_ImageEnd() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageEnd(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Coordinates and color are shorts, so each must fit in -32768 to 32767, and int values need a
  /// cast. For example, x2 of 40000 cannot be passed without narrowing first.
  /// </summary>
  public virtual int dlg_ImageVector(short x1, short y1, short x2, short y2, short color) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageVector(swigCPtr, x1, y1, x2, y2, color);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same five-short signature and order as dlg_ImageVector, sent to a different native entry
  /// point.
  /// </summary>
  public virtual int dlg_ImageFill(short x1, short y1, short x2, short y2, short color) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageFill(swigCPtr, x1, y1, x2, y2, color);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four short coordinates come first and the file path comes last, the same layout used by
  /// every Image method below.
  /// </summary>
  public virtual int dlg_ImageBmpA(short x1, short y1, short x2, short y2, string szBmpPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageBmpA(swigCPtr, x1, y1, x2, y2, szBmpPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ImageBmpA.
  /// </summary>
  public virtual int dlg_ImageBmpW(short x1, short y1, short x2, short y2, string szBmpPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageBmpW(swigCPtr, x1, y1, x2, y2, szBmpPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same coordinate layout, with szDrawingPath as the final string.
  /// </summary>
  public virtual int dlg_ImagePreviewBmpA(short x1, short y1, short x2, short y2, string szDrawingPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImagePreviewBmpA(swigCPtr, x1, y1, x2, y2, szDrawingPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ImagePreviewBmpA.
  /// </summary>
  public virtual int dlg_ImagePreviewBmpW(short x1, short y1, short x2, short y2, string szDrawingPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImagePreviewBmpW(swigCPtr, x1, y1, x2, y2, szDrawingPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// szWmfPath is passed after the four coordinates, as in the other image calls.
  /// </summary>
  public virtual int dlg_ImageWmfA(short x1, short y1, short x2, short y2, string szWmfPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageWmfA(swigCPtr, x1, y1, x2, y2, szWmfPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ImageWmfA.
  /// </summary>
  public virtual int dlg_ImageWmfW(short x1, short y1, short x2, short y2, string szWmfPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageWmfW(swigCPtr, x1, y1, x2, y2, szWmfPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same argument shape as dlg_ImagePreviewBmpA but calls a different native entry point.
  /// </summary>
  public virtual int dlg_ImageSlideA(short x1, short y1, short x2, short y2, string szDrawingPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageSlideA(swigCPtr, x1, y1, x2, y2, szDrawingPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ImageSlideA.
  /// </summary>
  public virtual int dlg_ImageSlideW(short x1, short y1, short x2, short y2, string szDrawingPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageSlideW(swigCPtr, x1, y1, x2, y2, szDrawingPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two strings, szImageName first and szLibPath second; swapping them compiles but sends
  /// each to the wrong native parameter.
  /// </summary>
  public virtual int dlg_ImageLibraryA(short x1, short y1, short x2, short y2, string szImageName, string szLibPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageLibraryA(swigCPtr, x1, y1, x2, y2, szImageName, szLibPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dlg_ImageLibraryA, with the same string order.
  /// </summary>
  public virtual int dlg_ImageLibraryW(short x1, short y1, short x2, short y2, string szImageName, string szLibPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dlg_ImageLibraryW(swigCPtr, x1, y1, x2, y2, szImageName, szLibPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike dlg_DialogNewA, the callback is a raw IntPtr with no typed wrapper, so the compiler
  /// cannot check its signature. hDialog is a pointer-to-pointer wrapper of the dcl handle type.
  /// </summary>
  public virtual int dcl_new_dialogA(string szDialogName, int nDialogFileID, IntPtr pfnDef_Callback, SWIGTYPE_p_p__dcl_hdlg hDialog) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_new_dialogA(swigCPtr, szDialogName, nDialogFileID, pfnDef_Callback, SWIGTYPE_p_p__dcl_hdlg.getCPtr(hDialog));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dcl_new_dialogA.
  /// </summary>
  public virtual int dcl_new_dialogW(string szDialogName, int nDialogFileID, IntPtr pfnDef_Callback, SWIGTYPE_p_p__dcl_hdlg hDialog) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_new_dialogW(swigCPtr, szDialogName, nDialogFileID, pfnDef_Callback, SWIGTYPE_p_p__dcl_hdlg.getCPtr(hDialog));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nDialogFileID is a pointer wrapper, so the file id comes back through it. That id is the value
  /// later passed by value to dcl_unload_dialog and the dcl new methods.
  /// </summary>
  public virtual int dcl_load_dialogA(string szFileToLoad, SWIGTYPE_p_int nDialogFileID) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_load_dialogA(swigCPtr, szFileToLoad, SWIGTYPE_p_int.getCPtr(nDialogFileID));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dcl_load_dialogA.
  /// </summary>
  public virtual int dcl_load_dialogW(string szFileToLoad, SWIGTYPE_p_int nDialogFileID) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_load_dialogW(swigCPtr, szFileToLoad, SWIGTYPE_p_int.getCPtr(nDialogFileID));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by value, and only swigCPtr accompanies it.
  /// </summary>
  public virtual int dcl_unload_dialog(int nDialogFileID) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_unload_dialog(swigCPtr, nDialogFileID);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// hDialog is a single-pointer dcl wrapper, while the new methods fill a pointer-to-pointer one.
  /// nMessage is a pointer wrapper here.
  /// </summary>
  public virtual int dcl_start_dialog(SWIGTYPE_p__dcl_hdlg hDialog, SWIGTYPE_p_int nMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_dialog(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), SWIGTYPE_p_int.getCPtr(nMessage));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nMessage is passed by value here, in contrast to the pointer that dcl_start_dialog takes.
  /// </summary>
  public virtual int dcl_done_dialog(SWIGTYPE_p__dcl_hdlg hDialog, int nMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_done_dialog(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), nMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nXPos and nYPos sit between the raw callback IntPtr and hDialog, matching the order of the
  /// native signature.
  /// </summary>
  public virtual int dcl_new_positioned_dialogA(string szDialogName, int nDialogFileID, IntPtr pfnDef_Callback, int nXPos, int nYPos, SWIGTYPE_p_p__dcl_hdlg hDialog) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_new_positioned_dialogA(swigCPtr, szDialogName, nDialogFileID, pfnDef_Callback, nXPos, nYPos, SWIGTYPE_p_p__dcl_hdlg.getCPtr(hDialog));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of dcl_new_positioned_dialogA, with the same argument order.
  /// </summary>
  public virtual int dcl_new_positioned_dialogW(string szDialogName, int nDialogFileID, IntPtr pfnDef_Callback, int nXPos, int nYPos, SWIGTYPE_p_p__dcl_hdlg hDialog) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_new_positioned_dialogW(swigCPtr, szDialogName, nDialogFileID, pfnDef_Callback, nXPos, nYPos, SWIGTYPE_p_p__dcl_hdlg.getCPtr(hDialog));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
