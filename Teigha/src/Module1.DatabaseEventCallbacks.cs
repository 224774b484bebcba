/*
 * Forwards native database notifications to managed .NET events, and holds small helpers for a
 * native node-based container whose nodes are 24 bytes with an 8-byte value stored 16 bytes in.
 * Each reactor callback takes a native _This pointer and steps 16 bytes past it to the state
 * stored beside it. It resolves the managed target through GetDatabaseEventImplTarget and returns
 * at once when the matching delegate is null. Otherwise it wraps the native database, object,
 * string or id array in managed types and invokes the delegate. Handlers taking
 * CUnMgdDatabaseEventImpl also forward only when the incoming database equals the target's m_db,
 * while the database-constructed handler reads a static event instead.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    [global::System.Runtime.InteropServices.DllImport("TD_Native", EntryPoint = "delete", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void delete(void* ptr);

    [global::System.Runtime.InteropServices.DllImport("TD_Native", EntryPoint = "abql", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abql();

    /// <summary>
    /// Native entry taking a counter pointer; PreserveSig keeps its raw int result, which the
    /// proxy-resurrection handler ignores. That handler passes the address 16 bytes before an id
    /// array's data, so the counter header must sit at that offset.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("TD_Native", EntryPoint = "abqq", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int abqq(global::OdRefCounter* counter);

    /// <summary>
    /// Inserts a value near the position _Where and fills _Result: tat builds a node from _Val, the
    /// value inside that node is located 16 bytes in, and tau receives the hint, the node and that
    /// value. _Result is returned as given, so the caller owns its storage.
    /// </summary>
    internal unsafe static global::std.chy* szw(global::std.cig* _This, global::std.chy* _Result, global::std.chx _Where, global::std.ciz* _Val)
    {
        global::std.cir* _Pnode;
        global::std.cil* _Root;

        // tat is given _This viewed as the base container type so that the node is built with the
        // container's allocation rules.
        _Pnode = tat((global::std.cin*)_This, _Val);
        // The value field begins 16 bytes into each 24-byte node; this offset has to match the
        // layout that tak allocates and that tbl and tbx fill.
        _Root = (global::std.cil*)((byte*)_Pnode + 16);
        tau(_This, _Result, _Where, _Root, _Pnode);
        return (_Result);
    }

    /// <summary>
    /// Identity conversion: returns the value pointer unchanged, so callers can treat it as the
    /// address of the stored value.
    /// </summary>
    internal unsafe static global::std.cil* szz(global::std.cil* _Val)
    {
        var result = _Val;
        return result;
    }

    /// <summary>
    /// Swaps the single bytes at _Left and _Right through a temporary; both pointers must be valid,
    /// and when they are the same the byte stays as it was.
    /// </summary>
    internal unsafe static void taa(sbyte* _Left, sbyte* _Right)
    {
        sbyte _Tmp;

        _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Identity conversion of a value pointer; no copy is made, so writes through the result reach
    /// the original storage.
    /// </summary>
    internal unsafe static global::std.cil* tac(global::std.cil* _Val)
    {
        var result = _Val;
        return result;
    }

    /// <summary>
    /// Does nothing, so calling it on any node value, null included, has no effect and needs no
    /// matching release.
    /// </summary>
    internal unsafe static void tad(global::std.cix* _This, global::std.cil* _Ptr)
    {
    }

    /// <summary>
    /// Reinterprets the start of a node value as a database pointer slot: the first 4 bytes of the
    /// 8-byte value are read as the OdDbDatabase pointer.
    /// </summary>
    internal unsafe static global::OdDbDatabase** taf(global::std.cil* _Val)
    {
        var result = (global::OdDbDatabase**)_Val;
        return result;
    }

    /// <summary>
    /// Identity conversion of a node-link slot; it returns the same address.
    /// </summary>
    internal unsafe static global::std.cir** tah(global::std.cir** _Val)
    {
        var result = _Val;
        return result;
    }

    /// <summary>
    /// Does nothing for a node-link slot; links need no teardown before the node memory is
    /// released.
    /// </summary>
    internal unsafe static void tai(global::std.cix* _This, global::std.cir** _Ptr)
    {
    }

    /// <summary>
    /// Stores one 32-bit node link: when _Ptr is non-null the 4 bytes at _V0 are copied into it,
    /// and when _Ptr is null it returns with nothing written.
    /// </summary>
    internal unsafe static void taj(global::std.cix* _This, global::std.cir** _Ptr, global::std.cir** _V0)
    {
        var ptrCopy = _Ptr;
        bool completed = false;
        try
        {
            // A null destination is treated as a finished call, so the finally block does not
            // release anything.
            if (_Ptr == null)
            {
                completed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;
            completed = true;
        }
        finally
        {
            // completed stays false only when the copy above throws, and only in that case is the
            // destination handed to delete.
            if (!completed)
            {
                delete((void*)(ptrCopy), (void*)(_Ptr));
            }
        }
    }

    internal unsafe static global::std.cir* tak(uint _Count, global::std.cir* _Hint)
    {
        void* memory = null;

        if (_Count != 0)
        {
            // The cap keeps the byte count within 32 bits: 0xaaaaaaa is 178956970, and 178956970 ×
            // 24 = 4294967280, just under 2^32 = 4294967296, so _Count * 24 cannot wrap for any
            // count that passes.
            if (0xaaaaaaa < _Count)
            {
                abql();
                return null;
            }

            // For example _Count = 3 requests 72 bytes, room for three nodes with their 16-byte
            // heads and 8-byte values.
            memory = @new(_Count * 24);
            if (memory == null)
            {
                abql();
                return null;
            }
        }
        // When _Count was 0, memory is still null here, so the caller receives null and must not
        // release it.
        var result = (global::std.cir *)((byte*)memory);
        return result;
    }

    /// <summary>
    /// Identity conversion of a database pointer slot; it returns the address passed in.
    /// </summary>
    internal unsafe static global::OdDbDatabase** taq(global::OdDbDatabase** _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Identity conversion of a slot holding an event-implementation pointer; no copy is made.
    /// </summary>
    internal unsafe static global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl** tar(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl** _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Identity conversion of a value-to-insert pointer, used before its 8 bytes are copied into a
    /// node.
    /// </summary>
    internal unsafe static global::std.ciz* tas(global::std.ciz* _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Identity conversion of an iterator pointer; the iterator is not copied.
    /// </summary>
    internal unsafe static global::std.chy* tav(global::std.chy* _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Returns the tag pointer it was given and ignores the iterator, so the iterator category is
    /// decided at compile time by the parameter type, not by the iterator value.
    /// </summary>
    internal unsafe static global::std.bidirectional_iterator_tag* taw(global::std.bidirectional_iterator_tag* tag, global::std.chy* iterator)
    {
        return tag;
    }

    /// <summary>
    /// Identity conversion of a byte pointer.
    /// </summary>
    internal unsafe static sbyte* tay(sbyte* _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Does nothing for a node value given an allocator, so it is harmless on null or repeated
    /// calls.
    /// </summary>
    internal unsafe static void taz(global::std.ciy* _Al, global::std.cil* _Ptr)
    {
    }

    /// <summary>
    /// Identity conversion of an iterator pointer.
    /// </summary>
    internal unsafe static global::std.chy* tba(global::std.chy* _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Does nothing for a node-link slot given an allocator.
    /// </summary>
    internal unsafe static void tbb(global::std.ciy* _Al, global::std.cir** _Ptr)
    {
    }

    /// <summary>
    /// Identity conversion of a node-link slot.
    /// </summary>
    internal unsafe static global::std.cir** tbc(global::std.cir** _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Writes one 32-bit link from _V0 into _Ptr through the allocator path; a null _Ptr returns
    /// with nothing written, and delete runs only if the copy throws.
    /// </summary>
    internal unsafe static void tbd(global::std.ciy* _Al, global::std.cir** _Ptr, global::std.cir** _V0)
    {
        var ptrCopy = _Ptr;
        bool completed = false;
        try
        {
            if (_Ptr == null)
            {
                completed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete((void*)(ptrCopy), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Returns the 32-bit value stored 4 bytes into the container object, reinterpreted as
    /// unsigned; a stored negative int would come back as a large uint.
    /// </summary>
    internal unsafe static uint tbe(global::std.cig* _This)
    {
        var result = (uint)((*(int*)((byte*)_This + 4)));
        return result;
    }

    /// <summary>
    /// Releases a single node with delete and does not run any teardown on its value first, which
    /// matches the no-op destroy helpers above.
    /// </summary>
    internal unsafe static void tbf(global::std.cig* _This, global::std.cir* _Newnode)
    {
        global::std.cir* _Pnode;

        _Pnode = _Newnode;
        delete((void*)(_Pnode));
    }

    /// <summary>
    /// Frees one node through delete; the node's value is not read or cleared beforehand.
    /// </summary>
    internal unsafe static void tbh(global::std.cin* _This, global::std.cir* _Pnode)
    {
        delete((void*)(_Pnode));
    }

    /// <summary>
    /// Clears the first 32-bit field of the iterator to 0, which leaves it holding no node, and
    /// returns the same iterator.
    /// </summary>
    internal unsafe static global::std.chx* syn(global::std.chx* _This)
    {
        (*(int*)((byte*)_This)) = 0;
        var result = _This;
        return result;
    }

    /// <summary>
    /// Runs tbk on the iterator viewed as its base type and returns the same pointer, so calls can
    /// be chained.
    /// </summary>
    internal unsafe static global::std.chx* tbi(global::std.chx* _This)
    {
        tbk((global::std.cit*)_This);
        return _This;
    }

    /// <summary>
    /// Runs szm on the iterator viewed as its base type and returns the same pointer.
    /// </summary>
    internal unsafe static global::std.chy* tbj(global::std.chy* _This)
    {
        szm((global::std.cit*)_This);
        return _This;
    }

    /// <summary>
    /// Resets the base iterator's first 32-bit field to 0 and returns it, matching syn for the
    /// derived view.
    /// </summary>
    internal unsafe static global::std.cit* szi(global::std.cit* _This)
    {
        (*(int*)((byte*)_This)) = 0;
        var result = _This;
        return result;
    }

    /// <summary>
    /// Copies the 8-byte value from _V0 into _Ptr as two 32-bit words, first the word at offset 0
    /// and then the word at offset 4. A null _Ptr returns with nothing written, and delete runs
    /// only if a copy throws.
    /// </summary>
    internal unsafe static void tbl(global::std.cix* _This, global::std.cil* _Ptr, global::std.ciz* _V0)
    {
        var ptrCopy = _Ptr;
        bool completed = false;
        try
        {
            if (_Ptr == null)
            {
                completed = true;
                return;
            }

            *(int*)_Ptr = *(int*)_V0;
            *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete((void*)(ptrCopy), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Identity conversion of a node value pointer.
    /// </summary>
    internal unsafe static global::std.cil* tbm(global::std.cil* _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Does nothing for a node value, so no teardown happens before release.
    /// </summary>
    internal unsafe static void tbp(global::std.ciy* _This, global::std.cil* _Ptr)
    {
    }

    /// <summary>
    /// Does nothing for a node-link slot.
    /// </summary>
    internal unsafe static void tbq(global::std.ciy* _This, global::std.cir** _Ptr)
    {
    }

    /// <summary>
    /// Copies one 32-bit link from _V0 into _Ptr; a null _Ptr is skipped, and delete runs only if
    /// the write throws.
    /// </summary>
    internal unsafe static void tbr(global::std.ciy* _This, global::std.cir** _Ptr, global::std.cir** _V0)
    {
        var ptrCopy = _Ptr;
        bool completed = false;
        try
        {
            if (_Ptr == null)
            {
                completed = true;
                return;
            }
            *(int*)_Ptr = *(int*)_V0;
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete((void*)(ptrCopy), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Returns the fixed cap 178956970 regardless of _This; it is the same count tak checks before
    /// allocating.
    /// </summary>
    internal unsafe static uint tbs(global::std.cig* _This)
    {
        var result = (uint)(0xaaaaaaa);
        return result;
    }

    /// <summary>
    /// Runs tbk on the iterator and returns the same pointer, like tbi but typed for the other
    /// iterator.
    /// </summary>
    internal unsafe static global::std.chy* tbt(global::std.chy* _This)
    {
        tbk((global::std.cit*)_This);
        return _This;
    }

    /// <summary>
    /// Returns the same fixed cap as tbs, regardless of the argument.
    /// </summary>
    internal unsafe static uint tbu(global::std.cix* _This)
    {
        var result = (uint)(0xaaaaaaa);
        return result;
    }

    /// <summary>
    /// Returns the same fixed cap as tbs without reading the allocator.
    /// </summary>
    internal unsafe static uint tbv(global::std.ciy* _Al)
    {
        var result = (uint)(0xaaaaaaa);
        return result;
    }

    /// <summary>
    /// Returns the same fixed cap as tbs without reading the allocator.
    /// </summary>
    internal unsafe static uint tbw(global::std.ciy* _This)
    {
        var result = (uint)(0xaaaaaaa);
        return result;
    }

    /// <summary>
    /// Copies the 8-byte value from _V0 into the node value at _Ptr as two 32-bit words; a null
    /// _Ptr returns with nothing written, and delete runs only if a copy throws.
    /// </summary>
    internal unsafe static void tbx(global::std.ciy* _Al, global::std.cil* _Ptr, global::std.ciz* _V0)
    {
        var ptrCopy = _Ptr;
        bool completed = false;
        try
        {
            if (_Ptr == null)
            {
                completed = true;
                return;
            }

            *(int*)_Ptr = *(int*)_V0;
            *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete((void*)(ptrCopy), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Returns _Node unchanged and ignores both the container and the third argument.
    /// </summary>
    internal unsafe static global::std.cir* tby(global::std.cig* _This, global::std.cir* _Node, global::std.cil* _Unused)
    {
        var result = _Node;
        return result;
    }

    /// <summary>
    /// Copies two 32-bit words from _V0 into _Ptr, the same as tbx; a null destination is skipped,
    /// and delete runs only if a copy throws.
    /// </summary>
    internal unsafe static void tcb(global::std.ciy* _This, global::std.cil* _Ptr, global::std.ciz* _V0)
    {
        var ptrCopy = _Ptr;
        bool completed = false;
        try
        {
            if (_Ptr == null)
            {
                completed = true;
                return;
            }

            *(int*)_Ptr = *(int*)_V0;
            *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                delete((void*)(ptrCopy), (void*)(_Ptr));
            }
        }
    }

    /// <summary>
    /// Identity conversion of a bool pointer.
    /// </summary>
    internal unsafe static bool* tcc(bool* _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Assigns _Right into _This word by word, offset 0 then offset 4, and returns _This; the third
    /// argument is not read.
    /// </summary>
    internal unsafe static global::std.cil* tcd(global::std.cil* _This, global::std.ciz* _Right, void** _Unused)
    {
        (*(int*)((byte*)_This)) = *(int*)_Right;
        *(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
        var result = _This;
        return result;
    }

    /// <summary>
    /// Identity conversion of a database pointer slot.
    /// </summary>
    internal unsafe static global::OdDbDatabase** tce(global::OdDbDatabase** _Arg)
    {
        var result = _Arg;
        return result;
    }

    /// <summary>
    /// Every reactor handler finds its state 16 bytes past _This and reads it through GetDatabaseEventImplTarget. That
    /// offset has to match wherever this state is placed next to the native reactor.
    /// </summary>
    internal unsafe static void DatabaseReactorObjectAppended(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb, global::OdDbObject *pObject)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        // The target is resolved again at the call below rather than cached, so both lookups have
        // to yield the same object for the check to guard the invoke.
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectAppendedEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            // Every event builds a new Database wrapper around the same native pointer, so a
            // handler's sender is never the same reference as one from an earlier event.
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::OdDbObject *pObject_3 = (global::OdDbObject *)pObject;
            // RXObject.Create picks the managed wrapper for the native object, and the result is
            // cast to DBObject; a wrapper that is not a DBObject makes the cast throw
            // InvalidCastException.
            global::Teigha.DatabaseServices.DBObject _temp6 = (global::Teigha.DatabaseServices.DBObject)(global::Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((global::OdRxObject *)(global::OdDbObject *)pObject_3);
            global::Teigha.DatabaseServices.ObjectEventArgs _temp7 = (global::Teigha.DatabaseServices.ObjectEventArgs)new global::Teigha.DatabaseServices.ObjectEventArgs(_temp6);
            // Handler exceptions are not caught here and leave this method.
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectAppendedEvent((global::Teigha.DatabaseServices.Database)_temp3, (global::Teigha.DatabaseServices.ObjectEventArgs)_temp7);
        }
    }

    internal unsafe static void DatabaseReactorObjectUnappended(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb, global::OdDbObject *pObject)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        // Returns without creating any wrappers when nothing is subscribed.
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectUnappendedEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::OdDbObject *pObject_3 = (global::OdDbObject *)pObject;
            // The object is wrapped the same way as in the appended case, so handlers get a
            // DBObject for the object being unappended.
            global::Teigha.DatabaseServices.DBObject _temp6 = (global::Teigha.DatabaseServices.DBObject)(global::Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((global::OdRxObject *)(global::OdDbObject *)pObject_3);
            global::Teigha.DatabaseServices.ObjectEventArgs _temp7 = (global::Teigha.DatabaseServices.ObjectEventArgs)new global::Teigha.DatabaseServices.ObjectEventArgs(_temp6);
            // The database wrapper is passed as sender and the object goes into ObjectEventArgs.
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectUnappendedEvent((global::Teigha.DatabaseServices.Database)_temp3, (global::Teigha.DatabaseServices.ObjectEventArgs)_temp7);
        }
    }

    internal unsafe static void DatabaseReactorObjectReappended(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb, global::OdDbObject *pObject)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        // When no handler is attached this returns before any managed object is built.
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectReappendedEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::OdDbObject *pObject_3 = (global::OdDbObject *)pObject;
            // Wraps the native object through RXObject.Create before it is placed in the event
            // arguments.
            global::Teigha.DatabaseServices.DBObject _temp6 = (global::Teigha.DatabaseServices.DBObject)(global::Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((global::OdRxObject *)(global::OdDbObject *)pObject_3);
            global::Teigha.DatabaseServices.ObjectEventArgs _temp7 = (global::Teigha.DatabaseServices.ObjectEventArgs)new global::Teigha.DatabaseServices.ObjectEventArgs(_temp6);
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectReappendedEvent((global::Teigha.DatabaseServices.Database)_temp3, (global::Teigha.DatabaseServices.ObjectEventArgs)_temp7);
        }
    }

    internal unsafe static void DatabaseReactorObjectOpenedForModify(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb, global::OdDbObject *pObject)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        // Only the presence of the modify delegate is checked; the native object itself is not
        // tested for null here.
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectOpenedForModifyEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::OdDbObject *pObject_3 = (global::OdDbObject *)pObject;
            // The wrapper is built from the native object pointer as it is received.
            global::Teigha.DatabaseServices.DBObject _temp6 = (global::Teigha.DatabaseServices.DBObject)(global::Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((global::OdRxObject *)(global::OdDbObject *)pObject_3);
            global::Teigha.DatabaseServices.ObjectEventArgs _temp7 = (global::Teigha.DatabaseServices.ObjectEventArgs)new global::Teigha.DatabaseServices.ObjectEventArgs(_temp6);
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectOpenedForModifyEvent((global::Teigha.DatabaseServices.Database)_temp3, (global::Teigha.DatabaseServices.ObjectEventArgs)_temp7);
        }
    }

    internal unsafe static void DatabaseReactorObjectModified(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb, global::OdDbObject *pObject)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        // Builds managed wrappers only when the modified delegate is subscribed.
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectModifiedEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::OdDbObject *pObject_3 = (global::OdDbObject *)pObject;
            global::Teigha.DatabaseServices.DBObject _temp6 = (global::Teigha.DatabaseServices.DBObject)(global::Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((global::OdRxObject *)(global::OdDbObject *)pObject_3);
            global::Teigha.DatabaseServices.ObjectEventArgs _temp7 = (global::Teigha.DatabaseServices.ObjectEventArgs)new global::Teigha.DatabaseServices.ObjectEventArgs(_temp6);
            // Sender is the new Database wrapper, and the object goes in ObjectEventArgs.
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectModifiedEvent((global::Teigha.DatabaseServices.Database)_temp3, (global::Teigha.DatabaseServices.ObjectEventArgs)_temp7);
        }
    }

    /// <summary>
    /// The erased flag comes across as one byte because of MarshalAs U1, so the native side must
    /// pass a single-byte bool.
    /// </summary>
    internal unsafe static void DatabaseReactorObjectErased(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb, global::OdDbObject *pObject, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool erased)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        // When no erased handler is present, the object and flag are discarded.
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectErasedEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::OdDbObject *pObject_3 = (global::OdDbObject *)pObject;
            global::Teigha.DatabaseServices.DBObject _temp6 = (global::Teigha.DatabaseServices.DBObject)(global::Teigha.DatabaseServices.DBObject)Teigha.Runtime.RXObject.Create((global::OdRxObject *)(global::OdDbObject *)pObject_3);
            // The native erased flag is passed through unchanged, so the same handler sees both
            // erasing and unerasing.
            global::Teigha.DatabaseServices.ObjectErasedEventArgs _temp7 = (global::Teigha.DatabaseServices.ObjectErasedEventArgs)new global::Teigha.DatabaseServices.ObjectErasedEventArgs(_temp6, erased);
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pObjectErasedEvent((global::Teigha.DatabaseServices.Database)_temp3, (global::Teigha.DatabaseServices.ObjectErasedEventArgs)_temp7);
        }
    }

    internal unsafe static void DatabaseReactorSystemVariableWillChange(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb, global::OdString *name)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        // Returns early when no will-change handler is attached.
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pSystemVariableWillChangeEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            // mec gives a character pointer into the native string; new String(char*) then copies
            // up to the first null character, so that pointer must stay valid until the copy
            // below.
            char* nameChars = (char*)mec(name);
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            // The variable name is the only data placed in the arguments.
            global::Teigha.DatabaseServices.SystemVariableChangingEventArgs _temp4 = (global::Teigha.DatabaseServices.SystemVariableChangingEventArgs)new global::Teigha.DatabaseServices.SystemVariableChangingEventArgs(new global::System.String(nameChars));
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pSystemVariableWillChangeEvent((global::Teigha.DatabaseServices.Database)_temp3, (global::Teigha.DatabaseServices.SystemVariableChangingEventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseReactorSystemVariableChanged(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb, global::OdString *name)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pSystemVariableChangedEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            // The name pointer from mec is turned into a managed string before the handler runs,
            // so the handler does not depend on the native buffer.
            char* nameChars = (char*)mec(name);
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            // The first constructor argument is always true here; only the name comes from the
            // native call.
            global::Teigha.DatabaseServices.SystemVariableChangedEventArgs _temp4 = (global::Teigha.DatabaseServices.SystemVariableChangedEventArgs)new global::Teigha.DatabaseServices.SystemVariableChangedEventArgs(true, new global::System.String(nameChars));
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pSystemVariableChangedEvent((global::Teigha.DatabaseServices.Database)_temp3, (global::Teigha.DatabaseServices.SystemVariableChangedEventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseReactorProxyResurrectionCompleted(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb, global::OdString *appname, global::mo *objectIds)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        // Nothing is allocated when no handler is attached, so the id array is left as received.
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pProxyResurrectionCompletedEvent != (global::System.MulticastDelegate)null)
        {
            global::mo* newIds = null;
            global::mo* ids = null;
            // A 4-byte block is allocated to hold one word: the id array's data pointer, copied
            // from objectIds.
            newIds = (global::mo*)@new(4);
            bool completed = false;
            try
            {
                if (newIds != null)
                {
                    // The first 32-bit word of objectIds is taken as the data pointer, and the
                    // counter header is expected 16 bytes before it.
                    int idsData = (*(int*)((byte*)objectIds));
                    (*(int*)((byte*)newIds)) = idsData;
                    // abqq is passed the counter at data - 16; for example data at 0x1010 gives
                    // counter 0x1000.
                    abqq((global::OdRefCounter *)((byte*)idsData - 16));
                    ids = newIds;
                }
                else
                {
                    // If @new returned null, ids stays null and the collection below is built from
                    // a zero pointer.
                    ids = null;
                }

                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    // The block is released only when an exception escaped the try, so the success
                    // path keeps newIds for the collection.
                    delete((void*)(newIds));
                }
            }

            global::mo *objectIds_5 = (global::mo *)ids;
            IntPtr objectIds_6;
            IntPtr _input7 = (IntPtr)objectIds_5;
            objectIds_6 = _input7;
            global::OdDbDatabase *pDb_9 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_10;
            IntPtr _input11 = (IntPtr)pDb_9;
            pDb_10 = _input11;
            char* appnameChars = (char*)mec(appname);
            // The collection is built over the new block with true, so the copy made above, not
            // the caller's objectIds, backs it.
            global::Teigha.DatabaseServices.ObjectIdCollection _temp8 = (global::Teigha.DatabaseServices.ObjectIdCollection)new global::Teigha.DatabaseServices.ObjectIdCollection((IntPtr)objectIds_6, true);
            global::Teigha.DatabaseServices.Database _temp12 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_10, false);
            // The arguments carry the ids and the application name; the database wrapper goes only
            // as sender.
            global::Teigha.DatabaseServices.ProxyResurrectionCompletedEventArgs _temp13 = (global::Teigha.DatabaseServices.ProxyResurrectionCompletedEventArgs)new global::Teigha.DatabaseServices.ProxyResurrectionCompletedEventArgs(_temp8, new global::System.String(appnameChars));
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pProxyResurrectionCompletedEvent((global::Teigha.DatabaseServices.Database)_temp12, (global::Teigha.DatabaseServices.ProxyResurrectionCompletedEventArgs)_temp13);
        }
    }

    internal unsafe static void DatabaseReactorGoodbye(global::Teigha.DatabaseServices.CDatabaseReactorImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CDatabaseReactorImpl* pThis_0 = (global::Teigha.DatabaseServices.CDatabaseReactorImpl*)((byte*)_This + 16);
        // The goodbye handler is plain EventHandler-shaped, so it receives the database as object
        // plus empty EventArgs.
        if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_goodByeHandler != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_goodByeHandler((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventDwgFileOpened(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb, global::OdString *filename)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Instances bound to another database ignore this call; the file name is read only after
        // both checks pass.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb))
        {
            // The delegate check is nested under the database match, giving the same result as the
            // combined conditions used in the handlers below.
            if ((global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pDwgFileOpenedEvent != (global::System.MulticastDelegate)null)
            {
                global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
                IntPtr pDb_2;
                IntPtr _input = (IntPtr)pDb_1;
                pDb_2 = _input;
                // The file name is copied into a managed string through mec before the handler
                // runs.
                char* filenameChars = (char*)mec(filename);
                global::Teigha.DatabaseServices.Database _temp4 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
                global::Teigha.DatabaseServices.DatabaseIOEventArgs _temp5 = (global::Teigha.DatabaseServices.DatabaseIOEventArgs)new global::Teigha.DatabaseServices.DatabaseIOEventArgs(new global::System.String(filenameChars));
                GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pDwgFileOpenedEvent((global::Teigha.DatabaseServices.Database)_temp4, (global::Teigha.DatabaseServices.DatabaseIOEventArgs)_temp5);
            }
        }
    }

    internal unsafe static void DatabaseEventInitialDwgFileOpenComplete(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Both the database match and a non-null delegate are required; the left operand
        // short-circuits, so a mismatch never reads the delegate.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pInitialDwgFileOpenCompleteEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            // Carries no extra data beyond the database wrapper and empty EventArgs.
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pInitialDwgFileOpenCompleteEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventDatabaseConstructed(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        // No 16-byte step or database filter here: the static event fires for every database
        // constructed, whichever instance receives the call.
        if ((global::Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent != null))
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            // The static delegate is invoked directly, so every subscriber sees every constructed
            // database.
            global::Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventDatabaseToBeDestroyed(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Only the instance bound to this database forwards the destroy notice.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pDatabaseToBeDestroyedEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            // The wrapper is built while the native database is still passed in by the caller;
            // holding it after the handler returns depends on the native lifetime.
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pDatabaseToBeDestroyedEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    /// <summary>
    /// intendedName is the name passed at the start of a save. The final name comes later through
    /// DatabaseEventSaveComplete.
    /// </summary>
    internal unsafe static void DatabaseEventBeginSave(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb, global::OdString *intendedName)
    {
        // Each of these save callbacks resolves its own state from _This, so begin and complete
        // need not arrive through the same call chain.
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginSaveEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            // The intended name is copied into a managed string through mec before the arguments
            // are built.
            char* nameChars = (char*)mec(intendedName);
            global::Teigha.DatabaseServices.Database _temp4 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::Teigha.DatabaseServices.DatabaseIOEventArgs _temp5 = (global::Teigha.DatabaseServices.DatabaseIOEventArgs)new global::Teigha.DatabaseServices.DatabaseIOEventArgs(new global::System.String(nameChars));
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginSaveEvent((global::Teigha.DatabaseServices.Database)_temp4, (global::Teigha.DatabaseServices.DatabaseIOEventArgs)_temp5);
        }
    }

    internal unsafe static void DatabaseEventSaveComplete(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb, global::OdString *actualName)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Filtering on m_db keeps a save of another database from reaching this instance's
        // handlers.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pSaveCompleteEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            // actualName is copied through mec just as intendedName is at the start of the save.
            char* nameChars = (char*)mec(actualName);
            global::Teigha.DatabaseServices.Database _temp4 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::Teigha.DatabaseServices.DatabaseIOEventArgs _temp5 = (global::Teigha.DatabaseServices.DatabaseIOEventArgs)new global::Teigha.DatabaseServices.DatabaseIOEventArgs(new global::System.String(nameChars));
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pSaveCompleteEvent((global::Teigha.DatabaseServices.Database)_temp4, (global::Teigha.DatabaseServices.DatabaseIOEventArgs)_temp5);
        }
    }

    internal unsafe static void DatabaseEventAbortSave(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Abort carries no name; it forwards only for the bound database.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pAbortSaveEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pAbortSaveEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventBeginDxfIn(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // The DXF-in callbacks share one shape: match the bound database, check the delegate, then
        // send the wrapper with empty EventArgs.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginDxfInEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginDxfInEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventAbortDxfIn(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Returns silently when the database differs or nothing is subscribed.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pAbortDxfInEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pAbortDxfInEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventDxfInComplete(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Completion of DXF input is forwarded only for the bound database.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pDxfInCompleteEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pDxfInCompleteEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventBeginDxfOut(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // DXF output callbacks use the same filter on m_db as DXF input.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginDxfOutEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginDxfOutEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventAbortDxfOut(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // An aborted DXF output reaches only handlers bound to this database.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pAbortDxfOutEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pAbortDxfOutEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventDxfOutComplete(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Sent with empty EventArgs; no file name is forwarded.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pDxfOutCompleteEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pDb_1 = (global::OdDbDatabase *)pDb;
            IntPtr pDb_2;
            IntPtr _input = (IntPtr)pDb_1;
            pDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pDxfOutCompleteEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventBeginInsert(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pToDb, global::OdString *blockName, global::OdDbDatabase *pFromDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Filters on the destination database, so an instance bound to the source database does
        // not receive this event.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pToDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginInsertEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pFromDb_1 = (global::OdDbDatabase *)pFromDb;
            IntPtr pFromDb_2;
            IntPtr _input3 = (IntPtr)pFromDb_1;
            pFromDb_2 = _input3;
            global::OdDbDatabase *pToDb_5 = (global::OdDbDatabase *)pToDb;
            IntPtr pToDb_6;
            IntPtr _input7 = (IntPtr)pToDb_5;
            pToDb_6 = _input7;
            global::Teigha.DatabaseServices.Database _temp8 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pToDb_6, false);
            // The source database is wrapped separately and passed inside the arguments, while the
            // destination goes as sender; blockName is not passed on.
            global::Teigha.DatabaseServices.Database _temp4 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pFromDb_2, false);
            global::Teigha.DatabaseServices.BeginInsertEventArgs _temp9 = (global::Teigha.DatabaseServices.BeginInsertEventArgs)new global::Teigha.DatabaseServices.BeginInsertEventArgs((global::Teigha.DatabaseServices.Database)_temp4);
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginInsertEvent((global::Teigha.DatabaseServices.Database)_temp8, (global::Teigha.DatabaseServices.BeginInsertEventArgs)_temp9);
        }
    }

    internal unsafe static void DatabaseEventBeginInsert(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pToDb, global::OdGeMatrix3d *xfm, global::OdDbDatabase *pFromDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // This overload receives a transform instead of a block name but raises the same
        // m_pBeginInsertEvent with the same arguments.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pToDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginInsertEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pFromDb_1 = (global::OdDbDatabase *)pFromDb;
            IntPtr pFromDb_2;
            IntPtr _input3 = (IntPtr)pFromDb_1;
            pFromDb_2 = _input3;
            global::OdDbDatabase *pToDb_5 = (global::OdDbDatabase *)pToDb;
            IntPtr pToDb_6;
            IntPtr _input7 = (IntPtr)pToDb_5;
            pToDb_6 = _input7;
            global::Teigha.DatabaseServices.Database _temp8 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pToDb_6, false);
            // Only the source database reaches the arguments; xfm is not passed on.
            global::Teigha.DatabaseServices.Database _temp4 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pFromDb_2, false);
            global::Teigha.DatabaseServices.BeginInsertEventArgs _temp9 = (global::Teigha.DatabaseServices.BeginInsertEventArgs)new global::Teigha.DatabaseServices.BeginInsertEventArgs((global::Teigha.DatabaseServices.Database)_temp4);
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pBeginInsertEvent((global::Teigha.DatabaseServices.Database)_temp8, (global::Teigha.DatabaseServices.BeginInsertEventArgs)_temp9);
        }
    }

    internal unsafe static void DatabaseEventInsertMappingAvailable(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pToDb, global::OdDbIdMapping *idMap, global::OdDbDatabase *pFromDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Forwarded only when the destination database is the bound one.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pToDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pInsertMappingAvailableEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbIdMapping *idMap_1 = (global::OdDbIdMapping *)idMap;
            IntPtr idMap_2;
            IntPtr _input3 = (IntPtr)idMap_1;
            idMap_2 = _input3;
            global::OdDbDatabase *pToDb_6 = (global::OdDbDatabase *)pToDb;
            IntPtr pToDb_7;
            IntPtr _input8 = (IntPtr)pToDb_6;
            pToDb_7 = _input8;
            global::Teigha.DatabaseServices.Database _temp9 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pToDb_7, false);
            // RXObject.Create is called with false, and the result is cast to IdMapping; a wrapper
            // of another type makes the cast throw InvalidCastException.
            object _temp4 = global::Teigha.Runtime.RXObject.Create((IntPtr)idMap_2, false);
            global::Teigha.DatabaseServices.IdMapping _temp5 = (global::Teigha.DatabaseServices.IdMapping)_temp4;
            global::Teigha.DatabaseServices.IdMappingEventArgs _temp10 = (global::Teigha.DatabaseServices.IdMappingEventArgs)new global::Teigha.DatabaseServices.IdMappingEventArgs(_temp5);
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pInsertMappingAvailableEvent((global::Teigha.DatabaseServices.Database)_temp9, (global::Teigha.DatabaseServices.IdMappingEventArgs)_temp10);
        }
    }

    internal unsafe static void DatabaseEventInsertAborted(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pToDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // An aborted insert is reported against the destination database only.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pToDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pInsertAbortedEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pToDb_1 = (global::OdDbDatabase *)pToDb;
            IntPtr pToDb_2;
            IntPtr _input = (IntPtr)pToDb_1;
            pToDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pToDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pInsertAbortedEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventInsertEnded(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pToDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // The end of an insert is forwarded with empty EventArgs when the destination matches.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pToDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pInsertEndedEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pToDb_1 = (global::OdDbDatabase *)pToDb;
            IntPtr pToDb_2;
            IntPtr _input = (IntPtr)pToDb_1;
            pToDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pToDb_2, false);
            global::System.EventArgs _temp4 = (global::System.EventArgs)new global::System.EventArgs();
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pInsertEndedEvent((global::System.Object)_temp3, (global::System.EventArgs)_temp4);
        }
    }

    internal unsafe static void DatabaseEventWblockNotice(global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl *_This, global::OdDbDatabase *pFromDb)
    {
        global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pThis_0 = (global::Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)((byte*)_This + 16);
        // Unlike the insert callbacks, this filters on the source database, so the instance bound
        // to the database being written out receives it.
        if ((GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_db == (global::OdDbDatabase *)pFromDb) && (global::System.MulticastDelegate)GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pWblockNoticeEvent != (global::System.MulticastDelegate)null)
        {
            global::OdDbDatabase *pFromDb_1 = (global::OdDbDatabase *)pFromDb;
            IntPtr pFromDb_2;
            IntPtr _input = (IntPtr)pFromDb_1;
            pFromDb_2 = _input;
            global::Teigha.DatabaseServices.Database _temp3 = (global::Teigha.DatabaseServices.Database)new global::Teigha.DatabaseServices.Database((IntPtr)pFromDb_2, false);
            global::Teigha.DatabaseServices.Database _temp4 = (global::Teigha.DatabaseServices.Database)_temp3;
            global::Teigha.DatabaseServices.Database _temp5 = (global::Teigha.DatabaseServices.Database)_temp4;
            // _temp4 and _temp5 are the same object as _temp3, so the sender and the database in
            // the arguments are one wrapper instance.
            global::Teigha.DatabaseServices.WblockNoticeEventArgs _temp6 = (global::Teigha.DatabaseServices.WblockNoticeEventArgs)new global::Teigha.DatabaseServices.WblockNoticeEventArgs((global::Teigha.DatabaseServices.Database)_temp5);
            GetDatabaseEventImplTarget((global::DatabaseEventImplRoot*)pThis_0).m_pWblockNoticeEvent((global::Teigha.DatabaseServices.Database)_temp4, (global::Teigha.DatabaseServices.WblockNoticeEventArgs)_temp6);
        }
    }
}
