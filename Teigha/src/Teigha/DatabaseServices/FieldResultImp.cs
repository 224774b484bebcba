/*
 * Holds a native field result pointer passed in by internal code.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region FieldResultImp

    public class FieldResultImp
    {
        unsafe OdFdFieldResult* m_result;

        internal unsafe FieldResultImp(OdFdFieldResult* result)
        {
            m_result = result;
        }
    }

    #endregion
}
