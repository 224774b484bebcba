// Stand-in for the drawing SDK's SWIG proxy of OdGsDCPoint (not in this
// repository): only what RALRETOR calls.
// Native layout: two 32-bit ints x, y.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdGsDCPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsDCPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsDCPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGsDCPoint() {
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

  public OdGsDCPoint(int x, int y) : this(Marshal.AllocHGlobal(2 * sizeof(int)), true) {
    this.x = x;
    this.y = y;
  }

  public int x {
    get { return Marshal.ReadInt32(swigCPtr.Handle, 0); }
    set { Marshal.WriteInt32(swigCPtr.Handle, 0, value); }
  }

  public int y {
    get { return Marshal.ReadInt32(swigCPtr.Handle, 4); }
    set { Marshal.WriteInt32(swigCPtr.Handle, 4, value); }
  }

}

}
