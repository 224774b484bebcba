using System;

namespace Teigha.Runtime
{
    internal static partial class DatabaseServices_ManagedHelpers
    {
        /// <summary>
        /// The characters stay owned by the native string; callers copy them out at once.
        /// </summary>
        internal unsafe static char* GetStringChars(OdString* str)
        {
            return NativeMethods.GetStringChars(str);
        }
    }
}
