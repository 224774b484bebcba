/*
 * Wraps one native dynamic block property pointer. DynamicBlockReferencePropertyCollection's
 * indexer builds these with autoDelete false, since the element stays in its native array. The
 * delete override frees the stored pointer through NativeMethods.Delete.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// One property of a dynamic block reference.
    /// </summary>
    [Wrapper("OdDbDynBlockReferenceProperty")]
    public sealed class DynamicBlockReferenceProperty : DisposableWrapper
    {
        internal DynamicBlockReferenceProperty(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdDbDynBlockReferenceProperty* GetImpObj() { return (OdDbDynBlockReferenceProperty*)UnmanagedObject.ToPointer(); }

        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.Delete(GetImpObj());
        }
    }
}
