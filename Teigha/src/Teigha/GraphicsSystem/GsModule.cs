/*
 * Wraps a native graphics module and lets managed code subscribe to three events: a view was
 * created, a view is about to be destroyed, and the module is about to unload. Internal Fire
 * methods raise each event with this module as sender. With no subscribers the null-conditional
 * call does nothing. Handlers run synchronously on the caller's thread, and an exception from one
 * propagates to whoever called Fire.
 */
using System;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
    #region GsModule

    public class GsModule : RXObject
    {
        protected internal GsModule(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public event EventHandler<ViewEventArgs> ViewWasCreated;
        internal void FireViewWasCreated(ViewEventArgs e)
        {
            // The delegate is read once, so a handler removed concurrently is either called or
            // not, and the invocation never sees null.
            ViewWasCreated?.Invoke(this, e);
        }
        public event EventHandler<ViewEventArgs> ViewToBeDestroyed;
        internal void FireViewToBeDestroyed(ViewEventArgs e)
        {
            ViewToBeDestroyed?.Invoke(this, e);
        }
        public event EventHandler<ModuleEventArgs> GsToBeUnloaded;
        internal void FireGsToBeUnloaded(ModuleEventArgs e)
        {
            GsToBeUnloaded?.Invoke(this, e);
        }
    }

    #endregion
}
