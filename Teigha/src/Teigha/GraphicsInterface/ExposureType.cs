/*
 * Declares the ExposureType enumeration for graphics settings.
 */
namespace Teigha.GraphicsInterface
{
    public enum ExposureType
    {
    }
}
