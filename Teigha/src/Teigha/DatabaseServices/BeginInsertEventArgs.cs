/*
 * Carries the source database of an insert to event handlers. The value is set once at
 * construction, null included, and is read-only afterwards.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region BeginInsertEventArgs

    public class BeginInsertEventArgs : EventArgs
    {
        Database m_from;

        internal BeginInsertEventArgs(Database from)
        {
            m_from = from;
        }

        public Database From { get { return m_from; } }
    }

    #endregion
}
