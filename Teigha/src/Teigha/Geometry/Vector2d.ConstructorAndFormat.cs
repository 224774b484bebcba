using System;

namespace Teigha.Geometry
{
    public partial struct Vector2d
    {
        public Vector2d(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        /// <summary>
        /// Formats as "(x,y)", each component with the given format and provider.
        /// </summary>
        public string ToString(string format, IFormatProvider provider)
        {
            return string.Format(provider, "({0},{1})", m_x.ToString(format, provider), m_y.ToString(format, provider));
        }
    }
}
