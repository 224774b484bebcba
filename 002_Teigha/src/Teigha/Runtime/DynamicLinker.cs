using System;

namespace Teigha.Runtime
{
    #region DynamicLinker

    public class DynamicLinker
    {
        public void FireModuleLoadAborted(DynamicLinkerEventArgs a0) => throw null;
        public void FireModuleLoading(DynamicLinkerEventArgs a0) => throw null;
        public void FireModuleUnloaded(DynamicLinkerEventArgs a0) => throw null;
    }

    #endregion
}
