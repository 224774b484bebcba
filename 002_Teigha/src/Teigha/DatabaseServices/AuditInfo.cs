using System;

namespace Teigha.DatabaseServices
{
    #region AuditInfo

    public class AuditInfo
    {
        public void PrintError(DBObject a0, string a1, string a2, string a3) => throw null;
        public void PrintError(string a0, string a1, string a2, string a3) => throw null;
    }

    #endregion
}
