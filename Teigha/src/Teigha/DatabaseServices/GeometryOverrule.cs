/*
 * Contract for overriding entity intersection between two entities, with and without a Plane
 * argument.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region GeometryOverrule

    public abstract class GeometryOverrule
    {
        public abstract void IntersectWith(Entity a0, Entity a1, Intersect a2, Teigha.Geometry.Plane a3, Teigha.Geometry.Point3dCollection a4, IntPtr a5, IntPtr a6);
        public abstract void IntersectWith(Entity a0, Entity a1, Intersect a2, Teigha.Geometry.Point3dCollection a3, IntPtr a4, IntPtr a5);
    }

    #endregion
}
