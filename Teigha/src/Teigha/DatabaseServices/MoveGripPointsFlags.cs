
/*
 * Declares the MoveGripPointsFlags enumeration for grip overrules.
 */
namespace Teigha.DatabaseServices
{
    #region MoveGripPointsFlags

    public enum MoveGripPointsFlags
    {
    }

    #endregion
}
