/*
 * Abstract base for viewport wrappers. It declares read-only viewport queries, and subclasses such
 * as ImpViewport implement each one with a native call. GetImpObj retypes the base pointer as
 * OdGiViewport.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region Viewport

    public abstract class Viewport : RXObject
    {
        protected internal Viewport(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal new unsafe OdGiViewport* GetImpObj()
        {
            // Hides RXObject's accessor and reinterprets the pointer as OdGiViewport without a
            // check.
            return (OdGiViewport*)UnmanagedObject.ToPointer();
        }

        public abstract short AcadWindowId { get; }
        public abstract FrontAndBackClipping FrontAndBackClipping { get; }
        public abstract bool IsPerspective { get; }
        public abstract double LinetypeGenerationCriteria { get; }
        /// <summary>
        /// The multiplier is applied to linetype scales in this viewport.
        /// </summary>
        public abstract double LinetypeScaleMultiplier { get; }
        public abstract int ViewportId { get; }
    }

    #endregion
}
