/*
 * Base for draw contexts over a native OdGiCommonDraw pointer. Subclasses report the Context, drag
 * and regen state, isoline count, raw geometry and subentity traits. Deviation takes a
 * DeviationType and a point.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region CommonDraw

    public abstract class CommonDraw : RXObject
    {
        protected internal CommonDraw(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Hides the base accessor, reading the wrapped pointer as OdGiCommonDraw.
        /// </summary>
        internal new unsafe OdGiCommonDraw* GetImpObj()
        {
            return (OdGiCommonDraw*)UnmanagedObject.ToPointer();
        }

        public abstract Context Context { get; }
        public abstract bool IsDragging { get; }
        public abstract uint NumberOfIsolines { get; }
        public abstract RawGeometry RawGeometry { get; }
        public abstract bool RegenAbort { get; }
        public abstract int RegenType { get; }
        public abstract SubEntityTraits SubEntityTraits { get; }
        public abstract double Deviation(DeviationType a0, Teigha.Geometry.Point3d a1);
    }

    #endregion
}
