// Stand-in for the drawing SDK's SWIG proxy of OdCmColor (not in this
// repository): only what RALRETOR calls.
// Native layout (the CAD core stand-in's): one 32-bit value, the colour method in its top byte
// (0xC0 by layer, 0xC1 by block, 0xC2 red,green,blue in the low three bytes, 0xC3 an index).
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdCmColor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdCmColor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdCmColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdCmColor() {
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
