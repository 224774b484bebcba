/*
 * A concrete RXObject with no behaviour of its own, used when no wrapper type matches a native
 * class.
 */
using System;
using System.Security.Permissions;

namespace Teigha.Runtime
{
	internal sealed class ImpRXObject : RXObject
	{
    #region Конструкторы и финализатор
	  protected internal ImpRXObject(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr,autoDelete) {}
		#endregion
	}
}
