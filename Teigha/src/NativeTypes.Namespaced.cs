using System.Runtime.InteropServices;

// Native types that Module1 points at. Only what the code uses is declared: most are opaque
// (no size), a size is given only where the code needs one.

namespace Teigha.DatabaseServices
{
    internal struct CDatabaseReactorImpl { }
    internal struct CUnMgdDatabaseEventImpl { }
    internal struct LayoutManagerReactorImpl { }
    internal struct MgGeometryOverrule { }
    internal struct MgObjectOverrule { }
    internal struct MgPropertiesOverrule { }
    internal struct MgTransformOverrule { }
    internal struct OdDbMgdPointRef { }
    internal struct OdMgFieldEvaluator { }
    internal struct OdMgFieldEvaluatorLoader { }
    internal struct OdMgLayoutPaperPE { }
    internal struct OdMgObjectReactor { }
}

namespace Teigha.GraphicsInterface
{
    internal struct OdMgSubEntityTraits { }
    internal struct OdMgViewport { }
    internal struct OdMgViewportDraw { }
    internal struct OdMgWorldDraw { }
    internal struct OdMgWorldGeometry { }
    internal struct bbk { }
}

namespace Teigha.GraphicsSystem
{
    internal struct OdMgDevice { }
}

namespace Teigha.Runtime
{
    internal struct OdMgDynamicLinkerReactor { }
    internal struct OdMgRxModule { }
}
