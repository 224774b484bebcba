/*
 * Carries two tolerances, one for comparing points and one for comparing vectors, readable through
 * EqualPoint and EqualVector. A default Tolerance has both at zero.
 */
using Teigha.Runtime;
using System.Security.Permissions;

namespace Teigha.Geometry
{
    #region Tolerance

    [Wrapper("OdGeTol")]
    public struct Tolerance
    {
        #region Конструкторы
        #endregion //Конструкторы

        #region Переопределяемые методы
        #endregion //Переопределяемые методы

        #region Переопределяемые свойства
        public double EqualPoint { get { return m_equalPoint; } }
        public double EqualVector { get { return m_equalVector; } }
        #endregion

        #region Открытые методы
        #endregion //Открытые методы

        #region Внутренние методы
        #endregion //Внутренние методы

        #region Поля
        /// <summary>
        /// m_equalVector is declared before m_equalPoint, which fixes their order in the struct's
        /// default sequential layout.
        /// </summary>
        internal double m_equalVector;
        internal double m_equalPoint;
        #endregion //Поля
    }

    #endregion //Tolerance
}
