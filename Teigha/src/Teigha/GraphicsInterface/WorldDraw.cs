/*
 * Abstract base for world draw wrappers that adds only world geometry to CommonDraw. GetImpObj
 * hides the base accessor to return an OdGiWorldDraw pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region WorldDraw

    public abstract class WorldDraw : CommonDraw
    {
        protected internal WorldDraw(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal new unsafe OdGiWorldDraw* GetImpObj()
        {
            // Same pointer as the base holds, reinterpreted as OdGiWorldDraw with no check.
            return (OdGiWorldDraw*)UnmanagedObject.ToPointer();
        }

        public abstract WorldGeometry Geometry { get; }
    }

    #endregion
}
