/*
 * Gives an object a set of public events, each with an internal raise method, so code inside the
 * assembly fires them while outside code can only subscribe. Each raise method reads its event
 * field once through ?., so with no subscribers the call does nothing. A handler removed between
 * the check and the call cannot cause a null reference. The sender and arguments are passed
 * through unchecked.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region DBObjectEventExtender

    public class DBObjectEventExtender
    {
        public event EventHandler Cancelled;
        internal void raise_Cancelled(object sender, System.EventArgs e)
        {
            // A handler that throws stops the remaining handlers of the same event, and the
            // exception reaches the caller of the raise method. The same holds for every raise
            // method below.
            Cancelled?.Invoke(sender, e);
        }
        public event EventHandler<ObjectEventArgs> Copied;
        internal void raise_Copied(object sender, ObjectEventArgs e)
        {
            Copied?.Invoke(sender, e);
        }
        public event EventHandler<ObjectErasedEventArgs> Erased;
        internal void raise_Erased(object sender, ObjectErasedEventArgs e)
        {
            Erased?.Invoke(sender, e);
        }
        public event EventHandler Goodbye;
        internal void raise_Goodbye(object sender, System.EventArgs e)
        {
            Goodbye?.Invoke(sender, e);
        }
        public event EventHandler Modified;
        internal void raise_Modified(object sender, System.EventArgs e)
        {
            Modified?.Invoke(sender, e);
        }
        public event EventHandler ModifiedXData;
        internal void raise_ModifiedXData(object sender, System.EventArgs e)
        {
            ModifiedXData?.Invoke(sender, e);
        }
        public event EventHandler ModifyUndone;
        internal void raise_ModifyUndone(object sender, System.EventArgs e)
        {
            ModifyUndone?.Invoke(sender, e);
        }
        /// <summary>
        /// ObjectClosed is the only event here with ObjectClosedEventArgs, so its raiser must be
        /// given one.
        /// </summary>
        public event EventHandler<ObjectClosedEventArgs> ObjectClosed;
        internal void raise_ObjectClosed(object sender, ObjectClosedEventArgs e)
        {
            ObjectClosed?.Invoke(sender, e);
        }
        public event EventHandler OpenedForModify;
        internal void raise_OpenedForModify(object sender, System.EventArgs e)
        {
            OpenedForModify?.Invoke(sender, e);
        }
        public event EventHandler Reappended;
        internal void raise_Reappended(object sender, System.EventArgs e)
        {
            Reappended?.Invoke(sender, e);
        }
        public event EventHandler<ObjectEventArgs> SubObjectModified;
        internal void raise_SubObjectModified(object sender, ObjectEventArgs e)
        {
            SubObjectModified?.Invoke(sender, e);
        }
        public event EventHandler Unappended;
        internal void raise_Unappended(object sender, System.EventArgs e)
        {
            Unappended?.Invoke(sender, e);
        }
    }

    #endregion
}
