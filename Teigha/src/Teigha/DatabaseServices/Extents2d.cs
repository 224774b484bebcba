/*
 * Immutable 2D bounding box holding a minimum and a maximum corner.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    #region Extents2d

    public struct Extents2d
    {
        Point2d m_min;
        Point2d m_max;

        /// <summary>
        /// Stores the coordinates exactly as passed and never reorders them, so a minX above maxX
        /// is kept as given.
        /// </summary>
        public Extents2d(double minX, double minY, double maxX, double maxY)
        {
            m_min = new Point2d(minX, minY);
            m_max = new Point2d(maxX, maxY);
        }

        public Point2d MinPoint { get { return m_min; } }

        public Point2d MaxPoint { get { return m_max; } }
    }

    #endregion
}
