using System;

namespace Teigha.Runtime
{
    #region Module

    public class Module
    {
        public IntPtr Handle { get; }
        public void Initialize() => throw null;
        public void Uninitialize() => throw null;
        public void Unload() => throw null;
    }

    #endregion
}
