namespace Teigha.GraphicsInterface
{
    #region MentalRayRenderSettingsTraitsSamplingParameter

    /// <summary>
    /// Sample reconstruction filter parameters.
    /// </summary>
    public struct MentalRayRenderSettingsTraitsSamplingParameter
    {
        /// <summary>
        /// Immutable value type: fields are set only by the constructor, and default(T) leaves the
        /// default filter with zero width and height.
        /// </summary>
        private Filter filter;
        private double height;
        private double width;

        /// <summary>
        /// Parameter order is width before height, while the fields are assigned height first; pass
        /// width as w.
        /// </summary>
        public MentalRayRenderSettingsTraitsSamplingParameter(Filter f, double w, double h)
        {
            filter = f;
            height = h;
            width = w;
        }

        /// <summary>
        /// Gets the filter type.
        /// </summary>
        public Filter Filter
        {
            get { return filter; }
        }

        /// <summary>
        /// Gets the filter height.
        /// </summary>
        public double Height
        {
            get { return height; }
        }

        /// <summary>
        /// Gets the filter width.
        /// </summary>
        public double Width
        {
            get { return width; }
        }
    }

    #endregion
}
