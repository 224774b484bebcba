/*
 * Zeroes an OdDbIdPair in place: two 32-bit fields at offsets 0 and 4, then single bytes at 8 and
 * 9.
 */
using System;

#pragma warning disable 1591

internal unsafe partial class Module1 {
    public static unsafe OdDbIdPair* ConstructIdPair(OdDbIdPair* a)
    {
      *(Int32*) a = 0;
      *((Int32*) ((Byte*) a + 4)) = 0;
      *((SByte*) ((Byte*) a + 8)) = (SByte) 0;
      *((SByte*) ((Byte*) a + 9)) = (SByte) 0;
      return a;
    }
  }

#pragma warning restore 1591
