using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region OdGiMentalRayRenderSettingsTraits

    /// <summary>
    /// Implementation of the OdGiMentalRayRenderSettingsTraits class
    /// </summary>
    [Wrapper("OdGiMentalRayRenderSettingsTraits")]
    public abstract class MentalRayRenderSettingsTraits : RenderSettingsTraits
    {
        #region OdGiSubEntityTraits pointer access

        /// <summary>
        /// Retrieves unmanaged pointer to underlying OdGiSubEntityTraits object.
        /// To be used instead property Ptr for distingushing method overloads in Intellisense
        /// </summary>
        internal unsafe OdGiMentalRayRenderSettingsTraits* GetImpObj()
        {
            // Hides RenderSettingsTraits.GetImpObj so internal callers get the Mental Ray traits
            // type from the same pointer.
            return (OdGiMentalRayRenderSettingsTraits*)UnmanagedObject;
        }

        #endregion

        #region Constructor wrapper

        /// <summary>
        /// Abstract; derived wrappers supply the native pointer and ownership flag.
        /// </summary>
        protected internal MentalRayRenderSettingsTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        #endregion

		#region Properties

		/// <summary>
		/// Gets or sets the diagnostic BSP mode.
		/// </summary>
		public abstract DiagnosticBSPMode DiagnosticBSPMode
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the diagnostic grid mode.
		/// </summary>
		public abstract MentalRayRenderSettingsTraitsDiagnosticGridModeParameter DiagnosticGridMode
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the diagnostic mode.
		/// </summary>
		public abstract DiagnosticMode DiagnosticMode
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the diagnostic photon mode.
		/// </summary>
		public abstract DiagnosticPhotonMode DiagnosticPhotonMode
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the global energy multiplier.
		/// </summary>
		public abstract float EnergyMultiplier
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not to export the current rendering to a file using ".mi" format.
		/// </summary>
		public abstract bool ExportMIEnabled
		{
			// Single-byte bool marshaling to match the native boolean signature.
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets the ".mi" format file name
		/// </summary>

		public abstract string ExportMIFileName
		{
			// Only meaningful when ExportMIEnabled is set; this layer does not tie the two
			// together.
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the final gather rays count.
		/// </summary>
		public abstract int FGRayCount
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the final gather sample radius.
		/// </summary>
		public abstract MentalRayRenderSettingsTraitsDoubleRangeParameter FGSampleRadius
		{
			// Paired with FGSampleRadiusState, which says whether this radius is applied.
			get;

			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not the final gather sample radius is used (if defined).
		/// </summary>
		public abstract MentalRayRenderSettingsTraitsBoolParameter FGSampleRadiusState
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not Final Gather should be used.
		/// </summary>

		public abstract bool FinalGatheringEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets the count of photons emitted per light.
		/// </summary>
		public abstract int GIPhotonsPerLight
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the global illumination sample count.
		/// </summary>
		public abstract int GISampleCount
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the global illumination sample radius.
		/// </summary>
		public abstract double GISampleRadius
		{
			// Applied only when GISampleRadiusEnabled is true.
			get;

			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not the global illumination sample radius is used.
		/// </summary>
		public abstract bool GISampleRadiusEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not Global Illumination should be used.
		/// </summary>
		public abstract bool GlobalIlluminationEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets the global light intensity.
		/// </summary>
		public abstract double LightLuminanceScale
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the memory limit.
		/// </summary>
		public abstract int MemoryLimit
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the maximum number of photon bounces to trace.
		/// </summary>
		public abstract MentalRayRenderSettingsTraitsTraceParameter PhotonTraceDepth
		{
			// Takes the three-depth TraceParameter value: reflection, refraction and total.
			get;

			set;
		}

		/// <summary>
		/// Gets or sets a DbProgressMonitor compatible object pointer.
		/// </summary>
		public abstract IntPtr ProgressMonitor
		{
			// A raw native pointer to a progress monitor; the wrapper neither owns nor validates
			// it, so IntPtr.Zero passes straight through.
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the maximum number of ray bounces to trace.
		/// </summary>
		public abstract MentalRayRenderSettingsTraitsTraceParameter RayTraceDepth
		{
			// Uses the same TraceParameter shape as PhotonTraceDepth, applied to rays instead of
			// photons.
			get;

			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether or not trace is enabled.
		/// </summary>
		public abstract bool RayTraceEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets the sampling rate.
		/// </summary>
		public abstract MentalRayRenderSettingsTraitsIntegerRangeParameter Sampling
		{
			get;

			set;
		}

		/// <summary>
		/// Gets the MentalRay-specific sampling constrast color parameters.
		/// </summary>
		public abstract MentalRayRenderSettingsTraitsFloatParameter SamplingContrastColor
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the sample reconstruction filter parameters.
		/// </summary>
		public abstract MentalRayRenderSettingsTraitsSamplingParameter SamplingFilter
		{
			// Immutable struct: to change one field, build a new parameter and assign it back.
			get;

			set;
		}

		/// <summary>
		/// Gets or sets whether or not to use shadow maps.
		/// </summary>
		public abstract bool ShadowMapEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets the shadow mode.
		/// </summary>
		public abstract ShadowMode ShadowMode
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the tile order.
		/// </summary>
		public abstract TileOrder TileOrder
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the tile size.
		/// </summary>
		public abstract int TileSize
		{
			get;

			set;
		}

		#endregion
    }
    #endregion
}
