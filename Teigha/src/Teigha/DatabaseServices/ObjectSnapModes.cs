
/*
 * Declares the ObjectSnapModes enumeration used by OsnapOverrule.
 */
namespace Teigha.DatabaseServices
{
    #region ObjectSnapModes

    public enum ObjectSnapModes
    {
    }

    #endregion
}
