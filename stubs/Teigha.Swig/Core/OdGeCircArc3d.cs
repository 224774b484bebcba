// Stand-in for the drawing SDK's SWIG proxy of OdGeCircArc3d (not in this
// repository): only what RALRETOR calls.
// Native layout: doubles: centre (3), normal (3), reference vector (3), radius, start angle, end
// angle (counterclockwise about the normal from the reference vector).
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdGeCircArc3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGeCircArc3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGeCircArc3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGeCircArc3d() {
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

}

}
