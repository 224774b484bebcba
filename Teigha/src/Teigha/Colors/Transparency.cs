namespace Teigha.Colors
{
    /// <summary>
    /// The transparency of an entity as a value.
    /// </summary>
    public partial struct Transparency
    {
        /// <summary>
        /// The 4-byte native transparency value.
        /// </summary>
        internal int m_value;

        internal unsafe Transparency(OdCmTransparency* transparency)
        {
            m_value = *(int*)transparency;
        }
    }
}
