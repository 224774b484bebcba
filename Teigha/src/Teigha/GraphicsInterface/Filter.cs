/*
 * Declares the Filter enumeration for graphics.
 */
namespace Teigha.GraphicsInterface
{
    public enum Filter
    {
    }
}
