namespace Teigha.Colors
{
    /// <summary>
    /// The color of an entity as a value.
    /// </summary>
    public partial struct EntityColor
    {
    }
}
