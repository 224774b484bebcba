// Stand-in for the drawing SDK's SWIG proxy of OdUInt8Array (not in this
// repository): only what RALRETOR calls.
// Native layout: a pointer to the elements (C heap, grown by the native side with realloc), then a
// 32-bit element count.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdUInt8Array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdUInt8Array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdUInt8Array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdUInt8Array() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Marshal.FreeHGlobal(Marshal.ReadIntPtr(swigCPtr.Handle, 0));
          Marshal.FreeHGlobal(swigCPtr.Handle);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A new array is empty.
  /// </summary>
  public OdUInt8Array() : this(Marshal.AllocHGlobal(IntPtr.Size + 8), true) {
    Marshal.WriteIntPtr(swigCPtr.Handle, 0, IntPtr.Zero);
    Marshal.WriteInt64(swigCPtr.Handle, IntPtr.Size, 0);
  }

  public int Count {
    get { return Marshal.ReadInt32(swigCPtr.Handle, IntPtr.Size); }
  }

  public byte this[int index] {
    get {
      return Marshal.ReadByte(Marshal.ReadIntPtr(swigCPtr.Handle, 0), index);
    }
  }

}

}
