/*
 * Wraps a native units formatter so managed code can turn integers, reals, points, angles,
 * orientations and result buffers into strings, and parse strings back into numbers, points,
 * angles, orientations, colors and names. A CFxUnitsFormatter instance holds one native pointer.
 * Every instance method passes that pointer and the caller's arguments to a matching entry point
 * on RALVENORGlobalsPINVOKE, checks for a pending native exception, and returns the native int
 * result. Conversions write into caller-supplied objects (CFxString, OdGePoint3d and others) or
 * out parameters rather than returning new objects. Dispose releases the native object when this
 * wrapper owns it, and the finalizer runs the same path.
 */
namespace RALRETOR {
    using System;
    using System.ComponentModel;
    using Teigha.Core;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds one native formatter object, either owned or borrowed; the ownership flag given at
    /// construction decides whether it is freed here. All native calls go through the pointer held
    /// in swigCPtr.
    /// </summary>
    public class CFxUnitsFormatter : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper in a HandleRef, which keeps the wrapper
        /// reachable by the garbage collector for the length of each native call that receives it.
        /// Only the constructor sets it and only Dispose resets it, to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Dispose clears it before calling
        /// the native delete, so the delete runs at most once per wrapper even if Dispose is
        /// reached again.
        /// </summary>
        protected Boolean swigCMemOwn;

        /// <summary>
        /// Binds an existing native pointer without creating anything. Passing cMemoryOwn as true
        /// hands deletion to this wrapper. Passing false leaves the native object's lifetime to
        /// whoever created it, and Dispose then only drops the handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CFxUnitsFormatter(IntPtr cPtr, Boolean cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle to pass to native code. A null wrapper yields a zero handle rather
        /// than throwing, so a caller can forward an absent formatter as a null native pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(CFxUnitsFormatter obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs Dispose from the finalizer thread if the wrapper was never disposed, so an owned
        /// native object is still deleted. The GC.SuppressFinalize call inside Dispose stops this
        /// from running after an explicit disposal.
        /// </summary>
        ~CFxUnitsFormatter() {
            Dispose();
        }

        /// <summary>
        /// Locks on the instance so a concurrent Dispose and finalizer run cannot both reach the
        /// native delete. A second call is harmless: it finds a zero handle and only suppresses
        /// finalization again. After disposal, every method forwards a zero handle to the native
        /// side.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete so that a repeated or re-entrant call sees the
                        // object as no longer owned.
                        swigCMemOwn = false;
                        RALVENORGlobalsPINVOKE.delete_CFxUnitsFormatter(swigCPtr);
                    }
                    // Reset whether the object was owned or borrowed, so the wrapper stops
                    // referring to the native object in both cases.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Called whether or not a native object was released, since in either case the
                // finalizer has nothing left to do.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Managed copy of the native flag values: eNone is 0 and eRelativeUnit is 1. The
        /// StringToPoint overloads do not take this enum; they receive flags through the opaque
        /// pointer type SWIGTYPE_p_CFxUnitsFormatter___Flags.
        /// </summary>
        public enum Flags {
          eNone = 0,
          eRelativeUnit = 1
        }

        /// <summary>
        /// Creates a fresh native formatter and chains to the binding constructor with ownership
        /// set to true, so this wrapper deletes it on Dispose. No database is passed at creation.
        /// SetFxDatabase is the only method in this class that hands one to the native object.
        /// </summary>
        public CFxUnitsFormatter() : this(RALVENORGlobalsPINVOKE.new_CFxUnitsFormatter(), true) {
            // A native failure is stored as a pending exception rather than raised during the
            // call. This check retrieves it and throws it in managed code. Every method below
            // repeats the same check right after its native call, before returning the value.
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes only the database's native pointer to the formatter. This wrapper stores no
        /// managed reference to arg0.
        /// </summary>
        public void SetFxDatabase(CFxDatabase arg0) {
            RALVENORGlobalsPINVOKE.CFxUnitsFormatter_SetFxDatabase(swigCPtr, CFxDatabase.getCPtr(arg0));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public CFxDatabase GetFxDatabase() {
            // Builds a CFxDatabase wrapper around the pointer returned by the native getter, using
            // Teigha.Core.Helpers.odrxCreateObjectInternal with false as the second argument, then
            // casts the result. Each call makes a wrapper from the current native pointer; none is
            // cached here.
            CFxDatabase ret = (CFxDatabase)Teigha.Core.Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxUnitsFormatter_GetFxDatabase(swigCPtr), false);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Formats iValue into strResult. The caller must create strResult first, because the
        /// native side writes into the object behind its pointer. The int return is whatever the
        /// native call returns, passed through unchanged.
        /// </summary>
        public virtual int IntToString(CFxString strResult, int iValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_IntToString(swigCPtr, CFxString.getCPtr(strResult), iValue);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parses strValue into iResult through the out parameter. C# treats iResult as assigned
        /// once the call returns, whatever the native side did with it, so the returned int is the
        /// only signal from this call.
        /// </summary>
        public virtual int StringToInt(out int iResult, CFxString strValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToInt(swigCPtr, out iResult, CFxString.getCPtr(strValue));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Formats a real into strResult. Each of the four RealToString overloads calls its own
        /// native entry point, dropping dimzin, then iPrecision, then iUnit. No defaults are filled
        /// in on the managed side, so what the shorter forms use for the missing arguments is
        /// decided natively.
        /// </summary>
        public virtual int RealToString(CFxString strResult, double dValue, int iUnit, int iPrecision, int dimzin) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_RealToString__SWIG_0(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision, dimzin);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int RealToString(CFxString strResult, double dValue, int iUnit, int iPrecision) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_RealToString__SWIG_1(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int RealToString(CFxString strResult, double dValue, int iUnit) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_RealToString__SWIG_2(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int RealToString(CFxString strResult, double dValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_RealToString__SWIG_3(swigCPtr, CFxString.getCPtr(strResult), dValue);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parses a real from strValue into pResult. The shorter overloads omit
        /// bAllowArchitectural, then bNoDistance, each through its own native entry point, so their
        /// handling of the omitted flags comes from the native side.
        /// </summary>
        public virtual int StringToReal(out double pResult, CFxString strValue, bool bNoDistance, bool bAllowArchitectural) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToReal__SWIG_0(swigCPtr, out pResult, CFxString.getCPtr(strValue), bNoDistance, bAllowArchitectural);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int StringToReal(out double pResult, CFxString strValue, bool bNoDistance) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToReal__SWIG_1(swigCPtr, out pResult, CFxString.getCPtr(strValue), bNoDistance);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int StringToReal(out double pResult, CFxString strValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToReal__SWIG_2(swigCPtr, out pResult, CFxString.getCPtr(strValue));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Formats a 3D point into strResult, forwarding toPolar, iUnit, iPrecision and seperator
        /// as given. The shorter overloads drop seperator, then iPrecision, then iUnit, each
        /// mapping to its own native entry point.
        /// </summary>
        public virtual int PointToString(CFxString strResult, OdGePoint3d ptValue, bool toPolar, int iUnit, int iPrecision, char seperator) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_0(swigCPtr, CFxString.getCPtr(strResult), OdGePoint3d.getCPtr(ptValue), toPolar, iUnit, iPrecision, seperator);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int PointToString(CFxString strResult, OdGePoint3d ptValue, bool toPolar, int iUnit, int iPrecision) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_1(swigCPtr, CFxString.getCPtr(strResult), OdGePoint3d.getCPtr(ptValue), toPolar, iUnit, iPrecision);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int PointToString(CFxString strResult, OdGePoint3d ptValue, bool toPolar, int iUnit) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_2(swigCPtr, CFxString.getCPtr(strResult), OdGePoint3d.getCPtr(ptValue), toPolar, iUnit);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int PointToString(CFxString strResult, OdGePoint3d ptValue, bool toPolar) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_3(swigCPtr, CFxString.getCPtr(strResult), OdGePoint3d.getCPtr(ptValue), toPolar);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int PointToString(CFxString strResult, OdGePoint3d ptValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_4(swigCPtr, CFxString.getCPtr(strResult), OdGePoint3d.getCPtr(ptValue));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same five-overload ladder as the 3D PointToString, for OdGePoint2d. C# chooses between
        /// the 2D and 3D families by the static type of ptValue, so a point passed as OdGePoint2d
        /// never reaches the 3D entry points.
        /// </summary>
        public virtual int PointToString(CFxString strResult, OdGePoint2d ptValue, bool toPolar, int iUnit, int iPrecision, char seperator) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_5(swigCPtr, CFxString.getCPtr(strResult), OdGePoint2d.getCPtr(ptValue), toPolar, iUnit, iPrecision, seperator);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int PointToString(CFxString strResult, OdGePoint2d ptValue, bool toPolar, int iUnit, int iPrecision) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_6(swigCPtr, CFxString.getCPtr(strResult), OdGePoint2d.getCPtr(ptValue), toPolar, iUnit, iPrecision);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int PointToString(CFxString strResult, OdGePoint2d ptValue, bool toPolar, int iUnit) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_7(swigCPtr, CFxString.getCPtr(strResult), OdGePoint2d.getCPtr(ptValue), toPolar, iUnit);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int PointToString(CFxString strResult, OdGePoint2d ptValue, bool toPolar) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_8(swigCPtr, CFxString.getCPtr(strResult), OdGePoint2d.getCPtr(ptValue), toPolar);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int PointToString(CFxString strResult, OdGePoint2d ptValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToString__SWIG_9(swigCPtr, CFxString.getCPtr(strResult), OdGePoint2d.getCPtr(ptValue));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parses strValueUCS into geResultWCS, which the caller supplies and the native side
        /// writes. pUnitFlags and pLastPointWCS are forwarded only as native pointers. The two
        /// shorter overloads omit pLastPointWCS, then pUnitFlags.
        /// </summary>
        public virtual int StringToPoint(OdGePoint3d geResultWCS, CFxString strValueUCS, SWIGTYPE_p_CFxUnitsFormatter___Flags pUnitFlags, OdGePoint3d pLastPointWCS) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToPoint__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(geResultWCS), CFxString.getCPtr(strValueUCS), SWIGTYPE_p_CFxUnitsFormatter___Flags.getCPtr(pUnitFlags), OdGePoint3d.getCPtr(pLastPointWCS));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int StringToPoint(OdGePoint3d geResultWCS, CFxString strValueUCS, SWIGTYPE_p_CFxUnitsFormatter___Flags pUnitFlags) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToPoint__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(geResultWCS), CFxString.getCPtr(strValueUCS), SWIGTYPE_p_CFxUnitsFormatter___Flags.getCPtr(pUnitFlags));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int StringToPoint(OdGePoint3d geResultWCS, CFxString strValueUCS) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToPoint__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(geResultWCS), CFxString.getCPtr(strValueUCS));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Formats an angle into strResult. The overloads drop ignoreANGBASE, dimzin, iPrecision
        /// and iUnit in turn, down to a form that takes only the value.
        /// </summary>
        public virtual int AngleToString(CFxString strResult, double dValue, int iUnit, int iPrecision, int dimzin, bool ignoreANGBASE) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_0(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision, dimzin, ignoreANGBASE);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int AngleToString(CFxString strResult, double dValue, int iUnit, int iPrecision, int dimzin) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_1(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision, dimzin);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int AngleToString(CFxString strResult, double dValue, int iUnit, int iPrecision) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_2(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int AngleToString(CFxString strResult, double dValue, int iUnit) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_3(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int AngleToString(CFxString strResult, double dValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_4(swigCPtr, CFxString.getCPtr(strResult), dValue);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes every setting explicitly, including iAUNITS, iANGDIR and dANGBASE, which no
        /// shorter AngleToString overload accepts. Overloads here are told apart by argument count,
        /// so a five-argument call reaches the dimzin form; all eight arguments are needed to reach
        /// this entry point.
        /// </summary>
        public virtual int AngleToString(CFxString strResult, double dValue, int iUNITMODE, int iAUPREC, int iDIMZIN, int iAUNITS, int iANGDIR, double dANGBASE) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_AngleToString__SWIG_5(swigCPtr, CFxString.getCPtr(strResult), dValue, iUNITMODE, iAUPREC, iDIMZIN, iAUNITS, iANGDIR, dANGBASE);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parses an angle from strValue into pResult. iUnit, isNegative and ignoreANGBASE are
        /// forwarded as given, and the three shorter overloads drop them from the end.
        /// </summary>
        public virtual int StringToAngle(out double pResult, CFxString strValue, int iUnit, bool isNegative, bool ignoreANGBASE) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_0(swigCPtr, out pResult, CFxString.getCPtr(strValue), iUnit, isNegative, ignoreANGBASE);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int StringToAngle(out double pResult, CFxString strValue, int iUnit, bool isNegative) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_1(swigCPtr, out pResult, CFxString.getCPtr(strValue), iUnit, isNegative);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int StringToAngle(out double pResult, CFxString strValue, int iUnit) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_2(swigCPtr, out pResult, CFxString.getCPtr(strValue), iUnit);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int StringToAngle(out double pResult, CFxString strValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_3(swigCPtr, out pResult, CFxString.getCPtr(strValue));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Receives iAUNITS, iANGDIR and dANGBASE directly in place of iUnit and ignoreANGBASE. It
        /// is the only StringToAngle overload with a double among the arguments after the string.
        /// </summary>
        public virtual int StringToAngle(out double pResult, CFxString strValue, int iAUNITS, bool isNegative, int iANGDIR, double dANGBASE) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToAngle__SWIG_4(swigCPtr, out pResult, CFxString.getCPtr(strValue), iAUNITS, isNegative, iANGDIR, dANGBASE);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The result point comes first and the input second, the same order PointFromUCS uses.
        /// Both are caller-owned objects passed by pointer, and the native side writes the result.
        /// </summary>
        public virtual int PointToUCS(OdGePoint3d ptResultUCS, OdGePoint3d ptValueWCS) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointToUCS(swigCPtr, OdGePoint3d.getCPtr(ptResultUCS), OdGePoint3d.getCPtr(ptValueWCS));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Mirror of PointToUCS with the parameter roles swapped. It also writes into the
        /// caller-supplied first argument and returns the native int unchanged.
        /// </summary>
        public virtual int PointFromUCS(OdGePoint3d ptResultWCS, OdGePoint3d ptValueUCS) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_PointFromUCS(swigCPtr, OdGePoint3d.getCPtr(ptResultWCS), OdGePoint3d.getCPtr(ptValueUCS));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Formats an orientation value into strResult, with the same trailing-argument ladder as
        /// AngleToString except that no ignoreANGBASE form exists.
        /// </summary>
        public virtual int OrientToString(CFxString strResult, double dValue, int iUnit, int iPrecision, int dimzin) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_0(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision, dimzin);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int OrientToString(CFxString strResult, double dValue, int iUnit, int iPrecision) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_1(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit, iPrecision);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int OrientToString(CFxString strResult, double dValue, int iUnit) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_2(swigCPtr, CFxString.getCPtr(strResult), dValue, iUnit);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int OrientToString(CFxString strResult, double dValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_3(swigCPtr, CFxString.getCPtr(strResult), dValue);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Explicit-settings form matching the eight-argument AngleToString, forwarded to its own
        /// native entry point.
        /// </summary>
        public virtual int OrientToString(CFxString strResult, double dValue, int iUNITMODE, int iAUPREC, int iDIMZIN, int iAUNITS, int iANGDIR, double dANGBASE) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_OrientToString__SWIG_4(swigCPtr, CFxString.getCPtr(strResult), dValue, iUNITMODE, iAUPREC, iDIMZIN, iAUNITS, iANGDIR, dANGBASE);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parses an orientation into pResult. Unlike StringToAngle there is no isNegative flag.
        /// The three overloads take iUnit, nothing extra, or iAUNITS with iANGDIR and dANGBASE.
        /// </summary>
        public virtual int StringToOrient(out double pResult, CFxString strValue, int iUnit) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToOrient__SWIG_0(swigCPtr, out pResult, CFxString.getCPtr(strValue), iUnit);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int StringToOrient(out double pResult, CFxString strValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToOrient__SWIG_1(swigCPtr, out pResult, CFxString.getCPtr(strValue));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int StringToOrient(out double pResult, CFxString strValue, int iAUNITS, int iANGDIR, double dANGBASE) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToOrient__SWIG_2(swigCPtr, out pResult, CFxString.getCPtr(strValue), iAUNITS, iANGDIR, dANGBASE);
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Parses strValue into the caller-supplied OdCmColor from the Teigha.TD namespace, which
        /// is written through its native pointer.
        /// </summary>
        public virtual int StringToColor(Teigha.TD.OdCmColor iResult, CFxString strValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToColor(swigCPtr, Teigha.TD.OdCmColor.getCPtr(iResult), CFxString.getCPtr(strValue));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Formats the result buffer pRb into strResult. Only pRb's native pointer crosses the
        /// boundary; the managed object is not changed here.
        /// </summary>
        public virtual int ResBufToString(CFxString strResult, Teigha.TD.OdResBuf pRb) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_ResBufToString(swigCPtr, CFxString.getCPtr(strResult), Teigha.TD.OdResBuf.getCPtr(pRb));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads a double from value into pResult. Unlike StringToReal, it takes no distance or
        /// architectural flags.
        /// </summary>
        public virtual int ReadDouble(out double pResult, CFxString value) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_ReadDouble(swigCPtr, out pResult, CFxString.getCPtr(value));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, so it uses no formatter instance and can be called before any CFxUnitsFormatter
        /// exists. It formats the value behind the SWIGTYPE_p_uintptr_t pointer into strResult.
        /// </summary>
        public static int NameToString(CFxString strResult, SWIGTYPE_p_uintptr_t pRb) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_NameToString(CFxString.getCPtr(strResult), SWIGTYPE_p_uintptr_t.getCPtr(pRb));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static counterpart of NameToString that writes its parsed result into the object behind
        /// pResult. Its parameter type, SWIGTYPE_p_a_2__uintptr_t, differs from the one
        /// NameToString accepts.
        /// </summary>
        public static int StringToName(SWIGTYPE_p_a_2__uintptr_t pResult, CFxString strValue) {
            int ret = RALVENORGlobalsPINVOKE.CFxUnitsFormatter_StringToName(SWIGTYPE_p_a_2__uintptr_t.getCPtr(pResult), CFxString.getCPtr(strValue));
            if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
