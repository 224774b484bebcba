/*
 * Abstract base for world geometry wrappers. It adds a SetExtents call taking Extents3d, and a
 * GetImpObj that retypes the base pointer as OdGiWorldGeometry.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface
{
    #region WorldGeometry

    public abstract class WorldGeometry : Geometry
    {
        protected internal WorldGeometry(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal new unsafe OdGiWorldGeometry* GetImpObj()
        {
            // Hides the base accessor and reinterprets the pointer without verifying its type.
            return (OdGiWorldGeometry*)UnmanagedObject.ToPointer();
        }

        public abstract void SetExtents(Extents3d a0);
    }

    #endregion
}
