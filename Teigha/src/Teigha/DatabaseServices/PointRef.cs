/*
 * Contract for a point reference that can evaluate a point, list its subentity paths and update
 * them on mirror, id mapping or xref.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region PointRef

    public abstract class PointRef
    {
        public abstract Teigha.Geometry.Point3d EvalPoint();
        public abstract FullSubentityPath[] GetEntities(bool a0);
        public abstract bool IsGeomErased();
        public abstract bool IsXrefObj(ObjectIdCollection a0, ObjectIdCollection a1, bool a2);
        public abstract void UpdateDueToMirror(bool a0);
        public abstract void UpdateSubentPath(IdMapping a0);
        public abstract void UpdateXrefSubentPath();
    }

    #endregion
}
