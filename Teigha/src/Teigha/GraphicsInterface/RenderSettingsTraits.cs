using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region AcGiRenderSettingsTraits

    /// <summary>
    /// Implementation of the AcGiRenderSettingsTraits class
    /// </summary>
    [Wrapper("OdGiRenderSettingsTraits")]
    public abstract class RenderSettingsTraits : NonEntityTraits
    {
        #region OdGiSubEntityTraits pointer access

        /// <summary>
        /// Retrieves unmanaged pointer to underlying OdGiSubEntityTraits object.
        /// To be used instead property Ptr for distingushing method overloads in Intellisense
        /// </summary>
        internal unsafe OdGiRenderSettingsTraits* GetImpObj()
        {
            // Hides the base GetImpObj and returns the pointer typed as render settings traits;
            // the address is the same UnmanagedObject.
            return (OdGiRenderSettingsTraits*)UnmanagedObject;
        }

        #endregion

        #region Constructor wrapper

        /// <summary>
        /// Abstract base: only derived wrappers construct it, passing the native pointer and the
        /// ownership flag through.
        /// </summary>
        protected internal RenderSettingsTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        #endregion

        #region Properties

		/// <summary>
		/// Gets or sets a value indicating whether or not geometry provided to the graphics system should be drawn on both
		/// sides of each surface wall.
		/// </summary>

		public abstract bool BackFacesEnabled
		{
			// U1 marshals the bool as a single byte to match the native boolean; the same applies
			// to every bool property here.
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether one or more diagnostic background objects should be drawn in addition to the geometry previously provided to the graphics system.
		/// </summary>

		public abstract bool DiagnosticBackgroundEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets whether or not MesntalRay should support material-related information supplied to the rendering system.
		/// </summary>

		public abstract bool MaterialEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets whether or not MentalRay should use shadow related information and instructions supplied to it by the rendering system.
		/// </summary>

		public abstract bool ShadowsEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets whether or not MentalRay should perform advanced procedural texture sampling based on the texture-based information supplied to it by the rendering system.
		/// </summary>

		public abstract bool TextureSampling
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;

			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		/// <summary>
		/// Gets or sets the scale factor of the model geometry.
		/// </summary>

		public abstract double ModelScaleFactor
		{
			// No range is enforced in this layer; derived implementations decide what values are
			// accepted.
			get;

			set;
		}

        #endregion
    }

    #endregion
}
