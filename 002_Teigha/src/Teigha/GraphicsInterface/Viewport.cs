using System;

namespace Teigha.GraphicsInterface
{
    #region Viewport

    public abstract class Viewport
    {
        public abstract short AcadWindowId { get; }
        public abstract FrontAndBackClipping FrontAndBackClipping { get; }
        public abstract bool IsPerspective { get; }
        public abstract double LinetypeGenerationCriteria { get; }
        public abstract double LinetypeScaleMultiplier { get; }
        public abstract int ViewportId { get; }
        internal abstract unsafe OdGiViewport* GetImpObj();
    }

    #endregion
}
