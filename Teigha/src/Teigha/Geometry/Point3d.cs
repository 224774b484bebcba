/*
 * A 3D point that stores x, y and z from three doubles, from an array or from a native point of
 * three consecutive doubles. It exposes them read-only through X, Y and Z and builds text through
 * the two-argument ToString with null where no format or provider is given.
 */
using Teigha.Runtime;
using System;
using System.Security.Permissions;

namespace Teigha.Geometry
{
    #region Point3d

    [Wrapper("OdGePoint3d")]
    public partial struct Point3d : IFormattable
    {
        #region Конструкторы
        public Point3d(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Reads the first three elements. A shorter array throws IndexOutOfRangeException and a
        /// null one throws NullReferenceException.
        /// </summary>
        public Point3d(double[] xyz)
        {
            x = xyz[0];
            y = xyz[1];
            z = xyz[2];
        }

        internal unsafe Point3d(OdGePoint3d* unmanagedPointer)
        {
            // Starts from all zeros, so a null pointer yields the origin instead of throwing.
            // Otherwise three doubles are read at byte offsets 0, 8 and 16.
            this = new Point3d();
            if (unmanagedPointer != null)
            {
                this.x = *((double*)unmanagedPointer);
                this.y = *((double*)((byte*)unmanagedPointer + 8));
                this.z = *((double*)((byte*)unmanagedPointer + 16));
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

        public static Point3d Origin
        {
            get
            {
                Teigha.Geometry.Point3d res = new Point3d(0.0, 0.0, 0.0);
                return res;
            }
        }

        public double X
        {
            get { return x; }
        }

        public double Y
        {
            get { return y; }
        }

        public double Z
        {
            get { return z; }
        }
        #endregion

        #region Открытые методы
        #endregion //Открытые методы

        #region Внутренние методы
        #endregion //Внутренние методы

        #region Поля
        internal double x;
        internal double y;
        internal double z;
        #endregion //Поля
    }

    #endregion //Point3d
}
