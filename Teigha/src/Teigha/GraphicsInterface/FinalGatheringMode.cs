/*
 * Declares the FinalGatheringMode enumeration for graphics settings.
 */
namespace Teigha.GraphicsInterface
{
    public enum FinalGatheringMode
    {
    }
}
