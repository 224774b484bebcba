namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// How a material is mapped onto the geometry.
    /// </summary>
    public sealed class Mapper
    {
        /// <summary>
        /// The native mapper's 144 bytes, copied.
        /// </summary>
        internal byte[] m_data;

        Mapper(byte[] data)
        {
            m_data = data;
        }

        internal static unsafe Mapper Create(OdGiMapper* mapper)
        {
            byte[] data = new byte[144];
            for (int i = 0; i < data.Length; i++)
                data[i] = ((byte*)mapper)[i];
            return new Mapper(data);
        }
    }
}
