/*
 * Carries a file name to database IO event handlers. It is stored as given, null included, and is
 * read-only afterwards.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region DatabaseIOEventArgs

    public class DatabaseIOEventArgs : EventArgs
    {
        string m_fileName;

        internal DatabaseIOEventArgs(string fileName)
        {
            m_fileName = fileName;
        }

        public string FileName { get { return m_fileName; } }
    }

    #endregion
}
