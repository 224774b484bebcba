/*
 * Carries a system variable's name and a changed flag, read-only after construction.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region SystemVariableChangedEventArgs

    public class SystemVariableChangedEventArgs : EventArgs
    {
        bool m_changed;
        string m_name;

        /// <summary>
        /// Argument order is flag then name, unlike the property order.
        /// </summary>
        internal SystemVariableChangedEventArgs(bool changed, string name)
        {
            m_changed = changed;
            m_name = name;
        }

        public bool Changed { get { return m_changed; } }

        public string Name { get { return m_name; } }
    }

    #endregion
}
