using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Bookkeeping for this module's exit list. The size counts slots, and begin and end bound the
    /// filled entries. The addresses must not move because _atexit_helper writes through pointers
    /// to these fields.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// The same bookkeeping for the module's own exit list, which _atexit_m fills.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_m;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_m;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_m;

    /// <summary>
    /// The begin and end pointers are kept encoded. Every read goes through DecodePointer and every
    /// write goes back through EncodePointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    [System.Security.SecurityCritical()]
    public static extern unsafe void* DecodePointer(void* Ptr);

    [System.Runtime.InteropServices.DllImportAttribute("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SecurityCritical()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* EncodePointer(void* Ptr);

    [System.Security.SecurityCritical()]
    internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        bool ret;
        delegate *<void> item = null;
        if (func == null)
        {
            return -1;
        }
        ret = _AcquireLock();
        if (ret)
        {
            try
            {
                try
                {
                    delegate *<void> *__onexitbegin_local = (delegate *<void> *)DecodePointer(*__ponexitbegin_e);
                    delegate *<void> *__onexitend_local = (delegate *<void> *)DecodePointer(*__ponexitend_e);

                    // Byte distance from begin to end. Divided by 4 it gives the number of entries
                    // stored.
                    int lastIndex = (int)__onexitend_local - (int)__onexitbegin_local;
                    // Grows the block once the stored entries reach the slot count.
                    if ((uint)(*__pexit_list_size - 1) < (uint)lastIndex / 4)
                    {
                        uint newSize;
                        try
                        {
                            // Example with size 32: newSize is 128 bytes, the extra is also 128,
                            // and the block becomes 256 bytes (64 slots). The extra bytes are
                            // capped at 0x800 and the added slots at 0x200, so both grow by the
                            // same number of slots.
                            newSize = (uint)(*__pexit_list_size * 4);

                            uint oldSize;
                            if (newSize < 0x800)
                                oldSize = newSize;
                            else
                                oldSize = 0x800;

                            __onexitbegin_local = (delegate *<void> *)(long)Marshal.ReAllocHGlobal(new IntPtr(__onexitbegin_local), new IntPtr(newSize + oldSize)).ToPointer();
                            // The reallocation may move the block, so end is rebuilt from the new
                            // begin plus the saved offset.
                            __onexitend_local = (delegate *<void> *)((long)__onexitbegin_local + lastIndex);  

                            uint oldListSize = *__pexit_list_size;
                            if (0x200 < oldListSize)
                                newSize = 0x200;
                            else
                                newSize = oldListSize;
                            *__pexit_list_size += newSize;
                        }
                        catch (OutOfMemoryException)
                        {
                            // When the larger request fails, a smaller growth is tried. A second
                            // failure is caught by the outer handler and the call returns -1.
                            __onexitbegin_local = (delegate *<void> *)(long)Marshal.ReAllocHGlobal(new IntPtr(__onexitbegin_local), new IntPtr(*__pexit_list_size * 4 + 16)).ToPointer();
                            __onexitend_local = (delegate *<void> *)((long)__onexitbegin_local + lastIndex);

                            *__pexit_list_size += 4;
                        }
                    }

                    *__onexitend_local = func;
                    __onexitend_local = (delegate *<void> *)((long)__onexitend_local + 4);
                    // Set only after the slot is written and the pointers are encoded, so a 0
                    // result means the entry was stored.
                    item = func;

                    *__ponexitbegin_e = (delegate *<void> *)EncodePointer(__onexitbegin_local);
                    *__ponexitend_e = (delegate *<void> *)EncodePointer(__onexitend_local);
                }
                catch (OutOfMemoryException)
                {
                }
            }
            finally
            {
                _ReleaseLock();
            }
            // Checked after the lock is released, so the lock is never held on return.
            if (item != null)
            {
                return 0;
            }
        }
        return -1;
    }

    /// <summary>
    /// Adds func to the module's exit list.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal unsafe static int _atexit_m(delegate*<void> func)
    {
        fixed (uint* size = &__exit_list_size_m)
        fixed (delegate*<void>** end = &__onexitend_m)
        fixed (delegate*<void>** begin = &__onexitbegin_m)
        {
            return _atexit_helper(func, size, end, begin);
        }
    }

#if false // both call _EnsureCCtorsInitialized, which the C++ compiler's start-up code generates: .NET has no such step
    /// <summary>
    /// Sets up an empty list of 32 four-byte slots (128 bytes) with begin equal to end. Returns 1
    /// only when the static constructors are initialized.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal unsafe static int _initatexit_m()
    {
        int ret = 0;
        bool s = _EnsureCCtorsInitialized();
        if (s == true)
        {
            IntPtr mem = Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate *<void> *)(void *)(long)EncodePointer(mem.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32;
            ret = 1;
        }
        return ret;
    }

    /// <summary>
    /// Same setup for the app domain list. This one returns 1 even when initialization fails and
    /// the list stays unallocated.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal unsafe static int _initatexit_app_domain()
    {
        bool s = _EnsureCCtorsInitialized();
        if (s == true)
        {
            IntPtr mem = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate *<void> *)(void *)(long)EncodePointer(mem.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }
#endif

    [System.Diagnostics.DebuggerStepThrough()]
    internal static ModuleHandle GetModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal unsafe static delegate*<void*> GetFunctionPointerHelper(delegate*<void*> methodToken)
    {
        return (delegate*<void*>)GetModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer().ToPointer();
    }
}
