using System;

namespace Teigha.Geometry
{
    public partial struct Point2d
    {
        /// <summary>
        /// Formats as "(x,y)", each coordinate with the given format and provider.
        /// </summary>
        public string ToString(string format, IFormatProvider provider)
        {
            return string.Format(provider, "({0},{1})", x.ToString(format, provider), y.ToString(format, provider));
        }
    }
}
