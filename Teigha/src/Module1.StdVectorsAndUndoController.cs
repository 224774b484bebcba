/*
 * Helpers that work on native objects through raw pointers and fixed byte offsets. They cover
 * range copies and fills of 12-byte OdTtfDescriptor elements, and vector-shaped containers that
 * hold a begin pointer at offset 0, an end pointer at 4 and a capacity end at 8. Other helpers
 * guard element counts before calling @new, and others read and write state on ExUndoController.
 * The char containers (fir) and byte containers (fis) share that three-pointer layout, so their
 * sizes and capacities are pointer distances divided by the element width. Limits set through aayg
 * are enforced by aaym, which calls aayk repeatedly while a limit is exceeded.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Copies numObjects 12-byte descriptors. When the destination starts inside the source range
	/// it copies from the last element to the first, so each source element is read before it is
	/// overwritten. Otherwise it hands the work to the forward copy in aasf. Example: source at 100
	/// with 3 objects ends at 136, so a destination at 112 overlaps and is copied backwards.
	/// </summary>
	internal unsafe static void aarc(OdTtfDescriptor* pDestination, OdTtfDescriptor* pSource, uint numObjects)
	{
		// A destination below the source can never clobber unread source elements during a forward
		// copy, so only this case needs the overlap test.
		if (pDestination > pSource)
		{
			// Byte length of the range, at 12 bytes per descriptor.
			uint num = numObjects * 12U;
			OdTtfDescriptor* ptr2 = (OdTtfDescriptor*)((byte*)pSource + (int)num);
			if (pDestination < ptr2)
			{
				if (numObjects != 0U)
				{
					// ptr3 starts 4 bytes past the destination end. After each 12-byte step back
					// it points at offset 4 of the current destination element, which keeps the
					// other two fields at ptr3 - 4 and ptr3 + 4.
					OdTtfDescriptor* ptr3 = (OdTtfDescriptor*)((byte*)pDestination + (int)num + 4);
					// Adding this source-minus-destination distance to ptr3 gives offset 4 of the
					// matching source element.
					int num2 = (int)((byte*)pSource - (byte*)pDestination);
					do
					{
						numObjects -= 1U;
						ptr2 = (OdTtfDescriptor*)((byte*)ptr2 - 12);
						ptr3 = (OdTtfDescriptor*)((byte*)ptr3 - 12);
						*(int*)((byte*)ptr3 - 4) = *(int*)ptr2;
						// The field at offset 4 is copied through tfu, not by a plain word store.
						Module1.tfu((OdString*)ptr3, (OdString*)((byte*)ptr3 + num2));
						// The field at offset 8 of the source element is read from ptr2 + 8,
						// because ptr2 points at the element start.
						Module1.tfu((OdString*)((byte*)ptr3 + 4), (OdString*)((byte*)ptr2 + 8));
					}
					while (numObjects != 0U);
					return;
				}
				return;
			}
		}
		// Ranges that do not overlap, or a destination below the source, are handled by the
		// forward copy.
		Module1.aasf(pDestination, pSource, numObjects);
	}

	/// <summary>
	/// Frees a char container's buffer when it holds one. absc runs first, then the buffer is
	/// deleted. All three pointers are zeroed so a second call does nothing.
	/// </summary>
	internal unsafe static void aarh(std.fir* self)
	{
		if (*(int*)self != 0)
		{
			Module1.absc((std._Container_base0*)self);
			Module1.delete((void*)(*(int*)self));
			*(int*)self = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	/// <summary>
	/// Sets all three pointer words to zero, leaving an empty container with no buffer.
	/// </summary>
	internal unsafe static std.fit* aari(std.fit* self, std.fz* unused)
	{
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Byte-container counterpart of aarh, with the same zeroing so that it can safely be repeated.
	/// </summary>
	internal unsafe static void aark(std.fis* self)
	{
		if (*(int*)self != 0)
		{
			Module1.absc((std._Container_base0*)self);
			Module1.delete((void*)(*(int*)self));
			*(int*)self = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	internal unsafe static std.fiu* aarl(std.fiu* self)
	{
		return self;
	}

	internal unsafe static std.fiv* aarm(std.fiv* self, std.fiu* unused)
	{
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = 0;
		return self;
	}

	internal unsafe static void aarn(als.Buffer* self)
	{
		Module1.abqq((OdRefCounter*)self);
	}

	/// <summary>
	/// Calls oqy on the pointer at offset 4 only while the flag byte at offset 0 is zero.
	/// </summary>
	internal unsafe static void aarq(als.reallocator* self)
	{
		if (*(byte*)self == 0)
		{
			Module1.oqy((void*)(*(int*)((byte*)self + 4)));
		}
	}

	internal unsafe static std.ft* aarr(std.ft* self, std.ft* target)
	{
		return target;
	}

	/// <summary>
	/// Sets the length at offset 16 and writes a 2-byte zero terminator after the last char.
	/// Example: _Newsize 3 with a capacity below 8 writes the zero at byte 6 of the object itself.
	/// </summary>
	internal unsafe static void aaru(std.cu* self, uint _Newsize)
	{
		*(int*)((byte*)self + 16) = (int)_Newsize;
		char* ptr;
		// A capacity of 8 or more, read at offset 20, means the chars live in a separate buffer
		// addressed by the first word. Below 8 they are stored inside the object.
		if (8U <= (uint)(*(int*)((byte*)self + 20)))
		{
			ptr = (char*)(*(int*)self);
		}
		else
		{
			ptr = (char*)self;
		}
		*(short*)((byte*)ptr + (int)(_Newsize * 2U)) = 0;
	}

	internal unsafe static std.gb* aarx(std.gb* self, std.gb* target)
	{
		return target;
	}

	internal unsafe static std.gb* aary(std.gb* self)
	{
		return self;
	}

	internal unsafe static void aarz(std.gb* self, char* _Ptr, uint _Count)
	{
		Module1.delete((void*)_Ptr);
	}

	internal unsafe static std.gf* aasa(std.gf* self)
	{
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		return self;
	}

	/// <summary>
	/// Returns true when abqp, applied to the OdRefCounter 16 bytes before the buffer the first
	/// word points to, yields more than 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aase(als* self)
	{
		return Module1.abqp((OdRefCounter*)(*(int*)self - 16)) > 1;
	}

	/// <summary>
	/// Forward copy of numObjects descriptors, first element to last. aarc uses it whenever a
	/// backward copy is not required.
	/// </summary>
	internal unsafe static void aasf(OdTtfDescriptor* pDestination, OdTtfDescriptor* pSource, uint numObjects)
	{
		if (numObjects != 0U)
		{
			OdTtfDescriptor* ptr;
			OdTtfDescriptor* ptr2 = (OdTtfDescriptor*)((byte*)pSource + 8);
			ptr = (OdTtfDescriptor*)((byte*)pDestination + 8);
			// Both cursors sit at offset 8. Adding num to ptr reaches offset 0 of the current
			// source element, because ptr + num = dest + 8 + source - dest - 8 = source.
			int num = (int)((byte*)pSource - (byte*)pDestination - 8);
			do
			{
				numObjects -= 1U;
				*(int*)((byte*)ptr - 8) = *(int*)((byte*)ptr + num);
				// Offset 4 is copied via tfu, then offset 8 on the next line. Both cursors then
				// advance one 12-byte element.
				Module1.tfu((OdString*)((byte*)ptr - 4), (OdString*)((byte*)ptr2 - 4));
				Module1.tfu((OdString*)ptr, (OdString*)ptr2);
				ptr2 = (OdTtfDescriptor*)((byte*)ptr2 + 12);
				ptr = (OdTtfDescriptor*)((byte*)ptr + 12);
			}
			while (numObjects != 0U);
		}
	}

	/// <summary>
	/// Fills numObjects elements with copies of value through aard, working from the last element
	/// toward the first. A count of zero writes nothing.
	/// </summary>
	internal unsafe static void aasg(OdTtfDescriptor* pDestination, uint numObjects, OdTtfDescriptor* value)
	{
		if (numObjects != 0U)
		{
			OdTtfDescriptor* ptr;
			ptr = (OdTtfDescriptor*)((byte*)pDestination + (int)(numObjects * 12U));
			do
			{
				numObjects -= 1U;
				ptr = (OdTtfDescriptor*)((byte*)ptr - 12);
				Module1.aard(ptr, value);
			}
			while (numObjects != 0U);
		}
	}

	internal unsafe static std.fiw* aash(std.fir* self, std.fiw* target)
	{
		*(int*)target = *(int*)self;
		return target;
	}

	internal unsafe static std.fiw* aasi(std.fir* self, std.fiw* target)
	{
		*(int*)target = *(int*)((byte*)self + 4);
		return target;
	}

	/// <summary>
	/// Element count of a char container, as the byte distance from begin to end halved. Example:
	/// begin 1000 and end 1010 give 5.
	/// </summary>
	internal unsafe static uint aasj(std.fir* self)
	{
		return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 2);
	}

	internal unsafe static void aasl(std.fir* self, char* _First, char* _Last)
	{
	}

	internal unsafe static std.gb* aasn(std.fit* self, std.gb* target)
	{
		return target;
	}

	internal unsafe static std.fix* aaso(std.fix* self)
	{
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = 0;
		return self;
	}

	internal unsafe static std.fiy* aasp(std.fis* self, std.fiy* target)
	{
		*(int*)target = *(int*)self;
		return target;
	}

	internal unsafe static std.fiy* aasq(std.fis* self, std.fiy* target)
	{
		*(int*)target = *(int*)((byte*)self + 4);
		return target;
	}

	internal unsafe static uint aasr(std.fis* self)
	{
		return (uint)(*(int*)((byte*)self + 4) - *(int*)self);
	}

	internal unsafe static void aast(std.fis* self, byte* _First, byte* _Last)
	{
	}

	internal unsafe static std.fiz* aasv(std.fiv* self, std.fiz* target)
	{
		return target;
	}

	internal unsafe static void aasw(std.fiz* self, byte* _Ptr, uint _Count)
	{
		Module1.delete((void*)_Ptr);
	}

	internal unsafe static std.fjc* aasx(std.fjc* self)
	{
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = 0;
		return self;
	}

	internal unsafe static std.ft* mfk(std.ft* self, std.fq* _Right)
	{
		return self;
	}

	internal unsafe static std.fq* aata(std.fq* self, std.fq* _Al)
	{
		return self;
	}

	internal unsafe static uint aatb(std.cu* self)
	{
		// Largest char count reported for this string type: uint.MaxValue / 2 - 1, which is
		// 2147483646.
		return uint.MaxValue / 2U - 1U;
	}

	internal unsafe static void aate(std.fz* self, char* _Ptr, uint _Count)
	{
		Module1.delete((void*)_Ptr);
	}

	internal unsafe static std.gb* aary(std.gb* self, std.fz* _Right)
	{
		return self;
	}

	internal unsafe static std.fz* aatf(std.fz* self, std.fz* _Al)
	{
		return self;
	}

	/// <summary>
	/// Copies each source element into the destination element at the same index, in forward order,
	/// through aard.
	/// </summary>
	internal unsafe static void aasg(OdTtfDescriptor* pDestination, OdTtfDescriptor* pSource, uint numObjects)
	{
		if (numObjects != 0U)
		{
			// A fixed destination-minus-source distance keeps the destination element in step
			// while only pSource advances.
			int num = (int)((byte*)pDestination - (byte*)pSource);
			do
			{
				numObjects -= 1U;
				Module1.aard((OdTtfDescriptor*)((byte*)pSource + num), pSource);
				pSource = (OdTtfDescriptor*)((byte*)pSource + 12);
			}
			while (numObjects != 0U);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool aath()
	{
		return false;
	}

	/// <summary>
	/// Unused capacity in chars: bytes from the end pointer to the capacity end, halved.
	/// </summary>
	internal unsafe static uint aati(std.fir* self)
	{
		return (uint)((*(int*)((byte*)self + 8) - *(int*)((byte*)self + 4)) / 2);
	}

	internal unsafe static uint aatk(std.fir* self)
	{
		return (uint)((ulong)int.MaxValue);
	}

	/// <summary>
	/// Empties the container by moving the end pointer back to begin. The buffer and its capacity
	/// stay allocated.
	/// </summary>
	internal unsafe static void aatl(std.fir* self)
	{
		Module1.absc((std._Container_base0*)self);
		*(int*)((byte*)self + 4) = *(int*)self;
	}

	/// <summary>
	/// Computes the capacity to grow to. The current capacity gains half of itself, and the result
	/// is raised to _Count when that is still too small.
	/// </summary>
	internal unsafe static uint aatm(std.fir* self, uint _Count)
	{
		// Capacity in chars is measured from begin to the capacity end.
		uint capacity = (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 2);
		uint growth = capacity / 2U;
		uint newCapacity;
		// When adding the growth would pass 2147483647, newCapacity drops to 0. The following
		// check then replaces it with _Count.
		if (2147483647U - growth < capacity)
		{
			newCapacity = 0U;
		}
		else
		{
			newCapacity = growth + capacity;
		}
		// Example: capacity 10 grows to 15, and a request for 20 returns 20.
		if (newCapacity < _Count)
		{
			newCapacity = _Count;
		}
		return newCapacity;
	}

	internal unsafe static uint aatp(std.fis* self)
	{
		return (uint)(*(int*)((byte*)self + 8) - *(int*)((byte*)self + 4));
	}

	internal unsafe static uint aatr(std.fis* self)
	{
		return uint.MaxValue;
	}

	internal unsafe static void aats(std.fis* self)
	{
		Module1.absc((std._Container_base0*)self);
		*(int*)((byte*)self + 4) = *(int*)self;
	}

	/// <summary>
	/// Byte-container version of aatm, bounded by uint.MaxValue instead of 2147483647.
	/// </summary>
	internal unsafe static uint aatt(std.fis* self, uint _Count)
	{
		uint capacity = (uint)(*(int*)((byte*)self + 8) - *(int*)self);
		uint growth = capacity / 2U;
		uint newCapacity;
		if (uint.MaxValue - growth < capacity)
		{
			newCapacity = 0U;
		}
		else
		{
			newCapacity = growth + capacity;
		}
		if (newCapacity < _Count)
		{
			newCapacity = _Count;
		}
		return newCapacity;
	}

	internal unsafe static void aatw(std.fiu* self, byte* _Ptr, uint _Count)
	{
		Module1.delete((void*)_Ptr);
	}

	internal unsafe static std.fiz* aatx(std.fiz* self)
	{
		return self;
	}

	internal unsafe static std.fiw* aatz(std.fiw* self, char* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	/// <summary>
	/// Moves the iterator by _Off chars, scaling by 2 because it stores a byte address.
	/// </summary>
	internal unsafe static std.fiw* aaua(std.fiw* self, int _Off)
	{
		*(int*)self += _Off * 2;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aaub(std.fhz* self, std.fhz* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aauc(std.fhz* self, std.fhz* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	internal unsafe static std.fiy* aaud(std.fiy* self, byte* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	/// <summary>
	/// Byte iterators move by exactly _Off bytes.
	/// </summary>
	internal unsafe static std.fiy* aaue(std.fiy* self, int _Off)
	{
		*(int*)self += _Off;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aauf(std.fia* self, std.fia* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aaug(std.fia* self, std.fia* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	internal unsafe static std.fq* aauh(std.fq* self, std.fq* target)
	{
		return target;
	}

	internal unsafe static std.fz* aaui(std.fz* self, std.fz* target)
	{
		return target;
	}

	internal unsafe static char* aauj(std.gb* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			// This bound keeps _Count * 2 within uint. For example, 2147483648 * 2 would wrap to
			// 0.
			if (_Count <= 2147483647U)
			{
				result = Module1.@new(_Count * 2U);
			}
			if (result == null)
			{
				Module1.abql();
				return null;
			}
		}
		return (char*)result;
	}

	internal unsafe static uint aauk(std.gb* self)
	{
		return 2147483647U;
	}

	internal unsafe static uint aaul(std.fir* self)
	{
		return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 2);
	}

	internal unsafe static uint aaum(std.fis* self)
	{
		return (uint)(*(int*)((byte*)self + 8) - *(int*)self);
	}

	internal unsafe static byte* aaun(std.fiz* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= uint.MaxValue)
			{
				result = Module1.@new(_Count);
			}
			if (result == null)
			{
				Module1.abql();
				return null;
			}
		}
		return (byte*)result;
	}

	internal unsafe static uint aauo(std.fiz* self)
	{
		return uint.MaxValue;
	}

	internal unsafe static std.fhz* aaup(std.fhz* self, char* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal unsafe static std.fhz* aauq(std.fhz* self, int _Off)
	{
		*(int*)self += _Off * 2;
		return self;
	}

	internal unsafe static void aaur(std.fhz* self, std.fhz* unused)
	{
	}

	internal unsafe static std.fia* aaus(std.fia* self, byte* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal unsafe static std.fia* aaut(std.fia* self, int _Off)
	{
		*(int*)self += _Off;
		return self;
	}

	internal unsafe static void aauu(std.fia* self, std.fia* unused)
	{
	}

	internal unsafe static char* aauv(std.fz* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= 2147483647U)
			{
				result = Module1.@new(_Count * 2U);
			}
			if (result == null)
			{
				Module1.abql();
				return null;
			}
		}
		return (char*)result;
	}

	internal unsafe static uint aauw(std.fz* _Al)
	{
		return 2147483647U;
	}

	internal unsafe static byte* aaux(std.fiu* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= uint.MaxValue)
			{
				result = Module1.@new(_Count);
			}
			if (result == null)
			{
				Module1.abql();
				return null;
			}
		}
		return (byte*)result;
	}

	internal unsafe static uint aauy(std.fiu* _Al)
	{
		return uint.MaxValue;
	}

	internal unsafe static uint aauz(std.fz* self)
	{
		return 2147483647U;
	}

	internal unsafe static uint aava(std.fiu* self)
	{
		return uint.MaxValue;
	}

	/// <summary>
	/// Writes *_V0 into the slot *_Ptr when _Ptr is not null. The finally block calls delete only
	/// when the try body ended before flag became true.
	/// </summary>
	internal unsafe static void aave(std.gb* self, char** _Ptr, char** _V0)
	{
		char** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_V0;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void aavf(std.gb* self, char** _Ptr)
	{
	}

	internal unsafe static char* aavg(char* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the chars from _First up to _Last with memmove, which permits overlapping ranges, and
	/// returns the destination end. Example: 3 chars move 6 bytes, and the result is _Dest + 6
	/// bytes.
	/// </summary>
	internal unsafe static char* aavj(char* _First, char* _Last, char* _Dest)
	{
		uint num = (uint)((_Last - _First) * 2L);
		Module1.memmove((void*)_Dest, (void*)_First, num);
		return (char*)((byte*)_Dest + (int)num);
	}

	internal unsafe static void aavk(char* _First, char* _Last, std.gb* _Al)
	{
	}

	internal unsafe static byte* aavl(byte* _First, byte* _Last, byte* _Dest)
	{
		int num = (int)(_Last - _First);
		Module1.memmove((void*)_Dest, (void*)_First, (uint)num);
		return _Dest + num;
	}

	internal unsafe static void aavm(byte* _First, byte* _Last, std.fiz* _Al)
	{
	}

	internal unsafe static char* aavn(std.fir* self, char* _First, char* _Last, char* _Ptr)
	{
		uint num = (uint)((_Last - _First) * 2L);
		return (char*)((byte*)Module1.memmove((void*)_Ptr, (void*)_First, num) + (int)num);
	}

	internal unsafe static byte* aavo(std.fis* self, byte* _First, byte* _Last, byte* _Ptr)
	{
		uint num = (uint)(_Last - _First);
		return (byte*)Module1.memmove((void*)_Ptr, (void*)_First, num) + (int)num;
	}

	internal unsafe static char* aavp(uint _Count, char* unused)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= 2147483647U)
			{
				result = Module1.@new(_Count * 2U);
			}
			if (result == null)
			{
				Module1.abql();
				return null;
			}
		}
		return (char*)result;
	}

	internal unsafe static byte* aavq(uint _Count, byte* unused)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= uint.MaxValue)
			{
				result = Module1.@new(_Count);
			}
			if (result == null)
			{
				Module1.abql();
				return null;
			}
		}
		return (byte*)result;
	}

	internal unsafe static char** aavw(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void aavx(std.fz* _Al, char** _Ptr, char** _V0)
	{
		char** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_V0;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void aavy(std.fz* _Al, char** _Ptr)
	{
	}

	internal unsafe static char* aavz(char* unused)
	{
		return null;
	}

	internal unsafe static std._Scalar_ptr_iterator_tag aawa(char* unused, char* unused2)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static byte* aawc(byte* unused)
	{
		return null;
	}

	internal unsafe static std._Scalar_ptr_iterator_tag aawd(byte* unused, byte* unused2)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static char* aavj(char* _First, char* _Last, char* _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((_Last - _First) * 2L);
		Module1.memmove((void*)_Dest, (void*)_First, num);
		return (char*)((byte*)_Dest + (int)num);
	}

	internal unsafe static void aavk(char* _First, char* _Last, std.gb* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static byte* aavl(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		int num = (int)(_Last - _First);
		Module1.memmove((void*)_Dest, (void*)_First, (uint)num);
		return _Dest + num;
	}

	internal unsafe static void aavm(byte* _First, byte* _Last, std.fiz* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static char* aawf(char* _First, char* _Last, char* _Dest, std.gb* _Al)
	{
		uint num = (uint)((_Last - _First) * 2L);
		return (char*)((byte*)Module1.memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static byte* aawg(byte* _First, byte* _Last, byte* _Dest, std.fiz* _Al)
	{
		uint num = (uint)(_Last - _First);
		return (byte*)Module1.memmove((void*)_Dest, (void*)_First, num) + (int)num;
	}

	internal unsafe static void aawh(std.fz* self, char** _Ptr, char** _V0)
	{
		char** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_V0;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void aawi(std.fz* self, char** _Ptr)
	{
	}

	/// <summary>
	/// Writes *_Val into _Count consecutive chars and returns the position after the last one. A
	/// zero count returns _Dest unchanged.
	/// </summary>
	internal unsafe static char* aawj(char* _Dest, uint _Count, char* _Val)
	{
		if (0U < _Count)
		{
			for (;;)
			{
				*(short*)_Dest = *(short*)_Val;
				_Count -= 1U;
				// sizeof(short) / sizeof(char) is 1, so the pointer advances one char per pass.
				_Dest += (long)sizeof(short)/ (long)sizeof(char);
				if (_Count <= 0U)
				{
					break;
				}
			}
		}
		return _Dest;
	}

	internal unsafe static char* aawk(char* _First, char* _Last, char* _Dest, std.gb* unused, char* unused2, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)((_Last - _First) * 2L);
		return (char*)((byte*)Module1.memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal unsafe static byte* aawl(byte* _First, byte* _Last, byte* _Dest, std.fiz* unused, byte* unused2, std._Scalar_ptr_iterator_tag tag)
	{
		uint num = (uint)(_Last - _First);
		return (byte*)Module1.memmove((void*)_Dest, (void*)_First, num) + (int)num;
	}

	internal unsafe static ushort aawo(OdString* self, int charIndex)
	{
		return Module1.aawn(self, charIndex);
	}

	/// <summary>
	/// The code page id is held at offset 4, and aaxc writes the same word.
	/// </summary>
	internal unsafe static OdCodePageId aaxb(ExSystemServices* self)
	{
		return (OdCodePageId)(*(int*)((byte*)self + 4));
	}

	internal unsafe static void aaxc(ExSystemServices* self, OdCodePageId id)
	{
		*(int*)((byte*)self + 4) = (int)id;
	}

	/// <summary>
	/// Always reports eInvalidInput, whatever the object's state. aaxe does the same.
	/// </summary>
	internal unsafe static OdResult aaxd(ExSystemServices* self)
	{
		return OdResult.eInvalidInput;
	}

	internal unsafe static OdResult aaxe(ExSystemServices* self)
	{
		return OdResult.eInvalidInput;
	}

	/// <summary>
	/// Zeroes the first word of self before handing self and the object pointer held in pObject to
	/// aaxp.
	/// </summary>
	internal unsafe static ek* mmz(ek* self, OdBaseObjectPtr* pObject)
	{
		*(int*)self = 0;
		Module1.aaxp(self, (OdRxObject*)(*(int*)pObject));
		return self;
	}

	internal unsafe static void aaxg(void* p)
	{
		Module1.odrxFree(p);
	}

	/// <summary>
	/// Stores the file buffer pointer as-is. No other call is made, and OdRxObjMod is ignored.
	/// </summary>
	internal unsafe static flj* aaxh(flj* self, OdRdFileBuf* pObject, OdRxObjMod unused)
	{
		*(int*)self = (int)pObject;
		return self;
	}

	internal unsafe static flk* aaxj(flk* self, OdWrFileBuf* pObject, OdRxObjMod unused)
	{
		*(int*)self = (int)pObject;
		return self;
	}

	internal unsafe static fln* aaxl(fln* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static OdBaseFileBuf* aaxo(fln* self)
	{
		return (OdBaseFileBuf*)(*(int*)self);
	}

	internal unsafe static OdDbUndoController* aayf(OdDbUndoController* self)
	{
		return self;
	}

	/// <summary>
	/// Records maxSteps at offset 20 and maxMemory at offset 24, then calls aaym so the new limits
	/// apply at once.
	/// </summary>
	internal unsafe static void aayg(ExUndoController* self, uint maxSteps, uint maxMemory)
	{
		*(int*)((byte*)self + 20) = (int)maxSteps;
		*(int*)((byte*)self + 24) = (int)maxMemory;
		Module1.aaym(self);
	}

	/// <summary>
	/// Adds 28 to dataSize. Example: 100 gives 128.
	/// </summary>
	internal static uint aayh(uint dataSize)
	{
		return dataSize + 28U;
	}

	/// <summary>
	/// Calls aayk repeatedly while the value at offset 16 exceeds the limit at offset 24 or the
	/// count at offset 12 exceeds the limit at offset 20.
	/// </summary>
	internal unsafe static void aaym(ExUndoController* self)
	{
		// A zero count at the start skips the loop entirely.
		uint num = (uint)(*(int*)((byte*)self + 12));
		if (num != 0U)
		{
			ExUndoController* ptr;
			ExUndoController* ptr2 = (ExUndoController*)((byte*)self + 24);
			ptr = (ExUndoController*)((byte*)self + 16);
			// Both limits are compared as unsigned values. The count is read again after every
			// aayk call.
			while ((uint)(*(int*)ptr) > (uint)(*(int*)ptr2) || num > (uint)(*(int*)((byte*)self + 20)))
			{
				Module1.aayk(self);
				num = (uint)(*(int*)((byte*)self + 12));
				// The loop also ends once the count reaches zero, even if the value at offset 16
				// is still above its limit.
				if (num == 0U)
				{
					break;
				}
			}
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aayp(ExUndoController* self)
	{
		return *(int*)((byte*)self + 12) != 0;
	}

	internal unsafe static uint aayr(ExUndoControllerRecord* self)
	{
		return (uint)(*(int*)((byte*)self + 4));
	}

	/// <summary>
	/// Calls wat on the container at offset 8, then zeroes the value at offset 16 that aaym checks
	/// against maxMemory.
	/// </summary>
	internal unsafe static void aayw(ExUndoController* self)
	{
		Module1.wat((std.dkv*)((byte*)self + 8));
		*(int*)((byte*)self + 16) = 0;
	}

	internal unsafe static ev* tiw(ev* self, OdBaseObjectPtr* pObject)
	{
		*(int*)self = 0;
		Module1.aazy(self, (OdRxObject*)(*(int*)pObject));
		return self;
	}

	internal unsafe static uint aaza(std.dkv* self)
	{
		return (uint)(*(int*)((byte*)self + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool aazb(std.dkv* self)
	{
		return *(int*)((byte*)self + 4) == 0;
	}

	/// <summary>
	/// A zero growLength is replaced by 8 before mos is called.
	/// </summary>
	internal unsafe static nk* mnj(nk* self, uint physicalLength, int growLength)
	{
		*(int*)self = 0;
		int num;
		if (growLength != 0)
		{
			num = growLength;
		}
		else
		{
			num = 8;
		}
		// The first word is stored as the block returned by mos plus 16 bytes. Its header
		// therefore sits 16 bytes before the stored pointer, which is where the copy constructor
		// and aase look for it.
		growLength = num;
		*(int*)self = (int)((byte*)Module1.mos(physicalLength, growLength) + 16);
		return self;
	}

	/// <summary>
	/// Shares the source's buffer pointer and calls abqq on the OdRefCounter 16 bytes before it.
	/// </summary>
	[SpecialName]
	internal unsafe static nk* mnj(nk* self, nk* source)
	{
		int num = *(int*)source;
		*(int*)self = num;
		Module1.abqq((OdRefCounter*)(num - 16));
		return self;
	}

	internal unsafe static ExUndoControllerRecord* aazm(fme* self)
	{
		return (ExUndoControllerRecord*)(*(int*)self);
	}

	internal unsafe static ExUndoControllerRecord* aazn(fme* self)
	{
		return (ExUndoControllerRecord*)(*(int*)self);
	}

	internal unsafe static void aazo(fmf* self)
	{
		Module1.abqq((OdRefCounter*)((byte*)self + 8));
	}

	internal unsafe static int aazq(fmf* self)
	{
		return Module1.abqp((OdRefCounter*)((byte*)self + 8));
	}

	internal unsafe static ExUndoControllerIterator* aazt(fmg* self)
	{
		return (ExUndoControllerIterator*)(*(int*)self);
	}

	internal unsafe static void aazu(fmh* self)
	{
		Module1.abqq((OdRefCounter*)((byte*)self + 12));
	}

	internal unsafe static int aazw(fmh* self)
	{
		return Module1.abqp((OdRefCounter*)((byte*)self + 12));
	}

	/// <summary>
	/// Zeroes both words, then sets the first word to the node returned by abbx called with two
	/// null arguments.
	/// </summary>
	internal unsafe static std.dkv* aazz(std.dkv* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Module1.abbx((std.dkx*)self, null, null);
		return self;
	}

	internal unsafe static std.fmi* abab(std.dkv* self, std.fmi* target)
	{
		*(int*)target = *(int*)self;
		return target;
	}

	internal unsafe static std.flz* abab(std.dkv* self, std.flz* target)
	{
		*(int*)target = *(int*)self;
		return target;
	}

	internal unsafe static std.fmj* abac(std.dkv* self, std.fmj* target)
	{
		*(int*)target = *(int*)self;
		return target;
	}

	/// <summary>
	/// Returns the address 8 bytes into the node the iterator points at.
	/// </summary>
	internal unsafe static nk* abag(std.flz* self)
	{
		return (nk*)(*(int*)self + 8);
	}

	internal unsafe static fme* abak(fme* self, ExUndoControllerRecord* pObject, OdRxObjMod unused)
	{
		*(int*)self = (int)pObject;
		return self;
	}

	internal unsafe static void aban(void* p)
	{
		Module1.odrxFree(p);
	}

	internal unsafe static fmg* abap(fmg* self, ExUndoControllerIterator* pObject, OdRxObjMod unused)
	{
		*(int*)self = (int)pObject;
		return self;
	}

	internal unsafe static void abas(void* p)
	{
		Module1.odrxFree(p);
	}

	internal unsafe static nk* abau(std.fmi* self)
	{
		return (nk*)(*(int*)self + 8);
	}

	internal unsafe static nk* abaw(nk* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Passes the record to abqt as an OdRxObject. The methods after it do the same for other
	/// object types.
	/// </summary>
	internal unsafe static void abaz(ExUndoControllerRecord* self)
	{
		Module1.abqt((OdRxObject*)self);
	}

	internal unsafe static void abbc(ExUndoControllerIterator* self)
	{
		Module1.abqt((OdRxObject*)self);
	}

	internal unsafe static void abbd(fmf* self)
	{
		Module1.abqt((OdRxObject*)self);
	}

	internal unsafe static void abbf(OdDbUndoControllerRecord* self)
	{
		Module1.abqt((OdRxObject*)self);
	}

	internal unsafe static void abbg(fmh* self)
	{
		Module1.abqt((OdRxObject*)self);
	}

	/// <summary>
	/// Same setup as aazz. The allocator argument is not read.
	/// </summary>
	internal unsafe static std.dkw* abbj(std.dkw* self, std.fml* _Al)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Module1.abbx((std.dkx*)self, null, null);
		return self;
	}

	internal unsafe static std.fml* abbk(std.fml* self)
	{
		return self;
	}

	internal unsafe static std.fmc* abaf(std.fmc* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static std.flz* abbl(std.flz* self, std.dky* _Pnode, std.dla* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static std.dky* abbn(std.fma* self)
	{
		return (std.dky*)(*(int*)self);
	}

	internal unsafe static void abbp(void* p)
	{
		Module1.odrxFree(p);
	}

	internal unsafe static void abbq(void* p)
	{
		Module1.odrxFree(p);
	}

	internal unsafe static std.fmi* abbr(std.fmi* self, std.dky* _Pnode, std.dla* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static std.fmj* abbs(std.fmj* self, std.dky* _Pnode, std.dla* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static std.dkx* abbt(std.dkx* self, std.fml* unused)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)Module1.abbx(self, null, null);
		return self;
	}

	internal unsafe static std.fma* abbu(std.fma* self, std.dky* _Pnode, std.dla* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static std.fmd* abbo(std.fmd* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Returns a fresh node from abbx with both arguments null, as the list constructors do.
	/// </summary>
	internal unsafe static std.dky* abbv(std.dkx* self)
	{
		return Module1.abbx(self, null, null);
	}

	internal unsafe static std.dla* abbw(std.dla* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal unsafe static std.flz* abbl(std.flz* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static std.fma* abbu(std.fma* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static std.dky* abby(std.dkz* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= 357913941U)
			{
				result = Module1.@new(_Count * 12U);
			}
			if (result == null)
			{
				Module1.abql();
				return null;
			}
		}
		return (std.dky*)result;
	}

	/// <summary>
	/// Same allocation rule as abby, for a different allocator type.
	/// </summary>
	internal unsafe static std.dky* abbz(std.dlb* self, uint _Count)
	{
		void* result = null;
		if (_Count != 0U)
		{
			if (_Count <= 357913941U)
			{
				result = Module1.@new(_Count * 12U);
			}
			if (result == null)
			{
				Module1.abql();
				return null;
			}
		}
		return (std.dky*)result;
	}

	internal unsafe static nk* abcf(nk* _Val)
	{
		return _Val;
	}
}
