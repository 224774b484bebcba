// Stand-in for the drawing SDK's SWIG proxy of OdGeExtents3d (not in this
// repository): only what RALRETOR calls.
// Native layout: two points, min then max, of three doubles each.
// An owned block is C heap memory (malloc): Marshal.FreeHGlobal frees it.
namespace Teigha.Core {

using System;
using System.Runtime.InteropServices;

public class OdGeExtents3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGeExtents3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGeExtents3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdGeExtents3d() {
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

  public OdGeExtents3d(OdGePoint3d min, OdGePoint3d max) : this(Marshal.AllocHGlobal(6 * sizeof(double)), true) {
    Write(0, min);
    Write(24, max);
  }

  public OdGePoint3d minPoint() {
    return Read(0);
  }

  public OdGePoint3d maxPoint() {
    return Read(24);
  }

  private OdGePoint3d Read(int offset) {
    return new OdGePoint3d(ReadDouble(offset), ReadDouble(offset + 8), ReadDouble(offset + 16));
  }

  private void Write(int offset, OdGePoint3d point) {
    Marshal.WriteInt64(swigCPtr.Handle, offset, BitConverter.DoubleToInt64Bits(point.x));
    Marshal.WriteInt64(swigCPtr.Handle, offset + 8, BitConverter.DoubleToInt64Bits(point.y));
    Marshal.WriteInt64(swigCPtr.Handle, offset + 16, BitConverter.DoubleToInt64Bits(point.z));
  }

  private double ReadDouble(int offset) {
    return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(swigCPtr.Handle, offset));
  }

}

}
