#region Using directives

using System.Runtime.InteropServices;

#endregion

namespace Teigha.DatabaseServices
{
    #region struct MeshFaceterData (Do not remove this line. It it indicator for Exceptions Editor tool about structure begin)

    /// <summary>
    /// This structure describes parameters of Mesh Faceter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MeshFaceterData
    {
        /// <summary>
        /// Sequential layout: the field order must match the native faceter structure exactly. Note
        /// that devNormal precedes devSurface here, unlike the constructor argument order.
        /// </summary>
        internal double devNormal;
        internal double devSurface;
        internal double gridRatio;
        internal double maxEdgeLength;
        /// <summary>
        /// The grid counts are 16-bit unsigned, so values over 65535 cannot be represented.
        /// </summary>
        internal ushort maxGrid;
        internal ushort minUGrid;
        internal ushort minVGrid;
        /// <summary>
        /// Signed 16-bit, unlike the grid fields; only the native side interprets its values.
        /// </summary>
        internal short meshType;

        #region .ctor

        /// <summary>
        /// Arguments are surface deviation first, then normal; fields are written by name, so
        /// memory layout is unaffected by argument order.
        /// </summary>
        public MeshFaceterData(double surface, double normal, double gRatio, double eLength, ushort numGrid, ushort uGrid, ushort vGrid, short mType)
        {
            devSurface = surface;
            devNormal = normal;
            gridRatio = gRatio;
            maxEdgeLength = eLength;
            maxGrid = numGrid;
            minUGrid = uGrid;
            minVGrid = vGrid;
            meshType = mType;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets/sets the faceter surface deviation.
        /// </summary>
        public double FaceterDevSurface
        {
            // Plain accessors with no range checks; invalid values pass through to native code.
            get { return devSurface; }
            set { devSurface = value; }
        }
        /// <summary>
        /// Gets/sets the faceter normal deviation.
        /// </summary>
        public double FaceterDevNormal
        {
            get { return devNormal; }
            set { devNormal = value; }
        }
        /// <summary>
        /// Gets/sets the faceter grid ratio.
        /// </summary>
        public double FaceterGridRatio
        {
            get { return gridRatio; }
            set { gridRatio = value; }
        }
        /// <summary>
        /// Gets/sets the faceter maximum edge length.
        /// </summary>
        public double FaceterMaxEdgeLength
        {
            get { return maxEdgeLength; }
            set { maxEdgeLength = value; }
        }
        /// <summary>
        /// Gets/sets the faceter maximum grid size.
        /// </summary>
        public ushort FaceterMaxGrid
        {
            get { return maxGrid; }
            set { maxGrid = value; }
        }
        /// <summary>
        /// Gets/sets the faceter minimum U grid size.
        /// </summary>
        public ushort FaceterMinUGrid
        {
            get { return minUGrid; }
            set { minUGrid = value; }
        }
        /// <summary>
        /// Gets/sets the faceter minimum V grid size.
        /// </summary>
        public ushort FaceterMinVGrid
        {
            get { return minVGrid; }
            set { minVGrid = value; }
        }
        /// <summary>
        /// Gets/sets the faceter mesh type.
        /// </summary>
        public short FaceterMeshType
        {
            get { return meshType; }
            set { meshType = value; }
        }
        #endregion
    }
    #endregion  //struct (Do not remove this line. It it indicator for Exceptions Editor tool about structure end)
}
