using System;

namespace Teigha.Geometry
{
    public partial struct Point3d
    {
        /// <summary>
        /// Formats as "(x,y,z)", each coordinate with the given format and provider.
        /// </summary>
        public string ToString(string format, IFormatProvider provider)
        {
            return string.Format(provider, "({0},{1},{2})", x.ToString(format, provider), y.ToString(format, provider), z.ToString(format, provider));
        }
    }
}
