
/*
 * Declares the OpenMode enumeration used by ObjectOverrule.Open.
 */
namespace Teigha.DatabaseServices
{
    #region OpenMode

    public enum OpenMode
    {
    }

    #endregion
}
