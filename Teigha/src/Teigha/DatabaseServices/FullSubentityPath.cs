using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region FullSubentityPath

    public struct FullSubentityPath
    {
        IntPtr m_path;

        /// <summary>
        /// Refers to the native path, which the caller keeps alive while this value is used.
        /// </summary>
        internal FullSubentityPath(IntPtr unmanagedPointer)
        {
            m_path = unmanagedPointer;
        }

        /// <summary>
        /// The native side copies the path into the 12-byte slot at target.
        /// </summary>
        public unsafe void CopyToUnmanagedObject(IntPtr target)
        {
            NativeMethods.AssignFullSubentPath((OdDbFullSubentPath*)target.ToPointer(), (OdDbFullSubentPath*)m_path.ToPointer());
        }
    }

    #endregion
}
