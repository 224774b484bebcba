/*
 * Sub-entity traits for drawables that are not entities. Every member this class overrides throws
 * NotSupportedException: the three methods, each property getter and setter, and SetLayerFlags.
 * All of these overrides are sealed, so derived trait classes such as RenderSettingsTraits cannot
 * enable them again. As a result, a caller holding this type as SubEntityTraits fails at run time,
 * not at compile time, when it uses any of these members. Only the typed pointer access and
 * construction work here.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region AcGiNonEntityTraits

    /// <summary>
    /// Implementation of the AcGiNonEntityTraits class
    /// </summary>
    [Wrapper("AcGiNonEntityTraits")]
    public class NonEntityTraits : SubEntityTraits
    {
        #region OdGiSubEntityTraits pointer access

        /// <summary>
        /// Retrieves unmanaged pointer to underlying OdGiSubEntityTraits object.
        /// To be used instead property Ptr for distingushing method overloads in Intellisense
        /// </summary>
        internal unsafe OdGiDrawableTraits* GetImpObj()
        {
            // The native object is read as OdGiDrawableTraits, not as a sub-entity traits pointer.
            return (OdGiDrawableTraits*)UnmanagedObject;
        }

        #endregion

        #region Constructor wrapper

        /// <summary>
        /// Does nothing beyond passing the native pointer and autoDelete flag to SubEntityTraits.
        /// </summary>
        protected internal NonEntityTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        #endregion

        #region Methods

        #region Disabled Methods

        /// <summary>
        /// Lights cannot be attached through this traits object; the call throws before using
        /// lightId.
        /// </summary>
        public sealed override void AddLight(ObjectId lightId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Selection markers are refused, so the marker value is never read.
        /// </summary>
        public sealed override void SetSelectionMarker(IntPtr markerId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Entity setup is refused even for a null entity, because the throw comes before any use
        /// of the argument.
        /// </summary>
        public sealed override void SetupForEntity(Entity entity)
        {
            throw new NotSupportedException();
        }

        #endregion

        #endregion

        #region Properties

        #region Disabled Properties

        /// <summary>
        /// The indexed color is unavailable in both directions, and assigning it throws as well.
        /// </summary>
        public sealed override short Color
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override int DrawFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override FillType FillType
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Layer, line type, line type scale and line weight all throw, so style data cannot be
        /// routed through these traits.
        /// </summary>
        public sealed override ObjectId Layer
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override ObjectId LineType
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override double LineTypeScale
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override LineWeight LineWeight
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override Mapper Mapper
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Material and mapper are both blocked, so material settings have to come from the derived
        /// render settings members.
        /// </summary>
        public sealed override ObjectId Material
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override PlotStyleDescriptor PlotStyleDescriptor
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// The MarshalAs attributes describe the bool as a one-byte value, but both accessors throw
        /// before any value is marshaled.
        /// </summary>
        public sealed override bool Sectionable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new NotSupportedException();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override bool SelectionOnlyGeometry
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new NotSupportedException();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override ShadowFlags ShadowFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override double Thickness
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// TrueColor and Transparency throw like the indexed Color, so no color form can be used
        /// here.
        /// </summary>
        public sealed override Teigha.Colors.EntityColor TrueColor
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public sealed override Teigha.Colors.Transparency Transparency
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Visual style assignment is blocked, the same as the other ObjectId-based traits.
        /// </summary>
        public sealed override ObjectId VisualStyle
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Protected and sealed, so derived classes cannot replace it, and any base logic that
        /// calls it throws here.
        /// </summary>
        protected sealed override void SetLayerFlags(DrawableTraits.LayerFlags flags)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    #endregion
}
