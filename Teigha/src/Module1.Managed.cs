using System;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

// Managed helpers of Module1 that the code calls but that were not in it: the handle slots of
// managed objects kept inside native ones, and the copies of native arrays into managed ones.
internal unsafe partial class Module1
{
    [SecuritySafeCritical]
    internal static CMgdDatabaseEventImpl GetDatabaseEventImplTarget(DatabaseEventImplRoot* a)
    {
        // Same slot as GetDatabaseEventImpl: a GCHandleSlots key.
        return (CMgdDatabaseEventImpl)GCHandleSlots.Get(*(int*)a).Target;
    }

    internal static short[] qnv(ushort* ua, int N)
    {
        return qth(ua, N);
    }

    internal static ObjectId[] qnw(OdDbObjectId** ua, int N)
    {
        return qti(ua, N);
    }

    internal static IntPtr[] qnx(int* ua, int N)
    {
        return qtj(ua, N);
    }

    internal static byte[] qny(byte* ua, int N)
    {
        return qtk(ua, N);
    }

    internal static EntityColor[] qnz(OdCmEntityColor* ua, int N)
    {
        return qtl(ua, N);
    }

    internal static Teigha.Geometry.Vector3d[] qoa(OdGeVector3d* ua, int N)
    {
        return qtm(ua, N);
    }

    /// <summary>
    /// Wraps each 12-byte element of the native array. The element count is the last 32-bit word
    /// of the 16-byte buffer header that sits before the data.
    /// </summary>
    internal static FullSubentityPath[] ToFullSubentityPaths(FullSubentPathArray* paths)
    {
        byte* data = *(byte**)paths;
        int n = *(int*)(data - 4);
        FullSubentityPath[] result = new FullSubentityPath[n];
        for (int i = 0; i < n; i++)
        {
            result[i] = new FullSubentityPath(new IntPtr(data + i * 12));
        }
        return result;
    }

    [DllImport("KERNEL32.dll", EntryPoint = "CompareStringW")]
    internal static extern int CompareStringW(uint Locale, uint dwCmpFlags, char* lpString1, int cchCount1, char* lpString2, int cchCount2);

    // The RX class descriptions of the transaction classes, which their Desc and IsA helpers give.
    internal static OdRxClass* s_transactionClass;
    internal static OdRxClass* s_openCloseTransactionClass;
    internal static OdRxClass* s_transactionManagerClass;
}
