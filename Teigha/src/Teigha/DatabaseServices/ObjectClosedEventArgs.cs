/*
 * Carries only the ObjectId of a closed object, not the object itself.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region ObjectClosedEventArgs

    public class ObjectClosedEventArgs : EventArgs
    {
        ObjectId m_id;

        internal ObjectClosedEventArgs(ObjectId id)
        {
            m_id = id;
        }

        public ObjectId Id { get { return m_id; } }
    }

    #endregion
}
