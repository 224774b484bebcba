/*
 * Declares the TileOrder enum. It has no named members, so values are plain integers.
 */
namespace Teigha.GraphicsInterface
{
    public enum TileOrder
    {
    }
}
