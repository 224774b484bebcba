/*
 * Wraps a native traits object so managed drawing code can read and set the attributes of the
 * geometry drawn next, such as color, layer, linetype, material and plot style. Each member
 * fetches the native pointer with GetImpObj and makes one NativeMethods call against the
 * OdGiSubEntityTraits functions. Nothing is cached, so every getter reads the live native value.
 * Managed values are turned into native form on the way in (an ObjectId becomes its m_id, an enum
 * becomes an integer) and rebuilt on the way out. Ownership of the native object follows the
 * autoDelete flag passed to the base.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    #region ImpDrawableTraits

    /// <summary>
    /// Native drawable traits handed to managed code; every member goes to the native object.
    /// </summary>
    internal class ImpDrawableTraits : DrawableTraits
    {
        /// <summary>
        /// autoDelete is handed to the base, which uses it to decide whether disposing this wrapper
        /// also frees the native traits. The wrapper itself stores nothing else.
        /// </summary>
        internal ImpDrawableTraits(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public override unsafe void AddLight(ObjectId lightId)
        {
            // Only the raw id inside the ObjectId crosses to native code.
            NativeMethods.OdGiSubEntityTraits_addLight(GetImpObj(), lightId.m_id);
        }

        public override unsafe void SetSelectionMarker(IntPtr markerId)
        {
            // The marker is passed through unchanged as an opaque pointer-sized value.
            NativeMethods.OdGiSubEntityTraits_setSelectionMarker(GetImpObj(), markerId);
        }

        public override unsafe void SetupForEntity(Entity entity)
        {
            // Passes the entity's own native pointer, so the entity wrapper must still hold its
            // native object when this is called.
            NativeMethods.OdGiSubEntityTraits_setupForEntity(GetImpObj(), entity.GetImpObj());
        }

        protected override unsafe void SetLayerFlags(DrawableTraits.LayerFlags flags)
        {
            // The flag bits reach native code unchanged, reinterpreted as uint.
            NativeMethods.OdGiSubEntityTraits_setLayerFlags(GetImpObj(), (uint)flags);
        }

        public override unsafe short Color
        {
            get
            {
                // The color index comes back as a short with no range check on the managed side.
                return NativeMethods.OdGiSubEntityTraits_color(GetImpObj());
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setColor(GetImpObj(), value);
            }
        }

        public override unsafe int DrawFlags
        {
            get
            {
                return NativeMethods.OdGiSubEntityTraits_drawFlags(GetImpObj());
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setDrawFlags(GetImpObj(), value);
            }
        }

        public override unsafe FillType FillType
        {
            get
            {
                // The native integer is cast straight to FillType, so a value with no named member
                // still comes back as an unnamed enum value.
                return (FillType)NativeMethods.OdGiSubEntityTraits_fillType(GetImpObj());
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setFillType(GetImpObj(), (int)value);
            }
        }

        public override unsafe ObjectId Layer
        {
            get
            {
                // A fresh ObjectId is built around the raw native id on every read.
                return new ObjectId(NativeMethods.OdGiSubEntityTraits_layer(GetImpObj()));
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setLayer(GetImpObj(), value.m_id);
            }
        }

        public override unsafe ObjectId LineType
        {
            get
            {
                return new ObjectId(NativeMethods.OdGiSubEntityTraits_lineType(GetImpObj()));
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setLineType(GetImpObj(), value.m_id);
            }
        }

        public override unsafe double LineTypeScale
        {
            get
            {
                return NativeMethods.OdGiSubEntityTraits_lineTypeScale(GetImpObj());
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setLineTypeScale(GetImpObj(), value);
            }
        }

        public override unsafe LineWeight LineWeight
        {
            get
            {
                // As with FillType, the integer is cast to LineWeight without validation.
                return (LineWeight)NativeMethods.OdGiSubEntityTraits_lineWeight(GetImpObj());
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setLineWeight(GetImpObj(), (int)value);
            }
        }

        public override unsafe Mapper Mapper
        {
            get
            {
                // The native call returns a pointer to the current mapper, or null when none is
                // set.
                OdGiMapper* mapper = NativeMethods.OdGiSubEntityTraits_mapper(GetImpObj());
                // A null native mapper becomes a null managed Mapper rather than a wrapper around
                // null.
                return mapper != null ? Mapper.Create(mapper) : null;
            }
            set
            {
                if (value == null)
                {
                    // Null clears the native mapper by passing a null pointer.
                    NativeMethods.OdGiSubEntityTraits_setMapper(GetImpObj(), null);
                    return;
                }
                // The mapper's byte buffer is pinned only while the native call runs, and its
                // address is passed as the native mapper. A null or empty buffer pins to a null
                // pointer, which the native side receives just as in the branch above.
                fixed (byte* mapper = value.m_data)
                    NativeMethods.OdGiSubEntityTraits_setMapper(GetImpObj(), (OdGiMapper*)mapper);
            }
        }

        public override unsafe ObjectId Material
        {
            get
            {
                return new ObjectId(NativeMethods.OdGiSubEntityTraits_material(GetImpObj()));
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setMaterial(GetImpObj(), value.m_id);
            }
        }

        public override unsafe PlotStyleDescriptor PlotStyleDescriptor
        {
            get
            {
                IntPtr plotId;
                // The native call returns the plot style type and writes the plot style id through
                // the pointer to the local plotId. Both values are then combined into one
                // descriptor.
                int plotStyleType = NativeMethods.OdGiSubEntityTraits_plotStyleDescriptor(GetImpObj(), &plotId);
                return new PlotStyleDescriptor(plotStyleType, new ObjectId(plotId));
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setPlotStyleDescriptor(GetImpObj(), value.PlotStyleType, value.PlotId.m_id);
            }
        }

        public override unsafe bool Sectionable
        {
            get
            {
                return NativeMethods.OdGiSubEntityTraits_sectionable(GetImpObj());
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setSectionable(GetImpObj(), value);
            }
        }

        public override unsafe bool SelectionOnlyGeometry
        {
            get
            {
                return NativeMethods.OdGiSubEntityTraits_selectionOnlyGeometry(GetImpObj());
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setSelectionOnlyGeometry(GetImpObj(), value);
            }
        }

        public override unsafe ShadowFlags ShadowFlags
        {
            get
            {
                // ShadowFlags declares no members, so every value read here is an unnamed integer
                // in enum form.
                return (ShadowFlags)NativeMethods.OdGiSubEntityTraits_shadowFlags(GetImpObj());
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setShadowFlags(GetImpObj(), (int)value);
            }
        }

        public override unsafe double Thickness
        {
            get
            {
                return NativeMethods.OdGiSubEntityTraits_thickness(GetImpObj());
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setThickness(GetImpObj(), value);
            }
        }

        public override unsafe Teigha.Colors.EntityColor TrueColor
        {
            get
            {
                // The native true color arrives as a 32-bit int. Its address is reinterpreted as a
                // pointer to the native color layout, so EntityColor reads those bits as a color.
                int color = NativeMethods.OdGiSubEntityTraits_trueColor(GetImpObj());
                return new Teigha.Colors.EntityColor((OdCmEntityColor*)&color);
            }
            set
            {
                // The value's TrueColor field goes back in the same integer form.
                NativeMethods.OdGiSubEntityTraits_setTrueColor(GetImpObj(), value.TrueColor);
            }
        }

        public override unsafe Teigha.Colors.Transparency Transparency
        {
            get
            {
                // Transparency uses the same trick as TrueColor: the returned int's address is
                // read as the native transparency layout.
                int transparency = NativeMethods.OdGiSubEntityTraits_transparency(GetImpObj());
                return new Teigha.Colors.Transparency((OdCmTransparency*)&transparency);
            }
            set
            {
                // Only the raw m_value bits are sent back.
                NativeMethods.OdGiSubEntityTraits_setTransparency(GetImpObj(), value.m_value);
            }
        }

        public override unsafe ObjectId VisualStyle
        {
            get
            {
                return new ObjectId(NativeMethods.OdGiSubEntityTraits_visualStyle(GetImpObj()));
            }
            set
            {
                NativeMethods.OdGiSubEntityTraits_setVisualStyle(GetImpObj(), value.m_id);
            }
        }
    }

    #endregion
}
