/*
 * Event arguments that carry the graphics module an event concerns, fixed at construction.
 */
using System;

namespace Teigha.GraphicsSystem
{
    #region ModuleEventArgs

    public class ModuleEventArgs : EventArgs
    {
        /// <summary>
        /// Set only in the constructor and never changed afterwards.
        /// </summary>
        GsModule m_module;

        internal ModuleEventArgs(GsModule module)
        {
            m_module = module;
        }

        public GsModule Module { get { return m_module; } }
    }

    #endregion
}
