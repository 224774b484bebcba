namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// How a material is mapped onto the geometry.
    /// </summary>
    public sealed class Mapper
    {
    }
}
