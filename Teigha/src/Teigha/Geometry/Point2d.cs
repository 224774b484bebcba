/*
 * A 2D point that takes x and y from two doubles, from a two-element array or from a native point
 * laid out as two consecutive doubles. It exposes them through X, Y and the Coordinate indexer,
 * and both parameterless and provider-only ToString pass through to the two-argument overload.
 */
using Teigha.Runtime;
using System;
using System.Security.Permissions;

namespace Teigha.Geometry
{
    #region Point2d

    [Wrapper("OdGePoint2d")]
    public partial struct Point2d : IFormattable
    {
        #region Конструкторы
        public Point2d(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Reads x at byte offset 0 and y at offset 8. Unlike Point3d's native constructor there is
        /// no null check, so the pointer must be valid.
        /// </summary>
        internal unsafe Point2d(OdGePoint2d* unmanagedPointer)
        {
            this.x = *((double*)unmanagedPointer);
            this.y = *((double*)((byte*)unmanagedPointer + 8));
        }

        /// <summary>
        /// Only the first two elements are read and extra ones are ignored. A shorter array throws
        /// IndexOutOfRangeException and a null one throws NullReferenceException.
        /// </summary>
        public Point2d(double[] xy)
        {
            x = xy[0];
            y = xy[1];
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
        /// Emits the indexer under the name Coordinate, which is the name other languages see for
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Coordinate")]
        public double this[int i]
        {
            get
            {
                // Only the upper bound is checked, so any negative index falls to the else branch
                // and returns y, e.g. this[-1] equals Y.
                if (i > 1)
                {
                    throw new System.ArgumentOutOfRangeException("i");
                }
                double result;
                if (i == 0)
                {
                    result = this.x;
                }
                else
                {
                    result = this.y;
                }
                return result;
            }
        }

        public static Point2d Origin
        {
            get
            {
                Teigha.Geometry.Point2d res = new Point2d(0.0, 0.0);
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

        #endregion

        #region Открытые методы
        #endregion //Открытые методы

        #region Внутренние методы
        #endregion //Внутренние методы

        #region Поля
        internal double x;
        internal double y;
        #endregion //Поля
    }

    #endregion //Point2d
}
