/*
 * Declares six handler delegate types, one for each module loading and unloading stage, whether
 * starting, finished or aborted. All share one signature, a sender object plus
 * DynamicLinkerEventArgs, so any handler method can be bound to any of them.
 */
using System;

namespace Teigha.Runtime
{
    public delegate void ModuleLoadAbortedEventHandler(Object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleLoadedEventHandler(Object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleLoadingEventHandler(Object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleUnloadAbortedEventHandler(Object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleUnloadedEventHandler(Object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleUnloadingEventHandler(Object sender, DynamicLinkerEventArgs e);
}
