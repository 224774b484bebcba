/*
 * Declares the ShadowMode enum. It has no named members, so values are plain integers.
 */
namespace Teigha.GraphicsInterface
{
    public enum ShadowMode
    {
    }
}
