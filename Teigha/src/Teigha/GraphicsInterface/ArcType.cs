
/*
 * Declares the ArcType enumeration passed to Geometry.CircularArc.
 */
namespace Teigha.GraphicsInterface
{
    #region ArcType

    public enum ArcType
    {
    }

    #endregion
}
