/*
 * Wraps native objects reached through RALVENORGlobalsPINVOKE: a value holder with several typed
 * slots, a growable list of SWIGTYPE_p_FileNameRetValType handles with its own enumerator, a
 * three-coordinate point, and a pair of CFxString values. Each wrapper holds a HandleRef to native
 * memory and a flag saying whether it must free that memory. Owned memory is freed by Dispose or
 * the finalizer, and the flag is cleared first so it is freed only once. Nearly every member
 * forwards to a native entry point and then rethrows any exception the native side left pending.
 * Getters either return wrappers that borrow the parent's memory (ownership false) or return
 * owning copies (ownership true).
 */
namespace RALRETOR {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// Each property reads or writes its slot in native memory on every access. Nothing is cached
    /// on the managed side, so two reads can differ if native code changes the value between them.
    /// </summary>
    public class fdt_u_valW : IDisposable {
      /// <summary>
      /// The HandleRef names this wrapper as its keeper, so the wrapper cannot be collected while a
      /// native call is still using the address.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// Only an owning wrapper deletes the native object; wrappers built around borrowed pointers
      /// pass false and only drop their handle.
      /// </summary>
      protected bool swigCMemOwn;

      [EditorBrowsable(EditorBrowsableState.Never)]
      public fdt_u_valW(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static HandleRef getCPtr(fdt_u_valW obj) {
        // A null wrapper maps to a zero handle, so callers that pass null forward a null pointer
        // instead of failing with a NullReferenceException.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs only when Dispose was never called, and releases owned memory through the same path.
      /// </summary>
      ~fdt_u_valW() {
        Dispose();
      }

      public virtual void Dispose() {
        // The lock stops two callers from deleting the same native object at once.
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              // The flag is cleared before the delete, so a repeated Dispose or a later finalizer
              // run cannot free the memory a second time.
              swigCMemOwn = false;
              RALVENORGlobalsPINVOKE.delete_fdt_u_valW(swigCPtr);
            }
            // After this, a repeated Dispose does nothing, and later property calls pass a zero
            // handle to native code.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Once disposed there is nothing left for the finalizer to release, so it is suppressed.
          GC.SuppressFinalize(this);
        }
      }

      public double rreal {
        set {
          RALVENORGlobalsPINVOKE.fdt_u_valW_rreal_set(swigCPtr, value);
          // Native code reports errors by recording a pending exception rather than throwing
          // across the boundary. Checking right after the call raises that exception here, before
          // the setter returns.
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = RALVENORGlobalsPINVOKE.fdt_u_valW_rreal_get(swigCPtr);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public double[] rpoint {
        set {
          RALVENORGlobalsPINVOKE.fdt_u_valW_rpoint_set(swigCPtr, value);
        } 
        get {
          // The native getter returns a pointer to the point's storage, and the helper is asked to
          // read exactly 3 doubles from it into a managed array. To change the point, assign a
          // whole array through the setter.
          double[] ret = Teigha.Core.Helpers.UnMarshalDoubleFixedArray(RALVENORGlobalsPINVOKE.fdt_u_valW_rpoint_get(swigCPtr), 3);
          return ret;
        } 
      }

      public short rint {
        set {
          RALVENORGlobalsPINVOKE.fdt_u_valW_rint_set(swigCPtr, value);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          short ret = RALVENORGlobalsPINVOKE.fdt_u_valW_rint_get(swigCPtr);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public int rlong {
        set {
          RALVENORGlobalsPINVOKE.fdt_u_valW_rlong_set(swigCPtr, value);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          int ret = RALVENORGlobalsPINVOKE.fdt_u_valW_rlong_get(swigCPtr);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public string rstring {
        set {
          RALVENORGlobalsPINVOKE.fdt_u_valW_rstring_set(swigCPtr, value);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          string ret = RALVENORGlobalsPINVOKE.fdt_u_valW_rstring_get(swigCPtr);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public SWIGTYPE_p_uintptr_t rlname {
        set {
          // A null value becomes a zero pointer through getCPtr and is passed on unchanged.
          RALVENORGlobalsPINVOKE.fdt_u_valW_rlname_set(swigCPtr, SWIGTYPE_p_uintptr_t.getCPtr(value));
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_u_valW_rlname_get(swigCPtr);
          // A zero pointer comes back as null. Any other pointer is wrapped as borrowed (ownership
          // false), so disposing the result frees nothing, and it is usable only while this
          // object's native memory exists.
          SWIGTYPE_p_uintptr_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_uintptr_t(cPtr, false);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public fdt_binaryW rbinary {
        set {
          RALVENORGlobalsPINVOKE.fdt_u_valW_rbinary_set(swigCPtr, fdt_binaryW.getCPtr(value));
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_u_valW_rbinary_get(swigCPtr);
          // Same borrowing rule as rlname: the returned fdt_binaryW never deletes the native
          // memory it points to.
          fdt_binaryW ret = (cPtr == IntPtr.Zero) ? null : new fdt_binaryW(cPtr, false);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public long mnInt64 {
        set {
          RALVENORGlobalsPINVOKE.fdt_u_valW_mnInt64_set(swigCPtr, value);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          long ret = RALVENORGlobalsPINVOKE.fdt_u_valW_mnInt64_get(swigCPtr);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Allocates a fresh native value that this wrapper owns. If allocation fails natively, the
      /// pending exception is thrown from here.
      /// </summary>
      public fdt_u_valW() : this(RALVENORGlobalsPINVOKE.new_fdt_u_valW(), true) {
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

    }
  /// <summary>
  /// List-like wrapper over a native array. Storage, size and capacity all live on the native side,
  /// so every Count, indexer or capacity access is a native call.
  /// </summary>
  public class FileNameRetValArray : IDisposable, System.Collections.Generic.IEnumerable<SWIGTYPE_p_FileNameRetValType>
 {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public FileNameRetValArray(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(FileNameRetValArray obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~FileNameRetValArray() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_FileNameRetValArray(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// An empty owned native array is created first, then each element of c is appended through
    /// Add. A null c throws after that allocation. An element that is not
    /// SWIGTYPE_p_FileNameRetValType fails the foreach cast partway through.
    /// </summary>
    public FileNameRetValArray(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (SWIGTYPE_p_FileNameRetValType element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Always false, since the list can grow and shrink through Add, Insert and the Remove methods.
    /// </summary>
    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    public SWIGTYPE_p_FileNameRetValType this[int index]  {
      get {
        // The returned wrapper borrows the element's storage inside the native array. It does not
        // own or copy it, so it is valid only while that storage exists.
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Capacity can never go below the current Count. For example, with 5 elements, setting 3
        // throws, while setting 10 passes 10 to reserve.
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        // The native size is unsigned and is cast to int here.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(SWIGTYPE_p_FileNameRetValType[] array)
 {
      // Copies every element to the start of array, which must hold at least Count entries.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(SWIGTYPE_p_FileNameRetValType[] array, int arrayIndex)
 
{
      // Copies every element into array starting at arrayIndex.
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, SWIGTYPE_p_FileNameRetValType[] array, int arrayIndex, int count)
 {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      // Only one-dimensional arrays are accepted, because SetValue is called with a single index.
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      // Both ranges must fit. With Count 4, index 2 and count 3, the source end is 5 > 4, so it
      // throws. Copying 3 elements to arrayIndex 8 of a 10-slot array throws too, since 11 > 10.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Each slot gets an owning copy from getitemcopy rather than a borrowed wrapper. Every
      // copied entry therefore frees its own native memory when disposed.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<SWIGTYPE_p_FileNameRetValType> System.Collections.Generic.IEnumerable<SWIGTYPE_p_FileNameRetValType>.GetEnumerator() {
      return new FileNameRetValArrayEnumerator(this);
    }
    
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new FileNameRetValArrayEnumerator(this);
    }

    /// <summary>
    /// The public overload returns the concrete enumerator type, so foreach uses it without going
    /// through the interface.
    /// </summary>
    public FileNameRetValArrayEnumerator GetEnumerator() {
      return new FileNameRetValArrayEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class FileNameRetValArrayEnumerator : System.Collections.Generic.IEnumerator<SWIGTYPE_p_FileNameRetValType>
 , System.Collections.IEnumerator
    {
      private FileNameRetValArray collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count as it was when the enumerator was created. A different Count later is the only
      /// modification this enumerator detects.
      /// </summary>
      private int currentSize;

      public FileNameRetValArrayEnumerator(FileNameRetValArray collection) {
        collectionRef = collection;
        // The value -1 means the enumerator is before the first element, and Current throws until
        // MoveNext succeeds.
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public SWIGTYPE_p_FileNameRetValType Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          // Every failed MoveNext sets currentObject to null, so reading Current after a failed
          // move throws here.
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (SWIGTYPE_p_FileNameRetValType)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // A move succeeds only while elements remain and Count still equals the snapshot. With a
        // snapshot of 3, the first three calls succeed and the fourth fails. An Add or Remove at
        // any point makes the next call fail immediately.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Holds the borrowed wrapper from the indexer, not a copy.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds to before the first element, then throws if Count no longer matches the snapshot.
      /// The snapshot is never refreshed, so after a size change this enumerator can no longer be
      /// reused.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Releases nothing native. It only rewinds, so Current throws until the next successful
      /// MoveNext.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }

    public void Clear() {
      RALVENORGlobalsPINVOKE.FileNameRetValArray_Clear(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(SWIGTYPE_p_FileNameRetValType x) {
      // getCPtr turns a null element into a zero pointer, which is handed to native code as is.
      RALVENORGlobalsPINVOKE.FileNameRetValArray_Add(swigCPtr, SWIGTYPE_p_FileNameRetValType.getCPtr(x));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = RALVENORGlobalsPINVOKE.FileNameRetValArray_size(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = RALVENORGlobalsPINVOKE.FileNameRetValArray_capacity(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      // The Capacity setter has already checked the value against size before this call.
      RALVENORGlobalsPINVOKE.FileNameRetValArray_reserve(swigCPtr, n);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native array that this wrapper owns.
    /// </summary>
    public FileNameRetValArray() : this(RALVENORGlobalsPINVOKE.new_FileNameRetValArray__SWIG_0(), true) {
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native array from other. A null other passes a zero pointer.
    /// </summary>
    public FileNameRetValArray(FileNameRetValArray other) : this(RALVENORGlobalsPINVOKE.new_FileNameRetValArray__SWIG_1(FileNameRetValArray.getCPtr(other)), true) {
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes capacity to the native constructor; the resulting array is owned by this wrapper.
    /// </summary>
    public FileNameRetValArray(int capacity) : this(RALVENORGlobalsPINVOKE.new_FileNameRetValArray__SWIG_2(capacity), true) {
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    private SWIGTYPE_p_FileNameRetValType getitemcopy(int index) {
      // Ownership true: the wrapper owns the native object returned for this index and deletes it
      // on Dispose, unlike the borrowed wrappers from getitem.
      SWIGTYPE_p_FileNameRetValType ret = new SWIGTYPE_p_FileNameRetValType(RALVENORGlobalsPINVOKE.FileNameRetValArray_getitemcopy(swigCPtr, index), true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private SWIGTYPE_p_FileNameRetValType getitem(int index) {
      // Ownership false: the wrapper points into the array's own storage and never frees it.
      SWIGTYPE_p_FileNameRetValType ret = new SWIGTYPE_p_FileNameRetValType(RALVENORGlobalsPINVOKE.FileNameRetValArray_getitem(swigCPtr, index), false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, SWIGTYPE_p_FileNameRetValType val) {
      // Writes val into the slot at index. A null val arrives as a zero pointer.
      RALVENORGlobalsPINVOKE.FileNameRetValArray_setitem(swigCPtr, index, SWIGTYPE_p_FileNameRetValType.getCPtr(val));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(FileNameRetValArray values) {
      // values is passed by its native pointer. Any native failure, including one caused by a null
      // argument, returns as the pending exception.
      RALVENORGlobalsPINVOKE.FileNameRetValArray_AddRange(swigCPtr, FileNameRetValArray.getCPtr(values));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public FileNameRetValArray GetRange(int index, int count) {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.FileNameRetValArray_GetRange(swigCPtr, index, count);
      // The sub-array is a new native array owned by the returned wrapper, to be disposed on its
      // own. A zero pointer yields null.
      FileNameRetValArray ret = (cPtr == IntPtr.Zero) ? null : new FileNameRetValArray(cPtr, true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, SWIGTYPE_p_FileNameRetValType x) {
      RALVENORGlobalsPINVOKE.FileNameRetValArray_Insert(swigCPtr, index, SWIGTYPE_p_FileNameRetValType.getCPtr(x));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, FileNameRetValArray values) {
      RALVENORGlobalsPINVOKE.FileNameRetValArray_InsertRange(swigCPtr, index, FileNameRetValArray.getCPtr(values));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      RALVENORGlobalsPINVOKE.FileNameRetValArray_RemoveAt(swigCPtr, index);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      RALVENORGlobalsPINVOKE.FileNameRetValArray_RemoveRange(swigCPtr, index, count);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static FileNameRetValArray Repeat(SWIGTYPE_p_FileNameRetValType value, int count) {
      // Builds a new owned native array holding count entries made from value. A zero result
      // pointer yields null.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.FileNameRetValArray_Repeat(SWIGTYPE_p_FileNameRetValType.getCPtr(value), count);
      FileNameRetValArray ret = (cPtr == IntPtr.Zero) ? null : new FileNameRetValArray(cPtr, true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      RALVENORGlobalsPINVOKE.FileNameRetValArray_Reverse__SWIG_0(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      // Reverses only the count elements starting at index; the whole-list overload above needs no
      // range.
      RALVENORGlobalsPINVOKE.FileNameRetValArray_Reverse__SWIG_1(swigCPtr, index, count);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, FileNameRetValArray values) {
      // Overwrites elements starting at index with the contents of values, without changing how
      // the two arrays own their memory.
      RALVENORGlobalsPINVOKE.FileNameRetValArray_SetRange(swigCPtr, index, FileNameRetValArray.getCPtr(values));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Wraps a native point with coordinates x, y and z. Each property reads or writes native memory
  /// directly, with the same ownership and Dispose rules as the other wrappers here.
  /// </summary>
  public class IMAGE_PNT_3D : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      [EditorBrowsable(EditorBrowsableState.Never)]
      public IMAGE_PNT_3D(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public static HandleRef getCPtr(IMAGE_PNT_3D obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~IMAGE_PNT_3D() {
        Dispose();
      }

      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              RALVENORGlobalsPINVOKE.delete_IMAGE_PNT_3D(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }

      public double x {
        set {
          RALVENORGlobalsPINVOKE.IMAGE_PNT_3D_x_set(swigCPtr, value);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = RALVENORGlobalsPINVOKE.IMAGE_PNT_3D_x_get(swigCPtr);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public double y {
        set {
          RALVENORGlobalsPINVOKE.IMAGE_PNT_3D_y_set(swigCPtr, value);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = RALVENORGlobalsPINVOKE.IMAGE_PNT_3D_y_get(swigCPtr);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public double z {
        set {
          RALVENORGlobalsPINVOKE.IMAGE_PNT_3D_z_set(swigCPtr, value);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = RALVENORGlobalsPINVOKE.IMAGE_PNT_3D_z_get(swigCPtr);
          if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Allocates a native point owned by this wrapper. Its coordinates are whatever the native
      /// constructor sets.
      /// </summary>
      public IMAGE_PNT_3D() : this(RALVENORGlobalsPINVOKE.new_IMAGE_PNT_3D(), true) {
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

    }
  /// <summary>
  /// Wraps a native pair of two CFxString values. Every public constructor allocates a new pair
  /// that this wrapper owns.
  /// </summary>
  public class KeywordPair : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public KeywordPair(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(KeywordPair obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~KeywordPair() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_KeywordPair(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public KeywordPair() : this(RALVENORGlobalsPINVOKE.new_KeywordPair__SWIG_0(), true) {
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// t and u are passed as native pointers, and a null argument becomes a zero pointer.
    /// </summary>
    public KeywordPair(CFxString t, CFxString u) : this(RALVENORGlobalsPINVOKE.new_KeywordPair__SWIG_1(CFxString.getCPtr(t), CFxString.getCPtr(u)), true) {
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned pair from p through the native copy constructor.
    /// </summary>
    public KeywordPair(KeywordPair p) : this(RALVENORGlobalsPINVOKE.new_KeywordPair__SWIG_2(KeywordPair.getCPtr(p)), true) {
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public CFxString first {
      set {
        RALVENORGlobalsPINVOKE.KeywordPair_first_set(swigCPtr, CFxString.getCPtr(value));
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = RALVENORGlobalsPINVOKE.KeywordPair_first_get(swigCPtr);
        // Returns a borrowed CFxString pointing into the pair, so it is usable only while the
        // pair's native memory exists. Disposing it frees nothing.
        CFxString ret = (cPtr == IntPtr.Zero) ? null : new CFxString(cPtr, false);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public CFxString second {
      set {
        RALVENORGlobalsPINVOKE.KeywordPair_second_set(swigCPtr, CFxString.getCPtr(value));
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = RALVENORGlobalsPINVOKE.KeywordPair_second_get(swigCPtr);
        // Same borrowing rule as first: the returned string does not own its memory.
        CFxString ret = (cPtr == IntPtr.Zero) ? null : new CFxString(cPtr, false);
        if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }
}
