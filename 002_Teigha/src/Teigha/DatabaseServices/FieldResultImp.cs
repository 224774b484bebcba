using System;

namespace Teigha.DatabaseServices
{
    #region FieldResultImp

    public class FieldResultImp
    {
    }

    #endregion
}
