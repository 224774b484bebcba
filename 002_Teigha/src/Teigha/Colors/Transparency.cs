namespace Teigha.Colors
{
    /// <summary>
    /// The transparency of an entity as a value.
    /// </summary>
    public partial struct Transparency
    {
    }
}
