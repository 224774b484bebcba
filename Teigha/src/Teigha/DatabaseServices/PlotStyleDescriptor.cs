namespace Teigha.DatabaseServices
{
    /// <summary>
    /// The plot style of the geometry: how it is named, and the plot style object when it is
    /// named by id.
    /// </summary>
    public struct PlotStyleDescriptor
    {
        int m_plotStyleType;
        ObjectId m_plotId;

        public PlotStyleDescriptor(int plotStyleType, ObjectId plotId)
        {
            m_plotStyleType = plotStyleType;
            m_plotId = plotId;
        }

        public int PlotStyleType { get { return m_plotStyleType; } }

        public ObjectId PlotId { get { return m_plotId; } }
    }
}
