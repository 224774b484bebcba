
/*
 * DxfCode has no named members, so any value passed is a cast integer, with a default of 0.
 */
namespace Teigha.DatabaseServices
{
    #region DxfCode

    public enum DxfCode
    {
    }

    #endregion
}
