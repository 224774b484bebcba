namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// The plot style of the geometry.
    /// </summary>
    public struct PlotStyleDescriptor
    {
    }
}
