/*
 * Declares the DiagnosticMode enumeration for graphics settings.
 */
namespace Teigha.GraphicsInterface
{
    public enum DiagnosticMode
    {
    }
}
