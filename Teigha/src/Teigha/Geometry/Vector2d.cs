/*
 * A 2D vector holding m_x and m_y, with the unit axes XAxis (1,0) and YAxis (0,1) as static
 * properties and text output through the two-argument ToString.
 */
using Teigha.Runtime;
using System;
using System.Security.Permissions;

namespace Teigha.Geometry
{
    #region Vector2d

    [Wrapper("OdGeVector2d")]
    public partial struct Vector2d : IFormattable
    {
        #region Конструкторы
        #endregion //Конструкторы

        #region Переопределяемые методы

        #endregion //Переопределяемые методы

        #region Переопределяемые свойства

        /// <summary>
        /// Passes a null format, so only the provider affects the output.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return ToString(null, provider);
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        /// <summary>
        /// Each read builds a new value, so callers never share or alter a stored axis.
        /// </summary>
        public static Vector2d XAxis
        {
            get
            {
                Teigha.Geometry.Vector2d res = new Vector2d(1.0, 0.0);
                return res;
            }
        }

        public static Vector2d YAxis
        {
            get
            {
                Teigha.Geometry.Vector2d res = new Vector2d(0.0, 1.0);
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
        #endregion //Поля
    }

    #endregion //Vector2d
}
