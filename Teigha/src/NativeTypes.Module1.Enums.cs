using System.Runtime.InteropServices;

// Native types that Module1 points at. Only what the code uses is declared: most are opaque
// (no size), a size is given only where the code needs one.

namespace OdDb
{
    internal enum DwgVersion
    {
    }
    internal enum FilerSeekType
    {
    }
    internal enum GripStat
    {
    }
    internal enum Intersect
    {
    }
    internal enum LineWeight
    {
    }
    internal enum MaintReleaseVer
    {
    }
    internal enum OpenMode
    {
    }
    internal enum OsnapMode
    {
    }
    internal enum PlotStyleNameType
    {
    }
    internal enum ReferenceType
    {
    }
    internal enum SubentType
    {
    }
}

namespace OdPs
{
    internal enum FillStyle
    {
    }
    internal enum LineEndStyle
    {
    }
    internal enum LineJoinStyle
    {
    }
    internal enum LineType
    {
    }
}
