/*
 * Wraps native OdRxClass objects and adds only a typed view of the pointer. Its internal (IntPtr,
 * bool) constructor is the one DisposableWrapper.Create finds through reflection.
 */
using System;
using System.Security.Permissions;

namespace Teigha.Runtime
{
  [Wrapper("OdRxClass")]
  public sealed class RXClass : RXObject
  {
    #region Конструкторы и финализатор
    internal RXClass(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion //Конструкторы и финализатор

    #region Переопределенные методы
    #endregion //Переопределенные методы

    #region Переопределенные свойства
    #endregion //Переопределенные свойства

    #region Защищенные методы
    #endregion //Защищенные методы

    #region Защищенные свойства
    #endregion //Защищенные свойства

    #region Внутренние методы
    /// <summary>
    /// Reinterprets the stored pointer without any check, so after disposal it returns null.
    /// </summary>
    internal unsafe OdRxClass* GetImpObj()
    {
      IntPtr ptr = UnmanagedObject;
      return (OdRxClass*)ptr.ToPointer();
    }
    #endregion //Внутренние методы

    #region Внутренние свойства
    #endregion //Внутренние свойства

    #region Открытые методы
    #endregion //Открытые методы

    #region Закрытые методы
    #endregion //Закрытые методы

    #region Закрытые свойства
    #endregion //Закрытые свойства

    #region Поля
    #endregion //Поля
  }
}
