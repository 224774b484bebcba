using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;


namespace Teigha.GraphicsInterface
{
    #region OdGiMentalRayRenderSettingsTraits2

    /// <summary>
    /// Implementation of the OdGiMentalRayRenderSettingsTraits2 class
    /// </summary>
    [Wrapper("OdGiMentalRayRenderSettingsTraits2")]
    public abstract class MentalRayRenderSettingsTraits2 : MentalRayRenderSettingsTraits
    {
		#region OdGiSubEntityTraits pointer access

		/// <summary>
		/// Retrieves unmanaged pointer to underlying OdGiSubEntityTraits object.
		/// To be used instead property Ptr for distingushing method overloads in Intellisense
		/// </summary>
		internal unsafe OdGiMentalRayRenderSettingsTraits* GetImpObj()
		{
			// Declared with the base traits pointer type, not a Traits2 type, so it exposes only
			// members of the base native class.
			return (OdGiMentalRayRenderSettingsTraits*)UnmanagedObject;
		}

		#endregion

		#region Constructor wrapper

		/// <summary>
		/// Ownership follows autoDelete as passed down the wrapper chain.
		/// </summary>
		protected internal MentalRayRenderSettingsTraits2(IntPtr unmanagedPointer, bool autoDelete)
		    : base(unmanagedPointer, autoDelete)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the exposure type setting.
		/// </summary>
		public abstract ExposureType ExposureType
		{
			// Adds settings beyond MentalRayRenderSettingsTraits; implementations must supply all
			// three.
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the final gather mode.
		/// </summary>
		public abstract FinalGatheringMode FinalGatheringMode
		{
			get;

			set;
		}

		/// <summary>
		/// Gets or sets the shadow sampling multiplier setting affecting shadow and glossy sample threshold computation.
		/// </summary>
		public abstract double ShadowSamplingMultiplier
		{
			get;

			set;
		}

		#endregion
	}

    #endregion
}
