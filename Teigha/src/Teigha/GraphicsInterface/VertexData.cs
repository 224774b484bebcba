/*
 * Holds optional per-vertex colors and normals as two internal arrays.
 */
using System;
using Teigha.Colors;

namespace Teigha.GraphicsInterface
{
    #region VertexData

    public class VertexData
    {
        /// <summary>
        /// Both arrays start null; code in this assembly fills them.
        /// </summary>
        internal EntityColor[] m_entityColors;
        internal Teigha.Geometry.Vector3d[] m_normals;
    }

    #endregion
}
