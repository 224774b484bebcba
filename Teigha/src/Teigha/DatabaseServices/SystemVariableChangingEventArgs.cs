/*
 * Carries the name of a system variable about to change.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region SystemVariableChangingEventArgs

    public class SystemVariableChangingEventArgs : EventArgs
    {
        string m_name;

        internal SystemVariableChangingEventArgs(string name)
        {
            m_name = name;
        }

        public string Name { get { return m_name; } }
    }

    #endregion
}
