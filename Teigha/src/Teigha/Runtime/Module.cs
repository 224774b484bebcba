using System;

namespace Teigha.Runtime
{
    #region Module

    public class Module
    {
        IntPtr m_handle;
        IExtensionApplication m_application;

        /// <summary>
        /// handle is the module's native handle; application, if any, is told when the module is
        /// initialized and uninitialized.
        /// </summary>
        internal Module(IntPtr handle, IExtensionApplication application)
        {
            m_handle = handle;
            m_application = application;
        }

        public IntPtr Handle { get { return m_handle; } }

        public void Initialize()
        {
            if (m_application != null)
                m_application.Initialize();
        }

        public void Uninitialize()
        {
            if (m_application != null)
                m_application.Terminate();
        }

        /// <summary>
        /// The module is gone: its application is no longer told anything.
        /// </summary>
        public void Unload()
        {
            m_application = null;
        }
    }

    #endregion
}
