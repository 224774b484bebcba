namespace Teigha.Colors
{
    /// <summary>
    /// The color of an entity as a value.
    /// </summary>
    public partial struct EntityColor
    {
        int m_value;

        /// <summary>
        /// Copies the 4-byte native color value.
        /// </summary>
        internal unsafe EntityColor(OdCmEntityColor* color)
        {
            m_value = *(int*)color;
        }

        /// <summary>
        /// The color as its 4-byte native value.
        /// </summary>
        public int TrueColor { get { return m_value; } }
    }
}
