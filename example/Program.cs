/*
 * Prints one line of results from each of two libraries: RALRETOR's global API object with its
 * user IO, active document and database, then its distof, distance and wildcard calls; and
 * TD_Mgd's point formatting, handle and error message. The native buffer for the parsed distance
 * has to stay allocated until it is read.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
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

            // Eight bytes receive the double that distof writes through the pointer wrapper; they
            // are read back as raw bits and freed only after printing.
            IntPtr mem = Marshal.AllocHGlobal(8);
            int status = api.fdt_distofA("12.5", 2, new SWIGTYPE_p_double(mem, false));
            Console.WriteLine("RALRETOR: distof \"12.5\" gives {0} ({1}), distance (0,0,0)-(3,4,0) is {2}, \"PART12\" matches \"PART##\": {3}",
                BitConverter.Int64BitsToDouble(Marshal.ReadInt64(mem)), status, api.fdt_distance(new double[] { 0, 0, 0 }, new double[] { 3, 4, 0 }),
                api.fdt_wcmatchA("PART12", "PART##") == RALVENORGlobals.RTNORM);
            Marshal.FreeHGlobal(mem);

            Teigha.Geometry.Point3d p = new Teigha.Geometry.Point3d(1, 2.5, 3);
            Console.WriteLine("TD_Mgd: point {0}, handle {1}, error {2}", p.ToString(CultureInfo.InvariantCulture),
                new Teigha.DatabaseServices.Handle(255), new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.WasErased).Message);
        }
    }
}
