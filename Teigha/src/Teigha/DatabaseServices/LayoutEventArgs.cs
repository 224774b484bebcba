/*
 * Carries one layout's id and name to layout event handlers; both are read-only after
 * construction.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region LayoutEventArgs

    public class LayoutEventArgs : EventArgs
    {
        ObjectId m_layoutId;
        string m_layoutName;

        internal LayoutEventArgs(ObjectId layoutId, string layoutName)
        {
            m_layoutId = layoutId;
            m_layoutName = layoutName;
        }

        public ObjectId LayoutId { get { return m_layoutId; } }

        public string LayoutName { get { return m_layoutName; } }
    }

    #endregion
}
