using System;

namespace Teigha.DatabaseServices
{
    #region LayoutRenamedEventArgs

    /// <summary>
    /// Carries a layout id with its old and new names for rename events, read-only after
    /// construction.
    /// </summary>
    public class LayoutRenamedEventArgs : EventArgs
    {
        ObjectId m_layoutId;
        string m_layoutName;
        string m_newLayoutName;

        internal LayoutRenamedEventArgs(ObjectId layoutId, string layoutName, string newLayoutName)
        {
            // The old name goes to LayoutName and the new one to NewLayoutName.
            m_layoutId = layoutId;
            m_layoutName = layoutName;
            m_newLayoutName = newLayoutName;
        }

        public ObjectId LayoutId { get { return m_layoutId; } }

        public string LayoutName { get { return m_layoutName; } }

        public string NewLayoutName { get { return m_newLayoutName; } }
    }

    #endregion
}
