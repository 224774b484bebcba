namespace Teigha.GraphicsInterface
{
    #region MentalRayRenderSettingsTraitsTraceParameter

    /// <summary>
    /// Trace depth parameters.
    /// </summary>
    public struct MentalRayRenderSettingsTraitsTraceParameter
    {
        /// <summary>
        /// Immutable; values are stored as given, with no check that sum relates to reflection plus
        /// refraction or that depths are non-negative.
        /// </summary>
        private int reflection;
        private int refraction;
        private int sum;

        /// <summary>
        /// The third argument becomes Sum; no validation happens here.
        /// </summary>
        public MentalRayRenderSettingsTraitsTraceParameter(int reflect, int refract, int s)
        {
            reflection = reflect;
            refraction = refract;
            sum = s;
        }

        /// <summary>
        /// Gets the reflection depth.
        /// </summary>
        public int Reflection
        {
            get { return reflection; }
        }

        /// <summary>
        /// Gets the refraction depth.
        /// </summary>
        public int Refraction
        {
            get { return refraction; }
        }

        /// <summary>
        /// Gets the total depth.
        /// </summary>
        public int Sum
        {
            get { return sum; }
        }
    }

    #endregion
}
