/*
 * Defines the abstract contract for traits that set attributes on the geometry drawn next: four
 * methods and a set of readable and writable properties such as color, layer, linetype, mapper,
 * plot style, true color and transparency. The class stores nothing itself. Its only concrete
 * member is GetImpObj, which retypes the base's unmanaged pointer as native sub-entity traits. The
 * wrapper lifetime follows the autoDelete flag.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region AcGiSubEntityTraits

    /// <summary>
    /// Implementation of the AcGiSubEntityTraits class: the attributes of the geometry drawn
    /// next.
    /// </summary>
    [Wrapper("AcGiSubEntityTraits")]
    public abstract class SubEntityTraits : RXObject
    {
        #region Constructor wrapper

        /// <summary>
        /// Protected internal, so only derived classes and this assembly can create one; ownership
        /// follows autoDelete in the base.
        /// </summary>
        protected internal SubEntityTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        #endregion

        internal new unsafe OdGiSubEntityTraits* GetImpObj()
        {
            // The new keyword hides RXObject's accessor and returns the same pointer retyped as
            // OdGiSubEntityTraits, with no check.
            return (OdGiSubEntityTraits*)UnmanagedObject.ToPointer();
        }

        #region Methods

        public abstract void AddLight(ObjectId lightId);

        public abstract void SetSelectionMarker(IntPtr markerId);

        public abstract void SetupForEntity(Entity entity);

        /// <summary>
        /// Protected: callers outside the hierarchy cannot set layer flags directly.
        /// </summary>
        protected abstract void SetLayerFlags(DrawableTraits.LayerFlags flags);

        #endregion

        #region Properties

        public abstract short Color { get; set; }

        public abstract int DrawFlags { get; set; }

        public abstract FillType FillType { get; set; }

        public abstract ObjectId Layer { get; set; }

        public abstract ObjectId LineType { get; set; }

        public abstract double LineTypeScale { get; set; }

        public abstract LineWeight LineWeight { get; set; }

        /// <summary>
        /// Null is a legal value for the mapper, meaning no mapper is set.
        /// </summary>
        public abstract Mapper Mapper { get; set; }

        public abstract ObjectId Material { get; set; }

        /// <summary>
        /// The descriptor pairs a plot style type with a plot style object id.
        /// </summary>
        public abstract PlotStyleDescriptor PlotStyleDescriptor { get; set; }

        public abstract bool Sectionable { get; set; }

        public abstract bool SelectionOnlyGeometry { get; set; }

        public abstract ShadowFlags ShadowFlags { get; set; }

        public abstract double Thickness { get; set; }

        public abstract Teigha.Colors.EntityColor TrueColor { get; set; }

        public abstract Teigha.Colors.Transparency Transparency { get; set; }

        public abstract ObjectId VisualStyle { get; set; }

        #endregion
    }

    #endregion
}
