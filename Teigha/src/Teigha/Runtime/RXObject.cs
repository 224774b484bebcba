using System;
using System.Collections.Generic;

namespace Teigha.Runtime
{
  #region Постоянные

  #region HandleProcessCorruptedStateExceptionsAttribute

  #endregion //HandleProcessCorruptedStateExceptionsAttribute

  #endregion //Постоянные

  #region Типизированные перечисления

  #endregion //Типизированные перечисления

  #region RXObject

  public abstract partial class RXObject
  {
    #region Конструкторы и финализатор
    protected RXObject()
    {
    }

    protected internal RXObject(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion //Конструкторы и финализатор

    #region Интерфейс ICloneable
    /// <summary>
    /// The native object makes its own copy, which the new wrapper owns.
    /// </summary>
    public virtual unsafe object Clone()
    {
      IntPtr p = new IntPtr(NativeMethods.RxObjectClone(GetImpObj()));
      return Create(p, true);
    }
    #endregion //Интерфейс ICloneable

    #region Переопределенные методы
    protected override unsafe void DeleteUnmanagedObject()
    {
      NativeMethods.RxObjectRelease(GetImpObj());
    }
    #endregion //Переопределенные методы

    #region Открытые методы
    /// <summary>
    /// Wraps the native object in the managed type whose WrapperAttribute names its native class.
    /// A class with no concrete wrapper gives an ImpRXObject.
    /// </summary>
    public static unsafe RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      if (unmanagedPointer == IntPtr.Zero)
        return null;
      string name = new string(NativeMethods.RxClassName(NativeMethods.RxObjectIsA((OdRxObject*)unmanagedPointer.ToPointer())));
      Type type;
      if (!WrapperTypes.TryGetValue(name, out type))
        type = typeof(ImpRXObject);
      return (RXObject)DisposableWrapper.Create(type, unmanagedPointer, autoDelete);
    }
    #endregion //Открытые методы

    #region Закрытые свойства
    /// <summary>
    /// Concrete RXObject types of this assembly by the native class name they wrap; built once.
    /// </summary>
    static Dictionary<string, Type> WrapperTypes
    {
      get
      {
        if (s_wrapperTypes == null)
        {
          Dictionary<string, Type> types = new Dictionary<string, Type>();
          foreach (Type t in typeof(RXObject).Assembly.GetTypes())
          {
            object[] attrs = t.GetCustomAttributes(typeof(WrapperAttribute), false);
            if (attrs.Length != 0 && !t.IsAbstract && typeof(RXObject).IsAssignableFrom(t))
              types[((WrapperAttribute)attrs[0]).WrappedClass] = t;
          }
          s_wrapperTypes = types;
        }
        return s_wrapperTypes;
      }
    }
    #endregion //Закрытые свойства

    #region Поля
    static Dictionary<string, Type> s_wrapperTypes;
    #endregion //Поля
  }

  #endregion //RXObject
}
