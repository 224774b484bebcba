namespace RALRETOR {

class RALVENORGlobalsPINVOKE {

  /// <summary>
  /// The native side cannot throw into managed code. It reports an error by calling one of these
  /// callbacks, which records the exception as pending; the proxy rethrows it once the native call
  /// has returned.
  /// </summary>
  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="SWIGRegisterExceptionCallbacks_RALVENORGlobals")]
    public static extern void SWIGRegisterExceptionCallbacks_RALVENORGlobals(
                                ExceptionDelegate applicationDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate);

    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }

    static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_RALVENORGlobals(applicationDelegate, argumentNullDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  // Without a static constructor the class is beforefieldinit, and the helper above (which registers
  // the exception callbacks) would not be made before the first native call.
  static RALVENORGlobalsPINVOKE() {
  }

  /// <summary>
  /// One pending exception a thread. The counter lets Pending skip the thread-static read while no
  /// thread has one.
  /// </summary>
  public class SWIGPendingException {
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = new global::System.Object();

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing a check for it and has not been rethrown", pendingException);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ACTIVE_DOCUMENT")]
  public static extern global::System.IntPtr ACTIVE_DOCUMENT();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ArgonAssertFuncA__SWIG_0")]
  public static extern void ArgonAssertFuncA__SWIG_0(string jarg1, int jarg2, string jarg3, string jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ArgonAssertFuncA__SWIG_1")]
  public static extern void ArgonAssertFuncA__SWIG_1(string jarg1, int jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ArgonAssertFuncW__SWIG_0")]
  public static extern void ArgonAssertFuncW__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg1, int jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ArgonAssertFuncW__SWIG_1")]
  public static extern void ArgonAssertFuncW__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg1, int jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ArgonVerifyFuncA")]
  public static extern bool ArgonVerifyFuncA(bool jarg1, string jarg2, int jarg3, string jarg4, string jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ArgonVerifyFuncW")]
  public static extern bool ArgonVerifyFuncW(bool jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_AddResBuf")]
  public static extern int CFxAPI_AddResBuf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_CheckFilter")]
  public static extern bool CFxAPI_CheckFilter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_ConvertToA__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_ConvertToA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_ConvertToA__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_ConvertToA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_ConvertToA__SWIG_2")]
  public static extern void CFxAPI_ConvertToA__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_ConvertToW__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_ConvertToW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_ConvertToW__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_ConvertToW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_ConvertToW__SWIG_2")]
  public static extern void CFxAPI_ConvertToW__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetADSName")]
  public static extern int CFxAPI_GetADSName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetActiveFxView")]
  public static extern global::System.IntPtr CFxAPI_GetActiveFxView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetFXImages")]
  public static extern global::System.IntPtr CFxAPI_GetFXImages(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetFxDatabase__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_GetFxDatabase__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetFxDocument")]
  public static extern global::System.IntPtr CFxAPI_GetFxDocument(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetMatrix3D")]
  public static extern int CFxAPI_GetMatrix3D(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetMatrixFDT")]
  public static extern int CFxAPI_GetMatrixFDT(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetObjectId")]
  public static extern int CFxAPI_GetObjectId(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetPoint3D__SWIG_0")]
  public static extern int CFxAPI_GetPoint3D__SWIG_0(double[] jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetPoint3D__SWIG_1")]
  public static extern int CFxAPI_GetPoint3D__SWIG_1(double[] jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetPointFDT__SWIG_0")]
  public static extern int CFxAPI_GetPointFDT__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetPointFDT__SWIG_1")]
  public static extern int CFxAPI_GetPointFDT__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetPointFDT__SWIG_2")]
  public static extern int CFxAPI_GetPointFDT__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetResBuf")]
  public static extern int CFxAPI_GetResBuf(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetResBufDDW__SWIG_0")]
  public static extern int CFxAPI_GetResBufDDW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out global::System.IntPtr jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetResBufDDW__SWIG_1")]
  public static extern int CFxAPI_GetResBufDDW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetResBufFDTW")]
  public static extern int CFxAPI_GetResBufFDTW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetSSName")]
  public static extern int CFxAPI_GetSSName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetSSPtr")]
  public static extern global::System.IntPtr CFxAPI_GetSSPtr(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_GetUserIO__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_GetUserIO__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_action_tileA")]
  public static extern int CFxAPI_dcl_action_tileA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_action_tileW")]
  public static extern int CFxAPI_dcl_action_tileW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_add_listA")]
  public static extern int CFxAPI_dcl_add_listA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_add_listW")]
  public static extern int CFxAPI_dcl_add_listW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_client_data_tileA")]
  public static extern int CFxAPI_dcl_client_data_tileA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_client_data_tileW")]
  public static extern int CFxAPI_dcl_client_data_tileW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_dimensions_tileA")]
  public static extern int CFxAPI_dcl_dimensions_tileA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_dimensions_tileW")]
  public static extern int CFxAPI_dcl_dimensions_tileW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_done_dialog")]
  public static extern int CFxAPI_dcl_done_dialog(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_done_positioned_dialog")]
  public static extern int CFxAPI_dcl_done_positioned_dialog(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_end_image")]
  public static extern int CFxAPI_dcl_end_image(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_end_list")]
  public static extern int CFxAPI_dcl_end_list(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_fill_image")]
  public static extern int CFxAPI_dcl_fill_image(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_attrA")]
  public static extern int CFxAPI_dcl_get_attrA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4, string jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_attrW")]
  public static extern int CFxAPI_dcl_get_attrW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_attr_stringA")]
  public static extern int CFxAPI_dcl_get_attr_stringA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_attr_stringW")]
  public static extern int CFxAPI_dcl_get_attr_stringW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_list_stringA")]
  public static extern int CFxAPI_dcl_get_list_stringA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_list_stringW")]
  public static extern int CFxAPI_dcl_get_list_stringW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_tileA")]
  public static extern int CFxAPI_dcl_get_tileA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_tileW")]
  public static extern int CFxAPI_dcl_get_tileW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_tile_keyA")]
  public static extern int CFxAPI_dcl_get_tile_keyA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_get_tile_keyW")]
  public static extern int CFxAPI_dcl_get_tile_keyW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_load_dialogA")]
  public static extern int CFxAPI_dcl_load_dialogA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_load_dialogW")]
  public static extern int CFxAPI_dcl_load_dialogW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_mode_tileA")]
  public static extern int CFxAPI_dcl_mode_tileA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_mode_tileW")]
  public static extern int CFxAPI_dcl_mode_tileW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_new_dialogA")]
  public static extern int CFxAPI_dcl_new_dialogA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, global::System.IntPtr jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_new_dialogW")]
  public static extern int CFxAPI_dcl_new_dialogW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3, global::System.IntPtr jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_new_positioned_dialogA")]
  public static extern int CFxAPI_dcl_new_positioned_dialogA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, global::System.IntPtr jarg4, int jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_new_positioned_dialogW")]
  public static extern int CFxAPI_dcl_new_positioned_dialogW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3, global::System.IntPtr jarg4, int jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_set_tileA")]
  public static extern int CFxAPI_dcl_set_tileA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_set_tileW")]
  public static extern int CFxAPI_dcl_set_tileW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_slide_imageA")]
  public static extern int CFxAPI_dcl_slide_imageA(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_slide_imageW")]
  public static extern int CFxAPI_dcl_slide_imageW(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_start_dialog")]
  public static extern int CFxAPI_dcl_start_dialog(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_start_imageA")]
  public static extern int CFxAPI_dcl_start_imageA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_start_imageW")]
  public static extern int CFxAPI_dcl_start_imageW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_start_listA")]
  public static extern int CFxAPI_dcl_start_listA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_start_listW")]
  public static extern int CFxAPI_dcl_start_listW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_term_dialog")]
  public static extern int CFxAPI_dcl_term_dialog(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_unload_dialog")]
  public static extern int CFxAPI_dcl_unload_dialog(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dcl_vector_image")]
  public static extern int CFxAPI_dcl_vector_image(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogDone")]
  public static extern int CFxAPI_dlg_DialogDone(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogDonePositioned")]
  public static extern int CFxAPI_dlg_DialogDonePositioned(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogLoadA")]
  public static extern int CFxAPI_dlg_DialogLoadA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogLoadW")]
  public static extern int CFxAPI_dlg_DialogLoadW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogNewA")]
  public static extern int CFxAPI_dlg_DialogNewA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogNewPositionedA")]
  public static extern int CFxAPI_dlg_DialogNewPositionedA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogNewPositionedW")]
  public static extern int CFxAPI_dlg_DialogNewPositionedW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogNewW")]
  public static extern int CFxAPI_dlg_DialogNewW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogStart")]
  public static extern int CFxAPI_dlg_DialogStart(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogTerm")]
  public static extern int CFxAPI_dlg_DialogTerm(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_DialogUnload")]
  public static extern int CFxAPI_dlg_DialogUnload(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageBmpA")]
  public static extern int CFxAPI_dlg_ImageBmpA(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageBmpW")]
  public static extern int CFxAPI_dlg_ImageBmpW(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageEnd")]
  public static extern int CFxAPI_dlg_ImageEnd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageFill")]
  public static extern int CFxAPI_dlg_ImageFill(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, short jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageLibraryA")]
  public static extern int CFxAPI_dlg_ImageLibraryA(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, string jarg6, string jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageLibraryW")]
  public static extern int CFxAPI_dlg_ImageLibraryW(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg6, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImagePreviewBmpA")]
  public static extern int CFxAPI_dlg_ImagePreviewBmpA(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImagePreviewBmpW")]
  public static extern int CFxAPI_dlg_ImagePreviewBmpW(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageSlideA")]
  public static extern int CFxAPI_dlg_ImageSlideA(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageSlideW")]
  public static extern int CFxAPI_dlg_ImageSlideW(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageStartA")]
  public static extern int CFxAPI_dlg_ImageStartA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageStartW")]
  public static extern int CFxAPI_dlg_ImageStartW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageVector")]
  public static extern int CFxAPI_dlg_ImageVector(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, short jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageWmfA")]
  public static extern int CFxAPI_dlg_ImageWmfA(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ImageWmfW")]
  public static extern int CFxAPI_dlg_ImageWmfW(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3, short jarg4, short jarg5, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListAddA")]
  public static extern int CFxAPI_dlg_ListAddA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListAddW")]
  public static extern int CFxAPI_dlg_ListAddW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListEnd")]
  public static extern int CFxAPI_dlg_ListEnd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListGetA")]
  public static extern int CFxAPI_dlg_ListGetA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListGetW")]
  public static extern int CFxAPI_dlg_ListGetW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListSetColumnWidthA")]
  public static extern int CFxAPI_dlg_ListSetColumnWidthA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListSetColumnWidthW")]
  public static extern int CFxAPI_dlg_ListSetColumnWidthW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListSetTabStopsA")]
  public static extern int CFxAPI_dlg_ListSetTabStopsA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListSetTabStopsW")]
  public static extern int CFxAPI_dlg_ListSetTabStopsW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListStartA")]
  public static extern int CFxAPI_dlg_ListStartA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, short jarg4, short jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_ListStartW")]
  public static extern int CFxAPI_dlg_ListStartW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, short jarg4, short jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_SliderGetA")]
  public static extern int CFxAPI_dlg_SliderGetA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_SliderGetW")]
  public static extern int CFxAPI_dlg_SliderGetW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_SliderSetA")]
  public static extern int CFxAPI_dlg_SliderSetA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_SliderSetW")]
  public static extern int CFxAPI_dlg_SliderSetW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileActionA")]
  public static extern int CFxAPI_dlg_TileActionA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileActionW")]
  public static extern int CFxAPI_dlg_TileActionW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileClientDataA")]
  public static extern int CFxAPI_dlg_TileClientDataA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileClientDataW")]
  public static extern int CFxAPI_dlg_TileClientDataW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileDimensionsA")]
  public static extern int CFxAPI_dlg_TileDimensionsA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileDimensionsW")]
  public static extern int CFxAPI_dlg_TileDimensionsW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileGetA")]
  public static extern int CFxAPI_dlg_TileGetA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, string jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileGetW")]
  public static extern int CFxAPI_dlg_TileGetW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileModeA")]
  public static extern int CFxAPI_dlg_TileModeA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, short jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileModeW")]
  public static extern int CFxAPI_dlg_TileModeW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, short jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileSetA")]
  public static extern int CFxAPI_dlg_TileSetA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileSetFontA")]
  public static extern int CFxAPI_dlg_TileSetFontA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, string jarg3, short jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileSetFontW")]
  public static extern int CFxAPI_dlg_TileSetFontW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, short jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_dlg_TileSetW")]
  public static extern int CFxAPI_dlg_TileSetW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_GetLastViewportEntId")]
  public static extern int CFxAPI_fdt_GetLastViewportEntId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_GetPrintExtInfo")]
  public static extern int CFxAPI_fdt_GetPrintExtInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_Vcs2PrinterPnt")]
  public static extern int CFxAPI_fdt_Vcs2PrinterPnt(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_actcmdA")]
  public static extern int CFxAPI_fdt_actcmdA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_actcmdW")]
  public static extern int CFxAPI_fdt_actcmdW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_activate_progress_barA")]
  public static extern int CFxAPI_fdt_activate_progress_barA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_activate_progress_barW")]
  public static extern int CFxAPI_fdt_activate_progress_barW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_add_support_pathA")]
  public static extern int CFxAPI_fdt_add_support_pathA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_add_support_pathW")]
  public static extern int CFxAPI_fdt_add_support_pathW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_addimage2libA")]
  public static extern int CFxAPI_fdt_addimage2libA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_addimage2libW")]
  public static extern int CFxAPI_fdt_addimage2libW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_alertA")]
  public static extern int CFxAPI_fdt_alertA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_alertW")]
  public static extern int CFxAPI_fdt_alertW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_all_toolbars_visibleA")]
  public static extern int CFxAPI_fdt_all_toolbars_visibleA(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_all_toolbars_visibleW")]
  public static extern int CFxAPI_fdt_all_toolbars_visibleW(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_angle")]
  public static extern double CFxAPI_fdt_angle(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, double[] jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_angtofA")]
  public static extern int CFxAPI_fdt_angtofA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_angtofW")]
  public static extern int CFxAPI_fdt_angtofW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_angtosA")]
  public static extern int CFxAPI_fdt_angtosA(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, int jarg3, int jarg4, string jarg5, uint jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_angtosW")]
  public static extern int CFxAPI_fdt_angtosW(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, int jarg3, int jarg4, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg5, uint jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_appinters")]
  public static extern int CFxAPI_fdt_appinters(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, double[] jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_atofA")]
  public static extern int CFxAPI_fdt_atofA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_atofW")]
  public static extern int CFxAPI_fdt_atofW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_boundingbox")]
  public static extern int CFxAPI_fdt_boundingbox(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double[] jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_bspline2poly")]
  public static extern int CFxAPI_fdt_bspline2poly(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_buildlistA__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_fdt_buildlistA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_buildlistA__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_fdt_buildlistA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_buildlistW__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_fdt_buildlistW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_buildlistW__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_fdt_buildlistW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_capture_grread")]
  public static extern int CFxAPI_fdt_capture_grread(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_catrom2poly_2d")]
  public static extern int CFxAPI_fdt_catrom2poly_2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_cleartextscr")]
  public static extern int CFxAPI_fdt_cleartextscr(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_cmdA")]
  public static extern int CFxAPI_fdt_cmdA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_cmdW")]
  public static extern int CFxAPI_fdt_cmdW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_commandA__SWIG_0")]
  public static extern int CFxAPI_fdt_commandA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_commandA__SWIG_1")]
  public static extern int CFxAPI_fdt_commandA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_commandW__SWIG_0")]
  public static extern int CFxAPI_fdt_commandW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_commandW__SWIG_1")]
  public static extern int CFxAPI_fdt_commandW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_compfontA")]
  public static extern int CFxAPI_fdt_compfontA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_compfontW")]
  public static extern int CFxAPI_fdt_compfontW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_copyresbufA")]
  public static extern int CFxAPI_fdt_copyresbufA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_copyresbufW")]
  public static extern int CFxAPI_fdt_copyresbufW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getarea")]
  public static extern int CFxAPI_fdt_curve_getarea(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getclosestpointto")]
  public static extern int CFxAPI_fdt_curve_getclosestpointto(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double[] jarg3, int jarg4, double[] jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getclosestpointtoprojection")]
  public static extern int CFxAPI_fdt_curve_getclosestpointtoprojection(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double[] jarg3, double[] jarg4, int jarg5, double[] jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getdistatparam")]
  public static extern int CFxAPI_fdt_curve_getdistatparam(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getdistatpoint")]
  public static extern int CFxAPI_fdt_curve_getdistatpoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double[] jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getendparam")]
  public static extern int CFxAPI_fdt_curve_getendparam(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getendpoint")]
  public static extern int CFxAPI_fdt_curve_getendpoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double[] jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getfirstderiv")]
  public static extern int CFxAPI_fdt_curve_getfirstderiv(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getparamatdist")]
  public static extern int CFxAPI_fdt_curve_getparamatdist(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getparamatpoint")]
  public static extern int CFxAPI_fdt_curve_getparamatpoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double[] jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getpointatdist")]
  public static extern int CFxAPI_fdt_curve_getpointatdist(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getpointatparam")]
  public static extern int CFxAPI_fdt_curve_getpointatparam(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getsecondderiv")]
  public static extern int CFxAPI_fdt_curve_getsecondderiv(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getstartparam")]
  public static extern int CFxAPI_fdt_curve_getstartparam(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_getstartpoint")]
  public static extern int CFxAPI_fdt_curve_getstartpoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double[] jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_isclosed")]
  public static extern int CFxAPI_fdt_curve_isclosed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_isperiodic")]
  public static extern int CFxAPI_fdt_curve_isperiodic(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_curve_isplanar")]
  public static extern int CFxAPI_fdt_curve_isplanar(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_cvunitA")]
  public static extern int CFxAPI_fdt_cvunitA(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, string jarg3, string jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_cvunitW")]
  public static extern int CFxAPI_fdt_cvunitW(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_delcmdA")]
  public static extern int CFxAPI_fdt_delcmdA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_delcmdW")]
  public static extern int CFxAPI_fdt_delcmdW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_deldbmodhook")]
  public static extern int CFxAPI_fdt_deldbmodhook(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_delimagefromlibA")]
  public static extern int CFxAPI_fdt_delimagefromlibA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_delimagefromlibW")]
  public static extern int CFxAPI_fdt_delimagefromlibW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_delmousehook")]
  public static extern int CFxAPI_fdt_delmousehook(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_delselecthook")]
  public static extern int CFxAPI_fdt_delselecthook(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_delselecthookex")]
  public static extern int CFxAPI_fdt_delselecthookex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_addA")]
  public static extern int CFxAPI_fdt_dictionary_addA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_addW")]
  public static extern int CFxAPI_fdt_dictionary_addW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_deleteA")]
  public static extern int CFxAPI_fdt_dictionary_deleteA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_deleteW")]
  public static extern int CFxAPI_fdt_dictionary_deleteW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_nextA")]
  public static extern global::System.IntPtr CFxAPI_fdt_dictionary_nextA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_nextW")]
  public static extern global::System.IntPtr CFxAPI_fdt_dictionary_nextW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_renameA")]
  public static extern int CFxAPI_fdt_dictionary_renameA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_renameW")]
  public static extern int CFxAPI_fdt_dictionary_renameW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_searchA")]
  public static extern global::System.IntPtr CFxAPI_fdt_dictionary_searchA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_dictionary_searchW")]
  public static extern global::System.IntPtr CFxAPI_fdt_dictionary_searchW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_directory_filesA")]
  public static extern int CFxAPI_fdt_directory_filesA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_directory_filesW")]
  public static extern int CFxAPI_fdt_directory_filesW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_distance")]
  public static extern double CFxAPI_fdt_distance(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, double[] jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_distofA")]
  public static extern int CFxAPI_fdt_distofA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_distofW")]
  public static extern int CFxAPI_fdt_distofW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_draggenA")]
  public static extern int CFxAPI_fdt_draggenA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double[] jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_draggenW")]
  public static extern int CFxAPI_fdt_draggenW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, double[] jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_drxloadA")]
  public static extern int CFxAPI_fdt_drxloadA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_drxloadW")]
  public static extern int CFxAPI_fdt_drxloadW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_drxunloadA")]
  public static extern int CFxAPI_fdt_drxunloadA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_drxunloadW")]
  public static extern int CFxAPI_fdt_drxunloadW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entcheck")]
  public static extern int CFxAPI_fdt_entcheck(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entdel")]
  public static extern int CFxAPI_fdt_entdel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entgetA__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_fdt_entgetA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entgetA__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_fdt_entgetA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entgetW__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_fdt_entgetW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entgetW__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_fdt_entgetW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entget_dbhookA__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_fdt_entget_dbhookA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entget_dbhookA__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_fdt_entget_dbhookA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entget_dbhookW__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_fdt_entget_dbhookW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entget_dbhookW__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_fdt_entget_dbhookW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entgetxA__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_fdt_entgetxA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entgetxA__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_fdt_entgetxA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entgetxW__SWIG_0")]
  public static extern global::System.IntPtr CFxAPI_fdt_entgetxW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entgetxW__SWIG_1")]
  public static extern global::System.IntPtr CFxAPI_fdt_entgetxW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entlast")]
  public static extern int CFxAPI_fdt_entlast(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entmakeA")]
  public static extern int CFxAPI_fdt_entmakeA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entmakeW")]
  public static extern int CFxAPI_fdt_entmakeW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entmakexA")]
  public static extern int CFxAPI_fdt_entmakexA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entmakexW")]
  public static extern int CFxAPI_fdt_entmakexW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entmodA")]
  public static extern int CFxAPI_fdt_entmodA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entmodW")]
  public static extern int CFxAPI_fdt_entmodW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entmod_dbhookA")]
  public static extern int CFxAPI_fdt_entmod_dbhookA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entmod_dbhookW")]
  public static extern int CFxAPI_fdt_entmod_dbhookW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entmod_type")]
  public static extern int CFxAPI_fdt_entmod_type(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entnext")]
  public static extern int CFxAPI_fdt_entnext(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entnext_dbhook")]
  public static extern int CFxAPI_fdt_entnext_dbhook(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entpos")]
  public static extern int CFxAPI_fdt_entpos(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entselA")]
  public static extern int CFxAPI_fdt_entselA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entselW")]
  public static extern int CFxAPI_fdt_entselW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_entupd")]
  public static extern int CFxAPI_fdt_entupd(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_exit_dragmode")]
  public static extern int CFxAPI_fdt_exit_dragmode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_failA")]
  public static extern void CFxAPI_fdt_failA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_failW")]
  public static extern void CFxAPI_fdt_failW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_fgetenvA")]
  public static extern int CFxAPI_fdt_fgetenvA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_fgetenvW")]
  public static extern int CFxAPI_fdt_fgetenvW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_copyA")]
  public static extern int CFxAPI_fdt_file_copyA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_copyW")]
  public static extern int CFxAPI_fdt_file_copyW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_deleteA")]
  public static extern int CFxAPI_fdt_file_deleteA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_deleteW")]
  public static extern int CFxAPI_fdt_file_deleteW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_directory_pA")]
  public static extern int CFxAPI_fdt_file_directory_pA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_directory_pW")]
  public static extern int CFxAPI_fdt_file_directory_pW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_renameA")]
  public static extern int CFxAPI_fdt_file_renameA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_renameW")]
  public static extern int CFxAPI_fdt_file_renameW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_sizeA")]
  public static extern int CFxAPI_fdt_file_sizeA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_sizeW")]
  public static extern int CFxAPI_fdt_file_sizeW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_systimeA")]
  public static extern int CFxAPI_fdt_file_systimeA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_file_systimeW")]
  public static extern int CFxAPI_fdt_file_systimeW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_filename_baseA")]
  public static extern int CFxAPI_fdt_filename_baseA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_filename_baseW")]
  public static extern int CFxAPI_fdt_filename_baseW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_filename_directoryA")]
  public static extern int CFxAPI_fdt_filename_directoryA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_filename_directoryW")]
  public static extern int CFxAPI_fdt_filename_directoryW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_filename_extensionA")]
  public static extern int CFxAPI_fdt_filename_extensionA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_filename_extensionW")]
  public static extern int CFxAPI_fdt_filename_extensionW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_filename_mktempA")]
  public static extern int CFxAPI_fdt_filename_mktempA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_filename_mktempW")]
  public static extern int CFxAPI_fdt_filename_mktempW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_findfileA")]
  public static extern int CFxAPI_fdt_findfileA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_findfileW")]
  public static extern int CFxAPI_fdt_findfileW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxclose")]
  public static extern int CFxAPI_fdt_flxclose(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxclosevport")]
  public static extern int CFxAPI_fdt_flxclosevport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxnamesA")]
  public static extern int CFxAPI_fdt_flxnamesA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxnamesW")]
  public static extern int CFxAPI_fdt_flxnamesW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxnewA")]
  public static extern int CFxAPI_fdt_flxnewA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxnewW")]
  public static extern int CFxAPI_fdt_flxnewW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxopenA")]
  public static extern int CFxAPI_fdt_flxopenA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxopenW")]
  public static extern int CFxAPI_fdt_flxopenW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxrnewA")]
  public static extern int CFxAPI_fdt_flxrnewA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxrnewW")]
  public static extern int CFxAPI_fdt_flxrnewW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxropenA")]
  public static extern int CFxAPI_fdt_flxropenA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxropenW")]
  public static extern int CFxAPI_fdt_flxropenW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxsave")]
  public static extern int CFxAPI_fdt_flxsave(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxsaveasA")]
  public static extern int CFxAPI_fdt_flxsaveasA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_flxsaveasW")]
  public static extern int CFxAPI_fdt_flxsaveasW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_free")]
  public static extern void CFxAPI_fdt_free(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_genout")]
  public static extern int CFxAPI_fdt_genout(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, short jarg3, global::System.IntPtr jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_genout_enamesA")]
  public static extern int CFxAPI_fdt_genout_enamesA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_genout_enamesW")]
  public static extern int CFxAPI_fdt_genout_enamesW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getactivedocumentA")]
  public static extern int CFxAPI_fdt_getactivedocumentA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getactivedocumentW")]
  public static extern int CFxAPI_fdt_getactivedocumentW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getactvport")]
  public static extern int CFxAPI_fdt_getactvport(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getangleA")]
  public static extern int CFxAPI_fdt_getangleA(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getangleW")]
  public static extern int CFxAPI_fdt_getangleW(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getargsA")]
  public static extern global::System.IntPtr CFxAPI_fdt_getargsA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getargsW")]
  public static extern global::System.IntPtr CFxAPI_fdt_getargsW(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getbackgroundcolorref")]
  public static extern int CFxAPI_fdt_getbackgroundcolorref(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcfgA")]
  public static extern int CFxAPI_fdt_getcfgA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcfgW")]
  public static extern int CFxAPI_fdt_getcfgW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcnameA")]
  public static extern int CFxAPI_fdt_getcnameA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcnameW")]
  public static extern int CFxAPI_fdt_getcnameW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcolorindex")]
  public static extern int CFxAPI_fdt_getcolorindex(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcolorref")]
  public static extern int CFxAPI_fdt_getcolorref(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getconfintA")]
  public static extern int CFxAPI_fdt_getconfintA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getconfintW")]
  public static extern int CFxAPI_fdt_getconfintW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getconfstringA")]
  public static extern int CFxAPI_fdt_getconfstringA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, uint jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getconfstringW")]
  public static extern int CFxAPI_fdt_getconfstringW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg5, uint jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcornerA")]
  public static extern int CFxAPI_fdt_getcornerA(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, string jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcornerW")]
  public static extern int CFxAPI_fdt_getcornerW(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcurr_mousepos")]
  public static extern int CFxAPI_fdt_getcurr_mousepos(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getcursor")]
  public static extern int CFxAPI_fdt_getcursor(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getdesktopcolor")]
  public static extern int CFxAPI_fdt_getdesktopcolor(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getdistA")]
  public static extern int CFxAPI_fdt_getdistA(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getdistW")]
  public static extern int CFxAPI_fdt_getdistW(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getenvA")]
  public static extern int CFxAPI_fdt_getenvA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4, int jarg5, string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getenvW")]
  public static extern int CFxAPI_fdt_getenvW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, int jarg5, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getfiledA")]
  public static extern int CFxAPI_fdt_getfiledA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getfiledW")]
  public static extern int CFxAPI_fdt_getfiledW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_gethandle")]
  public static extern int CFxAPI_fdt_gethandle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getimagetypeA")]
  public static extern ushort CFxAPI_fdt_getimagetypeA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getimagetypeW")]
  public static extern ushort CFxAPI_fdt_getimagetypeW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getininameA")]
  public static extern int CFxAPI_fdt_getininameA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getininameW")]
  public static extern int CFxAPI_fdt_getininameW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getinputA")]
  public static extern int CFxAPI_fdt_getinputA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getinputW")]
  public static extern int CFxAPI_fdt_getinputW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getintA")]
  public static extern int CFxAPI_fdt_getintA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getintW")]
  public static extern int CFxAPI_fdt_getintW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getkwordA")]
  public static extern int CFxAPI_fdt_getkwordA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getkwordW")]
  public static extern int CFxAPI_fdt_getkwordW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getorientA")]
  public static extern int CFxAPI_fdt_getorientA(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getorientW")]
  public static extern int CFxAPI_fdt_getorientW(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getpointA")]
  public static extern int CFxAPI_fdt_getpointA(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, string jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getpointW")]
  public static extern int CFxAPI_fdt_getpointW(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getpreferenceA")]
  public static extern int CFxAPI_fdt_getpreferenceA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getpreferenceW")]
  public static extern int CFxAPI_fdt_getpreferenceW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getpreviewbitmapA")]
  public static extern int CFxAPI_fdt_getpreviewbitmapA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getpreviewbitmapW")]
  public static extern int CFxAPI_fdt_getpreviewbitmapW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getprinterlistA")]
  public static extern int CFxAPI_fdt_getprinterlistA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getprinterlistW")]
  public static extern int CFxAPI_fdt_getprinterlistW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getprinterpapersizesA")]
  public static extern int CFxAPI_fdt_getprinterpapersizesA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getprinterpapersizesW")]
  public static extern int CFxAPI_fdt_getprinterpapersizesW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getprofileslistA")]
  public static extern int CFxAPI_fdt_getprofileslistA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getprofileslistW")]
  public static extern int CFxAPI_fdt_getprofileslistW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getrealA")]
  public static extern int CFxAPI_fdt_getrealA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getrealW")]
  public static extern int CFxAPI_fdt_getrealW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getrgb")]
  public static extern uint CFxAPI_fdt_getrgb(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getsnapmodeA")]
  public static extern int CFxAPI_fdt_getsnapmodeA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getsnapmodeW")]
  public static extern int CFxAPI_fdt_getsnapmodeW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getstringA")]
  public static extern int CFxAPI_fdt_getstringA(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3, string jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getstringW")]
  public static extern int CFxAPI_fdt_getstringW(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getsymA")]
  public static extern int CFxAPI_fdt_getsymA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getsymW")]
  public static extern int CFxAPI_fdt_getsymW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getvarA")]
  public static extern int CFxAPI_fdt_getvarA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_getvarW")]
  public static extern int CFxAPI_fdt_getvarW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_graphscr")]
  public static extern int CFxAPI_fdt_graphscr(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grclear")]
  public static extern int CFxAPI_fdt_grclear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grdraw")]
  public static extern int CFxAPI_fdt_grdraw(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, double[] jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grreadA__SWIG_0")]
  public static extern int CFxAPI_fdt_grreadA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grreadA__SWIG_1")]
  public static extern int CFxAPI_fdt_grreadA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grreadW__SWIG_0")]
  public static extern int CFxAPI_fdt_grreadW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grreadW__SWIG_1")]
  public static extern int CFxAPI_fdt_grreadW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grtextA__SWIG_0")]
  public static extern int CFxAPI_fdt_grtextA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grtextA__SWIG_1")]
  public static extern int CFxAPI_fdt_grtextA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grtextA__SWIG_2")]
  public static extern int CFxAPI_fdt_grtextA__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grtextW__SWIG_0")]
  public static extern int CFxAPI_fdt_grtextW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grtextW__SWIG_1")]
  public static extern int CFxAPI_fdt_grtextW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grtextW__SWIG_2")]
  public static extern int CFxAPI_fdt_grtextW__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grvecsA")]
  public static extern int CFxAPI_fdt_grvecsA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_grvecsW")]
  public static extern int CFxAPI_fdt_grvecsW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_handentA")]
  public static extern int CFxAPI_fdt_handentA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_handentW")]
  public static extern int CFxAPI_fdt_handentW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_hatch")]
  public static extern int CFxAPI_fdt_hatch(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_hide_progress_bar")]
  public static extern int CFxAPI_fdt_hide_progress_bar(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_init_dragmodeA")]
  public static extern int CFxAPI_fdt_init_dragmodeA(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_init_dragmodeW")]
  public static extern int CFxAPI_fdt_init_dragmodeW(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_initdialog")]
  public static extern int CFxAPI_fdt_initdialog(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_initgetA")]
  public static extern int CFxAPI_fdt_initgetA(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_initgetW")]
  public static extern int CFxAPI_fdt_initgetW(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_inputA")]
  public static extern global::System.IntPtr CFxAPI_fdt_inputA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_inputW")]
  public static extern global::System.IntPtr CFxAPI_fdt_inputW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_inters")]
  public static extern int CFxAPI_fdt_inters(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, double[] jarg3, double[] jarg4, double[] jarg5, int jarg6, double[] jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_invokeA")]
  public static extern int CFxAPI_fdt_invokeA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_invokeW")]
  public static extern int CFxAPI_fdt_invokeW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_invoke_lispA")]
  public static extern int CFxAPI_fdt_invoke_lispA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_invoke_lispW")]
  public static extern int CFxAPI_fdt_invoke_lispW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isalnum")]
  public static extern int CFxAPI_fdt_isalnum(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isalpha")]
  public static extern int CFxAPI_fdt_isalpha(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_iscntrl")]
  public static extern int CFxAPI_fdt_iscntrl(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isdbmodhook")]
  public static extern int CFxAPI_fdt_isdbmodhook(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isdigit")]
  public static extern int CFxAPI_fdt_isdigit(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isgraph")]
  public static extern int CFxAPI_fdt_isgraph(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_islower")]
  public static extern int CFxAPI_fdt_islower(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ismousehook")]
  public static extern int CFxAPI_fdt_ismousehook(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isprint")]
  public static extern int CFxAPI_fdt_isprint(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ispunct")]
  public static extern int CFxAPI_fdt_ispunct(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isselecthook")]
  public static extern int CFxAPI_fdt_isselecthook(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isspace")]
  public static extern int CFxAPI_fdt_isspace(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isupper")]
  public static extern int CFxAPI_fdt_isupper(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_isxdigit")]
  public static extern int CFxAPI_fdt_isxdigit(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_loadA")]
  public static extern int CFxAPI_fdt_loadA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_loadW")]
  public static extern int CFxAPI_fdt_loadW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_loadedA")]
  public static extern global::System.IntPtr CFxAPI_fdt_loadedA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_loadedW")]
  public static extern global::System.IntPtr CFxAPI_fdt_loadedW(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_loaded_appsA")]
  public static extern int CFxAPI_fdt_loaded_appsA(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_loaded_appsW")]
  public static extern int CFxAPI_fdt_loaded_appsW(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_malloc")]
  public static extern global::System.IntPtr CFxAPI_fdt_malloc(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_menucmdA")]
  public static extern int CFxAPI_fdt_menucmdA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_menucmdW")]
  public static extern int CFxAPI_fdt_menucmdW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_namedobjdict")]
  public static extern int CFxAPI_fdt_namedobjdict(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_nentselA")]
  public static extern int CFxAPI_fdt_nentselA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double[] jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_nentselW")]
  public static extern int CFxAPI_fdt_nentselW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double[] jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_nentselpA")]
  public static extern int CFxAPI_fdt_nentselpA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_nentselpW")]
  public static extern int CFxAPI_fdt_nentselpW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double[] jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_newrbA")]
  public static extern global::System.IntPtr CFxAPI_fdt_newrbA(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_newrbW")]
  public static extern global::System.IntPtr CFxAPI_fdt_newrbW(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_norm_dxfcode")]
  public static extern int CFxAPI_fdt_norm_dxfcode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_osnapA")]
  public static extern int CFxAPI_fdt_osnapA(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, string jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_osnapW")]
  public static extern int CFxAPI_fdt_osnapW(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_osnap_mode")]
  public static extern int CFxAPI_fdt_osnap_mode(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, int jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palgetnameslistA")]
  public static extern int CFxAPI_fdt_palgetnameslistA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palgetnameslistW")]
  public static extern int CFxAPI_fdt_palgetnameslistW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palhideA")]
  public static extern int CFxAPI_fdt_palhideA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palhideW")]
  public static extern int CFxAPI_fdt_palhideW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palloadA")]
  public static extern int CFxAPI_fdt_palloadA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palloadW")]
  public static extern int CFxAPI_fdt_palloadW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palopendlg")]
  public static extern int CFxAPI_fdt_palopendlg(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palshowA")]
  public static extern int CFxAPI_fdt_palshowA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palshowW")]
  public static extern int CFxAPI_fdt_palshowW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palunloadA")]
  public static extern int CFxAPI_fdt_palunloadA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_palunloadW")]
  public static extern int CFxAPI_fdt_palunloadW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_pcontour")]
  public static extern int CFxAPI_fdt_pcontour(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, double[] jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_polar")]
  public static extern void CFxAPI_fdt_polar(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, double jarg3, double jarg4, double[] jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_poly2bspline")]
  public static extern int CFxAPI_fdt_poly2bspline(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_poly2catrom_2d")]
  public static extern int CFxAPI_fdt_poly2catrom_2d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_printfA__SWIG_0")]
  public static extern int CFxAPI_fdt_printfA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_printfA__SWIG_1")]
  public static extern int CFxAPI_fdt_printfA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_printfW__SWIG_0")]
  public static extern int CFxAPI_fdt_printfW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_printfW__SWIG_1")]
  public static extern int CFxAPI_fdt_printfW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_promptA")]
  public static extern int CFxAPI_fdt_promptA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_promptW")]
  public static extern int CFxAPI_fdt_promptW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_purgedbmodhooklist")]
  public static extern int CFxAPI_fdt_purgedbmodhooklist(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_purgeselecthooklist")]
  public static extern int CFxAPI_fdt_purgeselecthooklist(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_putsymA")]
  public static extern int CFxAPI_fdt_putsymA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_putsymW")]
  public static extern int CFxAPI_fdt_putsymW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_redraw")]
  public static extern int CFxAPI_fdt_redraw(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_regappA")]
  public static extern int CFxAPI_fdt_regappA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_regappW")]
  public static extern int CFxAPI_fdt_regappW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_regen")]
  public static extern int CFxAPI_fdt_regen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registerA")]
  public static extern int CFxAPI_fdt_registerA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registerW")]
  public static extern int CFxAPI_fdt_registerW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_register_funcA")]
  public static extern int CFxAPI_fdt_register_funcA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_register_funcW")]
  public static extern int CFxAPI_fdt_register_funcW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_register_paramA")]
  public static extern int CFxAPI_fdt_register_paramA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_register_paramW")]
  public static extern int CFxAPI_fdt_register_paramW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registry_deleteA")]
  public static extern int CFxAPI_fdt_registry_deleteA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registry_deleteW")]
  public static extern int CFxAPI_fdt_registry_deleteW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registry_descendentsA")]
  public static extern global::System.IntPtr CFxAPI_fdt_registry_descendentsA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, short jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registry_descendentsW")]
  public static extern global::System.IntPtr CFxAPI_fdt_registry_descendentsW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, short jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registry_readA")]
  public static extern global::System.IntPtr CFxAPI_fdt_registry_readA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registry_readW")]
  public static extern global::System.IntPtr CFxAPI_fdt_registry_readW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registry_writeA")]
  public static extern int CFxAPI_fdt_registry_writeA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_registry_writeW")]
  public static extern int CFxAPI_fdt_registry_writeW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_release_grread")]
  public static extern int CFxAPI_fdt_release_grread(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_relrbA")]
  public static extern int CFxAPI_fdt_relrbA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_relrbW")]
  public static extern int CFxAPI_fdt_relrbW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_remdelall")]
  public static extern int CFxAPI_fdt_remdelall(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_remove")]
  public static extern int CFxAPI_fdt_remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_remove_support_pathA")]
  public static extern int CFxAPI_fdt_remove_support_pathA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_remove_support_pathW")]
  public static extern int CFxAPI_fdt_remove_support_pathW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_removeall")]
  public static extern int CFxAPI_fdt_removeall(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retint")]
  public static extern int CFxAPI_fdt_retint(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retlistA")]
  public static extern int CFxAPI_fdt_retlistA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retlistW")]
  public static extern int CFxAPI_fdt_retlistW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retname")]
  public static extern int CFxAPI_fdt_retname(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retnil")]
  public static extern int CFxAPI_fdt_retnil(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retpoint")]
  public static extern int CFxAPI_fdt_retpoint(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retreal")]
  public static extern int CFxAPI_fdt_retreal(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retstrA")]
  public static extern int CFxAPI_fdt_retstrA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retstrW")]
  public static extern int CFxAPI_fdt_retstrW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_rett")]
  public static extern int CFxAPI_fdt_rett(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retvalA")]
  public static extern int CFxAPI_fdt_retvalA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retvalW")]
  public static extern int CFxAPI_fdt_retvalW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_retvoid")]
  public static extern int CFxAPI_fdt_retvoid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_rtosA")]
  public static extern int CFxAPI_fdt_rtosA(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, int jarg3, int jarg4, string jarg5, uint jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_rtosW")]
  public static extern int CFxAPI_fdt_rtosW(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, int jarg3, int jarg4, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg5, uint jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_selcheck")]
  public static extern int CFxAPI_fdt_selcheck(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_set3dview")]
  public static extern int CFxAPI_fdt_set3dview(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, double[] jarg4, double[] jarg5, double[] jarg6, double jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_set_progress_state")]
  public static extern int CFxAPI_fdt_set_progress_state(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setactvport")]
  public static extern int CFxAPI_fdt_setactvport(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setcfgA")]
  public static extern int CFxAPI_fdt_setcfgA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setcfgW")]
  public static extern int CFxAPI_fdt_setcfgW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setcolorref")]
  public static extern int CFxAPI_fdt_setcolorref(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setconfintA")]
  public static extern int CFxAPI_fdt_setconfintA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setconfintW")]
  public static extern int CFxAPI_fdt_setconfintW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setconfstringA")]
  public static extern int CFxAPI_fdt_setconfstringA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setconfstringW")]
  public static extern int CFxAPI_fdt_setconfstringW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setcursor")]
  public static extern int CFxAPI_fdt_setcursor(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setdbmodhookA")]
  public static extern int CFxAPI_fdt_setdbmodhookA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setdbmodhookW")]
  public static extern int CFxAPI_fdt_setdbmodhookW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setdesktopcolor")]
  public static extern int CFxAPI_fdt_setdesktopcolor(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setenvA")]
  public static extern int CFxAPI_fdt_setenvA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setenvW")]
  public static extern int CFxAPI_fdt_setenvW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setflxinfoA")]
  public static extern int CFxAPI_fdt_setflxinfoA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setflxinfoW")]
  public static extern int CFxAPI_fdt_setflxinfoW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setfunhelpA")]
  public static extern int CFxAPI_fdt_setfunhelpA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setfunhelpW")]
  public static extern int CFxAPI_fdt_setfunhelpW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setmousehook")]
  public static extern int CFxAPI_fdt_setmousehook(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, short jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setosnapinactive")]
  public static extern void CFxAPI_fdt_setosnapinactive(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setpreferenceA")]
  public static extern int CFxAPI_fdt_setpreferenceA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setpreferenceW")]
  public static extern int CFxAPI_fdt_setpreferenceW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setpreselect")]
  public static extern int CFxAPI_fdt_setpreselect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setselecthookA")]
  public static extern int CFxAPI_fdt_setselecthookA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setselecthookW")]
  public static extern int CFxAPI_fdt_setselecthookW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setselecthookex")]
  public static extern int CFxAPI_fdt_setselecthookex(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setvarA")]
  public static extern int CFxAPI_fdt_setvarA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setvarW")]
  public static extern int CFxAPI_fdt_setvarW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setviewA")]
  public static extern int CFxAPI_fdt_setviewA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_setviewW")]
  public static extern int CFxAPI_fdt_setviewW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_snvalidA")]
  public static extern int CFxAPI_fdt_snvalidA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_snvalidW")]
  public static extern int CFxAPI_fdt_snvalidW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssadd")]
  public static extern int CFxAPI_fdt_ssadd(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssdbnr")]
  public static extern int CFxAPI_fdt_ssdbnr(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssdel")]
  public static extern int CFxAPI_fdt_ssdel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssdel_all")]
  public static extern int CFxAPI_fdt_ssdel_all(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssfree")]
  public static extern int CFxAPI_fdt_ssfree(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssgetA")]
  public static extern int CFxAPI_fdt_ssgetA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.IntPtr jarg3, double[] jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssgetW")]
  public static extern int CFxAPI_fdt_ssgetW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.IntPtr jarg3, double[] jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssgetfirstA")]
  public static extern int CFxAPI_fdt_ssgetfirstA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssgetfirstW")]
  public static extern int CFxAPI_fdt_ssgetfirstW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_sslength")]
  public static extern int CFxAPI_fdt_sslength(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssmemb")]
  public static extern int CFxAPI_fdt_ssmemb(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssname")]
  public static extern int CFxAPI_fdt_ssname(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssnamexA__SWIG_0")]
  public static extern int CFxAPI_fdt_ssnamexA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssnamexA__SWIG_1")]
  public static extern int CFxAPI_fdt_ssnamexA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssnamexW__SWIG_0")]
  public static extern int CFxAPI_fdt_ssnamexW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_ssnamexW__SWIG_1")]
  public static extern int CFxAPI_fdt_ssnamexW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_sssetfirst")]
  public static extern int CFxAPI_fdt_sssetfirst(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_strfreeA")]
  public static extern void CFxAPI_fdt_strfreeA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_strfreeW")]
  public static extern void CFxAPI_fdt_strfreeW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_strmallocA")]
  public static extern string CFxAPI_fdt_strmallocA(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_strmallocW")]
  public static extern global::System.IntPtr CFxAPI_fdt_strmallocW(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tabletinfoA")]
  public static extern int CFxAPI_fdt_tabletinfoA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tabletinfoW")]
  public static extern int CFxAPI_fdt_tabletinfoW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblcheckrefA")]
  public static extern int CFxAPI_fdt_tblcheckrefA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblcheckrefW")]
  public static extern int CFxAPI_fdt_tblcheckrefW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tbldelA")]
  public static extern int CFxAPI_fdt_tbldelA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tbldelW")]
  public static extern int CFxAPI_fdt_tbldelW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblmakeA")]
  public static extern int CFxAPI_fdt_tblmakeA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblmakeW")]
  public static extern int CFxAPI_fdt_tblmakeW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblmodA")]
  public static extern int CFxAPI_fdt_tblmodA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblmodW")]
  public static extern int CFxAPI_fdt_tblmodW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblnextA")]
  public static extern global::System.IntPtr CFxAPI_fdt_tblnextA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblnextW")]
  public static extern global::System.IntPtr CFxAPI_fdt_tblnextW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblobjnameA")]
  public static extern int CFxAPI_fdt_tblobjnameA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblobjnameW")]
  public static extern int CFxAPI_fdt_tblobjnameW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblpurgeA")]
  public static extern int CFxAPI_fdt_tblpurgeA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblpurgeW")]
  public static extern int CFxAPI_fdt_tblpurgeW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblrenA")]
  public static extern int CFxAPI_fdt_tblrenA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblrenW")]
  public static extern int CFxAPI_fdt_tblrenW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblsearchA")]
  public static extern global::System.IntPtr CFxAPI_fdt_tblsearchA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblsearchW")]
  public static extern global::System.IntPtr CFxAPI_fdt_tblsearchW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblsetA")]
  public static extern int CFxAPI_fdt_tblsetA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tblsetW")]
  public static extern int CFxAPI_fdt_tblsetW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_textboxA")]
  public static extern int CFxAPI_fdt_textboxA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double[] jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_textboxW")]
  public static extern int CFxAPI_fdt_textboxW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double[] jarg3, double[] jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_textpage")]
  public static extern int CFxAPI_fdt_textpage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_textscr")]
  public static extern int CFxAPI_fdt_textscr(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_tolower")]
  public static extern int CFxAPI_fdt_tolower(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbar_existsA")]
  public static extern int CFxAPI_fdt_toolbar_existsA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbar_existsW")]
  public static extern int CFxAPI_fdt_toolbar_existsW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixgetnameslistA")]
  public static extern int CFxAPI_fdt_toolbarmatrixgetnameslistA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixgetnameslistW")]
  public static extern int CFxAPI_fdt_toolbarmatrixgetnameslistW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstategetA")]
  public static extern int CFxAPI_fdt_toolbarmatrixstategetA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstategetW")]
  public static extern int CFxAPI_fdt_toolbarmatrixstategetW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstatesetA")]
  public static extern int CFxAPI_fdt_toolbarmatrixstatesetA(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixstatesetW")]
  public static extern int CFxAPI_fdt_toolbarmatrixstatesetW(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_0")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_1")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbaraddA__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_0")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_1")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbaraddW__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarremoveA")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbarremoveA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarremoveW")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbarremoveW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstategetA")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbarstategetA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstategetW")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbarstategetW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstatesetA")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbarstatesetA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarmatrixtoolbarstatesetW")]
  public static extern int CFxAPI_fdt_toolbarmatrixtoolbarstatesetW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarstateA")]
  public static extern int CFxAPI_fdt_toolbarstateA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarstateW")]
  public static extern int CFxAPI_fdt_toolbarstateW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarstategetA")]
  public static extern int CFxAPI_fdt_toolbarstategetA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarstategetW")]
  public static extern int CFxAPI_fdt_toolbarstategetW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarstatesetA")]
  public static extern int CFxAPI_fdt_toolbarstatesetA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toolbarstatesetW")]
  public static extern int CFxAPI_fdt_toolbarstatesetW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_toupper")]
  public static extern int CFxAPI_fdt_toupper(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_transA")]
  public static extern int CFxAPI_fdt_transA(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, double[] jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_transW")]
  public static extern int CFxAPI_fdt_transW(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, double[] jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_translateA")]
  public static extern int CFxAPI_fdt_translateA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_translateW")]
  public static extern int CFxAPI_fdt_translateW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_unregisterA")]
  public static extern int CFxAPI_fdt_unregisterA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_unregisterW")]
  public static extern int CFxAPI_fdt_unregisterW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_usrbrk")]
  public static extern int CFxAPI_fdt_usrbrk(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_vportsA")]
  public static extern int CFxAPI_fdt_vportsA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_vportsW")]
  public static extern int CFxAPI_fdt_vportsW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_wcmatchA")]
  public static extern int CFxAPI_fdt_wcmatchA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_wcmatchW")]
  public static extern int CFxAPI_fdt_wcmatchW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_wmfoutA")]
  public static extern int CFxAPI_fdt_wmfoutA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, int jarg4, char jarg5, double[] jarg6, double[] jarg7, int jarg8, int jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_wmfoutW")]
  public static extern int CFxAPI_fdt_wmfoutW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2, int jarg3, int jarg4, char jarg5, double[] jarg6, double[] jarg7, int jarg8, int jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_xdsizeA")]
  public static extern int CFxAPI_fdt_xdsizeA(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_xdsizeW")]
  public static extern int CFxAPI_fdt_xdsizeW(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_xformss")]
  public static extern int CFxAPI_fdt_xformss(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_xloadA")]
  public static extern int CFxAPI_fdt_xloadA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_xloadW")]
  public static extern int CFxAPI_fdt_xloadW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_xunloadA")]
  public static extern int CFxAPI_fdt_xunloadA(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_xunloadW")]
  public static extern int CFxAPI_fdt_xunloadW(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdt_zoomext")]
  public static extern int CFxAPI_fdt_zoomext(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2, short jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdti_notify")]
  public static extern int CFxAPI_fdti_notify(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdti_notify_short")]
  public static extern int CFxAPI_fdti_notify_short(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAPI_fdti_ssinc")]
  public static extern int CFxAPI_fdti_ssinc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_GetAppDesc")]
  public static extern global::System.IntPtr CFxAppInfo_GetAppDesc(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_GetAppName")]
  public static extern global::System.IntPtr CFxAppInfo_GetAppName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_GetFileName")]
  public static extern global::System.IntPtr CFxAppInfo_GetFileName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_GetGlobalCommandNames")]
  public static extern void CFxAppInfo_GetGlobalCommandNames(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_GetGroupNames")]
  public static extern void CFxAppInfo_GetGroupNames(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_GetLoadReasons")]
  public static extern int CFxAppInfo_GetLoadReasons(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_GetLocalCommandNames")]
  public static extern void CFxAppInfo_GetLocalCommandNames(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_GetStatus")]
  public static extern int CFxAppInfo_GetStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_GetType")]
  public static extern int CFxAppInfo_GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_IsManaged")]
  public static extern bool CFxAppInfo_IsManaged(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_Load")]
  public static extern bool CFxAppInfo_Load(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SWIGUpcast")]
  public static extern global::System.IntPtr CFxAppInfo_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_Save")]
  public static extern bool CFxAppInfo_Save(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SetAppDesc")]
  public static extern void CFxAppInfo_SetAppDesc(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SetAppName")]
  public static extern void CFxAppInfo_SetAppName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SetFileName")]
  public static extern void CFxAppInfo_SetFileName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SetGlobalCommandNames")]
  public static extern void CFxAppInfo_SetGlobalCommandNames(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SetGroupNames")]
  public static extern void CFxAppInfo_SetGroupNames(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SetLoadReasons")]
  public static extern void CFxAppInfo_SetLoadReasons(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SetLocalCommandNames")]
  public static extern void CFxAppInfo_SetLocalCommandNames(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SetManaged")]
  public static extern void CFxAppInfo_SetManaged(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_SetType")]
  public static extern void CFxAppInfo_SetType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_cast")]
  public static extern global::System.IntPtr CFxAppInfo_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_createObject")]
  public static extern global::System.IntPtr CFxAppInfo_createObject();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_desc")]
  public static extern global::System.IntPtr CFxAppInfo_desc();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_isA")]
  public static extern global::System.IntPtr CFxAppInfo_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxAppInfo_queryX")]
  public static extern global::System.IntPtr CFxAppInfo_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_DefaultFormat")]
  public static extern global::System.IntPtr CFxApplications_DefaultFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_FileDescription")]
  public static extern global::System.IntPtr CFxApplications_FileDescription(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_FindApplication")]
  public static extern global::System.IntPtr CFxApplications_FindApplication(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_FormatsFilterString")]
  public static extern global::System.IntPtr CFxApplications_FormatsFilterString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_GetAppCount")]
  public static extern int CFxApplications_GetAppCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_GetAppInfo")]
  public static extern global::System.IntPtr CFxApplications_GetAppInfo(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_GetApplicationsByDocument")]
  public static extern void CFxApplications_GetApplicationsByDocument(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_GetExtendedApiModules")]
  public static extern void CFxApplications_GetExtendedApiModules(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_GetStartupSuite")]
  public static extern void CFxApplications_GetStartupSuite(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_LoadApplication")]
  public static extern global::System.IntPtr CFxApplications_LoadApplication(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxApplications_UnloadApplication")]
  public static extern bool CFxApplications_UnloadApplication(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxBagFiler_SWIGUpcast")]
  public static extern global::System.IntPtr CFxBagFiler_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxBagFiler_cast")]
  public static extern global::System.IntPtr CFxBagFiler_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxBagFiler_createObject")]
  public static extern global::System.IntPtr CFxBagFiler_createObject();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxBagFiler_desc")]
  public static extern global::System.IntPtr CFxBagFiler_desc();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxBagFiler_getResBuf")]
  public static extern global::System.IntPtr CFxBagFiler_getResBuf(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxBagFiler_isA")]
  public static extern global::System.IntPtr CFxBagFiler_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxBagFiler_queryX")]
  public static extern global::System.IntPtr CFxBagFiler_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE__getExtensionPoints__SWIG_0")]
  public static extern bool CFxCurvePE__getExtensionPoints__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE__getExtensionPoints__SWIG_1")]
  public static extern bool CFxCurvePE__getExtensionPoints__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE__getFilletPoints__SWIG_0")]
  public static extern bool CFxCurvePE__getFilletPoints__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE__getFilletPoints__SWIG_1")]
  public static extern bool CFxCurvePE__getFilletPoints__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE__getGeneralCurve")]
  public static extern bool CFxCurvePE__getGeneralCurve(global::System.Runtime.InteropServices.HandleRef jarg1, out global::System.IntPtr jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_cast")]
  public static extern global::System.IntPtr CFxCurvePE_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_createObject")]
  public static extern global::System.IntPtr CFxCurvePE_createObject();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_desc")]
  public static extern global::System.IntPtr CFxCurvePE_desc();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_getArea")]
  public static extern int CFxCurvePE_getArea(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out double jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_getExtensionPoints__SWIG_0")]
  public static extern int CFxCurvePE_getExtensionPoints__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5, global::System.IntPtr jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_getExtensionPoints__SWIG_1")]
  public static extern int CFxCurvePE_getExtensionPoints__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_getExtensionPoints__SWIG_2")]
  public static extern int CFxCurvePE_getExtensionPoints__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_getFilletPoints__SWIG_0")]
  public static extern int CFxCurvePE_getFilletPoints__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5, global::System.IntPtr jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_getFilletPoints__SWIG_1")]
  public static extern int CFxCurvePE_getFilletPoints__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_getFilletPoints__SWIG_2")]
  public static extern int CFxCurvePE_getFilletPoints__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_getGeneralCurve__SWIG_0")]
  public static extern int CFxCurvePE_getGeneralCurve__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out global::System.IntPtr jarg3, bool jarg4, global::System.IntPtr jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_getGeneralCurve__SWIG_1")]
  public static extern int CFxCurvePE_getGeneralCurve__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, out global::System.IntPtr jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_isA")]
  public static extern global::System.IntPtr CFxCurvePE_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxCurvePE_queryX")]
  public static extern global::System.IntPtr CFxCurvePE_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDatabase_SWIGUpcast")]
  public static extern global::System.IntPtr CFxDatabase_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_RedrawFinished")]
  public static extern void CFxDeviceReactor_RedrawFinished(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_RedrawFinishedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_RedrawFinishedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_RedrawStarted")]
  public static extern void CFxDeviceReactor_RedrawStarted(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_RedrawStartedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_RedrawStartedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_RegenFinished")]
  public static extern void CFxDeviceReactor_RegenFinished(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_RegenFinishedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_RegenFinishedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_RegenStarted")]
  public static extern void CFxDeviceReactor_RegenStarted(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_RegenStartedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_RegenStartedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_UpdateFinished")]
  public static extern void CFxDeviceReactor_UpdateFinished(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_UpdateFinishedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_UpdateFinishedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_UpdateStarted")]
  public static extern void CFxDeviceReactor_UpdateStarted(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_UpdateStartedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_UpdateStartedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_ViewAdded")]
  public static extern void CFxDeviceReactor_ViewAdded(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_ViewAddedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_ViewAddedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_ViewCreated")]
  public static extern void CFxDeviceReactor_ViewCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_ViewCreatedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_ViewCreatedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_ViewDestroyed")]
  public static extern void CFxDeviceReactor_ViewDestroyed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_ViewDestroyedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_ViewDestroyedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_ViewRemoved")]
  public static extern void CFxDeviceReactor_ViewRemoved(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_ViewRemovedSwigExplicitCFxDeviceReactor")]
  public static extern void CFxDeviceReactor_ViewRemovedSwigExplicitCFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDeviceReactor_director_connect")]
  public static extern void CFxDeviceReactor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_0 delegate0, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_1 delegate1, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_2 delegate2, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_3 delegate3, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_4 delegate4, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_5 delegate5, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_6 delegate6, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_7 delegate7, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_8 delegate8, CFxDeviceReactor.SwigDelegateCFxDeviceReactor_9 delegate9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentIterator_SWIGUpcast")]
  public static extern global::System.IntPtr CFxDocumentIterator_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_AddReactor")]
  public static extern void CFxDocumentManager_AddReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_CloseDocument")]
  public static extern void CFxDocumentManager_CloseDocument(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_CreateDocumentIterator")]
  public static extern global::System.IntPtr CFxDocumentManager_CreateDocumentIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_GetActiveDocument")]
  public static extern global::System.IntPtr CFxDocumentManager_GetActiveDocument(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_GetDocumentByFileName")]
  public static extern global::System.IntPtr CFxDocumentManager_GetDocumentByFileName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_GetDocumentByFxNumber")]
  public static extern global::System.IntPtr CFxDocumentManager_GetDocumentByFxNumber(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_GetDocumentByIndex")]
  public static extern global::System.IntPtr CFxDocumentManager_GetDocumentByIndex(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_GetDocumentCount")]
  public static extern ushort CFxDocumentManager_GetDocumentCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_GetFxDocument")]
  public static extern global::System.IntPtr CFxDocumentManager_GetFxDocument(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_0")]
  public static extern global::System.IntPtr CFxDocumentManager_NewDocument__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_1")]
  public static extern global::System.IntPtr CFxDocumentManager_NewDocument__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_2")]
  public static extern global::System.IntPtr CFxDocumentManager_NewDocument__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_NewDocument__SWIG_3")]
  public static extern global::System.IntPtr CFxDocumentManager_NewDocument__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_OpenDocument__SWIG_0")]
  public static extern global::System.IntPtr CFxDocumentManager_OpenDocument__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, string jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_OpenDocument__SWIG_1")]
  public static extern global::System.IntPtr CFxDocumentManager_OpenDocument__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_OpenDocument__SWIG_2")]
  public static extern global::System.IntPtr CFxDocumentManager_OpenDocument__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_RemoveReactor")]
  public static extern void CFxDocumentManager_RemoveReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxDocumentManager_SetActiveDocument")]
  public static extern void CFxDocumentManager_SetActiveDocument(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_SWIGUpcast")]
  public static extern global::System.IntPtr CFxEditorReactor_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_beginSaveEx")]
  public static extern void CFxEditorReactor_beginSaveEx(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_beginSaveExSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_beginSaveExSwigExplicitCFxEditorReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_desc")]
  public static extern global::System.IntPtr CFxEditorReactor_desc();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_director_connect")]
  public static extern void CFxEditorReactor_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, CFxEditorReactor.SwigDelegateCFxEditorReactor_0 delegate0, CFxEditorReactor.SwigDelegateCFxEditorReactor_1 delegate1, CFxEditorReactor.SwigDelegateCFxEditorReactor_2 delegate2, CFxEditorReactor.SwigDelegateCFxEditorReactor_3 delegate3, CFxEditorReactor.SwigDelegateCFxEditorReactor_4 delegate4, CFxEditorReactor.SwigDelegateCFxEditorReactor_5 delegate5, CFxEditorReactor.SwigDelegateCFxEditorReactor_6 delegate6, CFxEditorReactor.SwigDelegateCFxEditorReactor_7 delegate7, CFxEditorReactor.SwigDelegateCFxEditorReactor_8 delegate8, CFxEditorReactor.SwigDelegateCFxEditorReactor_9 delegate9, CFxEditorReactor.SwigDelegateCFxEditorReactor_10 delegate10, CFxEditorReactor.SwigDelegateCFxEditorReactor_11 delegate11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_isA")]
  public static extern global::System.IntPtr CFxEditorReactor_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_isASwigExplicitCFxEditorReactor")]
  public static extern global::System.IntPtr CFxEditorReactor_isASwigExplicitCFxEditorReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_queryX")]
  public static extern global::System.IntPtr CFxEditorReactor_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_queryXSwigExplicitCFxEditorReactor")]
  public static extern global::System.IntPtr CFxEditorReactor_queryXSwigExplicitCFxEditorReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_selectionSetCreated")]
  public static extern void CFxEditorReactor_selectionSetCreated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_selectionSetCreatedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_selectionSetCreatedSwigExplicitCFxEditorReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_selectionSetDestroyed")]
  public static extern void CFxEditorReactor_selectionSetDestroyed(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEditorReactor_selectionSetDestroyedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_selectionSetDestroyedSwigExplicitCFxEditorReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_CreateIterator")]
  public static extern global::System.IntPtr CFxEntityData_CreateIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_GetClass")]
  public static extern global::System.IntPtr CFxEntityData_GetClass(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_GetDrawOrder")]
  public static extern uint CFxEntityData_GetDrawOrder(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_GetFlags")]
  public static extern int CFxEntityData_GetFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_GetId")]
  public static extern global::System.IntPtr CFxEntityData_GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_GetIndex")]
  public static extern int CFxEntityData_GetIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_GetLayerId")]
  public static extern global::System.IntPtr CFxEntityData_GetLayerId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_SubentAdd")]
  public static extern bool CFxEntityData_SubentAdd(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_SubentGetLength")]
  public static extern uint CFxEntityData_SubentGetLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEntityData_SubentRemove")]
  public static extern bool CFxEntityData_SubentRemove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEvalModeHandler_DoEvalMode")]
  public static extern bool CFxEvalModeHandler_DoEvalMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxEvalModeHandler_UndoEvalMode")]
  public static extern bool CFxEvalModeHandler_UndoEvalMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_Assign")]
  public static extern global::System.IntPtr CFxFileData_Assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_Create__SWIG_0")]
  public static extern global::System.IntPtr CFxFileData_Create__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_Create__SWIG_1")]
  public static extern global::System.IntPtr CFxFileData_Create__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_GetAutoName")]
  public static extern global::System.IntPtr CFxFileData_GetAutoName();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_GetDwgVersion")]
  public static extern int CFxFileData_GetDwgVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_GetFilename")]
  public static extern global::System.IntPtr CFxFileData_GetFilename(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_GetFlxVersion")]
  public static extern int CFxFileData_GetFlxVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_GetType")]
  public static extern int CFxFileData_GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_IsLocked")]
  public static extern bool CFxFileData_IsLocked(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_IsLockedGlobal")]
  public static extern bool CFxFileData_IsLockedGlobal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_IsNewFile")]
  public static extern bool CFxFileData_IsNewFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_IsReadOnly")]
  public static extern bool CFxFileData_IsReadOnly(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_Lock")]
  public static extern void CFxFileData_Lock(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_SetDwgVersion")]
  public static extern void CFxFileData_SetDwgVersion(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_SetFilename")]
  public static extern void CFxFileData_SetFilename(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_SetFlxVersion")]
  public static extern void CFxFileData_SetFlxVersion(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_SetReadOnly")]
  public static extern void CFxFileData_SetReadOnly(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxFileData_SetType")]
  public static extern void CFxFileData_SetType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeomUtils_ConvertToStdPolyline")]
  public static extern global::System.IntPtr CFxGeomUtils_ConvertToStdPolyline(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeomUtils_GetImageBoundary")]
  public static extern global::System.IntPtr CFxGeomUtils_GetImageBoundary(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeomUtils_GetPixelToModelTransform")]
  public static extern global::System.IntPtr CFxGeomUtils_GetPixelToModelTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeomUtils_GetPolySegment")]
  public static extern global::System.IntPtr CFxGeomUtils_GetPolySegment(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeomUtils_GetSegmentAtPoint")]
  public static extern bool CFxGeomUtils_GetSegmentAtPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out bool jarg5, out bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeomUtils_GetTransform__SWIG_0")]
  public static extern global::System.IntPtr CFxGeomUtils_GetTransform__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeomUtils_GetTransform__SWIG_1")]
  public static extern global::System.IntPtr CFxGeomUtils_GetTransform__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeomUtils_SelectEdgeOnFace")]
  public static extern bool CFxGeomUtils_SelectEdgeOnFace(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeomUtils_SelectSubentsByPoint")]
  public static extern void CFxGeomUtils_SelectSubentsByPoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_GetClipper")]
  public static extern global::System.IntPtr CFxGeometryClipper_GetClipper(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_SWIGUpcast")]
  public static extern global::System.IntPtr CFxGeometryClipper_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_SetClipBoundary__SWIG_0")]
  public static extern void CFxGeometryClipper_SetClipBoundary__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_SetClipBoundary__SWIG_1")]
  public static extern void CFxGeometryClipper_SetClipBoundary__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_SetTransform")]
  public static extern void CFxGeometryClipper_SetTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_cast")]
  public static extern global::System.IntPtr CFxGeometryClipper_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_createObject")]
  public static extern global::System.IntPtr CFxGeometryClipper_createObject();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_desc")]
  public static extern global::System.IntPtr CFxGeometryClipper_desc();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_isA")]
  public static extern global::System.IntPtr CFxGeometryClipper_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGeometryClipper_queryX")]
  public static extern global::System.IntPtr CFxGeometryClipper_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGripPointsPE_cast")]
  public static extern global::System.IntPtr CFxGripPointsPE_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGripPointsPE_createObject")]
  public static extern global::System.IntPtr CFxGripPointsPE_createObject();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGripPointsPE_desc")]
  public static extern global::System.IntPtr CFxGripPointsPE_desc();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGripPointsPE_getObjectCount")]
  public static extern int CFxGripPointsPE_getObjectCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGripPointsPE_getOsnapPoints")]
  public static extern int CFxGripPointsPE_getOsnapPoints(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.IntPtr jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGripPointsPE_isA")]
  public static extern global::System.IntPtr CFxGripPointsPE_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxGripPointsPE_queryX")]
  public static extern global::System.IntPtr CFxGripPointsPE_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule_SWIGUpcast")]
  public static extern global::System.IntPtr CFxModule_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule__event__SWIG_0")]
  public static extern int CFxModule__event__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule__event__SWIG_1")]
  public static extern int CFxModule__event__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule_cast")]
  public static extern global::System.IntPtr CFxModule_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule_createObject")]
  public static extern global::System.IntPtr CFxModule_createObject();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule_desc")]
  public static extern global::System.IntPtr CFxModule_desc();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule_director_connect")]
  public static extern void CFxModule_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, CFxModule.SwigDelegateCFxModule_0 delegate0, CFxModule.SwigDelegateCFxModule_1 delegate1, CFxModule.SwigDelegateCFxModule_2 delegate2, CFxModule.SwigDelegateCFxModule_3 delegate3, CFxModule.SwigDelegateCFxModule_4 delegate4, CFxModule.SwigDelegateCFxModule_5 delegate5, CFxModule.SwigDelegateCFxModule_6 delegate6, CFxModule.SwigDelegateCFxModule_7 delegate7, CFxModule.SwigDelegateCFxModule_8 delegate8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule_isA")]
  public static extern global::System.IntPtr CFxModule_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule_isASwigExplicitCFxModule")]
  public static extern global::System.IntPtr CFxModule_isASwigExplicitCFxModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule_queryX")]
  public static extern global::System.IntPtr CFxModule_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxModule_queryXSwigExplicitCFxModule")]
  public static extern global::System.IntPtr CFxModule_queryXSwigExplicitCFxModule(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOrthoPoint_Assign")]
  public static extern global::System.IntPtr CFxOrthoPoint_Assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOrthoPoint_GetPoint")]
  public static extern global::System.IntPtr CFxOrthoPoint_GetPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_Assign")]
  public static extern global::System.IntPtr CFxOsnapPoint_Assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_Clear")]
  public static extern void CFxOsnapPoint_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_ConvertOsnapMode")]
  public static extern int CFxOsnapPoint_ConvertOsnapMode(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_ConvertOsnapMode__SWIG_0")]
  public static extern int CFxOsnapPoint_ConvertOsnapMode__SWIG_0(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetCenterColor")]
  public static extern uint CFxOsnapPoint_GetCenterColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetCenterSize")]
  public static extern int CFxOsnapPoint_GetCenterSize();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetMode")]
  public static extern int CFxOsnapPoint_GetMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetModeName")]
  public static extern global::System.IntPtr CFxOsnapPoint_GetModeName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetOsnapColor")]
  public static extern uint CFxOsnapPoint_GetOsnapColor();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetOsnapDistance")]
  public static extern uint CFxOsnapPoint_GetOsnapDistance();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetOsnapSize")]
  public static extern uint CFxOsnapPoint_GetOsnapSize();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetPoint")]
  public static extern global::System.IntPtr CFxOsnapPoint_GetPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetSubentPath__SWIG_0")]
  public static extern global::System.IntPtr CFxOsnapPoint_GetSubentPath__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_GetSubentPath__SWIG_1")]
  public static extern global::System.IntPtr CFxOsnapPoint_GetSubentPath__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_IsEqualTo")]
  public static extern bool CFxOsnapPoint_IsEqualTo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_Set__SWIG_0")]
  public static extern void CFxOsnapPoint_Set__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOsnapPoint_Set__SWIG_1")]
  public static extern void CFxOsnapPoint_Set__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOtrackPoint_Assign")]
  public static extern global::System.IntPtr CFxOtrackPoint_Assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOtrackPoint_GetOtrackBasePointCrossColor")]
  public static extern uint CFxOtrackPoint_GetOtrackBasePointCrossColor();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOtrackPoint_GetOtrackBasePointCrossSize")]
  public static extern int CFxOtrackPoint_GetOtrackBasePointCrossSize();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOtrackPoint_GetOtrackLinesCrossColor")]
  public static extern uint CFxOtrackPoint_GetOtrackLinesCrossColor(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOtrackPoint_GetOtrackLinesCrossSize")]
  public static extern int CFxOtrackPoint_GetOtrackLinesCrossSize(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOtrackPoint_GetOtrackType")]
  public static extern int CFxOtrackPoint_GetOtrackType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOtrackPoint_GetPoint")]
  public static extern global::System.IntPtr CFxOtrackPoint_GetPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOtrackPoint_Set__SWIG_0")]
  public static extern void CFxOtrackPoint_Set__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxOtrackPoint_Set__SWIG_1")]
  public static extern void CFxOtrackPoint_Set__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetAutoTrackingVecColor")]
  public static extern uint CFxPreferencesDisplay_GetAutoTrackingVecColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetColorComboBoxSortMode")]
  public static extern bool CFxPreferencesDisplay_GetColorComboBoxSortMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetCrosshairTintMode")]
  public static extern bool CFxPreferencesDisplay_GetCrosshairTintMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetCrosshairXAxisColor")]
  public static extern uint CFxPreferencesDisplay_GetCrosshairXAxisColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetCrosshairYAxisColor")]
  public static extern uint CFxPreferencesDisplay_GetCrosshairYAxisColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetCrosshairZAxisColor")]
  public static extern uint CFxPreferencesDisplay_GetCrosshairZAxisColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetDisplayLayoutTabs")]
  public static extern bool CFxPreferencesDisplay_GetDisplayLayoutTabs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetDisplayOptionToolbar")]
  public static extern bool CFxPreferencesDisplay_GetDisplayOptionToolbar(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetDisplayScreenMenu")]
  public static extern bool CFxPreferencesDisplay_GetDisplayScreenMenu(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetDisplayScrollBars")]
  public static extern bool CFxPreferencesDisplay_GetDisplayScrollBars(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetDockedVisibleLines")]
  public static extern int CFxPreferencesDisplay_GetDockedVisibleLines(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetGraphicsWinLayoutBackgrndColor")]
  public static extern uint CFxPreferencesDisplay_GetGraphicsWinLayoutBackgrndColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetGraphicsWinModelBackgrndColor")]
  public static extern uint CFxPreferencesDisplay_GetGraphicsWinModelBackgrndColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetHistoryLines")]
  public static extern int CFxPreferencesDisplay_GetHistoryLines(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetLargeToolbarsIconSize")]
  public static extern int CFxPreferencesDisplay_GetLargeToolbarsIconSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetLayoutAutoTrackingVecColor")]
  public static extern uint CFxPreferencesDisplay_GetLayoutAutoTrackingVecColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetLayoutCreateViewport")]
  public static extern bool CFxPreferencesDisplay_GetLayoutCreateViewport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetLayoutCrosshairColor")]
  public static extern uint CFxPreferencesDisplay_GetLayoutCrosshairColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetLayoutDisplayMargins")]
  public static extern bool CFxPreferencesDisplay_GetLayoutDisplayMargins(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetLayoutDisplayPaper")]
  public static extern bool CFxPreferencesDisplay_GetLayoutDisplayPaper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetLayoutDisplayPaperShadow")]
  public static extern bool CFxPreferencesDisplay_GetLayoutDisplayPaperShadow(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetLayoutShowPlotSetup")]
  public static extern bool CFxPreferencesDisplay_GetLayoutShowPlotSetup(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetLineTypeShowDetails")]
  public static extern bool CFxPreferencesDisplay_GetLineTypeShowDetails(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetModelCrosshairColor")]
  public static extern uint CFxPreferencesDisplay_GetModelCrosshairColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetOptionsToolbarMode")]
  public static extern int CFxPreferencesDisplay_GetOptionsToolbarMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetPropertiesWindowDisplayMode")]
  public static extern int CFxPreferencesDisplay_GetPropertiesWindowDisplayMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetRefeditBackgrndColor")]
  public static extern uint CFxPreferencesDisplay_GetRefeditBackgrndColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetRibbonDisplayMode")]
  public static extern bool CFxPreferencesDisplay_GetRibbonDisplayMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetRibbonMinimizedMode")]
  public static extern bool CFxPreferencesDisplay_GetRibbonMinimizedMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetRibbonWorkspaceVisible")]
  public static extern bool CFxPreferencesDisplay_GetRibbonWorkspaceVisible(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetSmallToolbarsIconSize")]
  public static extern int CFxPreferencesDisplay_GetSmallToolbarsIconSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetTextFont")]
  public static extern global::System.IntPtr CFxPreferencesDisplay_GetTextFont(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetTextFontSize")]
  public static extern int CFxPreferencesDisplay_GetTextFontSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetTextFontStyle")]
  public static extern int CFxPreferencesDisplay_GetTextFontStyle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetTextWinBackgrndColor")]
  public static extern uint CFxPreferencesDisplay_GetTextWinBackgrndColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetTextWinTextColor")]
  public static extern uint CFxPreferencesDisplay_GetTextWinTextColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetTrueColorImages")]
  public static extern bool CFxPreferencesDisplay_GetTrueColorImages(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_GetUseLargeToolbarsButtons")]
  public static extern bool CFxPreferencesDisplay_GetUseLargeToolbarsButtons(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetAutoTrackingVecColor")]
  public static extern void CFxPreferencesDisplay_SetAutoTrackingVecColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetColorComboBoxSortMode")]
  public static extern void CFxPreferencesDisplay_SetColorComboBoxSortMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetCrosshairTintMode")]
  public static extern void CFxPreferencesDisplay_SetCrosshairTintMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetCrosshairXAxisColor")]
  public static extern void CFxPreferencesDisplay_SetCrosshairXAxisColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetCrosshairYAxisColor")]
  public static extern void CFxPreferencesDisplay_SetCrosshairYAxisColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetCrosshairZAxisColor")]
  public static extern void CFxPreferencesDisplay_SetCrosshairZAxisColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetDisplayLayoutTabs")]
  public static extern void CFxPreferencesDisplay_SetDisplayLayoutTabs(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetDisplayOptionToolbar")]
  public static extern void CFxPreferencesDisplay_SetDisplayOptionToolbar(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetDisplayScreenMenu")]
  public static extern void CFxPreferencesDisplay_SetDisplayScreenMenu(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetDisplayScrollBars")]
  public static extern void CFxPreferencesDisplay_SetDisplayScrollBars(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetDockedVisibleLines")]
  public static extern void CFxPreferencesDisplay_SetDockedVisibleLines(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetGraphicsWinLayoutBackgrndColor")]
  public static extern void CFxPreferencesDisplay_SetGraphicsWinLayoutBackgrndColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetGraphicsWinModelBackgrndColor")]
  public static extern void CFxPreferencesDisplay_SetGraphicsWinModelBackgrndColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetHistoryLines")]
  public static extern void CFxPreferencesDisplay_SetHistoryLines(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetLargeToolbarsIconSize")]
  public static extern void CFxPreferencesDisplay_SetLargeToolbarsIconSize(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetLayoutAutoTrackingVecColor")]
  public static extern void CFxPreferencesDisplay_SetLayoutAutoTrackingVecColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetLayoutCreateViewport")]
  public static extern void CFxPreferencesDisplay_SetLayoutCreateViewport(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetLayoutCrosshairColor")]
  public static extern void CFxPreferencesDisplay_SetLayoutCrosshairColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetLayoutDisplayMargins")]
  public static extern void CFxPreferencesDisplay_SetLayoutDisplayMargins(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetLayoutDisplayPaper")]
  public static extern void CFxPreferencesDisplay_SetLayoutDisplayPaper(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetLayoutDisplayPaperShadow")]
  public static extern void CFxPreferencesDisplay_SetLayoutDisplayPaperShadow(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetLayoutShowPlotSetup")]
  public static extern void CFxPreferencesDisplay_SetLayoutShowPlotSetup(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetLineTypeShowDetails")]
  public static extern void CFxPreferencesDisplay_SetLineTypeShowDetails(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetModelCrosshairColor")]
  public static extern void CFxPreferencesDisplay_SetModelCrosshairColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetOptionsToolbarMode")]
  public static extern void CFxPreferencesDisplay_SetOptionsToolbarMode(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetPropertiesWindowDisplayMode")]
  public static extern void CFxPreferencesDisplay_SetPropertiesWindowDisplayMode(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetRefeditBackgrndColor")]
  public static extern void CFxPreferencesDisplay_SetRefeditBackgrndColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetRibbonDisplayMode")]
  public static extern void CFxPreferencesDisplay_SetRibbonDisplayMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetRibbonMinimizedMode")]
  public static extern void CFxPreferencesDisplay_SetRibbonMinimizedMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetRibbonWorkspaceVisible")]
  public static extern void CFxPreferencesDisplay_SetRibbonWorkspaceVisible(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetSmallToolbarsIconSize")]
  public static extern void CFxPreferencesDisplay_SetSmallToolbarsIconSize(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetTextFont")]
  public static extern void CFxPreferencesDisplay_SetTextFont(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetTextFontSize")]
  public static extern void CFxPreferencesDisplay_SetTextFontSize(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetTextFontStyle")]
  public static extern void CFxPreferencesDisplay_SetTextFontStyle(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetTextWinBackgrndColor")]
  public static extern void CFxPreferencesDisplay_SetTextWinBackgrndColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetTextWinTextColor")]
  public static extern void CFxPreferencesDisplay_SetTextWinTextColor(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetTrueColorImages")]
  public static extern void CFxPreferencesDisplay_SetTrueColorImages(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDisplay_SetUseLargeToolbarsButtons")]
  public static extern void CFxPreferencesDisplay_SetUseLargeToolbarsButtons(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDrafting_GetAlignmentPointAcquisition")]
  public static extern int CFxPreferencesDrafting_GetAlignmentPointAcquisition(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDrafting_GetDynaSnapMarkerColor")]
  public static extern int CFxPreferencesDrafting_GetDynaSnapMarkerColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDrafting_GetDynaSnapMarkerSize")]
  public static extern int CFxPreferencesDrafting_GetDynaSnapMarkerSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDrafting_SetAlignmentPointAcquisition")]
  public static extern void CFxPreferencesDrafting_SetAlignmentPointAcquisition(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDrafting_SetDynaSnapMarkerColor")]
  public static extern void CFxPreferencesDrafting_SetDynaSnapMarkerColor(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDrafting_SetDynaSnapMarkerSize")]
  public static extern void CFxPreferencesDrafting_SetDynaSnapMarkerSize(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDwgStandards_GetIsAutomaticallyFixedOn")]
  public static extern bool CFxPreferencesDwgStandards_GetIsAutomaticallyFixedOn(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDwgStandards_GetIsShowIgnoredIssuesOn")]
  public static extern bool CFxPreferencesDwgStandards_GetIsShowIgnoredIssuesOn(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDwgStandards_GetPreferredDwsFile")]
  public static extern global::System.IntPtr CFxPreferencesDwgStandards_GetPreferredDwsFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDwgStandards_SetIsAutomaticallyFixedOn")]
  public static extern void CFxPreferencesDwgStandards_SetIsAutomaticallyFixedOn(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDwgStandards_SetIsShowIgnoredIssuesOn")]
  public static extern void CFxPreferencesDwgStandards_SetIsShowIgnoredIssuesOn(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesDwgStandards_SetPreferredDwsFile")]
  public static extern void CFxPreferencesDwgStandards_SetPreferredDwsFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesEnterpoint_GetAngDistTogether")]
  public static extern bool CFxPreferencesEnterpoint_GetAngDistTogether(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesEnterpoint_GetPresetRelativePoint")]
  public static extern bool CFxPreferencesEnterpoint_GetPresetRelativePoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesEnterpoint_GetRemainOnScreen")]
  public static extern bool CFxPreferencesEnterpoint_GetRemainOnScreen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesEnterpoint_SetAngDistTogether")]
  public static extern void CFxPreferencesEnterpoint_SetAngDistTogether(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesEnterpoint_SetPresetRelativePoint")]
  public static extern void CFxPreferencesEnterpoint_SetPresetRelativePoint(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesEnterpoint_SetRemainOnScreen")]
  public static extern void CFxPreferencesEnterpoint_SetRemainOnScreen(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesHatch_GetDefaultGradientColor")]
  public static extern ushort CFxPreferencesHatch_GetDefaultGradientColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesHatch_SetDefaultGradientColor")]
  public static extern void CFxPreferencesHatch_SetDefaultGradientColor(global::System.Runtime.InteropServices.HandleRef jarg1, out ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesMatrixToolbar_GetExtendedView")]
  public static extern bool CFxPreferencesMatrixToolbar_GetExtendedView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesMatrixToolbar_GetPreferredColumnCount")]
  public static extern uint CFxPreferencesMatrixToolbar_GetPreferredColumnCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesMatrixToolbar_SetExtendedView")]
  public static extern void CFxPreferencesMatrixToolbar_SetExtendedView(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesMatrixToolbar_SetPreferredColumnCount")]
  public static extern void CFxPreferencesMatrixToolbar_SetPreferredColumnCount(global::System.Runtime.InteropServices.HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_GetAutoAudit")]
  public static extern bool CFxPreferencesOpenSave_GetAutoAudit(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_GetForceOpenWithCodepage")]
  public static extern int CFxPreferencesOpenSave_GetForceOpenWithCodepage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_GetForceOpenWithCtbPrintMode")]
  public static extern bool CFxPreferencesOpenSave_GetForceOpenWithCtbPrintMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_GetFullCRCValidation")]
  public static extern bool CFxPreferencesOpenSave_GetFullCRCValidation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_GetProxyImage")]
  public static extern int CFxPreferencesOpenSave_GetProxyImage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_GetSaveAsType")]
  public static extern int CFxPreferencesOpenSave_GetSaveAsType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_GetTempFileExtension")]
  public static extern global::System.IntPtr CFxPreferencesOpenSave_GetTempFileExtension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_GetTryRecovery")]
  public static extern bool CFxPreferencesOpenSave_GetTryRecovery(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_GetUseOriginalFormat")]
  public static extern bool CFxPreferencesOpenSave_GetUseOriginalFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_SetAutoAudit")]
  public static extern void CFxPreferencesOpenSave_SetAutoAudit(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_SetForceOpenWithCodepage")]
  public static extern void CFxPreferencesOpenSave_SetForceOpenWithCodepage(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_SetForceOpenWithCtbPrintMode")]
  public static extern void CFxPreferencesOpenSave_SetForceOpenWithCtbPrintMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_SetFullCRCValidation")]
  public static extern void CFxPreferencesOpenSave_SetFullCRCValidation(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_SetProxyImage")]
  public static extern void CFxPreferencesOpenSave_SetProxyImage(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_SetSaveAsType")]
  public static extern void CFxPreferencesOpenSave_SetSaveAsType(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_SetTempFileExtension")]
  public static extern void CFxPreferencesOpenSave_SetTempFileExtension(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_SetTryRecovery")]
  public static extern void CFxPreferencesOpenSave_SetTryRecovery(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesOpenSave_SetUseOriginalFormat")]
  public static extern void CFxPreferencesOpenSave_SetUseOriginalFormat(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetBindType")]
  public static extern ushort CFxPreferencesPackAndGo_GetBindType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetBindXRef")]
  public static extern bool CFxPreferencesPackAndGo_GetBindXRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetDestAction")]
  public static extern ushort CFxPreferencesPackAndGo_GetDestAction(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetDestFile")]
  public static extern global::System.IntPtr CFxPreferencesPackAndGo_GetDestFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetDestFolder")]
  public static extern global::System.IntPtr CFxPreferencesPackAndGo_GetDestFolder(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetFilePathOption")]
  public static extern ushort CFxPreferencesPackAndGo_GetFilePathOption(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetIncludeFont")]
  public static extern bool CFxPreferencesPackAndGo_GetIncludeFont(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetIncludePrintConfigs")]
  public static extern bool CFxPreferencesPackAndGo_GetIncludePrintConfigs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetIncludeUnloadedReferences")]
  public static extern bool CFxPreferencesPackAndGo_GetIncludeUnloadedReferences(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetPackageType")]
  public static extern ushort CFxPreferencesPackAndGo_GetPackageType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetPurgeDatabase")]
  public static extern bool CFxPreferencesPackAndGo_GetPurgeDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetRootFolder")]
  public static extern global::System.IntPtr CFxPreferencesPackAndGo_GetRootFolder(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetSaveFormat")]
  public static extern ushort CFxPreferencesPackAndGo_GetSaveFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_GetSearchPath")]
  public static extern global::System.IntPtr CFxPreferencesPackAndGo_GetSearchPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetBindType")]
  public static extern void CFxPreferencesPackAndGo_SetBindType(global::System.Runtime.InteropServices.HandleRef jarg1, out ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetBindXRef")]
  public static extern void CFxPreferencesPackAndGo_SetBindXRef(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetDestAction")]
  public static extern void CFxPreferencesPackAndGo_SetDestAction(global::System.Runtime.InteropServices.HandleRef jarg1, out ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetDestFile")]
  public static extern void CFxPreferencesPackAndGo_SetDestFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetDestFolder")]
  public static extern void CFxPreferencesPackAndGo_SetDestFolder(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetFilePathOption")]
  public static extern void CFxPreferencesPackAndGo_SetFilePathOption(global::System.Runtime.InteropServices.HandleRef jarg1, out ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetIncludeFont")]
  public static extern void CFxPreferencesPackAndGo_SetIncludeFont(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetIncludePrintConfigs")]
  public static extern void CFxPreferencesPackAndGo_SetIncludePrintConfigs(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetIncludeUnloadedReferences")]
  public static extern void CFxPreferencesPackAndGo_SetIncludeUnloadedReferences(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetPackageType")]
  public static extern void CFxPreferencesPackAndGo_SetPackageType(global::System.Runtime.InteropServices.HandleRef jarg1, out ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetPurgeDatabase")]
  public static extern void CFxPreferencesPackAndGo_SetPurgeDatabase(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetRootFolder")]
  public static extern void CFxPreferencesPackAndGo_SetRootFolder(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetSaveFormat")]
  public static extern void CFxPreferencesPackAndGo_SetSaveFormat(global::System.Runtime.InteropServices.HandleRef jarg1, out ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxPreferencesPackAndGo_SetSearchPath")]
  public static extern void CFxPreferencesPackAndGo_SetSearchPath(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRangeInt_m_Max_get")]
  public static extern int CFxRangeInt_m_Max_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRangeInt_m_Max_set")]
  public static extern void CFxRangeInt_m_Max_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRangeInt_m_Min_get")]
  public static extern int CFxRangeInt_m_Min_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRangeInt_m_Min_set")]
  public static extern void CFxRangeInt_m_Min_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRecentFiles_Add")]
  public static extern void CFxRecentFiles_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRecentFiles_Clear")]
  public static extern void CFxRecentFiles_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRecentFiles_GetFileNames")]
  public static extern global::System.IntPtr CFxRecentFiles_GetFileNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRecentlyErased_GetObjects")]
  public static extern global::System.IntPtr CFxRecentlyErased_GetObjects(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRecentlyErased_setEnabled")]
  public static extern void CFxRecentlyErased_setEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRibbonContextualState_GetData")]
  public static extern global::System.IntPtr CFxRibbonContextualState_GetData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxRibbonContextualState_GetType")]
  public static extern int CFxRibbonContextualState_GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxScriptEngine_IsActive")]
  public static extern bool CFxScriptEngine_IsActive(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxScriptEngine_LoadScript")]
  public static extern bool CFxScriptEngine_LoadScript(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxScriptEngine_PauseScript")]
  public static extern void CFxScriptEngine_PauseScript(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxScriptEngine_Restart")]
  public static extern void CFxScriptEngine_Restart(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxScriptEngine_ResumeScript")]
  public static extern void CFxScriptEngine_ResumeScript(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSelectionData_CreateIterator")]
  public static extern global::System.IntPtr CFxSelectionData_CreateIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSelectionData_GetData")]
  public static extern global::System.IntPtr CFxSelectionData_GetData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSelectionData_GetMethod")]
  public static extern int CFxSelectionData_GetMethod(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSelectionData_GetNumEntities")]
  public static extern uint CFxSelectionData_GetNumEntities(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSelectionData_GetPoints")]
  public static extern global::System.IntPtr CFxSelectionData_GetPoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSelectionData_GetPointsCount")]
  public static extern uint CFxSelectionData_GetPointsCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSelectionData_GetSpaceId")]
  public static extern global::System.IntPtr CFxSelectionData_GetSpaceId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSelectionData_GetWindowId")]
  public static extern int CFxSelectionData_GetWindowId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSelectionData_IsNestedSelection")]
  public static extern bool CFxSelectionData_IsNestedSelection(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxString_c_str")]
  public static extern string CFxString_c_str(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_ActivateRibbon")]
  public static extern void CFxSystemServices_ActivateRibbon(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_AddOleDataToClipboard")]
  public static extern bool CFxSystemServices_AddOleDataToClipboard(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_AuditPrintReport")]
  public static extern void CFxSystemServices_AuditPrintReport(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_AuthoriseOEMModule")]
  public static extern void CFxSystemServices_AuthoriseOEMModule(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_0")]
  public static extern global::System.IntPtr CFxSystemServices_CreateBagFiler__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_1")]
  public static extern global::System.IntPtr CFxSystemServices_CreateBagFiler__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_2")]
  public static extern global::System.IntPtr CFxSystemServices_CreateBagFiler__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_CreateBagFiler__SWIG_3")]
  public static extern global::System.IntPtr CFxSystemServices_CreateBagFiler__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_CreateDrawablePreview")]
  public static extern global::System.IntPtr CFxSystemServices_CreateDrawablePreview(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_CreateGeometryClipper")]
  public static extern global::System.IntPtr CFxSystemServices_CreateGeometryClipper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_CreateRasterImage")]
  public static extern global::System.IntPtr CFxSystemServices_CreateRasterImage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_DisableUI__SWIG_0")]
  public static extern void CFxSystemServices_DisableUI__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_DisableUI__SWIG_1")]
  public static extern void CFxSystemServices_DisableUI__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_DisableUI__SWIG_2")]
  public static extern void CFxSystemServices_DisableUI__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_DoVerb")]
  public static extern bool CFxSystemServices_DoVerb(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_ExitApplication__SWIG_0")]
  public static extern void CFxSystemServices_ExitApplication__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_ExitApplication__SWIG_1")]
  public static extern void CFxSystemServices_ExitApplication__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_0")]
  public static extern int CFxSystemServices_FileDialog__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, int jarg12, global::System.Runtime.InteropServices.HandleRef jarg13);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_1")]
  public static extern int CFxSystemServices_FileDialog__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, int jarg12);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_2")]
  public static extern int CFxSystemServices_FileDialog__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_3")]
  public static extern int CFxSystemServices_FileDialog__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_4")]
  public static extern int CFxSystemServices_FileDialog__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_5")]
  public static extern int CFxSystemServices_FileDialog__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, int jarg12, global::System.Runtime.InteropServices.HandleRef jarg13);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_6")]
  public static extern int CFxSystemServices_FileDialog__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, int jarg12);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_7")]
  public static extern int CFxSystemServices_FileDialog__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_8")]
  public static extern int CFxSystemServices_FileDialog__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FileDialog__SWIG_9")]
  public static extern int CFxSystemServices_FileDialog__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_0")]
  public static extern global::System.IntPtr CFxSystemServices_FindFile__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_1")]
  public static extern global::System.IntPtr CFxSystemServices_FindFile__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_2")]
  public static extern global::System.IntPtr CFxSystemServices_FindFile__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_FindFile__SWIG_3")]
  public static extern global::System.IntPtr CFxSystemServices_FindFile__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetAppDataVersion")]
  public static extern global::System.IntPtr CFxSystemServices_GetAppDataVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetAvailableFonts")]
  public static extern global::System.IntPtr CFxSystemServices_GetAvailableFonts(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetFxApplications")]
  public static extern global::System.IntPtr CFxSystemServices_GetFxApplications(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetFxDocumentManager")]
  public static extern global::System.IntPtr CFxSystemServices_GetFxDocumentManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetFxEvalModeHandler")]
  public static extern global::System.IntPtr CFxSystemServices_GetFxEvalModeHandler(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetFxGDIDevice")]
  public static extern global::System.IntPtr CFxSystemServices_GetFxGDIDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetFxIO")]
  public static extern global::System.IntPtr CFxSystemServices_GetFxIO(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetFxNetworkAccessManager")]
  public static extern global::System.IntPtr CFxSystemServices_GetFxNetworkAccessManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetFxProfileManager")]
  public static extern global::System.IntPtr CFxSystemServices_GetFxProfileManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetFxUI")]
  public static extern global::System.IntPtr CFxSystemServices_GetFxUI(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetGeomUtils")]
  public static extern global::System.IntPtr CFxSystemServices_GetGeomUtils(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetHostAppServices")]
  public static extern global::System.IntPtr CFxSystemServices_GetHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetIApplication")]
  public static extern global::System.IntPtr CFxSystemServices_GetIApplication(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetInitialDirPath__SWIG_0")]
  public static extern void CFxSystemServices_GetInitialDirPath__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetInitialDirPath__SWIG_1")]
  public static extern void CFxSystemServices_GetInitialDirPath__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetMainFrame")]
  public static extern global::System.IntPtr CFxSystemServices_GetMainFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetModelerManufacture")]
  public static extern int CFxSystemServices_GetModelerManufacture(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetObjectManager")]
  public static extern global::System.IntPtr CFxSystemServices_GetObjectManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetOpenDefaultExtension")]
  public static extern global::System.IntPtr CFxSystemServices_GetOpenDefaultExtension(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetPassword")]
  public static extern bool CFxSystemServices_GetPassword(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3, ref global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetSystemCodepage")]
  public static extern int CFxSystemServices_GetSystemCodepage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetSystemServices")]
  public static extern global::System.IntPtr CFxSystemServices_GetSystemServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetVersion__SWIG_0")]
  public static extern bool CFxSystemServices_GetVersion__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_GetVersion__SWIG_1")]
  public static extern global::System.IntPtr CFxSystemServices_GetVersion__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_Help")]
  public static extern void CFxSystemServices_Help(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_IsApplicationExiting")]
  public static extern bool CFxSystemServices_IsApplicationExiting(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_IsOEMModuleAuthorised")]
  public static extern bool CFxSystemServices_IsOEMModuleAuthorised(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_IsValidFileName")]
  public static extern bool CFxSystemServices_IsValidFileName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_MessageBox")]
  public static extern int CFxSystemServices_MessageBox(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_QueueExpr__SWIG_0")]
  public static extern void CFxSystemServices_QueueExpr__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_QueueExpr__SWIG_1")]
  public static extern void CFxSystemServices_QueueExpr__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_0")]
  public static extern global::System.IntPtr CFxSystemServices_SendStringToExecute__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_1")]
  public static extern global::System.IntPtr CFxSystemServices_SendStringToExecute__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_2")]
  public static extern global::System.IntPtr CFxSystemServices_SendStringToExecute__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_3")]
  public static extern global::System.IntPtr CFxSystemServices_SendStringToExecute__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_4")]
  public static extern global::System.IntPtr CFxSystemServices_SendStringToExecute__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SendStringToExecute__SWIG_5")]
  public static extern global::System.IntPtr CFxSystemServices_SendStringToExecute__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SetInitialDirPath")]
  public static extern void CFxSystemServices_SetInitialDirPath(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SetSystemCodepage")]
  public static extern void CFxSystemServices_SetSystemCodepage(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SetUserBreak__SWIG_0")]
  public static extern void CFxSystemServices_SetUserBreak__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_SetUserBreak__SWIG_1")]
  public static extern void CFxSystemServices_SetUserBreak__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_WriteLine__SWIG_0")]
  public static extern void CFxSystemServices_WriteLine__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_WriteLine__SWIG_1")]
  public static extern void CFxSystemServices_WriteLine__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_Write__SWIG_0")]
  public static extern void CFxSystemServices_Write__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_Write__SWIG_1")]
  public static extern void CFxSystemServices_Write__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxSystemServices_userBreak")]
  public static extern bool CFxSystemServices_userBreak(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_0")]
  public static extern int CFxUnitsFormatter_AngleToString__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, int jarg5, int jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_1")]
  public static extern int CFxUnitsFormatter_AngleToString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_2")]
  public static extern int CFxUnitsFormatter_AngleToString__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_3")]
  public static extern int CFxUnitsFormatter_AngleToString__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_4")]
  public static extern int CFxUnitsFormatter_AngleToString__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_AngleToString__SWIG_5")]
  public static extern int CFxUnitsFormatter_AngleToString__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, double jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_GetFxDatabase")]
  public static extern global::System.IntPtr CFxUnitsFormatter_GetFxDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_IntToString")]
  public static extern int CFxUnitsFormatter_IntToString(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_NameToString")]
  public static extern int CFxUnitsFormatter_NameToString(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_0")]
  public static extern int CFxUnitsFormatter_OrientToString__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_1")]
  public static extern int CFxUnitsFormatter_OrientToString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_2")]
  public static extern int CFxUnitsFormatter_OrientToString__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_3")]
  public static extern int CFxUnitsFormatter_OrientToString__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_OrientToString__SWIG_4")]
  public static extern int CFxUnitsFormatter_OrientToString__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, double jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointFromUCS")]
  public static extern int CFxUnitsFormatter_PointFromUCS(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_0")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, int jarg5, int jarg6, char jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_1")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_2")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_3")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_4")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_5")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, int jarg5, int jarg6, char jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_6")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_7")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_8")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToString__SWIG_9")]
  public static extern int CFxUnitsFormatter_PointToString__SWIG_9(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_PointToUCS")]
  public static extern int CFxUnitsFormatter_PointToUCS(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_ReadDouble")]
  public static extern int CFxUnitsFormatter_ReadDouble(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_0")]
  public static extern int CFxUnitsFormatter_RealToString__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, int jarg5, int jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_1")]
  public static extern int CFxUnitsFormatter_RealToString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_2")]
  public static extern int CFxUnitsFormatter_RealToString__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_RealToString__SWIG_3")]
  public static extern int CFxUnitsFormatter_RealToString__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_ResBufToString")]
  public static extern int CFxUnitsFormatter_ResBufToString(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_SetFxDatabase")]
  public static extern void CFxUnitsFormatter_SetFxDatabase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_0")]
  public static extern int CFxUnitsFormatter_StringToAngle__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, bool jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_1")]
  public static extern int CFxUnitsFormatter_StringToAngle__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_2")]
  public static extern int CFxUnitsFormatter_StringToAngle__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_3")]
  public static extern int CFxUnitsFormatter_StringToAngle__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToAngle__SWIG_4")]
  public static extern int CFxUnitsFormatter_StringToAngle__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, bool jarg5, int jarg6, double jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToColor")]
  public static extern int CFxUnitsFormatter_StringToColor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToInt")]
  public static extern int CFxUnitsFormatter_StringToInt(global::System.Runtime.InteropServices.HandleRef jarg1, out int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToName")]
  public static extern int CFxUnitsFormatter_StringToName(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToOrient__SWIG_0")]
  public static extern int CFxUnitsFormatter_StringToOrient__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToOrient__SWIG_1")]
  public static extern int CFxUnitsFormatter_StringToOrient__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToOrient__SWIG_2")]
  public static extern int CFxUnitsFormatter_StringToOrient__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, int jarg5, double jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToPoint__SWIG_0")]
  public static extern int CFxUnitsFormatter_StringToPoint__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToPoint__SWIG_1")]
  public static extern int CFxUnitsFormatter_StringToPoint__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToPoint__SWIG_2")]
  public static extern int CFxUnitsFormatter_StringToPoint__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToReal__SWIG_0")]
  public static extern int CFxUnitsFormatter_StringToReal__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToReal__SWIG_1")]
  public static extern int CFxUnitsFormatter_StringToReal__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUnitsFormatter_StringToReal__SWIG_2")]
  public static extern int CFxUnitsFormatter_StringToReal__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, out double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoEntsel__SWIG_0")]
  public static extern int CFxUserIO_DoEntsel__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, out bool jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoEntsel__SWIG_1")]
  public static extern int CFxUserIO_DoEntsel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, out bool jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoEntsel__SWIG_2")]
  public static extern int CFxUserIO_DoEntsel__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, out bool jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoEntsel__SWIG_3")]
  public static extern int CFxUserIO_DoEntsel__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, out bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoNentsel__SWIG_0")]
  public static extern int CFxUserIO_DoNentsel__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, int jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoNentsel__SWIG_1")]
  public static extern int CFxUserIO_DoNentsel__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, int jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoNentsel__SWIG_2")]
  public static extern int CFxUserIO_DoNentsel__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, int jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoNentsel__SWIG_3")]
  public static extern int CFxUserIO_DoNentsel__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, int jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_0")]
  public static extern int CFxUserIO_DoSSGet__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_1")]
  public static extern int CFxUserIO_DoSSGet__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_2")]
  public static extern int CFxUserIO_DoSSGet__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_3")]
  public static extern int CFxUserIO_DoSSGet__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_4")]
  public static extern int CFxUserIO_DoSSGet__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_5")]
  public static extern int CFxUserIO_DoSSGet__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_6")]
  public static extern int CFxUserIO_DoSSGet__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_7")]
  public static extern int CFxUserIO_DoSSGet__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_DoSSGet__SWIG_8")]
  public static extern int CFxUserIO_DoSSGet__SWIG_8(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetActiveGlobalKeywords")]
  public static extern global::System.IntPtr CFxUserIO_GetActiveGlobalKeywords(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetActiveLocalKeywords")]
  public static extern global::System.IntPtr CFxUserIO_GetActiveLocalKeywords(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetActivePrompt")]
  public static extern global::System.IntPtr CFxUserIO_GetActivePrompt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetAngle__SWIG_0")]
  public static extern int CFxUserIO_GetAngle__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetAngle__SWIG_1")]
  public static extern int CFxUserIO_GetAngle__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetAngle__SWIG_2")]
  public static extern int CFxUserIO_GetAngle__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetAngle__SWIG_3")]
  public static extern int CFxUserIO_GetAngle__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetAngle__SWIG_4")]
  public static extern int CFxUserIO_GetAngle__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetAngle__SWIG_5")]
  public static extern int CFxUserIO_GetAngle__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetAngle__SWIG_6")]
  public static extern int CFxUserIO_GetAngle__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_0")]
  public static extern int CFxUserIO_GetCorner__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_1")]
  public static extern int CFxUserIO_GetCorner__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_2")]
  public static extern int CFxUserIO_GetCorner__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_3")]
  public static extern int CFxUserIO_GetCorner__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetCorner__SWIG_4")]
  public static extern int CFxUserIO_GetCorner__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDirection__SWIG_0")]
  public static extern int CFxUserIO_GetDirection__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDirection__SWIG_1")]
  public static extern int CFxUserIO_GetDirection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDirection__SWIG_2")]
  public static extern int CFxUserIO_GetDirection__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDirection__SWIG_3")]
  public static extern int CFxUserIO_GetDirection__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDirection__SWIG_4")]
  public static extern int CFxUserIO_GetDirection__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDirection__SWIG_5")]
  public static extern int CFxUserIO_GetDirection__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDirection__SWIG_6")]
  public static extern int CFxUserIO_GetDirection__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDist__SWIG_0")]
  public static extern int CFxUserIO_GetDist__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDist__SWIG_1")]
  public static extern int CFxUserIO_GetDist__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDist__SWIG_2")]
  public static extern int CFxUserIO_GetDist__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDist__SWIG_3")]
  public static extern int CFxUserIO_GetDist__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDist__SWIG_4")]
  public static extern int CFxUserIO_GetDist__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDist__SWIG_5")]
  public static extern int CFxUserIO_GetDist__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDist__SWIG_6")]
  public static extern int CFxUserIO_GetDist__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_0")]
  public static extern int CFxUserIO_GetDouble__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, out double jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_1")]
  public static extern int CFxUserIO_GetDouble__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, out double jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_2")]
  public static extern int CFxUserIO_GetDouble__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, out double jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_3")]
  public static extern int CFxUserIO_GetDouble__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, out double jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetDouble__SWIG_4")]
  public static extern int CFxUserIO_GetDouble__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, out double jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNameStatic_Obsolete__SWIG_0")]
  public static extern int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, int jarg11, global::System.Runtime.InteropServices.HandleRef jarg12);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNameStatic_Obsolete__SWIG_1")]
  public static extern int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, int jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNameStatic_Obsolete__SWIG_2")]
  public static extern int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNameStatic_Obsolete__SWIG_3")]
  public static extern int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNameStatic_Obsolete__SWIG_4")]
  public static extern int CFxUserIO_GetFileNameStatic_Obsolete__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileName__SWIG_0")]
  public static extern int CFxUserIO_GetFileName__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12, global::System.Runtime.InteropServices.HandleRef jarg13, global::System.Runtime.InteropServices.HandleRef jarg14, int jarg15, global::System.Runtime.InteropServices.HandleRef jarg16);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileName__SWIG_1")]
  public static extern int CFxUserIO_GetFileName__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12, global::System.Runtime.InteropServices.HandleRef jarg13, global::System.Runtime.InteropServices.HandleRef jarg14, int jarg15);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileName__SWIG_2")]
  public static extern int CFxUserIO_GetFileName__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12, global::System.Runtime.InteropServices.HandleRef jarg13, global::System.Runtime.InteropServices.HandleRef jarg14);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileName__SWIG_3")]
  public static extern int CFxUserIO_GetFileName__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12, global::System.Runtime.InteropServices.HandleRef jarg13);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileName__SWIG_4")]
  public static extern int CFxUserIO_GetFileName__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_0")]
  public static extern int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, int jarg11, global::System.Runtime.InteropServices.HandleRef jarg12);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_1")]
  public static extern int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, int jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_2")]
  public static extern int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_3")]
  public static extern int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_4")]
  public static extern int CFxUserIO_GetFileNamesStatic_Obsolete__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNames__SWIG_0")]
  public static extern int CFxUserIO_GetFileNames__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12, global::System.Runtime.InteropServices.HandleRef jarg13, global::System.Runtime.InteropServices.HandleRef jarg14, int jarg15, global::System.Runtime.InteropServices.HandleRef jarg16);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNames__SWIG_1")]
  public static extern int CFxUserIO_GetFileNames__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12, global::System.Runtime.InteropServices.HandleRef jarg13, global::System.Runtime.InteropServices.HandleRef jarg14, int jarg15);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNames__SWIG_2")]
  public static extern int CFxUserIO_GetFileNames__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12, global::System.Runtime.InteropServices.HandleRef jarg13, global::System.Runtime.InteropServices.HandleRef jarg14);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNames__SWIG_3")]
  public static extern int CFxUserIO_GetFileNames__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12, global::System.Runtime.InteropServices.HandleRef jarg13);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFileNames__SWIG_4")]
  public static extern int CFxUserIO_GetFileNames__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, out bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, int jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11, global::System.Runtime.InteropServices.HandleRef jarg12);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetFxCurrentSelectionSet")]
  public static extern global::System.IntPtr CFxUserIO_GetFxCurrentSelectionSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_0")]
  public static extern int CFxUserIO_GetInt__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, out int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_1")]
  public static extern int CFxUserIO_GetInt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, out int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_2")]
  public static extern int CFxUserIO_GetInt__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, out int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_3")]
  public static extern int CFxUserIO_GetInt__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, out int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetInt__SWIG_4")]
  public static extern int CFxUserIO_GetInt__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, out int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetKeyword__SWIG_0")]
  public static extern int CFxUserIO_GetKeyword__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetKeyword__SWIG_1")]
  public static extern int CFxUserIO_GetKeyword__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetKeyword__SWIG_2")]
  public static extern int CFxUserIO_GetKeyword__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetOrient__SWIG_0")]
  public static extern int CFxUserIO_GetOrient__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, global::System.Runtime.InteropServices.HandleRef jarg11);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetOrient__SWIG_1")]
  public static extern int CFxUserIO_GetOrient__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetOrient__SWIG_2")]
  public static extern int CFxUserIO_GetOrient__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetOrient__SWIG_3")]
  public static extern int CFxUserIO_GetOrient__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetOrient__SWIG_4")]
  public static extern int CFxUserIO_GetOrient__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetOrient__SWIG_5")]
  public static extern int CFxUserIO_GetOrient__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetOrient__SWIG_6")]
  public static extern int CFxUserIO_GetOrient__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out double jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_0")]
  public static extern int CFxUserIO_GetPoint__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, global::System.Runtime.InteropServices.HandleRef jarg9, global::System.Runtime.InteropServices.HandleRef jarg10);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_1")]
  public static extern int CFxUserIO_GetPoint__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_2")]
  public static extern int CFxUserIO_GetPoint__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, bool jarg8);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_3")]
  public static extern int CFxUserIO_GetPoint__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_4")]
  public static extern int CFxUserIO_GetPoint__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPoint__SWIG_5")]
  public static extern int CFxUserIO_GetPoint__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPreviousSelectionSet")]
  public static extern global::System.IntPtr CFxUserIO_GetPreviousSelectionSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptAngle__SWIG_0")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptAngle__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptAngle__SWIG_1")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptAngle__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptDist")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptDist(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptInt__SWIG_0")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptInt__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptInt__SWIG_1")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptInt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptKeyword__SWIG_0")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptKeyword__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptKeyword__SWIG_1")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptKeyword__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptKeyword__SWIG_2")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptKeyword__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptPoint__SWIG_0")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptPoint__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptPoint__SWIG_1")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptPoint__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptReal")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptReal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptString__SWIG_0")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptString__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPromptString__SWIG_1")]
  public static extern global::System.IntPtr CFxUserIO_GetPromptString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPrompt__SWIG_0")]
  public static extern global::System.IntPtr CFxUserIO_GetPrompt__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetPrompt__SWIG_1")]
  public static extern global::System.IntPtr CFxUserIO_GetPrompt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetString__SWIG_0")]
  public static extern int CFxUserIO_GetString__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetString__SWIG_1")]
  public static extern int CFxUserIO_GetString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetString__SWIG_2")]
  public static extern int CFxUserIO_GetString__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetUnitsFormatter")]
  public static extern global::System.IntPtr CFxUserIO_GetUnitsFormatter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetUserInput__SWIG_0")]
  public static extern int CFxUserIO_GetUserInput__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetUserInput__SWIG_1")]
  public static extern global::System.IntPtr CFxUserIO_GetUserInput__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_GetZoomScale")]
  public static extern int CFxUserIO_GetZoomScale(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_InitgetFlags")]
  public static extern int CFxUserIO_InitgetFlags(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_Initget__SWIG_0")]
  public static extern void CFxUserIO_Initget__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_Initget__SWIG_1")]
  public static extern void CFxUserIO_Initget__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_Initget__SWIG_2")]
  public static extern void CFxUserIO_Initget__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_IsPending")]
  public static extern bool CFxUserIO_IsPending(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_MessageBox")]
  public static extern int CFxUserIO_MessageBox(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, uint jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_MessageLoop_Obsolete")]
  public static extern void CFxUserIO_MessageLoop_Obsolete(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, out global::System.IntPtr jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_SetIsPrintSelectResults")]
  public static extern void CFxUserIO_SetIsPrintSelectResults(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_SetPreviousSelectionSet")]
  public static extern void CFxUserIO_SetPreviousSelectionSet(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_SetPromptExplanation")]
  public static extern void CFxUserIO_SetPromptExplanation(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxUserIO_Write")]
  public static extern void CFxUserIO_Write(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_AddDeviceReactor")]
  public static extern void CFxVectorizeDevice_AddDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_CreateDrawContext")]
  public static extern global::System.IntPtr CFxVectorizeDevice_CreateDrawContext(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_DestroyDrawContext")]
  public static extern void CFxVectorizeDevice_DestroyDrawContext(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_DestroyLayout")]
  public static extern void CFxVectorizeDevice_DestroyLayout(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetActiveFxView__SWIG_0")]
  public static extern global::System.IntPtr CFxVectorizeDevice_GetActiveFxView__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetBackground")]
  public static extern uint CFxVectorizeDevice_GetBackground(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetCurrentRenderEngine")]
  public static extern int CFxVectorizeDevice_GetCurrentRenderEngine(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetDeviceHeight")]
  public static extern int CFxVectorizeDevice_GetDeviceHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetDeviceWidth")]
  public static extern int CFxVectorizeDevice_GetDeviceWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetForeground")]
  public static extern uint CFxVectorizeDevice_GetForeground(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetFxDatabase__SWIG_0")]
  public static extern global::System.IntPtr CFxVectorizeDevice_GetFxDatabase__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetFxViewByCadWindowId")]
  public static extern global::System.IntPtr CFxVectorizeDevice_GetFxViewByCadWindowId(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetLayoutId")]
  public static extern global::System.IntPtr CFxVectorizeDevice_GetLayoutId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetModelLineWeights")]
  public static extern void CFxVectorizeDevice_GetModelLineWeights(global::System.IntPtr jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetPalette")]
  public static extern global::System.IntPtr CFxVectorizeDevice_GetPalette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetPaperSpaceOverallView")]
  public static extern global::System.IntPtr CFxVectorizeDevice_GetPaperSpaceOverallView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_GetPixelPerMM")]
  public static extern double CFxVectorizeDevice_GetPixelPerMM(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_HitTest")]
  public static extern global::System.IntPtr CFxVectorizeDevice_HitTest(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_InitializeLayout")]
  public static extern bool CFxVectorizeDevice_InitializeLayout(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_InvalidateGeometry")]
  public static extern void CFxVectorizeDevice_InvalidateGeometry(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_IsRegeneration")]
  public static extern bool CFxVectorizeDevice_IsRegeneration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_RemoveDeviceReactor")]
  public static extern void CFxVectorizeDevice_RemoveDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_SWIGUpcast")]
  public static extern global::System.IntPtr CFxVectorizeDevice_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_SetBackground")]
  public static extern void CFxVectorizeDevice_SetBackground(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_SetPalette")]
  public static extern void CFxVectorizeDevice_SetPalette(global::System.Runtime.InteropServices.HandleRef jarg1, uint[] jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_SetRegeneration")]
  public static extern void CFxVectorizeDevice_SetRegeneration(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_Update")]
  public static extern void CFxVectorizeDevice_Update(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_cast")]
  public static extern global::System.IntPtr CFxVectorizeDevice_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_createObject")]
  public static extern global::System.IntPtr CFxVectorizeDevice_createObject();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_desc")]
  public static extern global::System.IntPtr CFxVectorizeDevice_desc();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_isA")]
  public static extern global::System.IntPtr CFxVectorizeDevice_isA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxVectorizeDevice_queryX")]
  public static extern global::System.IntPtr CFxVectorizeDevice_queryX(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_AllowHardwareTransformations")]
  public static extern void CFxViewDrawInfo_AllowHardwareTransformations(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetAdjustedProjectionMatrix")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetAdjustedProjectionMatrix(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetAdjustedViewportMatrix")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetAdjustedViewportMatrix(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetBackClip")]
  public static extern double CFxViewDrawInfo_GetBackClip(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetBackground")]
  public static extern uint CFxViewDrawInfo_GetBackground(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetCadWindowId")]
  public static extern int CFxViewDrawInfo_GetCadWindowId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetColor")]
  public static extern uint CFxViewDrawInfo_GetColor(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetDebugMode")]
  public static extern int CFxViewDrawInfo_GetDebugMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetDrawDecoration")]
  public static extern int CFxViewDrawInfo_GetDrawDecoration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetDrawImages")]
  public static extern bool CFxViewDrawInfo_GetDrawImages(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetEyeToOutput")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetEyeToOutput(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetFILLMODE")]
  public static extern bool CFxViewDrawInfo_GetFILLMODE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetFieldHeight")]
  public static extern double CFxViewDrawInfo_GetFieldHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetFieldWidth")]
  public static extern double CFxViewDrawInfo_GetFieldWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetFocalLength")]
  public static extern double CFxViewDrawInfo_GetFocalLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetForeground")]
  public static extern uint CFxViewDrawInfo_GetForeground(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetFrontClip")]
  public static extern double CFxViewDrawInfo_GetFrontClip(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetFrozenLayerList")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetFrozenLayerList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetFxCadWindowId")]
  public static extern short CFxViewDrawInfo_GetFxCadWindowId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetFxDatabase")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetFxDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetFxView")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetFxView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetIMAGEFRAME")]
  public static extern int CFxViewDrawInfo_GetIMAGEFRAME(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetInitialActiveAreaInViewCoordinates")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetInitialActiveAreaInViewCoordinates(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetLensLength")]
  public static extern double CFxViewDrawInfo_GetLensLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetPDFFRAME")]
  public static extern int CFxViewDrawInfo_GetPDFFRAME(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetPalette")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetPalette(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetPixelHeight")]
  public static extern double CFxViewDrawInfo_GetPixelHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetPixelWidth")]
  public static extern double CFxViewDrawInfo_GetPixelWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetPosition")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetPosition(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetQTEXTMODE")]
  public static extern bool CFxViewDrawInfo_GetQTEXTMODE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetRenderMode")]
  public static extern int CFxViewDrawInfo_GetRenderMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetScreenRect")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetScreenRect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetTEXTFILL")]
  public static extern bool CFxViewDrawInfo_GetTEXTFILL(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetTarget")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetTarget(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetUpVector")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetUpVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetVIEWRES")]
  public static extern ushort CFxViewDrawInfo_GetVIEWRES(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetViewDir")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetViewDir(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetViewportId")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetViewportId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetVisiblePixelHeight")]
  public static extern int CFxViewDrawInfo_GetVisiblePixelHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetVisiblePixelWidth")]
  public static extern int CFxViewDrawInfo_GetVisiblePixelWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetVisibleScreenRect")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetVisibleScreenRect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetVisibleScreenRectInViewCoordinates")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetVisibleScreenRectInViewCoordinates(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetWorldToEyeMatrix")]
  public static extern global::System.IntPtr CFxViewDrawInfo_GetWorldToEyeMatrix(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_GetXCLIPFRAME")]
  public static extern bool CFxViewDrawInfo_GetXCLIPFRAME(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_HardwareTransformationsAllowed")]
  public static extern bool CFxViewDrawInfo_HardwareTransformationsAllowed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_InitializeDatabase")]
  public static extern void CFxViewDrawInfo_InitializeDatabase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_InitializeFromDbViewport")]
  public static extern bool CFxViewDrawInfo_InitializeFromDbViewport(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_InitializeFromFxView")]
  public static extern bool CFxViewDrawInfo_InitializeFromFxView(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_InitializeOutputSize")]
  public static extern void CFxViewDrawInfo_InitializeOutputSize(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_InitializePalette")]
  public static extern void CFxViewDrawInfo_InitializePalette(global::System.Runtime.InteropServices.HandleRef jarg1, uint[] jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_InitializeViewByExtents")]
  public static extern void CFxViewDrawInfo_InitializeViewByExtents(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_0")]
  public static extern void CFxViewDrawInfo_InitializeView__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5, double jarg6, int jarg7);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_InitializeView__SWIG_1")]
  public static extern void CFxViewDrawInfo_InitializeView__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, double jarg5, double jarg6);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsBackClipped")]
  public static extern bool CFxViewDrawInfo_IsBackClipped(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsDragging")]
  public static extern bool CFxViewDrawInfo_IsDragging(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsDrawSkipped")]
  public static extern bool CFxViewDrawInfo_IsDrawSkipped(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsExtentsCalculationActive")]
  public static extern bool CFxViewDrawInfo_IsExtentsCalculationActive(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsFadeMode")]
  public static extern bool CFxViewDrawInfo_IsFadeMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsFrontClipped")]
  public static extern bool CFxViewDrawInfo_IsFrontClipped(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsInitialUpdate")]
  public static extern bool CFxViewDrawInfo_IsInitialUpdate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsInsideSelect")]
  public static extern bool CFxViewDrawInfo_IsInsideSelect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsPerspective")]
  public static extern bool CFxViewDrawInfo_IsPerspective(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsPlotGeneration")]
  public static extern bool CFxViewDrawInfo_IsPlotGeneration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_IsRapidMode")]
  public static extern bool CFxViewDrawInfo_IsRapidMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetDrawDecoration")]
  public static extern void CFxViewDrawInfo_SetDrawDecoration(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetDrawImages")]
  public static extern void CFxViewDrawInfo_SetDrawImages(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetDrawSkipped")]
  public static extern void CFxViewDrawInfo_SetDrawSkipped(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetExtentsCalculationActive")]
  public static extern void CFxViewDrawInfo_SetExtentsCalculationActive(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetEyeToOutput")]
  public static extern void CFxViewDrawInfo_SetEyeToOutput(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetFadeMode")]
  public static extern void CFxViewDrawInfo_SetFadeMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetFrozenLayerList")]
  public static extern void CFxViewDrawInfo_SetFrozenLayerList(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetIMAGEFRAME")]
  public static extern void CFxViewDrawInfo_SetIMAGEFRAME(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetInitialActiveAreaByEYEContour")]
  public static extern void CFxViewDrawInfo_SetInitialActiveAreaByEYEContour(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetInitialActiveAreaByViewport")]
  public static extern void CFxViewDrawInfo_SetInitialActiveAreaByViewport(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetInitialActiveAreaByWCSContour")]
  public static extern void CFxViewDrawInfo_SetInitialActiveAreaByWCSContour(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetInitialActiveAreaInViewCoordinates")]
  public static extern void CFxViewDrawInfo_SetInitialActiveAreaInViewCoordinates(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetInsideSelect")]
  public static extern void CFxViewDrawInfo_SetInsideSelect(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetIsDragging")]
  public static extern void CFxViewDrawInfo_SetIsDragging(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetLensLength")]
  public static extern void CFxViewDrawInfo_SetLensLength(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetRenderMode")]
  public static extern void CFxViewDrawInfo_SetRenderMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetScalePixelSize")]
  public static extern void CFxViewDrawInfo_SetScalePixelSize(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetUseGsModel")]
  public static extern void CFxViewDrawInfo_SetUseGsModel(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetUseLineWeights")]
  public static extern void CFxViewDrawInfo_SetUseLineWeights(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_SetUseLinetyper")]
  public static extern void CFxViewDrawInfo_SetUseLinetyper(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_UseGsModel")]
  public static extern bool CFxViewDrawInfo_UseGsModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_UseLineWeights")]
  public static extern bool CFxViewDrawInfo_UseLineWeights(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CFxViewDrawInfo_UseLinetyper")]
  public static extern bool CFxViewDrawInfo_UseLinetyper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_Assign")]
  public static extern global::System.IntPtr ClassPtrArray_Assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_GetItem__SWIG_0")]
  public static extern global::System.IntPtr ClassPtrArray_GetItem__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_IsEqual")]
  public static extern bool ClassPtrArray_IsEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_append__SWIG_0")]
  public static extern global::System.IntPtr ClassPtrArray_append__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_append__SWIG_1")]
  public static extern global::System.IntPtr ClassPtrArray_append__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_append__SWIG_2")]
  public static extern global::System.IntPtr ClassPtrArray_append__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_asArrayPtr__SWIG_0")]
  public static extern global::System.IntPtr ClassPtrArray_asArrayPtr__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_assign")]
  public static extern void ClassPtrArray_assign(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_at__SWIG_0")]
  public static extern global::System.IntPtr ClassPtrArray_at__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_begin__SWIG_0")]
  public static extern global::System.IntPtr ClassPtrArray_begin__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_capacity")]
  public static extern global::System.IntPtr ClassPtrArray_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_clear")]
  public static extern void ClassPtrArray_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_contains__SWIG_0")]
  public static extern bool ClassPtrArray_contains__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_contains__SWIG_1")]
  public static extern bool ClassPtrArray_contains__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_empty")]
  public static extern bool ClassPtrArray_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_end__SWIG_0")]
  public static extern global::System.IntPtr ClassPtrArray_end__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_erase__SWIG_0")]
  public static extern global::System.IntPtr ClassPtrArray_erase__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_erase__SWIG_1")]
  public static extern global::System.IntPtr ClassPtrArray_erase__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_find__SWIG_0")]
  public static extern bool ClassPtrArray_find__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_find__SWIG_1")]
  public static extern bool ClassPtrArray_find__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_first__SWIG_0")]
  public static extern global::System.IntPtr ClassPtrArray_first__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_getAt")]
  public static extern global::System.IntPtr ClassPtrArray_getAt(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_getPtr")]
  public static extern global::System.IntPtr ClassPtrArray_getPtr(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_growLength")]
  public static extern int ClassPtrArray_growLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_insertAt")]
  public static extern global::System.IntPtr ClassPtrArray_insertAt(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_insert__SWIG_0")]
  public static extern void ClassPtrArray_insert__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_insert__SWIG_1")]
  public static extern global::System.IntPtr ClassPtrArray_insert__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_insert__SWIG_2")]
  public static extern global::System.IntPtr ClassPtrArray_insert__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_insert__SWIG_3")]
  public static extern global::System.IntPtr ClassPtrArray_insert__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_isEmpty")]
  public static extern bool ClassPtrArray_isEmpty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_last__SWIG_0")]
  public static extern global::System.IntPtr ClassPtrArray_last__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_length")]
  public static extern global::System.IntPtr ClassPtrArray_length(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_logicalLength")]
  public static extern global::System.IntPtr ClassPtrArray_logicalLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_physicalLength")]
  public static extern global::System.IntPtr ClassPtrArray_physicalLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_push_back")]
  public static extern void ClassPtrArray_push_back(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_removeAt")]
  public static extern global::System.IntPtr ClassPtrArray_removeAt(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_removeFirst")]
  public static extern global::System.IntPtr ClassPtrArray_removeFirst(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_removeLast")]
  public static extern global::System.IntPtr ClassPtrArray_removeLast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_removeSubArray")]
  public static extern global::System.IntPtr ClassPtrArray_removeSubArray(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_remove__SWIG_0")]
  public static extern bool ClassPtrArray_remove__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_remove__SWIG_1")]
  public static extern bool ClassPtrArray_remove__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_reserve")]
  public static extern void ClassPtrArray_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_resize__SWIG_0")]
  public static extern void ClassPtrArray_resize__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_resize__SWIG_1")]
  public static extern void ClassPtrArray_resize__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_reverse")]
  public static extern global::System.IntPtr ClassPtrArray_reverse(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_setAll")]
  public static extern global::System.IntPtr ClassPtrArray_setAll(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_setAt")]
  public static extern global::System.IntPtr ClassPtrArray_setAt(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_setGrowLength")]
  public static extern global::System.IntPtr ClassPtrArray_setGrowLength(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_setLogicalLength")]
  public static extern global::System.IntPtr ClassPtrArray_setLogicalLength(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_setPhysicalLength")]
  public static extern global::System.IntPtr ClassPtrArray_setPhysicalLength(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_size")]
  public static extern global::System.IntPtr ClassPtrArray_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ClassPtrArray_swap")]
  public static extern global::System.IntPtr ClassPtrArray_swap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_CreateSelectionSet")]
  public static extern global::System.IntPtr CreateSelectionSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_First_Date_get")]
  public static extern global::System.IntPtr FDT_FLX_INFOA_First_Date_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_First_Date_set")]
  public static extern void FDT_FLX_INFOA_First_Date_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_Save_Date_get")]
  public static extern global::System.IntPtr FDT_FLX_INFOA_Save_Date_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_Save_Date_set")]
  public static extern void FDT_FLX_INFOA_Save_Date_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szBem1_get")]
  public static extern string FDT_FLX_INFOA_szBem1_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szBem1_set")]
  public static extern void FDT_FLX_INFOA_szBem1_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szBem2_get")]
  public static extern string FDT_FLX_INFOA_szBem2_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szBem2_set")]
  public static extern void FDT_FLX_INFOA_szBem2_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szBem3_get")]
  public static extern string FDT_FLX_INFOA_szBem3_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szBem3_set")]
  public static extern void FDT_FLX_INFOA_szBem3_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szDrName_get")]
  public static extern string FDT_FLX_INFOA_szDrName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szDrName_set")]
  public static extern void FDT_FLX_INFOA_szDrName_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szDrNumber_get")]
  public static extern string FDT_FLX_INFOA_szDrNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szDrNumber_set")]
  public static extern void FDT_FLX_INFOA_szDrNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szDraftsman_get")]
  public static extern string FDT_FLX_INFOA_szDraftsman_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szDraftsman_set")]
  public static extern void FDT_FLX_INFOA_szDraftsman_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szProjName_get")]
  public static extern string FDT_FLX_INFOA_szProjName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOA_szProjName_set")]
  public static extern void FDT_FLX_INFOA_szProjName_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_First_Date_get")]
  public static extern global::System.IntPtr FDT_FLX_INFOW_First_Date_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_First_Date_set")]
  public static extern void FDT_FLX_INFOW_First_Date_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_Save_Date_get")]
  public static extern global::System.IntPtr FDT_FLX_INFOW_Save_Date_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_Save_Date_set")]
  public static extern void FDT_FLX_INFOW_Save_Date_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szBem1_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFOW_szBem1_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szBem1_set")]
  public static extern void FDT_FLX_INFOW_szBem1_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szBem2_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFOW_szBem2_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szBem2_set")]
  public static extern void FDT_FLX_INFOW_szBem2_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szBem3_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFOW_szBem3_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szBem3_set")]
  public static extern void FDT_FLX_INFOW_szBem3_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szDrName_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFOW_szDrName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szDrName_set")]
  public static extern void FDT_FLX_INFOW_szDrName_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szDrNumber_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFOW_szDrNumber_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szDrNumber_set")]
  public static extern void FDT_FLX_INFOW_szDrNumber_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szDraftsman_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFOW_szDraftsman_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szDraftsman_set")]
  public static extern void FDT_FLX_INFOW_szDraftsman_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szProjName_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFOW_szProjName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FDT_FLX_INFOW_szProjName_set")]
  public static extern void FDT_FLX_INFOW_szProjName_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FXAPI")]
  public static extern global::System.IntPtr FXAPI();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_Add")]
  public static extern void FileNameRetValArray_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_AddRange")]
  public static extern void FileNameRetValArray_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_Clear")]
  public static extern void FileNameRetValArray_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_GetRange")]
  public static extern global::System.IntPtr FileNameRetValArray_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_Insert")]
  public static extern void FileNameRetValArray_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_InsertRange")]
  public static extern void FileNameRetValArray_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_RemoveAt")]
  public static extern void FileNameRetValArray_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_RemoveRange")]
  public static extern void FileNameRetValArray_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_Repeat")]
  public static extern global::System.IntPtr FileNameRetValArray_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_Reverse__SWIG_0")]
  public static extern void FileNameRetValArray_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_Reverse__SWIG_1")]
  public static extern void FileNameRetValArray_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_SetRange")]
  public static extern void FileNameRetValArray_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_capacity")]
  public static extern uint FileNameRetValArray_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_getitem")]
  public static extern global::System.IntPtr FileNameRetValArray_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_getitemcopy")]
  public static extern global::System.IntPtr FileNameRetValArray_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_reserve")]
  public static extern void FileNameRetValArray_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_setitem")]
  public static extern void FileNameRetValArray_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FileNameRetValArray_size")]
  public static extern uint FileNameRetValArray_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FxCIPRecordAssertion")]
  public static extern void FxCIPRecordAssertion(string jarg1, int jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_FxNoop")]
  public static extern void FxNoop();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_GetCFxPluginModuleInternal")]
  public static extern global::System.IntPtr GetCFxPluginModuleInternal();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_GetFxLicenseInfo")]
  public static extern global::System.IntPtr GetFxLicenseInfo();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_GetFxSystemServices")]
  public static extern global::System.IntPtr GetFxSystemServices();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_GetPaperProperties")]
  public static extern void GetPaperProperties(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IMAGE_PNT_3D_x_get")]
  public static extern double IMAGE_PNT_3D_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IMAGE_PNT_3D_x_set")]
  public static extern void IMAGE_PNT_3D_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IMAGE_PNT_3D_y_get")]
  public static extern double IMAGE_PNT_3D_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IMAGE_PNT_3D_y_set")]
  public static extern void IMAGE_PNT_3D_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IMAGE_PNT_3D_z_get")]
  public static extern double IMAGE_PNT_3D_z_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IMAGE_PNT_3D_z_set")]
  public static extern void IMAGE_PNT_3D_z_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IsAllIgnored")]
  public static extern bool IsAllIgnored();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IsCustomAssertUsed")]
  public static extern bool IsCustomAssertUsed();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IsEqual")]
  public static extern bool IsEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_IsNotEqual")]
  public static extern bool IsNotEqual(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_KeywordPair_first_get")]
  public static extern global::System.IntPtr KeywordPair_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_KeywordPair_first_set")]
  public static extern void KeywordPair_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_KeywordPair_second_get")]
  public static extern global::System.IntPtr KeywordPair_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_KeywordPair_second_set")]
  public static extern void KeywordPair_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_OdStaticRxObject_OdDbSelectionSet_SWIGUpcast")]
  public static extern global::System.IntPtr OdStaticRxObject_OdDbSelectionSet_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_RedrawEntity__SWIG_0")]
  public static extern void RedrawEntity__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.IntPtr jarg4);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_RedrawEntity__SWIG_1")]
  public static extern void RedrawEntity__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_SEEK_CUR_get")]
  public static extern int SEEK_CUR_get();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_SEEK_END_get")]
  public static extern int SEEK_END_get();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_SEEK_SET_get")]
  public static extern int SEEK_SET_get();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_SetIgnoreAll")]
  public static extern void SetIgnoreAll(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_ULONG_MAX_get")]
  public static extern uint ULONG_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_UseCustomAssert")]
  public static extern void UseCustomAssert(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxAPI")]
  public static extern void delete_CFxAPI(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxAppInfo")]
  public static extern void delete_CFxAppInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxApplications")]
  public static extern void delete_CFxApplications(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxBagFiler")]
  public static extern void delete_CFxBagFiler(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxCurvePE")]
  public static extern void delete_CFxCurvePE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxDatabase")]
  public static extern void delete_CFxDatabase(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxDeviceReactor")]
  public static extern void delete_CFxDeviceReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxDocument")]
  public static extern void delete_CFxDocument(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxDocumentIterator")]
  public static extern void delete_CFxDocumentIterator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxDocumentManager")]
  public static extern void delete_CFxDocumentManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxDocumentManagerReactor")]
  public static extern void delete_CFxDocumentManagerReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxEdInputTracker")]
  public static extern void delete_CFxEdInputTracker(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxEditorReactor")]
  public static extern void delete_CFxEditorReactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxEntityData")]
  public static extern void delete_CFxEntityData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxEvalModeHandler")]
  public static extern void delete_CFxEvalModeHandler(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxFileData")]
  public static extern void delete_CFxFileData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxGeomUtils")]
  public static extern void delete_CFxGeomUtils(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxGeometryClipper")]
  public static extern void delete_CFxGeometryClipper(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxGripPointsPE")]
  public static extern void delete_CFxGripPointsPE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxHostAppServices")]
  public static extern void delete_CFxHostAppServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxIteratorEntityData")]
  public static extern void delete_CFxIteratorEntityData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxKeywordArray")]
  public static extern void delete_CFxKeywordArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxLicenseInfo")]
  public static extern void delete_CFxLicenseInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxMainFrame")]
  public static extern void delete_CFxMainFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxModule")]
  public static extern void delete_CFxModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxOrthoPoint")]
  public static extern void delete_CFxOrthoPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxOsnapPoint")]
  public static extern void delete_CFxOsnapPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxOtrackPoint")]
  public static extern void delete_CFxOtrackPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPicture")]
  public static extern void delete_CFxPicture(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPluginModuleInternal")]
  public static extern void delete_CFxPluginModuleInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPreferencesDisplay")]
  public static extern void delete_CFxPreferencesDisplay(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPreferencesDrafting")]
  public static extern void delete_CFxPreferencesDrafting(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPreferencesDwgStandards")]
  public static extern void delete_CFxPreferencesDwgStandards(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPreferencesEnterpoint")]
  public static extern void delete_CFxPreferencesEnterpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPreferencesHatch")]
  public static extern void delete_CFxPreferencesHatch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPreferencesMatrixToolbar")]
  public static extern void delete_CFxPreferencesMatrixToolbar(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPreferencesOpenSave")]
  public static extern void delete_CFxPreferencesOpenSave(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxPreferencesPackAndGo")]
  public static extern void delete_CFxPreferencesPackAndGo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxProfileManager")]
  public static extern void delete_CFxProfileManager(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxRangeDouble")]
  public static extern void delete_CFxRangeDouble(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxRangeInt")]
  public static extern void delete_CFxRangeInt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxRecentFiles")]
  public static extern void delete_CFxRecentFiles(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxRecentlyErased")]
  public static extern void delete_CFxRecentlyErased(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxRibbonContextualState")]
  public static extern void delete_CFxRibbonContextualState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxScriptEngine")]
  public static extern void delete_CFxScriptEngine(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxSelectionData")]
  public static extern void delete_CFxSelectionData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxSelectionSet")]
  public static extern void delete_CFxSelectionSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxSettings")]
  public static extern void delete_CFxSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxString")]
  public static extern void delete_CFxString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxStringArray")]
  public static extern void delete_CFxStringArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxSystemServices")]
  public static extern void delete_CFxSystemServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxToolBars")]
  public static extern void delete_CFxToolBars(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxTracker")]
  public static extern void delete_CFxTracker(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxTrackerContext")]
  public static extern void delete_CFxTrackerContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxUI")]
  public static extern void delete_CFxUI(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxUnitsFormatter")]
  public static extern void delete_CFxUnitsFormatter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxUserIO")]
  public static extern void delete_CFxUserIO(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxVectorizeDevice")]
  public static extern void delete_CFxVectorizeDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxView")]
  public static extern void delete_CFxView(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxViewDrawContext")]
  public static extern void delete_CFxViewDrawContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_CFxViewDrawInfo")]
  public static extern void delete_CFxViewDrawInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_ClassPtrArray")]
  public static extern void delete_ClassPtrArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_FDT_FLX_INFOA")]
  public static extern void delete_FDT_FLX_INFOA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_FDT_FLX_INFOW")]
  public static extern void delete_FDT_FLX_INFOW(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_FileNameRetValArray")]
  public static extern void delete_FileNameRetValArray(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_IMAGE_PNT_3D")]
  public static extern void delete_IMAGE_PNT_3D(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_KeywordPair")]
  public static extern void delete_KeywordPair(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_OdStaticRxObject_OdDbSelectionSet")]
  public static extern void delete_OdStaticRxObject_OdDbSelectionSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_PRINT_EXT_INFO")]
  public static extern void delete_PRINT_EXT_INFO(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_TRACKER_VECTOR")]
  public static extern void delete_TRACKER_VECTOR(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_cursordef")]
  public static extern void delete_cursordef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_dlg_callback_packetW")]
  public static extern void delete_dlg_callback_packetW(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_fdt_binaryA")]
  public static extern void delete_fdt_binaryA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_fdt_binaryW")]
  public static extern void delete_fdt_binaryW(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_fdt_resbufA")]
  public static extern void delete_fdt_resbufA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_fdt_resbufW")]
  public static extern void delete_fdt_resbufW(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_fdt_tablet_recA")]
  public static extern void delete_fdt_tablet_recA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_fdt_tablet_recW")]
  public static extern void delete_fdt_tablet_recW(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_fdt_u_valA")]
  public static extern void delete_fdt_u_valA(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_delete_fdt_u_valW")]
  public static extern void delete_fdt_u_valW(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_client_data_get")]
  public static extern global::System.IntPtr dlg_callback_packetW_client_data_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_client_data_set")]
  public static extern void dlg_callback_packetW_client_data_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_dialog_get")]
  public static extern global::System.IntPtr dlg_callback_packetW_dialog_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_dialog_set")]
  public static extern void dlg_callback_packetW_dialog_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_key_get")]
  public static extern global::System.IntPtr dlg_callback_packetW_key_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_key_set")]
  public static extern void dlg_callback_packetW_key_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_reason_get")]
  public static extern int dlg_callback_packetW_reason_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_reason_set")]
  public static extern void dlg_callback_packetW_reason_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_tile_get")]
  public static extern global::System.IntPtr dlg_callback_packetW_tile_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_tile_set")]
  public static extern void dlg_callback_packetW_tile_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_value_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string dlg_callback_packetW_value_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_value_set")]
  public static extern void dlg_callback_packetW_value_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_x_get")]
  public static extern int dlg_callback_packetW_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_x_set")]
  public static extern void dlg_callback_packetW_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_y_get")]
  public static extern int dlg_callback_packetW_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_dlg_callback_packetW_y_set")]
  public static extern void dlg_callback_packetW_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_binaryA_buf_get")]
  public static extern string fdt_binaryA_buf_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_binaryA_buf_set")]
  public static extern void fdt_binaryA_buf_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_binaryA_clen_get")]
  public static extern short fdt_binaryA_clen_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_binaryA_clen_set")]
  public static extern void fdt_binaryA_clen_set(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_binaryW_buf_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string fdt_binaryW_buf_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_binaryW_buf_set")]
  public static extern void fdt_binaryW_buf_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_binaryW_clen_get")]
  public static extern short fdt_binaryW_clen_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_binaryW_clen_set")]
  public static extern void fdt_binaryW_clen_set(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufA_rbnext_get")]
  public static extern global::System.IntPtr fdt_resbufA_rbnext_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufA_rbnext_set")]
  public static extern void fdt_resbufA_rbnext_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufA_restype_get")]
  public static extern short fdt_resbufA_restype_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufA_restype_set")]
  public static extern void fdt_resbufA_restype_set(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufA_resval_get")]
  public static extern global::System.IntPtr fdt_resbufA_resval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufA_resval_set")]
  public static extern void fdt_resbufA_resval_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufW_rbnext_get")]
  public static extern global::System.IntPtr fdt_resbufW_rbnext_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufW_rbnext_set")]
  public static extern void fdt_resbufW_rbnext_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufW_restype_get")]
  public static extern short fdt_resbufW_restype_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufW_restype_set")]
  public static extern void fdt_resbufW_restype_set(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufW_resval_get")]
  public static extern global::System.IntPtr fdt_resbufW_resval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_resbufW_resval_set")]
  public static extern void fdt_resbufW_resval_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_mnInt64_get")]
  public static extern long fdt_u_valA_mnInt64_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_mnInt64_set")]
  public static extern void fdt_u_valA_mnInt64_set(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rbinary_get")]
  public static extern global::System.IntPtr fdt_u_valA_rbinary_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rbinary_set")]
  public static extern void fdt_u_valA_rbinary_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rint_get")]
  public static extern short fdt_u_valA_rint_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rint_set")]
  public static extern void fdt_u_valA_rint_set(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rlname_get")]
  public static extern global::System.IntPtr fdt_u_valA_rlname_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rlname_set")]
  public static extern void fdt_u_valA_rlname_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rlong_get")]
  public static extern int fdt_u_valA_rlong_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rlong_set")]
  public static extern void fdt_u_valA_rlong_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rpoint_get")]
  public static extern global::System.IntPtr fdt_u_valA_rpoint_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rpoint_set")]
  public static extern void fdt_u_valA_rpoint_set(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rreal_get")]
  public static extern double fdt_u_valA_rreal_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rreal_set")]
  public static extern void fdt_u_valA_rreal_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rstring_get")]
  public static extern string fdt_u_valA_rstring_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valA_rstring_set")]
  public static extern void fdt_u_valA_rstring_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_mnInt64_get")]
  public static extern long fdt_u_valW_mnInt64_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_mnInt64_set")]
  public static extern void fdt_u_valW_mnInt64_set(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rbinary_get")]
  public static extern global::System.IntPtr fdt_u_valW_rbinary_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rbinary_set")]
  public static extern void fdt_u_valW_rbinary_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rint_get")]
  public static extern short fdt_u_valW_rint_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rint_set")]
  public static extern void fdt_u_valW_rint_set(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rlname_get")]
  public static extern global::System.IntPtr fdt_u_valW_rlname_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rlname_set")]
  public static extern void fdt_u_valW_rlname_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rlong_get")]
  public static extern int fdt_u_valW_rlong_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rlong_set")]
  public static extern void fdt_u_valW_rlong_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rpoint_get")]
  public static extern global::System.IntPtr fdt_u_valW_rpoint_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rpoint_set")]
  public static extern void fdt_u_valW_rpoint_set(global::System.Runtime.InteropServices.HandleRef jarg1, double[] jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rreal_get")]
  public static extern double fdt_u_valW_rreal_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rreal_set")]
  public static extern void fdt_u_valW_rreal_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rstring_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public static extern string fdt_u_valW_rstring_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fdt_u_valW_rstring_set")]
  public static extern void fdt_u_valW_rstring_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_fxToolBars")]
  public static extern global::System.IntPtr fxToolBars();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_kMAX_VALID_DEPTH_RANGE_get")]
  public static extern double kMAX_VALID_DEPTH_RANGE_get();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_CFxDeviceReactor")]
  public static extern global::System.IntPtr new_CFxDeviceReactor();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_CFxEditorReactor")]
  public static extern global::System.IntPtr new_CFxEditorReactor();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_CFxModule")]
  public static extern global::System.IntPtr new_CFxModule();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_CFxRangeInt")]
  public static extern global::System.IntPtr new_CFxRangeInt();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_CFxString__SWIG_1")]
  public static extern global::System.IntPtr new_CFxString__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_CFxUnitsFormatter")]
  public static extern global::System.IntPtr new_CFxUnitsFormatter();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_CFxViewDrawInfo")]
  public static extern global::System.IntPtr new_CFxViewDrawInfo();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_ClassPtrArray__SWIG_0")]
  public static extern global::System.IntPtr new_ClassPtrArray__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_ClassPtrArray__SWIG_1")]
  public static extern global::System.IntPtr new_ClassPtrArray__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_ClassPtrArray__SWIG_2")]
  public static extern global::System.IntPtr new_ClassPtrArray__SWIG_2();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_ClassPtrArray__SWIG_3")]
  public static extern global::System.IntPtr new_ClassPtrArray__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_FDT_FLX_INFOA")]
  public static extern global::System.IntPtr new_FDT_FLX_INFOA();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_FDT_FLX_INFOW")]
  public static extern global::System.IntPtr new_FDT_FLX_INFOW();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_FileNameRetValArray__SWIG_0")]
  public static extern global::System.IntPtr new_FileNameRetValArray__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_FileNameRetValArray__SWIG_1")]
  public static extern global::System.IntPtr new_FileNameRetValArray__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_FileNameRetValArray__SWIG_2")]
  public static extern global::System.IntPtr new_FileNameRetValArray__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_IMAGE_PNT_3D")]
  public static extern global::System.IntPtr new_IMAGE_PNT_3D();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_KeywordPair__SWIG_0")]
  public static extern global::System.IntPtr new_KeywordPair__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_KeywordPair__SWIG_1")]
  public static extern global::System.IntPtr new_KeywordPair__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_KeywordPair__SWIG_2")]
  public static extern global::System.IntPtr new_KeywordPair__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_dlg_callback_packetW")]
  public static extern global::System.IntPtr new_dlg_callback_packetW();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_fdt_binaryA")]
  public static extern global::System.IntPtr new_fdt_binaryA();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_fdt_binaryW")]
  public static extern global::System.IntPtr new_fdt_binaryW();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_fdt_u_valA")]
  public static extern global::System.IntPtr new_fdt_u_valA();

  [global::System.Runtime.InteropServices.DllImport("RALVENOR", EntryPoint="CSharp_RALRETOR_new_fdt_u_valW")]
  public static extern global::System.IntPtr new_fdt_u_valW();
}

}
