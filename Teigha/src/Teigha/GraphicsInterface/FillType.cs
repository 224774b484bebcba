/*
 * Declares the FillType enumeration for graphics.
 */
namespace Teigha.GraphicsInterface
{
    public enum FillType
    {
    }
}
