/*
 * Declares the DiagnosticBSPMode enumeration for graphics settings.
 */
namespace Teigha.GraphicsInterface
{
    public enum DiagnosticBSPMode
    {
    }
}
