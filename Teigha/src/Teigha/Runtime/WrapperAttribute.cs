/*
 * Tags a type with the native class name it wraps. RXObject uses that name to choose wrapper types
 * and to look up class descriptors, and Inherited=true lets derived types see a base's name.
 */
using System;

namespace Teigha.Runtime
{
  #region WrapperAttribute
  [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = true)]
  public sealed class WrapperAttribute : Attribute
  {
    public string WrappedClass
    {
      set { this.wrapperClass = value; }
      get { return this.wrapperClass; }
    }

    public WrapperAttribute(string wrappedClass)
    {
      WrappedClass = wrappedClass;
    }

    private string wrapperClass;
  }
  #endregion //WrapperAttribute
}
