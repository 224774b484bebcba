/*
 * Carries the source and new layout ids and names for a copied layout. Values are set once by
 * internal code and exposed read-only.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region LayoutCopiedEventArgs

    public class LayoutCopiedEventArgs : EventArgs
    {
        ObjectId m_layoutId;
        ObjectId m_newLayoutId;
        string m_layoutName;
        string m_newLayoutName;

        /// <summary>
        /// The id pair and the name pair follow the same order: original first, new second.
        /// </summary>
        internal LayoutCopiedEventArgs(ObjectId layoutId, ObjectId newLayoutId, string layoutName, string newLayoutName)
        {
            m_layoutId = layoutId;
            m_newLayoutId = newLayoutId;
            m_layoutName = layoutName;
            m_newLayoutName = newLayoutName;
        }

        public ObjectId LayoutId { get { return m_layoutId; } }

        public ObjectId NewLayoutId { get { return m_newLayoutId; } }

        public string LayoutName { get { return m_layoutName; } }

        public string NewLayoutName { get { return m_newLayoutName; } }
    }

    #endregion
}
