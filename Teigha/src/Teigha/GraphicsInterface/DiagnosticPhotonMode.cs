/*
 * Declares the DiagnosticPhotonMode enumeration for graphics settings.
 */
namespace Teigha.GraphicsInterface
{
    public enum DiagnosticPhotonMode
    {
    }
}
