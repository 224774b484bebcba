/*
 * Holds per-edge arrays for mesh and shell calls: colors, layers, linetypes, markers and
 * visibility.
 */
using System;
using Teigha.Colors;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface
{
    #region EdgeData

    public class EdgeData
    {
        internal short[] m_colors;
        internal EntityColor[] m_entityColors;
        internal ObjectId[] m_layers;
        internal ObjectId[] m_linetypes;
        internal IntPtr[] m_selectionMarkers;
        internal byte[] m_visibility;
    }

    #endregion
}
