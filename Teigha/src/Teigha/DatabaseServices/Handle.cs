/*
 * Stores a native object handle as one 64-bit integer, and compares and hashes handles by that
 * number alone, so two Handle values from different sources are equal whenever their numbers
 * match.
 */
using System;

namespace Teigha.DatabaseServices {
  public partial struct Handle {
    internal long m_Value;
    /// <summary>
    /// Stores the pointer's address itself as the value, not anything it points to.
    /// </summary>
    internal unsafe Handle(System.IntPtr unmanagedPointer) { unsafe { m_Value = (long)unmanagedPointer.ToPointer(); } }
    /// <summary>
    /// Reads the first eight bytes at the pointer as the value, so the pointer must be non-null.
    /// </summary>
    internal unsafe Handle(OdDbHandle* A_0) { m_Value = (*(long*)(A_0)); }
    public unsafe Handle(System.Int64 v) { unsafe { m_Value = v; } }
    unsafe public override bool Equals(object obj) {
      bool ret;
      Teigha.DatabaseServices.Handle otherArg;
      if(obj is Handle) {
        otherArg = (Teigha.DatabaseServices.Handle)obj;
        ret = otherArg.m_Value == m_Value;
      } else
        ret = false;
      return(ret);
    }
    /// <summary>
    /// Keeps only the low 32 bits, so handles differing only in the high half share a hash, e.g.
    /// 0x100000005 and 5 both hash to 5.
    /// </summary>
    unsafe public override System.Int32 GetHashCode() { unsafe { return((System.Int32)m_Value); } }
    unsafe public static bool operator == (Teigha.DatabaseServices.Handle a, Teigha.DatabaseServices.Handle b) { unsafe { return(a.m_Value == b.m_Value); } }
    unsafe public static bool operator != (Teigha.DatabaseServices.Handle a, Teigha.DatabaseServices.Handle b) { unsafe { return(a.m_Value != b.m_Value); } }
    unsafe public override System.String ToString() { return(ToString((System.IFormatProvider)null)); }
  
    #region Properties
    public bool IsOne { get { unsafe { return m_Value == 1; } } }
    public System.Int64 Value { get { unsafe { return m_Value; } } }
    #endregion
    
  }
}
