/*
 * Carries the ObjectIdCollection and application name reported when proxy resurrection completes.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region ProxyResurrectionCompletedEventArgs

    public class ProxyResurrectionCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the reference passed in; disposing it stays with whoever created it.
        /// </summary>
        ObjectIdCollection m_objectIds;
        string m_appName;

        internal ProxyResurrectionCompletedEventArgs(ObjectIdCollection objectIds, string appName)
        {
            m_objectIds = objectIds;
            m_appName = appName;
        }

        public ObjectIdCollection ObjectIds { get { return m_objectIds; } }

        public string AppName { get { return m_appName; } }
    }

    #endregion
}
