/*
 * Declares the ShadowFlags enum. It has no named members, so values are plain integers.
 */
namespace Teigha.GraphicsInterface
{
    public enum ShadowFlags
    {
    }
}
