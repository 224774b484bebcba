
/*
 * Declares the DeviationType enumeration taken by CommonDraw.Deviation.
 */
namespace Teigha.GraphicsInterface
{
    #region DeviationType

    public enum DeviationType
    {
    }

    #endregion
}
