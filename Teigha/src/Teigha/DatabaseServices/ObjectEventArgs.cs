using System;

namespace Teigha.DatabaseServices
{
    #region ObjectEventArgs

    /// <summary>
    /// Carries the DBObject an object event is about, read-only.
    /// </summary>
    public class ObjectEventArgs : EventArgs
    {
        DBObject m_dBObject;

        internal ObjectEventArgs(DBObject dBObject)
        {
            m_dBObject = dBObject;
        }

        public DBObject DBObject { get { return m_dBObject; } }
    }

    #endregion
}
