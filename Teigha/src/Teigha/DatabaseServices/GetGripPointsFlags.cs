
/*
 * Declares the GetGripPointsFlags enumeration used by subentity grip overrules.
 */
namespace Teigha.DatabaseServices
{
    #region GetGripPointsFlags

    public enum GetGripPointsFlags
    {
    }

    #endregion
}
