/*
 * Links RXObject to native objects through a typed pointer accessor, a factory that wraps a native
 * pointer without taking ownership, and lookup of the native class descriptor named by a type's
 * WrapperAttribute.
 */
using System;
using Teigha.Geometry;

namespace Teigha.Runtime
{
    [Wrapper("OdRxObject")]
    public abstract partial class RXObject : DisposableWrapper, System.ICloneable
    {
        #region Интерфейс ICloneable

        #endregion //Интерфейс ICloneable

        #region Переопределённые методы
        #endregion //Переопределённые методы

        #region Переопределённые свойства
        #endregion //Переопределённые свойства

        #region Внутренние методы
        internal static unsafe RXObject Create(OdRxObject* unmanagedPointer)
        {
            // Passes autoDelete false, so the wrapper borrows the native object and never releases
            // it.
            return Create((IntPtr)(void*)unmanagedPointer, false);
        }

        internal unsafe OdRxObject* GetImpObj()
        {
            IntPtr ptr = UnmanagedObject;
            return (OdRxObject*)ptr.ToPointer();
        }

        /// <summary>
        /// Always returns 0, so any two objects compare as equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            return 0;
        }

        public static RXClass GetClass(Type type)
        {
            // Inherited attributes are searched, so a derived type without its own
            // WrapperAttribute uses its base's name. A type with none anywhere makes the [0] index
            // throw IndexOutOfRangeException.
            WrapperAttribute wa = (type.GetCustomAttributes(typeof(WrapperAttribute),true))[0] as WrapperAttribute;
            RXClass result = (RXClass)SystemObjects.ClassDictionary.At(wa.WrappedClass);
            return result;
        }

        #endregion //Внутренние методы

        #region Внутренние свойства
        #endregion //Внутренние свойства

        #region Открытые методы
        #endregion //Открытые методы

        #region Открытые свойства
        #endregion //Открытые свойства
    }
}
