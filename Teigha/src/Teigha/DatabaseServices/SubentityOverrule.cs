/*
 * Contract for overriding subentity operations on an entity: deleting paths, getting and moving
 * grips through a GripDataCollection, and transforming by a Matrix3d.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region SubentityOverrule

    public abstract class SubentityOverrule
    {
        public abstract void DeleteSubentPaths(Entity a0, FullSubentityPath[] a1);
        public abstract void GetGripPointsAtSubentPath(Entity a0, FullSubentityPath a1, GripDataCollection a2, double a3, int a4, Teigha.Geometry.Vector3d a5, GetGripPointsFlags a6);
        public abstract void MoveGripPointsAtSubentPaths(Entity a0, FullSubentityPath[] a1, GripDataCollection a2, Teigha.Geometry.Vector3d a3, MoveGripPointsFlags a4);
        public abstract void TransformSubentPathsBy(Entity a0, FullSubentityPath[] a1, Teigha.Geometry.Matrix3d a2);
    }

    #endregion
}
