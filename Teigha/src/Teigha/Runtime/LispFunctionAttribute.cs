/*
 * A method attribute describing a command-line callable function. Each constructor fills the name
 * fields it is given and sets the rest to null. The ICommandLineCallable properties read them
 * back, with Flags fixed at Defun and no context menu type. AllowMultiple lets one method carry
 * several of these, and Inherited=false keeps them from applying to overriding methods.
 */
using System;

namespace Teigha.Runtime
{
    #region LispFunctionAttribute

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public sealed class LispFunctionAttribute : Attribute, ICommandLineCallable
    {
        #region Конструкторы и финализатор
        public LispFunctionAttribute(string globalName, string localizedNameId, string helpFileName, string helpTopic)
        {
            this.m_globalName = globalName;
            this.m_localizedNameId = localizedNameId;
            this.m_helpFileName = helpFileName;
            this.m_helpTopic = helpTopic;
        }

        public LispFunctionAttribute(string globalName, string localizedNameId, string helpFileName)
        {
            this.m_globalName = globalName;
            this.m_localizedNameId = localizedNameId;
            this.m_helpFileName = helpFileName;
            this.m_helpTopic = null;
        }

        /// <summary>
        /// The shorter overloads leave the help file and help topic null, and the one-argument form
        /// also leaves the localized name null.
        /// </summary>
        public LispFunctionAttribute(string globalName, string localizedNameId)
        {
            this.m_globalName = globalName;
            this.m_localizedNameId = localizedNameId;
            this.m_helpFileName = null;
            this.m_helpTopic = null;
        }

        public LispFunctionAttribute(string globalName)
        {
            this.m_globalName = globalName;
            this.m_localizedNameId = null;
            this.m_helpFileName = null;
            this.m_helpTopic = null;
        }
        #endregion //Конструкторы и финализатор

        #region Переопределенные методы
        #endregion //Переопределенные методы

        #region Переопределенные свойства
        public Type ContextMenuExtensionType
        {
            get { return null; }
        }
        /// <summary>
        /// Defun is returned whichever constructor was used.
        /// </summary>
        public CommandFlags Flags
        {
            get { return CommandFlags.Defun; }
        }
        public string GlobalName
        {
            get { return this.m_globalName; }
        }
        /// <summary>
        /// Returns the global name, since there is no separate group field.
        /// </summary>
        public string GroupName
        {
            get { return this.m_globalName; }
        }
        public string HelpFileName
        {
            get { return this.m_helpFileName; }
        }
        public string HelpTopic
        {
            get { return this.m_helpTopic; }
        }

        public string LocalizedNameId
        {
            get { return this.m_localizedNameId; }
        }

        #endregion //Переопределенные свойства

        #region Поля
        private string m_globalName;
        private string m_helpFileName;
        private string m_helpTopic;
        private string m_localizedNameId;
        #endregion //Поля
    }

    #endregion //LispFunctionAttribute
}
