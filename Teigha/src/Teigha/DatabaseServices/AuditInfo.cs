/*
 * Counts audit errors. Both PrintError overloads only increment the counter that NumErrors reads,
 * so an override that does not call the base method leaves the count unchanged.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region AuditInfo

    public class AuditInfo
    {
        int m_numErrors;

        /// <summary>
        /// The number of errors reported through PrintError.
        /// </summary>
        public int NumErrors { get { return m_numErrors; } }

        public virtual void PrintError(DBObject obj, string value, string validation, string defaultValue)
        {
            m_numErrors++;
        }

        public virtual void PrintError(string name, string value, string validation, string defaultValue)
        {
            m_numErrors++;
        }
    }

    #endregion
}
