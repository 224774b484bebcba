internal partial class Module1 {
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.exception_ptr* operator_equal(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    internal static unsafe void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// Counts the bytes before the first zero byte, like strlen. An empty string returns 0 without
    /// scanning. For "abc" the pointer steps to the terminator at offset 3, so the result is 3. The
    /// input must be zero-terminated or the loop reads past it.
    /// </summary>
    internal static unsafe uint _Convert_size_t_int(sbyte* _First)
    {
        if (*_First == 0)
        {
            return 0U;
        }
        else
        {
            sbyte* ptr = _First;
            do
            {
                ptr = ptr + 1;
            }
            while (*ptr != 0);

            // The distance from the start to the terminator is the length; the terminator itself
            // is not counted.
            return (uint)((int)((nint)ptr - (nint)_First));
        }
    }

    /// <summary>
    /// Copies _Count bytes from _First2 to _First1 through memmove, so overlapping ranges are
    /// allowed. A zero count skips the call and returns the destination.
    /// </summary>
    internal static unsafe sbyte* memcpy_s(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        if (_Count == 0U)
        {
            return _First1;
        }
        else
        {
            return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
        }
    }

    /// <summary>
    /// Assigns one byte from right to left.
    /// </summary>
    internal static unsafe void _Pocma(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Zeroes the first two 32-bit words of self before passing both objects to mci, so mci starts
    /// from a cleared state whatever self held before; returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Iterator_base12* operator_conv_std__Iterator_base12_base1(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = 0;
        *((int*)self + 1UL) = 0;
        mci(self, _Right);
        return self;
    }

    /// <summary>
    /// Nothing to release for this type.
    /// </summary>
    internal static unsafe void destroy(std._Iterator_base12* self)
    {
    }

    /// <summary>
    /// Assignment with no fields to copy; returns self unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ch* operator_equal(std.ch* self, std.ch* other)
    {
        return self;
    }

    /// <summary>
    /// Teardown goes to abqk with the object viewed as std.exception; system_error and
    /// ios_base.failure below do the same.
    /// </summary>
    internal static unsafe void destroy(std.runtime_error* self)
    {
        abqk((std.exception*)self);
    }

    /// <summary>
    /// Categories compare by identity: two category pointers are equal only when they are the same
    /// address, not when they hold equal data.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool operator_eq(std.error_category* self, std.error_category* _Right)
    {
        return (byte)(self == _Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// The error_code layout used here and below puts the int value at offset 0 and the category
    /// pointer in the 32-bit word at offset 4; this method reads the value.
    /// </summary>
    internal static unsafe int move(std.error_code* self)
    {
        return *(int*)self;
    }

    /// <summary>
    /// Reads the category pointer from offset 4, the second word of the code.
    /// </summary>
    internal static unsafe std.error_category* category(std.error_code* self)
    {
        return (std.error_category*)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Fills an error_condition in place, with the value at offset 0 and the category pointer at
    /// offset 4, matching the error_code layout. Returns the same pointer so the call can be
    /// chained.
    /// </summary>
    internal static unsafe std.error_condition* move(std.error_condition* self, int _Val, std.error_category* _Cat)
    {
        *(int*)self = _Val;
        *((int*)self + 1UL) = (int)_Cat;
        return self;
    }

    internal static unsafe int get(std.error_condition* self)
    {
        // Condition value, the first 32-bit word.
        return *(int*)self;
    }

    internal static unsafe std.error_category* category(std.error_condition* self)
    {
        return (std.error_category*)*(int*)((nint)self + 4);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool equivalent(std.error_condition* self, std.error_condition* _Right)
    {
        // Two conditions match only if both the category word at offset 4 and the value at offset
        // 0 are equal. For example, value 5 in category A does not match value 5 in category B.
        return (byte)(((*(int*)((nint)self + 4) == *((int*)_Right + 1UL)) && (*(int*)self == *(int*)_Right)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Builds the condition into the caller's result buffer, pairing _Errval with this category.
    /// Nothing is mapped, so the condition carries the same number as the code.
    /// </summary>
    internal static unsafe std.error_condition* default_error_condition(std.error_category* self, std.error_condition* result, int _Errval)
    {
        *(int*)result = _Errval;
        *((int*)result + 1UL) = (int)self;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool equivalent(std.error_category* self, std.error_code* _Code, int _Errval)
    {
        // True when the code's category word at offset 4 is this very category and its value
        // equals _Errval. A code from another category never matches, even with the same number.
        return (byte)((((nint)self == *((int*)_Code + 1UL)) && (*(int*)_Code == _Errval)) ? 1 : 0) != 0;
    }

    internal static unsafe void destroy(std.system_error* self)
    {
        abqk((std.exception*)self);
    }

    internal static unsafe void destroy(std.ios_base.failure* self)
    {
        abqk((std.exception*)self);
    }

    /// <summary>
    /// Initializes the string in place through abpq. This must run before any other OdString helper
    /// here touches the object.
    /// </summary>
    internal static unsafe OdString* construct(OdString* self)
    {
        abpq(self);
        return self;
    }

    /// <summary>
    /// Returns the character buffer from mec. compare, equals and the linker event handlers use the
    /// same call to reach the text.
    /// </summary>
    internal static unsafe char* c_str(OdString* self)
    {
        return (char*)mec(self);
    }

    internal static unsafe OdStringData* getData(OdString* self)
    {
        // The string's first 32-bit word is read as its data pointer.
        return (OdStringData*)*(int*)self;
    }

    internal static unsafe OdRxObject* get(OdRxObjectPtr* self)
    {
        // The smart pointer's first word is the raw object pointer.
        return (OdRxObject*)*(int*)self;
    }

    /// <summary>
    /// Only zeroes the held pointer; no call is made on the object it pointed to.
    /// </summary>
    internal static unsafe OdBaseObjectPtr* clear(OdBaseObjectPtr* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Copies the full 64-bit handle value in one store.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdDbHandle* operator_equal(OdDbHandle* self, OdDbHandle* value)
    {
        *(long*)self = *(long*)value;
        return self;
    }

    /// <summary>
    /// An object id is a single 32-bit word holding an OdDbStub pointer. This constructor sets it
    /// to zero, and the overload below stores the given stub.
    /// </summary>
    internal static unsafe OdDbObjectId* construct(OdDbObjectId* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe OdDbObjectId* construct(OdDbObjectId* self, OdDbStub* objectId)
    {
        *(int*)self = (int)objectId;
        return self;
    }

    /// <summary>
    /// Copies x and y, the two doubles at offsets 0 and 8; the point assignment below uses the same
    /// layout.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdGeVector2d* operator_equal(OdGeVector2d* self, OdGeVector2d* source)
    {
        *(double*)self = *(double*)source;
        *(double*)((nint)self + 8) = *(double*)((nint)source + 8);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdGePoint2d* assign(OdGePoint2d* self, OdGePoint2d* source)
    {
        *(double*)self = *(double*)source;
        *(double*)((nint)self + 8) = *(double*)((nint)source + 8);
        return self;
    }

    /// <summary>
    /// Copies x, y and z at offsets 0, 8 and 16; OdGePoint3d below is handled the same way.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdGeVector3d* operator_equal(OdGeVector3d* self, OdGeVector3d* source)
    {
        *(double*)self = *(double*)source;
        *(double*)((nint)self + 8) = *(double*)((nint)source + 8);
        *(double*)((nint)self + 16) = *(double*)((nint)source + 16);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdGePoint3d* operator_equal(OdGePoint3d* self, OdGePoint3d* source)
    {
        *(double*)self = *(double*)source;
        *(double*)((nint)self + 8) = *(double*)((nint)source + 8);
        *(double*)((nint)self + 16) = *(double*)((nint)source + 16);
        return self;
    }

    /// <summary>
    /// The color fits in one 32-bit word, which is copied whole; transparency below works likewise.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdCmEntityColor* operator_equal(OdCmEntityColor* self, OdCmEntityColor* color)
    {
        *(int*)self = *(int*)color;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdCmTransparency* operator_equal(OdCmTransparency* self, OdCmTransparency* transparency)
    {
        *(int*)self = *(int*)transparency;
        return self;
    }

    internal static unsafe System.DateTime SystemTimeToSystemDate(_SYSTEMTIME* time)
    {
        // Reads the Windows SYSTEMTIME fields as 16-bit words: year 0, month 1, day 3, hour 4,
        // minute 5, second 6, millisecond 7. Word 2, the day of week, is skipped because DateTime
        // derives it. Out-of-range fields make the DateTime constructor throw.
        return new System.DateTime((int)*(ushort*)time, (int)*((ushort*)time + 1UL), (int)*((ushort*)time + 3UL), (int)*((ushort*)time + 4UL), (int)*((ushort*)time + 5UL), (int)*((ushort*)time + 6UL), (int)*((ushort*)time + 7UL));
    }

    internal static unsafe System.TimeSpan OdDbDateToTimeSpan(OdDbDate* input)
    {
        // num is the millisecond count from abqd, and abqc supplies the days. For num = 3723004:
        // 3723004/3600000 = 1 hour, (3723004-3600000)/60000 = 2 minutes, (3723004-3720000)/1000 =
        // 3 seconds, and 3723004-3723000 = 4 ms.
        int num = (int)abqd((OdTimeStamp*)input);
        int num2 = num / 3600000;
        // Minutes come from the remainder after whole hours, seconds from the remainder after
        // whole minutes, and milliseconds from the remainder after whole seconds, so each part
        // stays below its unit.
        return new System.TimeSpan((int)abqc((OdTimeStamp*)input), num2, (num - num2 * 3600000) / 60000, (num - num / 60000 * 60000) / 1000, num - num / 1000 * 1000);
    }

    /// <summary>
    /// Inverse of SystemTimeToSystemDate, using the same word positions. Word 2, the day of week,
    /// is not written and keeps whatever the caller's buffer held.
    /// </summary>
    internal static unsafe void SystemDateToSystemTime(System.DateTime input, _SYSTEMTIME* time)
    {
        *(short*)time = (short)input.Year;
        *((short*)time + 1UL) = (short)input.Month;
        *((short*)time + 3UL) = (short)input.Day;
        *((short*)time + 4UL) = (short)input.Hour;
        *((short*)time + 5UL) = (short)input.Minute;
        *((short*)time + 6UL) = (short)input.Second;
        *((short*)time + 7UL) = (short)input.Millisecond;
    }

    internal static unsafe void SystemDateToOdDbDate(System.DateTime input, OdDbDate* time)
    {
        // The date and the time are set in two calls: abpw takes month, day and year in that
        // order, and abpx takes hour, minute, second and millisecond.
        abpw((OdTimeStamp*)time, (short)input.Month, (short)input.Day, (short)input.Year);
        abpx((OdTimeStamp*)time, (short)input.Hour, (short)input.Minute, (short)input.Second, (short)input.Millisecond);
    }

    internal static unsafe std.ci* construct(std.ci* self, sbyte* _Ptr)
    {
        *((int*)self + 4UL) = 0;
        *((int*)self + 5UL) = 0;
        // Zeroes the words at offsets 16 and 20 and calls mez with false first, so the object is
        // in a known empty state before mex receives the text and its length.
        mez(self, false, 0U);
        sbyte* ptr;
        uint num;
        // The same length scan as _Convert_size_t_int, done inline: empty input gives 0, otherwise
        // the count of bytes before the terminator.
        if (*_Ptr == 0)
        {
            num = 0U;
        }
        else
        {
            ptr = _Ptr;
            do
            {
                ptr = ptr + 1;
            }
            while (*ptr != 0);

            num = (uint)((int)((nint)ptr - (nint)_Ptr));
        }

        mex(self, _Ptr, num);
        return self;
    }

    internal static unsafe void destroy(std.ci* self)
    {
        // Teardown goes through mez with true as its first argument, where the constructor passes
        // false.
        mez(self, true, 0U);
    }

    internal static unsafe std.ci* assign(std.ci* self, sbyte* _Ptr)
    {
        sbyte* ptr;
        uint num;
        // Measures the zero-terminated text at _Ptr so that mex gets both pointer and length;
        // mex's result is returned as the object.
        if (*_Ptr == 0)
        {
            num = 0U;
        }
        else
        {
            ptr = _Ptr;
            do
            {
                ptr = ptr + 1;
            }
            while (*ptr != 0);

            num = (uint)((int)((nint)ptr - (nint)_Ptr));
        }

        return mex(self, _Ptr, num);
    }

    internal static unsafe uint size(std.ci* self)
    {
        // Reads the 32-bit word at offset 16, the length that _Inside also uses as the end of the
        // valid range.
        return (uint)(*((int*)self + 4UL));
    }

    internal static unsafe std.fq* Init(std.fq* self)
    {
        return self;
    }

    /// <summary>
    /// other is never read; only the words at offsets 16 and 20 are zeroed.
    /// </summary>
    internal static unsafe std.fs* Init(std.fs* self, std.fq* other)
    {
        *((int*)self + 4UL) = 0;
        *((int*)self + 5UL) = 0;
        return self;
    }

    internal static unsafe std.ft* iostream_category(std.fs* self, std.ft* result)
    {
        // Returns the caller's result buffer untouched.
        return result;
    }

    internal static unsafe OdResBuf* get(el* self)
    {
        return (OdResBuf*)*(int*)self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdError_InvalidIndex* operator_equal(OdError_InvalidIndex* self, OdError_InvalidIndex* other)
    {
        // The copy is done by abpi, with both objects viewed as OdError.
        abpi((OdError*)self, (OdError*)other);
        return self;
    }

    internal static unsafe std.ft* iostream_category(std.ft* self)
    {
        return self;
    }

    internal static unsafe void deallocate(std.ft* self, sbyte* _Ptr, uint _Count)
    {
        // Releases the block through delete; the count is not used. The fq overload below is the
        // same.
        delete((void*)_Ptr);
    }

    internal static unsafe std.fw* system_category(std.fw* self)
    {
        *((int*)self + 4UL) = 0;
        *((int*)self + 5UL) = 0;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool _Inside(std.ci* self, sbyte* _Ptr)
    {
        // Tells whether _Ptr points into the object's current characters. The word at offset 20
        // decides where they live: 15 or less means inline starting at self, larger means word 0
        // holds a pointer to them. The range is start up to start plus the length at offset 16,
        // end excluded. A null _Ptr gives false.
        if (_Ptr != null)
        {
            uint num = (uint)(*((int*)self + 5UL));
            sbyte* ptr;
            if (15U >= num)
            {
                ptr = (sbyte*)self;
            }
            else
            {
                ptr = (sbyte*)*(int*)self;
            }

            if ((nuint)_Ptr >= (nuint)ptr)
            {
                sbyte* ptr2;
                if (15U >= num)
                {
                    ptr2 = (sbyte*)self;
                }
                else
                {
                    ptr2 = (sbyte*)*(int*)self;
                }

                // Example: inline data at address 1000 with length 4 accepts 1000 through 1003 and
                // rejects 1004.
                if ((nuint)(*((int*)self + 4UL) + (nint)ptr2) > (nuint)_Ptr)
                {
                    return true;
                }
            }
        }

        return false;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.fq* operator_equal(std.fq* self, std.fq* other)
    {
        return self;
    }

    internal static unsafe void deallocate(std.fq* self, sbyte* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.fz* operator_equal(std.fz* self, std.fz* other)
    {
        return self;
    }

    internal static unsafe uint max_size(std.ci* self)
    {
        // A fixed upper bound, one below uint.MaxValue, that does not depend on the object.
        return 4294967294U;
    }

    internal static unsafe sbyte* allocate(std.ft* self, uint _Count)
    {
        // A zero count returns null without allocating. Otherwise the memory comes from @new; if
        // that yields null, abql is called and null is returned. The fq allocate and _Allocate
        // below follow the same path.
        void* result = null;
        if (_Count != 0U)
        {
            if (uint.MaxValue >= _Count)
            {
                result = @new(_Count);
            }

            if (result == null)
            {
                abql();
                return null;
            }
        }

        return (sbyte*)result;
    }

    internal static unsafe uint max_size(std.ft* self)
    {
        return uint.MaxValue;
    }

    internal static unsafe sbyte* allocate(std.fq* self, uint _Count)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (uint.MaxValue >= _Count)
            {
                result = @new(_Count);
            }

            if (result == null)
            {
                abql();
                return null;
            }
        }

        return (sbyte*)result;
    }

    internal static unsafe uint traits_max_size(std.fq* _Al)
    {
        return uint.MaxValue;
    }

    internal static unsafe uint max_size(std.fq* self)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Stores the 32-bit word at _V0 into the slot at _Ptr, skipping a null slot. The flag is set
    /// only after the store, so if the store throws, the finally block calls the placement delete
    /// on the same address, which does nothing.
    /// </summary>
    internal static unsafe void construct(std.ft* self, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// A pointer element needs no destruction.
    /// </summary>
    internal static unsafe void destroy(std.ft* self, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Returns the argument unchanged.
    /// </summary>
    internal static unsafe sbyte* forward(sbyte* _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte* _Allocate(uint _Count, sbyte* hint)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (uint.MaxValue >= _Count)
            {
                result = @new(_Count);
            }

            if (result == null)
            {
                abql();
                return null;
            }
        }

        return (sbyte*)result;
    }

    internal static unsafe sbyte** forward(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same store-and-guard steps as construct above, reached through the fq allocator; construct
    /// for fq below repeats them.
    /// </summary>
    internal static unsafe void traits_construct(std.fq* _Al, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Nothing to destroy for a pointer element.
    /// </summary>
    internal static unsafe void traits_destroy(std.fq* _Al, sbyte** _Ptr)
    {
    }

    internal static unsafe void construct(std.fq* self, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** ptr = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void destroy(std.fq* self, sbyte** _Ptr)
    {
    }

    internal static unsafe OdRxObject* ptr(OdRxObjectPtr* self)
    {
        // Same as get: the first word is read as the object pointer. The obj overloads below do
        // the same.
        return (OdRxObject*)*(int*)self;
    }

    internal static unsafe void FreeMem(void* p)
    {
        // Releases p through odrxFree; every other Free* helper in this file does the same.
        odrxFree(p);
    }

    internal static unsafe void FreeImp(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe OdRxObject* store_sub(OdRxObject* self)
    {
        // Returns self unchanged.
        return self;
    }

    internal static unsafe int type(OdVariant* self)
    {
        // The variant's type tag is the third 32-bit word, at offset 8.
        return *((int*)self + 2UL);
    }

    internal static unsafe OdRxDictionaryIterator* get(ka* self)
    {
        // The first word is read as the iterator pointer.
        return (OdRxDictionaryIterator*)*(int*)self;
    }

    internal static unsafe OdRxVariant* get(kc* self)
    {
        return (OdRxVariant*)*(int*)self;
    }

    internal static unsafe void addRef(kd* self)
    {
        // The reference counter lives 32 bytes into the object; addRef and refCount both pass that
        // address on, to abqq and abqp respectively.
        abqq((OdRefCounter*)((nint)self + 32));
    }

    internal static unsafe int refCount(kd* self)
    {
        return abqp((OdRefCounter*)((nint)self + 32));
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ke* operator_equal(ke* self, ke* source)
    {
        // Copies the data pointer, then passes the 16-byte header in front of it to abqq, so self
        // and source refer to one buffer. The header is the same one Buffer exposes below. The kf,
        // mi and mw overloads work the same way.
        int num = *(int*)source;
        *(int*)self = num;
        abqq((OdRefCounter*)(num - 16));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe kf* operator_equal(kf* self, kf* source)
    {
        int num = *(int*)source;
        *(int*)self = num;
        abqq((OdRefCounter*)(num - 16));
        return self;
    }

    internal static unsafe kc* attach(kc* self, OdRxVariant* pObject, OdRxObjMod mode)
    {
        *(int*)self = (int)pObject;
        return self;
    }

    internal static unsafe void FreeVariantMem(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe OdString* name(ke* self)
    {
        // The first word points at the first element, read here as OdString.
        return (OdString*)*(int*)self;
    }

    internal static unsafe ke.Buffer* Buffer(ke* self)
    {
        // Steps back 16 bytes from the data pointer to the header; BufferFirstObject adds the 16
        // back.
        return (ke.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe OdRxObjectPtr* value(kf* self)
    {
        return (OdRxObjectPtr*)*(int*)self;
    }

    internal static unsafe kf.Buffer* Buffer(kf* self)
    {
        return (kf.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe void addRef(ke.Buffer* self)
    {
        // The header begins with the reference counter, so the header address itself is passed to
        // abqq.
        abqq((OdRefCounter*)self);
    }

    internal static unsafe void addRef(kf.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe void FreeArrayMem(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void* moduleHandle(Teigha.Runtime.OdMgRxModule* self)
    {
        // The GCHandle stored at offset 4 holds the managed Teigha.Runtime.Module. This method and
        // the next three forward to that object, so the handle must already have been created by
        // gcrootInit and filled by gcrootAssign.
        System.IntPtr handle = gcrootTarget((lb*)((nint)self + 4)).Handle;
        return handle.ToPointer();
    }

    internal static unsafe void unloadModule(Teigha.Runtime.OdMgRxModule* self)
    {
        gcrootTarget((lb*)((nint)self + 4)).Unload();
    }

    internal static unsafe void initializeModule(Teigha.Runtime.OdMgRxModule* self)
    {
        gcrootTarget((lb*)((nint)self + 4)).Initialize();
    }

    internal static unsafe void uninitializeModule(Teigha.Runtime.OdMgRxModule* self)
    {
        gcrootTarget((lb*)((nint)self + 4)).Uninitialize();
    }

    internal static unsafe void moduleLoading(Teigha.Runtime.OdMgDynamicLinkerReactor* self, OdString* moduleName)
    {
        // The native module name becomes a managed string read up to its terminating zero. It is
        // wrapped in DynamicLinkerEventArgs and raised on the DynamicLinker kept in the GCHandle
        // at offset 8. The two handlers below differ only in the event they fire.
        char* moduleNameChars = (char*)mec(moduleName);
        gcrootTarget((le*)((nint)self + 8)).FireModuleLoading(new Teigha.Runtime.DynamicLinkerEventArgs(new string(moduleNameChars)));
    }

    internal static unsafe void moduleLoadAborted(Teigha.Runtime.OdMgDynamicLinkerReactor* self, OdString* moduleName)
    {
        char* moduleNameChars = (char*)mec(moduleName);
        gcrootTarget((le*)((nint)self + 8)).FireModuleLoadAborted(new Teigha.Runtime.DynamicLinkerEventArgs(new string(moduleNameChars)));
    }

    internal static unsafe void moduleUnloaded(Teigha.Runtime.OdMgDynamicLinkerReactor* self, OdString* moduleName)
    {
        char* moduleNameChars = (char*)mec(moduleName);
        gcrootTarget((le*)((nint)self + 8)).FireModuleUnloaded(new Teigha.Runtime.DynamicLinkerEventArgs(new string(moduleNameChars)));
    }

    internal static unsafe void destroy(OdRxDLinkerReactor* self)
    {
        // Teardown goes to abqt, with the reactor viewed as OdRxObject.
        abqt((OdRxObject*)self);
    }

    internal static unsafe OdRxModule* get(ew* self)
    {
        // The first word is read as the module pointer.
        return (OdRxModule*)*(int*)self;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe lb* gcrootAssign(lb* self, Teigha.Runtime.Module value)
    {
        // The handle value sits in the first 32-bit word and is rebuilt into a GCHandle. Only its
        // target is replaced, so the handle stays allocated and the stored word does not change.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)self);
        handle.Target = value;
        return self;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.Runtime.Module gcrootTarget(lb* self)
    {
        // Returns the handle's target cast to Module; a handle still holding the null target from
        // gcrootInit yields null.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)self);
        return (Teigha.Runtime.Module)handle.Target;
    }

    internal static unsafe void addRef(lc* self)
    {
        // The counter is at offset 8 for this type and at offset 12 for lf below.
        abqq((OdRefCounter*)((nint)self + 8));
    }

    internal static unsafe int refCount(lc* self)
    {
        return abqp((OdRefCounter*)((nint)self + 8));
    }

    internal static unsafe Teigha.Runtime.OdMgRxModule* get(ld* self)
    {
        // The first word is read as the module pointer.
        return (Teigha.Runtime.OdMgRxModule*)*(int*)self;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe le* gcrootInit(le* self)
    {
        // Allocates a normal GCHandle with a null target and stores its value in the first word.
        // gcrootAssign sets the target afterwards, and gcrootFree releases the handle at the end.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void gcrootFree(le* self)
    {
        // Frees the handle, then zeroes the word so the released handle value does not remain in
        // the object.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)self);
        handle.Free();
        *(int*)self = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe le* gcrootAssign(le* self, Teigha.Runtime.DynamicLinker value)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)self);
        handle.Target = value;
        return self;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.Runtime.DynamicLinker gcrootTarget(le* self)
    {
        // Same as the lb version, but the target is cast to DynamicLinker.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)self);
        return (Teigha.Runtime.DynamicLinker)handle.Target;
    }

    internal static unsafe void addRef(lf* self)
    {
        abqq((OdRefCounter*)((nint)self + 12));
    }

    internal static unsafe int refCount(lf* self)
    {
        return abqp((OdRefCounter*)((nint)self + 12));
    }

    internal static unsafe Teigha.Runtime.OdMgDynamicLinkerReactor* detach(lg* self)
    {
        // Takes the pointer out and clears the slot without any counter call, so the caller now
        // holds the reference. The OdRxObjectPtr detach below works the same way.
        int num = *(int*)self;
        *(int*)self = 0;
        return (Teigha.Runtime.OdMgDynamicLinkerReactor*)num;
    }

    internal static unsafe OdString* at(ke* self, uint index)
    {
        // Calls mkt with the index and then mks before computing the address. The element is at
        // the data pointer plus index × 4; for example, index 3 gives data + 12.
        mkt(self, index);
        mks(self);
        return (OdString*)((int)(index * 4U) + *(int*)self);
    }

    internal static unsafe void destroy(ke* self)
    {
        // Passes the header 16 bytes before the data pointer to mku.
        mku((ke.Buffer*)(*(int*)self - 16));
    }

    internal static unsafe void FreeStringArrayMem(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe ld* attach(ld* self, Teigha.Runtime.OdMgRxModule* pObject, OdRxObjMod mode)
    {
        *(int*)self = (int)pObject;
        return self;
    }

    internal static unsafe void FreeModuleMem(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe lg* attach(lg* self, Teigha.Runtime.OdMgDynamicLinkerReactor* pObject, OdRxObjMod mode)
    {
        *(int*)self = (int)pObject;
        return self;
    }

    internal static unsafe void destroy(OdError_InvalidIndex* self)
    {
        // Teardown goes to abrt, with the object viewed as OdError.
        abrt((OdError*)self);
    }

    internal static unsafe OdRxModule* store_sub(OdRxModule* self)
    {
        return self;
    }

    internal static unsafe void destroy(OdRxModule* self)
    {
        // Teardown goes to abqt, with the module viewed as OdRxObject.
        abqt((OdRxObject*)self);
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe lb* gcrootInit(lb* self)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void gcrootFree(lb* self)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)self);
        handle.Free();
        *(int*)self = 0;
    }

    internal static unsafe void FreeHandleMem(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeHandleImp(void* p)
    {
        odrxFree(p);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool isShared(ke* self)
    {
        // Shared means the header's counter, read through abqp, is above 1; a sole owner gives
        // false. The nk overload below is identical.
        return (byte)((abqp((OdRefCounter*)(*(int*)self - 16)) > 1) ? 1 : 0) != 0;
    }

    internal static unsafe void destroy(OdString* objects, uint numObjects)
    {
        // Destroys elements from last to first, 4 bytes apart. For numObjects = 3 the pointer
        // starts at objects + 12, and abpp runs on +8, +4 and +0. Zero does nothing.
        if (numObjects != 0U)
        {
            OdString* ptr = (OdString*)((int)(numObjects * 4U) + (nint)objects);
            do
            {
                numObjects -= 1U;
                ptr = (OdString*)((nint)ptr - 4);
                abpp(ptr);
            }
            while (numObjects != 0U);
        }
    }

    internal static unsafe OdString* BufferFirstObject(ke.Buffer* self)
    {
        // The first element sits right after the 16-byte header.
        return (OdString*)((nint)self + 16);
    }

    internal static unsafe void copyConstruct(OdString* pDestination, OdString* pSource, uint numObjects)
    {
        // Copies forward element by element with meb, advancing both pointers by 4. A null
        // destination skips the copy but still advances. A count of zero copies nothing.
        if (numObjects != 0U)
        {
            do
            {
                numObjects -= 1U;
                OdString* ptr = pDestination;
                bool constructed = false;
                try
                {
                    if (pDestination != null)
                    {
                        meb(pDestination, pSource);
                    }

                    constructed = true;
                }
                finally
                {
                    // Runs the placement delete only if meb threw before the flag was set. That
                    // delete does nothing, so elements copied earlier stay constructed.
                    if (!constructed)
                    {
                        delete((void*)ptr, (void*)pDestination);
                    }
                }

                pDestination = (OdString*)((nint)pDestination + 4);
                pSource = (OdString*)((nint)pSource + 4);
            }
            while (numObjects != 0U);
        }
    }

    internal static unsafe void destroy(OdString* pObject)
    {
        abpp(pObject);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool falseValue()
    {
        return false;
    }

    internal static unsafe void* deletingDestructor(OdString* self, uint flags)
    {
        // Tears the string down through abpp, then frees its memory only when bit 0 of flags is
        // set. For example, flags 1 frees, while flags 0 or 2 do not. The pointer is returned
        // either way.
        abpp(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    /// <summary>
    /// Single-element form of the copy above, with the same null check and guard.
    /// </summary>
    internal static unsafe void copyConstruct(OdString* pObject, OdString* value)
    {
        OdString* ptr = pObject;
        bool constructed = false;
        try
        {
            if (pObject != null)
            {
                meb(pObject, value);
            }

            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)ptr, (void*)pObject);
            }
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe mi* operator_equal(mi* self, mi* source)
    {
        // The same shared-buffer assignment as the ke overload.
        int num = *(int*)source;
        *(int*)self = num;
        abqq((OdRefCounter*)(num - 16));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe mw* operator_equal(mw* self, mw* source)
    {
        int num = *(int*)source;
        *(int*)self = num;
        abqq((OdRefCounter*)(num - 16));
        return self;
    }

    internal static unsafe OdGiRasterImage* operator__(ni* self)
    {
        // Each operator__ overload reads the first word as a pointer of the named type.
        return (OdGiRasterImage*)*(int*)self;
    }

    internal static unsafe byte* operator__(nk* self)
    {
        return (byte*)*(int*)self;
    }

    internal static unsafe OdStreamBuf* operator__(ek* self)
    {
        return (OdStreamBuf*)*(int*)self;
    }

    internal static unsafe OdDbStub** operator__(mi* self)
    {
        return (OdDbStub**)*(int*)self;
    }

    internal static unsafe mi.Buffer* Buffer(mi* self)
    {
        // Header 16 bytes before the data, as for ke; mw and nk below follow the same rule.
        return (mi.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe OdDbFullSubentPath* operator__(mw* self)
    {
        return (OdDbFullSubentPath*)*(int*)self;
    }

    internal static unsafe mw.Buffer* Buffer(mw* self)
    {
        return (mw.Buffer*)(*(int*)self - 16);
    }

    internal static unsafe OdGiVariant* operator__(mj* self)
    {
        return (OdGiVariant*)*(int*)self;
    }

    internal static unsafe OdGiMaterialTexture* operator__(my* self)
    {
        return (OdGiMaterialTexture*)*(int*)self;
    }

    internal static unsafe byte* ptr(nk* self)
    {
        return (byte*)*(int*)self;
    }

    internal static unsafe nk.Buffer* Buffer(nk* self)
    {
        return (nk.Buffer*)(*(int*)self - 16);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool isShared(nk* self)
    {
        return (byte)((abqp((OdRefCounter*)(*(int*)self - 16)) > 1) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Byte elements need no construction or destruction, so both methods are empty; the OdDbStub**
    /// destroy below is empty for the same reason.
    /// </summary>
    internal static unsafe void construct(byte* objects, uint numObjects)
    {
    }

    internal static unsafe void destroy(byte* objects, uint numObjects)
    {
    }

    internal static unsafe OdDbStub** BufferFirstObject(mi.Buffer* self)
    {
        // The first element follows the 16-byte header.
        return (OdDbStub**)((nint)self + 16);
    }

    internal static unsafe void addRef(mi.Buffer* self)
    {
        // Passes the header, whose first field is the counter, to abqq.
        abqq((OdRefCounter*)self);
    }

    internal static unsafe void addRef(mw.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe byte* BufferFirstObject(nk.Buffer* self)
    {
        return (byte*)((nint)self + 16);
    }

    internal static unsafe void addRef(nk.Buffer* self)
    {
        abqq((OdRefCounter*)self);
    }

    internal static unsafe void destroy(OdDbStub** objects, uint numObjects)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool trueValue()
    {
        return true;
    }

    internal static unsafe int compare(OdString* self, OdString* otherString)
    {
        // Compares this string with the characters of otherString through mpd; equals below treats
        // a result of 0 as equal.
        return mpd(self, mec(otherString));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool equals(OdString* s1, OdString* s2)
    {
        return (byte)((mpd(s1, mec(s2)) == 0) ? 1 : 0) != 0;
    }

    internal static unsafe OdRxObjectPtr* clear(OdRxObjectPtr* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe OdRxObject* detach(OdRxObjectPtr* self)
    {
        int num = *(int*)self;
        *(int*)self = 0;
        return (OdRxObject*)num;
    }

    internal static unsafe OdRxObjectPtr* operator_equal(OdRxObjectPtr* self, OdRxObjectPtr* source)
    {
        // Assignment goes through mpf with the source's raw pointer; the next overload passes the
        // object to mpf directly.
        mpf(self, (OdRxObject*)*(int*)source);
        return self;
    }

    internal static unsafe OdRxObjectPtr* operator_equal(OdRxObjectPtr* self, OdRxObject* source)
    {
        mpf(self, source);
        return self;
    }

    internal static unsafe OdRxObject* obj(OdRxObjectPtr* self)
    {
        return (OdRxObject*)*(int*)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool objectEquals(OdRxObjectPtr* self, OdRxObject* pObject)
    {
        // An identity test that compares the held pointer with pObject's address.
        return (byte)((*(int*)self == (nint)pObject) ? 1 : 0) != 0;
    }

    internal static unsafe OdRxObject* obj(OdBaseObjectPtr* self)
    {
        return (OdRxObject*)*(int*)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool isNull(OdBaseObjectPtr* self)
    {
        // True when the first word is zero.
        return (byte)((*(int*)self == 0) ? 1 : 0) != 0;
    }

    internal static unsafe OdDbObjectId* operator_equal(OdDbObjectId* self, OdDbObjectId* objectId)
    {
        *(int*)self = *(int*)objectId;
        return self;
    }

    internal static unsafe OdDbStub* getHandle(OdDbObjectId* self)
    {
        return (OdDbStub*)*(int*)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool isValid(OdMgObjectFactoryBase* self)
    {
        // Reports false for every factory, whatever it holds.
        return false;
    }

    /// <summary>
    /// Note the order: t2 is stored at offset 0 and t1 at offset 8. For _OdGeTol(self, 1e-6, 1e-10)
    /// the words are 1e-10 then 1e-6, and t1 returns 1e-6.
    /// </summary>
    internal static unsafe OdGeTol* _OdGeTol(OdGeTol* self, double t1, double t2)
    {
        *(double*)self = t2;
        *((double*)self + 1UL) = t1;
        return self;
    }

    internal static unsafe double t1(OdGeTol* self)
    {
        // Reads the second double, the one set from t1.
        return *((double*)self + 1UL);
    }
}
