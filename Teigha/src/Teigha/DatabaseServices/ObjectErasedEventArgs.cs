using System;

namespace Teigha.DatabaseServices
{
    #region ObjectErasedEventArgs

    /// <summary>
    /// Carries a DBObject together with an erased flag, so one args type serves both erase and
    /// unerase notices.
    /// </summary>
    public class ObjectErasedEventArgs : EventArgs
    {
        DBObject m_dBObject;
        bool m_erased;

        internal ObjectErasedEventArgs(DBObject dBObject, bool erased)
        {
            m_dBObject = dBObject;
            m_erased = erased;
        }

        public DBObject DBObject { get { return m_dBObject; } }

        public bool Erased { get { return m_erased; } }
    }

    #endregion
}
