// Stand-in for the drawing SDK's SWIG helper class Helpers (not in this
// repository): only what RALRETOR calls.
namespace Teigha.Core {

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

public static class Helpers {
  private static readonly Dictionary<string, ConstructorInfo> proxyConstructors = new Dictionary<string, ConstructorInfo>();
  private static readonly Type[] proxyConstructorArgs = new Type[] { typeof(IntPtr), typeof(bool) };

  /// <summary>
  /// Builds the managed proxy of a native RX object. By the stand-ins' convention every RX object
  /// handed out begins with a pointer to a NUL-terminated ASCII string naming its class; the proxy
  /// is the loaded type of that simple name that derives from OdRxObject and has an (IntPtr, bool)
  /// constructor, else a plain OdRxObject. A zero pointer gives null.
  /// </summary>
  public static OdRxObject odrxCreateObjectInternal(IntPtr ptr, bool own) {
    if (ptr == IntPtr.Zero) return null;
    string className = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(ptr));
    ConstructorInfo ctor = FindProxyConstructor(className);
    if (ctor == null) return new OdRxObject(ptr, own);
    return (OdRxObject)ctor.Invoke(new object[] { ptr, own });
  }

  private static ConstructorInfo FindProxyConstructor(string className) {
    lock (proxyConstructors) {
      ConstructorInfo ctor;
      if (proxyConstructors.TryGetValue(className, out ctor)) return ctor;
      string thisAssembly = typeof(OdRxObject).Assembly.GetName().Name;
      foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
        // Only this assembly and those built against it can hold OdRxObject proxies.
        if (assembly != typeof(OdRxObject).Assembly && !Array.Exists(assembly.GetReferencedAssemblies(), name => name.Name == thisAssembly)) continue;
        foreach (Type type in assembly.GetTypes()) {
          if (type.Name != className || !typeof(OdRxObject).IsAssignableFrom(type)) continue;
          ctor = type.GetConstructor(proxyConstructorArgs);
          if (ctor != null) break;
        }
        if (ctor != null) break;
      }
      proxyConstructors[className] = ctor;
      return ctor;
    }
  }

  /// <summary>
  /// Copies the points into one block of native memory, allocated with AllocCoTaskMem (the caller
  /// frees it with FreeCoTaskMem): a 32-bit point count, padding to 8 bytes, then x,y of each point.
  /// </summary>
  public static IntPtr MarshalPoint2dArray(OdGePoint2d[] points) {
    int count = points.Length;
    IntPtr block = Marshal.AllocCoTaskMem(8 + count * 2 * sizeof(double));
    Marshal.WriteInt32(block, 0, count);
    Marshal.WriteInt32(block, 4, 0);
    for (int i = 0; i < count; i++) {
      Marshal.WriteInt64(block, 8 + i * 16, BitConverter.DoubleToInt64Bits(points[i].x));
      Marshal.WriteInt64(block, 8 + i * 16 + 8, BitConverter.DoubleToInt64Bits(points[i].y));
    }
    return block;
  }

  /// <summary>
  /// Copies a fixed-size native array of doubles into a new managed array.
  /// </summary>
  public static double[] UnMarshalDoubleFixedArray(IntPtr ptr, int size) {
    double[] values = new double[size];
    Marshal.Copy(ptr, values, 0, size);
    return values;
  }

}

}
