using System;

namespace Teigha.Geometry
{
    public partial struct Vector3d
    {
        public Vector3d(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        /// <summary>
        /// Formats as "(x,y,z)", each component with the given format and provider.
        /// </summary>
        public string ToString(string format, IFormatProvider provider)
        {
            return string.Format(provider, "({0},{1},{2})", m_x.ToString(format, provider), m_y.ToString(format, provider), m_z.ToString(format, provider));
        }
    }
}
