/*
 * Contract for overriding how an entity explodes, transforms or yields a transformed copy.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region TransformOverrule

    public abstract class TransformOverrule
    {
        public abstract void Explode(Entity a0, DBObjectCollection a1);
        public abstract Entity GetTransformedCopy(Entity a0, Teigha.Geometry.Matrix3d a1);
        public abstract void TransformBy(Entity a0, Teigha.Geometry.Matrix3d a1);
    }

    #endregion
}
