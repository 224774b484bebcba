/*
 * Managed wrapper for a layout database object over a native pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region Layout

    [Wrapper("AcDbLayout")]
    public class Layout : DBObject
    {
        protected internal Layout(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    #endregion
}
