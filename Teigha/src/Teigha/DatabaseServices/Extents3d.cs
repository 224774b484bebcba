using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    #region Extents3d

    public struct Extents3d
    {
        Point3d m_min;
        Point3d m_max;

        /// <summary>
        /// Copies the native extents: the minimum point, then the maximum point 24 bytes in.
        /// </summary>
        internal unsafe Extents3d(OdGeExtents3d* extents)
        {
            m_min = new Point3d((OdGePoint3d*)extents);
            m_max = new Point3d((OdGePoint3d*)((byte*)extents + 24));
        }

        public Point3d MinPoint { get { return m_min; } }

        public Point3d MaxPoint { get { return m_max; } }
    }

    #endregion
}
