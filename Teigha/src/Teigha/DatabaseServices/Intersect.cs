
/*
 * Declares the Intersect enumeration taken by GeometryOverrule.IntersectWith.
 */
namespace Teigha.DatabaseServices
{
    #region Intersect

    public enum Intersect
    {
    }

    #endregion
}
