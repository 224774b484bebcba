/*
 * Exposes a set of dialog, list, image, tile, support-path, printer, preference and conversion
 * calls on CFxAPI by forwarding each one to a matching entry point on RALVENORGlobalsPINVOKE.
 * Instance methods pass the object's swigCPtr first, and the static methods omit it, so they need
 * no CFxAPI instance. Each wrapper argument is unwrapped with its type's getCPtr before the call,
 * while ints, bools, strings, double arrays and IntPtr values go across unchanged. After every
 * call, a pending exception recorded in SWIGPendingException is retrieved and thrown, so a result
 * is returned only when the call left nothing pending. Most operations come as an A/W pair whose
 * bodies differ only in the entry point they call.
 */
using System;

namespace RALRETOR {
public partial class CFxAPI : global::System.IDisposable {

  /// <summary>
  /// The dialog handle is unwrapped by getCPtr and nMessage is passed unchanged. nXPos and nYPos
  /// are SWIGTYPE_p_int wrappers, so the native side receives pointers to ints rather than two int
  /// values. The int result is kept in ret until the pending-exception check passes.
  /// </summary>
  public virtual int dcl_done_positioned_dialog(SWIGTYPE_p__dcl_hdlg hDialog, int nMessage, SWIGTYPE_p_int nXPos, SWIGTYPE_p_int nYPos) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_done_positioned_dialog(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), nMessage, SWIGTYPE_p_int.getCPtr(nXPos), SWIGTYPE_p_int.getCPtr(nYPos));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no dialog handle, so only this object's swigCPtr tells the entry point which instance is
  /// called. Nothing here picks a particular dialog.
  /// </summary>
  public virtual int dcl_term_dialog() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_term_dialog(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nChangeAddNew and nWhichItem are passed through with no range check in this wrapper, so any
  /// int, including negatives, reaches CFxAPI_dcl_start_listA. The control is named by the
  /// szControlKey string together with the unwrapped dialog handle.
  /// </summary>
  public virtual int dcl_start_listA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, int nChangeAddNew, int nWhichItem) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_listA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, nChangeAddNew, nWhichItem);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_start_listA argument for argument and differs only in calling
  /// CFxAPI_dcl_start_listW. The caller's choice of method is the only thing that selects the entry
  /// point.
  /// </summary>
  public virtual int dcl_start_listW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, int nChangeAddNew, int nWhichItem) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_listW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, nChangeAddNew, nWhichItem);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries only the item text, with no dialog handle or control key, so the list it adds to is
  /// not chosen by anything this wrapper passes.
  /// </summary>
  public virtual int dcl_add_listA(string szAddToList) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_add_listA(swigCPtr, szAddToList);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_add_listA except for the entry point, CFxAPI_dcl_add_listW.
  /// </summary>
  public virtual int dcl_add_listW(string szAddToList) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_add_listW(swigCPtr, szAddToList);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nStringLength is forwarded as given and is never compared with szListString.Length here. Any
  /// agreement between the two values is up to the caller.
  /// </summary>
  public virtual int dcl_get_list_stringA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szListString, int nStringLength, int nWhichItem) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_list_stringA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szListString, nStringLength, nWhichItem);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_get_list_stringA except for calling CFxAPI_dcl_get_list_stringW.
  /// </summary>
  public virtual int dcl_get_list_stringW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szListString, int nStringLength, int nWhichItem) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_list_stringW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szListString, nStringLength, nWhichItem);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like dcl_add_listA/W, this takes no handle or key, so which list it ends is not set by these
  /// wrappers.
  /// </summary>
  public virtual int dcl_end_list() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_end_list(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Locates the control by dialog handle plus key string. lInfoMaxLength is forwarded unchanged,
  /// with no check against szAttribInfo.
  /// </summary>
  public virtual int dcl_get_attrA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szAttribName, string szAttribInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_attrA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szAttribName, szAttribInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_get_attrA except for calling CFxAPI_dcl_get_attrW.
  /// </summary>
  public virtual int dcl_get_attrW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szAttribName, string szAttribInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_attrW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szAttribName, szAttribInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike dcl_get_attrA, the control is given directly as a SWIGTYPE_p__dcl_htile handle rather
  /// than as a dialog plus key, so no key string is passed.
  /// </summary>
  public virtual int dcl_get_attr_stringA(SWIGTYPE_p__dcl_htile hControl, string szAttribName, string szAttribInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_attr_stringA(swigCPtr, SWIGTYPE_p__dcl_htile.getCPtr(hControl), szAttribName, szAttribInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_get_attr_stringA except for calling CFxAPI_dcl_get_attr_stringW.
  /// </summary>
  public virtual int dcl_get_attr_stringW(SWIGTYPE_p__dcl_htile hControl, string szAttribName, string szAttribInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_attr_stringW(swigCPtr, SWIGTYPE_p__dcl_htile.getCPtr(hControl), szAttribName, szAttribInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dialog-plus-key addressing as dcl_get_attrA, but with no attribute name. lInfoMaxLength
  /// is forwarded unchanged.
  /// </summary>
  public virtual int dcl_get_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szControlInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szControlInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_get_tileA except for calling CFxAPI_dcl_get_tileW.
  /// </summary>
  public virtual int dcl_get_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szControlInfo, int lInfoMaxLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szControlInfo, lInfoMaxLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends szControlInfo with no length argument, unlike dcl_get_tileA, so only the string itself
  /// bounds what is passed.
  /// </summary>
  public virtual int dcl_set_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szControlInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_set_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szControlInfo);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_set_tileA except for calling CFxAPI_dcl_set_tileW.
  /// </summary>
  public virtual int dcl_set_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, string szControlInfo) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_set_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, szControlInfo);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pfnControlFunc goes across as a raw IntPtr, and this wrapper keeps no reference to whatever
  /// produced it. If it came from a managed delegate, the caller must keep that delegate reachable
  /// for as long as native code may call the pointer.
  /// </summary>
  public virtual int dcl_action_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, IntPtr pfnControlFunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_action_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, pfnControlFunc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_action_tileA except for calling CFxAPI_dcl_action_tileW, with the same caller-held
  /// lifetime rule for pfnControlFunc.
  /// </summary>
  public virtual int dcl_action_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, IntPtr pfnControlFunc) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_action_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, pfnControlFunc);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nTileState is forwarded unchecked, so its allowed values are whatever the entry point accepts.
  /// </summary>
  public virtual int dcl_mode_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, int nTileState) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_mode_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, nTileState);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_mode_tileA except for calling CFxAPI_dcl_mode_tileW.
  /// </summary>
  public virtual int dcl_mode_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, int nTileState) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_mode_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, nTileState);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nWidthLess1 and nHeightLess1 are SWIGTYPE_p_int wrappers passed as pointers, in contrast to
  /// dcl_fill_image, where the same-named parameters are plain ints.
  /// </summary>
  public virtual int dcl_dimensions_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, SWIGTYPE_p_int nWidthLess1, SWIGTYPE_p_int nHeightLess1) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_dimensions_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, SWIGTYPE_p_int.getCPtr(nWidthLess1), SWIGTYPE_p_int.getCPtr(nHeightLess1));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_dimensions_tileA except for calling CFxAPI_dcl_dimensions_tileW.
  /// </summary>
  public virtual int dcl_dimensions_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, SWIGTYPE_p_int nWidthLess1, SWIGTYPE_p_int nHeightLess1) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_dimensions_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, SWIGTYPE_p_int.getCPtr(nWidthLess1), SWIGTYPE_p_int.getCPtr(nHeightLess1));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The image-drawing calls that follow (dcl_fill_image, dcl_slide_imageA/W, dcl_vector_image,
  /// dcl_end_image) take no dialog or key. This dialog-and-key pair is the only place in this group
  /// where a control is named.
  /// </summary>
  public virtual int dcl_start_imageA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_imageA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_start_imageA except for calling CFxAPI_dcl_start_imageW.
  /// </summary>
  public virtual int dcl_start_imageW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_start_imageW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes all five ints unchanged, with no clamping or sign check. A rectangle at 10,20 with
  /// nWidthLess1 4 and nHeightLess1 2 reaches the entry point as exactly 10, 20, 4, 2.
  /// </summary>
  public virtual int dcl_fill_image(int nULCornerX, int nULCornerY, int nWidthLess1, int nHeightLess1, int nColor) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_fill_image(swigCPtr, nULCornerX, nULCornerY, nWidthLess1, nHeightLess1, nColor);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same four rectangle ints as dcl_fill_image, but a snapshot name string in place of a
  /// colour.
  /// </summary>
  public virtual int dcl_slide_imageA(int nULCornerX, int nULCornerY, int nWidthLess1, int nHeightLess1, string szSnapshotName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_slide_imageA(swigCPtr, nULCornerX, nULCornerY, nWidthLess1, nHeightLess1, szSnapshotName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_slide_imageA except for calling CFxAPI_dcl_slide_imageW.
  /// </summary>
  public virtual int dcl_slide_imageW(int nULCornerX, int nULCornerY, int nWidthLess1, int nHeightLess1, string szSnapshotName) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_slide_imageW(swigCPtr, nULCornerX, nULCornerY, nWidthLess1, nHeightLess1, szSnapshotName);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and end coordinates plus nColor are forwarded unchanged. There is no check that the two
  /// points differ.
  /// </summary>
  public virtual int dcl_vector_image(int nXVectStart, int nYVectStart, int nXVectEnd, int nYVectEnd, int nColor) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_vector_image(swigCPtr, nXVectStart, nYVectStart, nXVectEnd, nYVectEnd, nColor);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments beyond swigCPtr, so the image it ends is not chosen by this wrapper.
  /// </summary>
  public virtual int dcl_end_image() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_end_image(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pApplicationData is forwarded as a raw IntPtr. The wrapper neither copies nor frees what it
  /// points to, so the caller keeps that memory valid for as long as native code may use it.
  /// </summary>
  public virtual int dcl_client_data_tileA(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, IntPtr pApplicationData) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_client_data_tileA(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, pApplicationData);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_client_data_tileA except for calling CFxAPI_dcl_client_data_tileW.
  /// </summary>
  public virtual int dcl_client_data_tileW(SWIGTYPE_p__dcl_hdlg hDialog, string szControlKey, IntPtr pApplicationData) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_client_data_tileW(swigCPtr, SWIGTYPE_p__dcl_hdlg.getCPtr(hDialog), szControlKey, pApplicationData);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts from a tile handle, like dcl_get_attr_stringA, with lControlKeyLength forwarded
  /// unchecked against szControlKey.
  /// </summary>
  public virtual int dcl_get_tile_keyA(SWIGTYPE_p__dcl_htile hTile, string szControlKey, int lControlKeyLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_tile_keyA(swigCPtr, SWIGTYPE_p__dcl_htile.getCPtr(hTile), szControlKey, lControlKeyLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches dcl_get_tile_keyA except for calling CFxAPI_dcl_get_tile_keyW.
  /// </summary>
  public virtual int dcl_get_tile_keyW(SWIGTYPE_p__dcl_htile hTile, string szControlKey, int lControlKeyLength) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_dcl_get_tile_keyW(swigCPtr, SWIGTYPE_p__dcl_htile.getCPtr(hTile), szControlKey, lControlKeyLength);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the path string unchanged. Duplicate, empty or null paths are not filtered here.
  /// </summary>
  public virtual int fdt_add_support_pathA(string szSupportPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_add_support_pathA(swigCPtr, szSupportPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches fdt_add_support_pathA except for calling CFxAPI_fdt_add_support_pathW.
  /// </summary>
  public virtual int fdt_add_support_pathW(string szSupportPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_add_support_pathW(swigCPtr, szSupportPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The counterpart of fdt_add_support_pathA, with the same lack of checks on the string.
  /// </summary>
  public virtual int fdt_remove_support_pathA(string szSupportPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_remove_support_pathA(swigCPtr, szSupportPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches fdt_remove_support_pathA except for calling CFxAPI_fdt_remove_support_pathW.
  /// </summary>
  public virtual int fdt_remove_support_pathW(string szSupportPath) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_remove_support_pathW(swigCPtr, szSupportPath);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// modules_list is a pointer-to-pointer wrapper (SWIGTYPE_p_p_fdt_resbufA), so the entry point
  /// receives the address of a resbuf pointer rather than a resbuf. mode is passed unchanged.
  /// </summary>
  public virtual int fdt_loaded_appsA(int mode, SWIGTYPE_p_p_fdt_resbufA modules_list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loaded_appsA(swigCPtr, mode, SWIGTYPE_p_p_fdt_resbufA.getCPtr(modules_list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches fdt_loaded_appsA but uses the W resbuf wrapper type and CFxAPI_fdt_loaded_appsW.
  /// </summary>
  public virtual int fdt_loaded_appsW(int mode, SWIGTYPE_p_p_fdt_resbufW modules_list) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_loaded_appsW(swigCPtr, mode, SWIGTYPE_p_p_fdt_resbufW.getCPtr(modules_list));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the pointer-to-pointer wrapper, in the same shape as fdt_loaded_appsA.
  /// </summary>
  public virtual int fdt_getprinterlistA(SWIGTYPE_p_p_fdt_resbufA printerList) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprinterlistA(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(printerList));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches fdt_getprinterlistA with the W resbuf type and entry point.
  /// </summary>
  public virtual int fdt_getprinterlistW(SWIGTYPE_p_p_fdt_resbufW printerList) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprinterlistW(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(printerList));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The printer name string is forwarded unchanged alongside the pointer-to-pointer paperSizes
  /// wrapper.
  /// </summary>
  public virtual int fdt_getprinterpapersizesA(string printer, SWIGTYPE_p_p_fdt_resbufA paperSizes) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprinterpapersizesA(swigCPtr, printer, SWIGTYPE_p_p_fdt_resbufA.getCPtr(paperSizes));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches fdt_getprinterpapersizesA with the W resbuf type and entry point.
  /// </summary>
  public virtual int fdt_getprinterpapersizesW(string printer, SWIGTYPE_p_p_fdt_resbufW paperSizes) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getprinterpapersizesW(swigCPtr, printer, SWIGTYPE_p_p_fdt_resbufW.getCPtr(paperSizes));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A preference is addressed by two strings, group and name_pref, and value is a
  /// pointer-to-pointer wrapper.
  /// </summary>
  public virtual int fdt_getpreferenceA(string group, string name_pref, SWIGTYPE_p_p_fdt_resbufA value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpreferenceA(swigCPtr, group, name_pref, SWIGTYPE_p_p_fdt_resbufA.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches fdt_getpreferenceA with the W resbuf type and entry point.
  /// </summary>
  public virtual int fdt_getpreferenceW(string group, string name_pref, SWIGTYPE_p_p_fdt_resbufW value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_getpreferenceW(swigCPtr, group, name_pref, SWIGTYPE_p_p_fdt_resbufW.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike fdt_getpreferenceA, value is an fdt_resbufA itself, so getCPtr yields a single resbuf
  /// pointer rather than the address of one.
  /// </summary>
  public virtual int fdt_setpreferenceA(string group, string name_pref, fdt_resbufA value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setpreferenceA(swigCPtr, group, name_pref, fdt_resbufA.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches fdt_setpreferenceA with fdt_resbufW and CFxAPI_fdt_setpreferenceW.
  /// </summary>
  public virtual int fdt_setpreferenceW(string group, string name_pref, fdt_resbufW value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_setpreferenceW(swigCPtr, group, name_pref, fdt_resbufW.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no swigCPtr is sent. Both the object id and the SWIGTYPE_p_uintptr_t are unwrapped
  /// to pointers, and GetObjectId below takes the same two types in the opposite order.
  /// </summary>
  public static int GetADSName(Teigha.TD.OdDbObjectId id, SWIGTYPE_p_uintptr_t name) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetADSName(Teigha.TD.OdDbObjectId.getCPtr(id), SWIGTYPE_p_uintptr_t.getCPtr(name));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the parameter order of GetADSName, with the uintptr_t wrapper first and the
  /// OdDbObjectId second.
  /// </summary>
  public static int GetObjectId(SWIGTYPE_p_uintptr_t name, Teigha.TD.OdDbObjectId id) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetObjectId(SWIGTYPE_p_uintptr_t.getCPtr(name), Teigha.TD.OdDbObjectId.getCPtr(id));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, like GetADSName, but the first argument is a CFxSelectionSet unwrapped with
  /// CFxSelectionSet.getCPtr.
  /// </summary>
  public static int GetSSName(CFxSelectionSet pSS, SWIGTYPE_p_uintptr_t sname) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetSSName(CFxSelectionSet.getCPtr(pSS), SWIGTYPE_p_uintptr_t.getCPtr(sname));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only method here that returns an object. A zero native pointer becomes null rather than a
  /// wrapper around zero. The CFxSelectionSet is built before the pending-exception check, so when
  /// an exception is pending it is thrown and the new wrapper is discarded.
  /// </summary>
  public static CFxSelectionSet GetSSPtr(SWIGTYPE_p_uintptr_t name) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_GetSSPtr(SWIGTYPE_p_uintptr_t.getCPtr(name));
    CFxSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new CFxSelectionSet(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload chosen at compile time by the second argument's static type. An OdGePoint3d argument
  /// selects CFxAPI_GetPoint3D__SWIG_0. The double array is passed as is, with no length check
  /// here.
  /// </summary>
  public static int GetPoint3D(double[] point, Teigha.Core.OdGePoint3d gePoint) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetPoint3D__SWIG_0(point, Teigha.Core.OdGePoint3d.getCPtr(gePoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An OdGeVector3d argument selects this overload and CFxAPI_GetPoint3D__SWIG_1 instead.
  /// </summary>
  public static int GetPoint3D(double[] point, Teigha.Core.OdGeVector3d gePoint) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetPoint3D__SWIG_1(point, Teigha.Core.OdGeVector3d.getCPtr(gePoint));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetPointFDT has three overloads, chosen by the first argument's type: OdGePoint3d calls
  /// __SWIG_0, OdGeVector3d calls __SWIG_1 and OdGePoint2d calls __SWIG_2. Compared with
  /// GetPoint3D, the Ge object and the array swap places.
  /// </summary>
  public static int GetPointFDT(Teigha.Core.OdGePoint3d gePoint, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetPointFDT__SWIG_0(Teigha.Core.OdGePoint3d.getCPtr(gePoint), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reached when the first argument is statically an OdGeVector3d.
  /// </summary>
  public static int GetPointFDT(Teigha.Core.OdGeVector3d gePoint, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetPointFDT__SWIG_1(Teigha.Core.OdGeVector3d.getCPtr(gePoint), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reached for an OdGePoint2d, so a 2D point goes to __SWIG_2. The array length this expects is
  /// not checked in the wrapper.
  /// </summary>
  public static int GetPointFDT(Teigha.Core.OdGePoint2d gePoint, double[] point) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetPointFDT__SWIG_2(Teigha.Core.OdGePoint2d.getCPtr(gePoint), point);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The SWIGTYPE_p_a_4__double wrapper is unwrapped to a pointer with getCPtr, and GetMatrixFDT
  /// takes the same two types in reverse order.
  /// </summary>
  public static int GetMatrix3D(SWIGTYPE_p_a_4__double matrix, Teigha.Core.OdGeMatrix3d geMatrix) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetMatrix3D(SWIGTYPE_p_a_4__double.getCPtr(matrix), Teigha.Core.OdGeMatrix3d.getCPtr(geMatrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of GetMatrix3D, with the OdGeMatrix3d first and the SWIGTYPE_p_a_4__double second.
  /// </summary>
  public static int GetMatrixFDT(Teigha.Core.OdGeMatrix3d geMatrix, SWIGTYPE_p_a_4__double matrix) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetMatrixFDT(Teigha.Core.OdGeMatrix3d.getCPtr(geMatrix), SWIGTYPE_p_a_4__double.getCPtr(matrix));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance method that hands the OdResBuf pointer and the address-of-resbuf wrapper to the entry
  /// point. bAddXData and bAddMinus3 are forwarded unchanged as bools.
  /// </summary>
  public virtual int GetResBufFDTW(Teigha.TD.OdResBuf pRB, SWIGTYPE_p_p_fdt_resbufW pRBResult, bool bAddXData, bool bAddMinus3) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetResBufFDTW(swigCPtr, Teigha.TD.OdResBuf.getCPtr(pRB), SWIGTYPE_p_p_fdt_resbufW.getCPtr(pRBResult), bAddXData, bAddMinus3);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pRBResult_1 starts at IntPtr.Zero so it has a defined value if the native call never assigns
  /// it. The finally block runs whether or not the pending-exception throw fires, which satisfies
  /// the out-parameter rule on the normal return path and still builds pRBResult when an exception
  /// leaves. On both paths, pRBResult_1 goes to odrxCreateObjectInternal with true.
  /// </summary>
  public virtual int GetResBufDDW(fdt_resbufW rbuffer, out Teigha.TD.OdResBuf pRBResult, int iDepth) {
    IntPtr pRBResult_1 = IntPtr.Zero;
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_GetResBufDDW__SWIG_0(swigCPtr, fdt_resbufW.getCPtr(rbuffer), out pRBResult_1, iDepth);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      pRBResult = (Teigha.TD.OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternal(pRBResult_1, true);
    }
  }
}

}
