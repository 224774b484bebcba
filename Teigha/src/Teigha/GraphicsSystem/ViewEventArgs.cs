/*
 * Event arguments that carry the view an event concerns, fixed at construction.
 */
using System;

namespace Teigha.GraphicsSystem
{
    #region ViewEventArgs

    public class ViewEventArgs : EventArgs
    {
        /// <summary>
        /// Assigned once in the constructor; it may be null if the caller passes null.
        /// </summary>
        View m_view;

        internal ViewEventArgs(View view)
        {
            m_view = view;
        }

        public View View { get { return m_view; } }
    }

    #endregion
}
