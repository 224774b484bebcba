// Stand-in for the drawing SDK's SWIG proxy of OdGsDCRectDouble (not in this
// repository): only what RALRETOR calls.
// Native layout: two points, m_min then m_max, of two doubles each.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdGsDCRectDouble : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsDCRectDouble(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsDCRectDouble obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGsDCRectDouble() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Marshal.FreeHGlobal(swigCPtr.Handle);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OdGePoint2d m_min {
    get { return new OdGePoint2d(ReadDouble(0), ReadDouble(8)); }
  }

  public OdGePoint2d m_max {
    get { return new OdGePoint2d(ReadDouble(16), ReadDouble(24)); }
  }

  private double ReadDouble(int offset) {
    return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(swigCPtr.Handle, offset));
  }

}

}
