/*
 * Carries a layout id and the new style sheet string for plot style table changes.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region PlotStyleTableChangedEventArgs

    public class PlotStyleTableChangedEventArgs : EventArgs
    {
        ObjectId m_layoutId;
        string m_newStyleSheet;

        /// <summary>
        /// Both values are stored as passed; neither is checked.
        /// </summary>
        internal PlotStyleTableChangedEventArgs(ObjectId layoutId, string newStyleSheet)
        {
            m_layoutId = layoutId;
            m_newStyleSheet = newStyleSheet;
        }

        public ObjectId LayoutId { get { return m_layoutId; } }

        public string NewStyleSheet { get { return m_newStyleSheet; } }
    }

    #endregion
}
