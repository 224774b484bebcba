/*
 * Exposes three managed events for module loading, aborted loading and unloading. Each is raised
 * by an internal Fire method that passes this linker as sender along with the given arguments.
 * With no subscribers the null-conditional call does nothing. Handlers run synchronously in
 * subscription order on the calling thread, and an exception from one stops the rest and reaches
 * the caller.
 */
using System;

namespace Teigha.Runtime
{
    #region DynamicLinker

    public class DynamicLinker
    {
        public event ModuleLoadingEventHandler ModuleLoading;
        internal void FireModuleLoading(DynamicLinkerEventArgs e)
        {
            ModuleLoading?.Invoke(this, e);
        }
        public event ModuleLoadAbortedEventHandler ModuleLoadAborted;
        internal void FireModuleLoadAborted(DynamicLinkerEventArgs e)
        {
            ModuleLoadAborted?.Invoke(this, e);
        }
        public event ModuleUnloadedEventHandler ModuleUnloaded;
        internal void FireModuleUnloaded(DynamicLinkerEventArgs e)
        {
            ModuleUnloaded?.Invoke(this, e);
        }
    }

    #endregion
}
