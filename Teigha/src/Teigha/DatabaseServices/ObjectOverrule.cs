/*
 * Contract for overriding how a DBObject is opened, closed and erased.
 */
using System;

namespace Teigha.DatabaseServices
{
    #region ObjectOverrule

    public abstract class ObjectOverrule
    {
        public abstract void Close(DBObject a0);
        public abstract void Erase(DBObject a0, bool a1);
        public abstract void Open(DBObject a0, OpenMode a1);
    }

    #endregion
}
