/*
 * Sets the three double components of an OdGeScale3d, at offsets 0, 8 and 16, to 1.
 */
using Teigha.Geometry;
using System;

#pragma warning disable 1591

internal unsafe partial class Module1 {
    public static unsafe OdGeScale3d* ConstructUnitScale(OdGeScale3d* a)
    {
      *(Double*) a = 1d;
      *((Double*) ((Byte*) a + 8)) = 1d;
      *((Double*) ((Byte*) a + 16)) = 1d;
      return a;
    }
  }

#pragma warning restore 1591
