// Stand-in for the drawing SDK's SWIG proxy of OdGsDCRect (not in this
// repository): only what RALRETOR calls.
// Native layout: two points, m_min then m_max, of two 32-bit ints each.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdGsDCRect : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsDCRect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsDCRect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGsDCRect() {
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

  public OdGsDCPoint m_min {
    get { return new OdGsDCPoint(Marshal.ReadInt32(swigCPtr.Handle, 0), Marshal.ReadInt32(swigCPtr.Handle, 4)); }
  }

  public OdGsDCPoint m_max {
    get { return new OdGsDCPoint(Marshal.ReadInt32(swigCPtr.Handle, 8), Marshal.ReadInt32(swigCPtr.Handle, 12)); }
  }

}

}
