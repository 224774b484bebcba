using System;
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
        }
    }
}
