/*
 * Contract for overriding object snap point collection on an entity.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region OsnapOverrule

    public abstract class OsnapOverrule
    {
        public abstract void GetObjectSnapPoints(Entity a0, ObjectSnapModes a1, IntPtr a2, Teigha.Geometry.Point3d a3, Teigha.Geometry.Point3d a4, Teigha.Geometry.Matrix3d a5, Teigha.Geometry.Point3dCollection a6, Teigha.Geometry.IntegerCollection a7);
        /// <summary>
        /// Same inputs as the first overload plus one more Matrix3d as its last argument.
        /// </summary>
        public abstract void GetObjectSnapPoints(Entity a0, ObjectSnapModes a1, IntPtr a2, Teigha.Geometry.Point3d a3, Teigha.Geometry.Point3d a4, Teigha.Geometry.Matrix3d a5, Teigha.Geometry.Point3dCollection a6, Teigha.Geometry.IntegerCollection a7, Teigha.Geometry.Matrix3d a8);
    }

    #endregion
}
