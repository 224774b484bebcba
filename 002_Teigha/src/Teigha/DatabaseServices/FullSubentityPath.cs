using System;

namespace Teigha.DatabaseServices
{
    #region FullSubentityPath

    public struct FullSubentityPath
    {
        public void CopyToUnmanagedObject(IntPtr a0) => throw null;
    }

    #endregion
}
