/*
 * Holds per-face arrays for mesh and shell calls: colors, layers, normals, markers and visibility.
 */
using System;
using Teigha.Colors;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface
{
    #region FaceData

    public class FaceData
    {
        internal short[] m_colors;
        internal EntityColor[] m_entityColors;
        internal ObjectId[] m_layers;
        internal Teigha.Geometry.Vector3d[] m_normals;
        internal IntPtr[] m_selectionMarkers;
        internal byte[] m_visibility;
    }

    #endregion
}
