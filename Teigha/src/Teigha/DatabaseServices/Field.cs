/*
 * Managed wrapper for a field database object, built over a native pointer passed to DBObject.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region Field

    [Wrapper("AcDbField")]
    public class Field : DBObject
    {
        protected internal Field(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    #endregion
}
