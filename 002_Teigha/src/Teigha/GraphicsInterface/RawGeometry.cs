using System;

namespace Teigha.GraphicsInterface
{
    #region RawGeometry

    public abstract class RawGeometry
    {
        internal abstract unsafe OdGiGeometry* GetImpObj();
    }

    #endregion
}
