using System;
using System.Globalization;
using RALRETOR;

namespace Example
{
    /// <summary>
    /// Runs a few jobs of each library against the native stand-ins and prints what came back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            Console.WriteLine("RALRETOR: FXAPI {0}, user IO {1}, active document {2}, database {3}",
                api != null, api.GetUserIO() != null, RALVENORGlobals.ACTIVE_DOCUMENT() != null, api.GetFxDatabase() != null);

            Teigha.Geometry.Point3d p = new Teigha.Geometry.Point3d(1, 2.5, 3);
            Console.WriteLine("TD_Mgd: point {0}, handle {1}, error {2}", p.ToString(CultureInfo.InvariantCulture),
                new Teigha.DatabaseServices.Handle(255), new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.WasErased).Message);
        }
    }
}
