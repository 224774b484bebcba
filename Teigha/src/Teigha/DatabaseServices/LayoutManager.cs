/*
 * Holds the delegate lists for layout notifications, grouped by payload. Layout lifecycle and
 * abort events take LayoutEventArgs, rename events take LayoutRenamedEventArgs, copy completion
 * takes LayoutCopiedEventArgs and plot style changes take their own args.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region LayoutManager

    public class LayoutManager
    {
        internal EventHandler<LayoutEventArgs> m_pAbortLayoutCopied;
        internal EventHandler<LayoutEventArgs> m_pAbortLayoutRemoved;
        internal EventHandler<LayoutEventArgs> m_pLayoutCreated;
        internal EventHandler<LayoutEventArgs> m_pLayoutRemoved;
        internal EventHandler<LayoutEventArgs> m_pLayoutSwitched;
        internal EventHandler<LayoutEventArgs> m_pLayoutToBeCopied;
        internal EventHandler<LayoutEventArgs> m_pLayoutToBeRemoved;
        internal EventHandler<LayoutRenamedEventArgs> m_pAbortLayoutRename;
        internal EventHandler<LayoutRenamedEventArgs> m_pLayoutRenamed;
        internal EventHandler<LayoutRenamedEventArgs> m_pLayoutToBeRenamed;
        internal EventHandler<LayoutCopiedEventArgs> m_pLayoutCopied;
        internal EventHandler<PlotStyleTableChangedEventArgs> m_pPlotStyleTableChanged;
        /// <summary>
        /// Reordering carries no payload beyond plain EventArgs.
        /// </summary>
        internal EventHandler m_pLayoutsReordered;
    }

    #endregion
}
