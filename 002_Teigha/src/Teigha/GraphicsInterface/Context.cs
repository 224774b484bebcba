using System;

namespace Teigha.GraphicsInterface
{
    #region Context

    public abstract class Context
    {
        internal abstract unsafe OdGiContext* GetImpObj();
    }

    #endregion
}
