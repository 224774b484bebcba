/*
 * Immutable three-component scale, stored exactly as passed.
 */
using System;

namespace Teigha.Geometry
{
    #region Scale3d

    public struct Scale3d
    {
        double m_x;
        double m_y;
        double m_z;

        public Scale3d(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        public double X { get { return m_x; } }

        public double Y { get { return m_y; } }

        public double Z { get { return m_z; } }
    }

    #endregion
}
