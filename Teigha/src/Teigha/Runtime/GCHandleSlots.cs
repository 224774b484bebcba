using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  /// <summary>
  /// Native blocks keep a GCHandle in a 4-byte slot, as in a 32-bit process. A 64-bit handle does not
  /// fit there, so the slot holds this table's key for the handle instead; key 0 stands for none.
  /// </summary>
  internal static class GCHandleSlots
  {
    static readonly List<GCHandle> s_handles = new List<GCHandle> { default(GCHandle) };

    internal static int Put(GCHandle handle)
    {
      lock (s_handles)
      {
        s_handles.Add(handle);
        return s_handles.Count - 1;
      }
    }

    internal static GCHandle Get(int key)
    {
      lock (s_handles)
      {
        return s_handles[key];
      }
    }
  }
}
