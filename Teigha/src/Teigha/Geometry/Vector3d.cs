/*
 * A 3D vector holding m_x, m_y and m_z, filled from an array or copied from a native vector of
 * three consecutive doubles, with read-only component properties, the three unit axes as static
 * properties and a squared length.
 */
using Teigha.Runtime;
using System;
using System.Security.Permissions;

namespace Teigha.Geometry
{
    #region Vector3d

    [Wrapper("OdGeVector3d")]
    public partial struct Vector3d : IFormattable
    {
        #region Конструкторы

        /// <summary>
        /// Reads the first three elements. A shorter array throws IndexOutOfRangeException and a
        /// null one throws NullReferenceException.
        /// </summary>
        public Vector3d(double[] xyz)
        {
            m_x = xyz[0];
            m_y = xyz[1];
            m_z = xyz[2];
        }

        internal unsafe Vector3d(OdGeVector3d* obj)
        {
            // Zeroes the struct first, so a null pointer gives the zero vector. Otherwise
            // components are read at byte offsets 0, 8 and 16.
            this = new Vector3d();
            if (obj != null)
            {
                this.m_x = *((double*)obj);
                this.m_y = *((double*)((byte*)obj + 8));
                this.m_z = *((double*)((byte*)obj + 16));
            }
        }


        #endregion //Конструкторы

        #region Переопределяемые методы

        public string ToString(IFormatProvider provider)
        {
            return ToString(null, provider);
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        #endregion //Переопределяемые методы

        #region Переопределяемые свойства
        /// <summary>
        /// Sum of the squared components without the square root, e.g. (1,2,2) gives 1+4+4 = 9,
        /// whose root 3 is the length. Comparing it against a squared threshold needs no Math.Sqrt.
        /// </summary>
        public double LengthSqrd
        {
            get
            {
                double result, resx, resy, resz;
                resy = this.m_y;
                resx = this.m_x;
                resz = this.m_z;
                result = resx * resx + resy * resy + resz * resz;
                return result;
            }
        }

        public double X
        {
            get { return m_x; }
        }

        /// <summary>
        /// Each axis property returns a fresh value, e.g. XAxis is (1,0,0) and ZAxis is (0,0,1).
        /// </summary>
        public static Vector3d XAxis
        {
            get
            {
                Teigha.Geometry.Vector3d res = new Vector3d(1.0, 0.0, 0.0);
                return res;
            }
        }

        public double Y
        {
            get { return m_y; }
        }

        public static Vector3d YAxis
        {
            get
            {
                Teigha.Geometry.Vector3d res = new Vector3d(0.0, 1.0, 0.0);
                return res;
            }
        }

        public double Z
        {
            get { return m_z; }
        }

        public static Vector3d ZAxis
        {
            get
            {
                Teigha.Geometry.Vector3d res = new Vector3d(0.0, 0.0, 1.0);
                return res;
            }
        }
        #endregion

        #region Открытые методы
        #endregion //Открытые методы

        #region Внутренние методы
        #endregion //Внутренние методы

        #region Поля
        internal double m_x;
        internal double m_y;
        internal double m_z;
        #endregion //Поля
    }

    #endregion //Vector3d
}
