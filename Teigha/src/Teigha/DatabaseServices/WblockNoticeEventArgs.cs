/*
 * Carries the Database passed with a wblock notice, read-only.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region WblockNoticeEventArgs

    public class WblockNoticeEventArgs : EventArgs
    {
        Database m_inDatabase;

        internal WblockNoticeEventArgs(Database inDatabase)
        {
            m_inDatabase = inDatabase;
        }

        public Database InDatabase { get { return m_inDatabase; } }
    }

    #endregion
}
