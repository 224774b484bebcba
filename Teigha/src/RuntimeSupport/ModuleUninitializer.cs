/*
 * Keeps one shared stack of cleanup handlers and runs them when the application domain unloads or
 * the process exits. AddHandler pushes a handler under a static lock. The private constructor of
 * the single static instance subscribes SingletonDomainUnload to both events. That method walks
 * the stack under the same lock and invokes each handler with the event's source and arguments.
 * Since the collection is a Stack, the handler added last runs first.
 */
using System;
using System.Collections;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Threading;

namespace RuntimeSupport
{
	/// <summary>
	/// Runs the registered cleanup handlers when the application domain unloads or the process exits.
	/// </summary>
	internal class ModuleUninitializer : System.Collections.Stack
	{   
    /// <summary>
    /// Static lock shared by AddHandler and SingletonDomainUnload, so a push can never interleave
    /// with the enumeration of the stack during unload.
    /// </summary>
    static object @lock = new object();
    /// <summary>
    /// The static initializer creates the only instance, and its constructor subscribes to the
    /// unload and exit events; no handler can run before this has happened.
    /// </summary>
    internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      bool lockTaken = false;

      System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        // This Monitor.Enter overload sets lockTaken only once the lock is actually held, so the
        // finally block releases the lock only when it was taken.
        Monitor.Enter(@lock, ref lockTaken);
        // Prepares the handler ahead of time so it can be called from the constrained region of
        // the unload path.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
        Push(handler);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }
    [SecurityCritical]
    static ModuleUninitializer()
    {
    }

    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      // AppDomainUnload does not get called if the Appdomain exits because of
      // Environment.Exit or StackOverflow. Register for ProcessExit also, so
      // that we can cleanup.
      EventHandler handler = new EventHandler(SingletonDomainUnload);
      AppDomain.CurrentDomain.DomainUnload += handler;
      AppDomain.CurrentDomain.ProcessExit += handler;
    }

    [SecurityCritical]
    [PrePrepareMethod]
    private void SingletonDomainUnload(object source, EventArgs arguments)
    {
        bool lockTaken = false;
      System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            Monitor.Enter(@lock, ref lockTaken);
            // Enumerating a Stack yields the most recently pushed item first, so cleanup runs in
            // reverse order of registration.
            foreach (EventHandler handler in this)
            {
                handler(source, arguments);
            }
        }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }
  }
}
