/*
 * Makes a native array of OdRxClass pointers usable from .NET as a disposable handle object. Each
 * public member hands this object's handle, plus the raw handles of its arguments, to one native
 * entry point in RALVENORGlobalsPINVOKE, then turns the result into a managed wrapper. Element and
 * position results come back as wrappers that do not own their memory, while size_type results are
 * wrapped with ownership set to true. The four constructors that allocate a native array produce
 * an owning instance, and only an owning instance releases native memory, once, from Dispose or
 * the finalizer.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a native array of Teigha.Core.OdRxClass pointers. Every member passes swigCPtr to
/// RALVENORGlobalsPINVOKE and then checks for a pending native error. Many mutators return a new,
/// non-owning ClassPtrArray wrapper around the pointer that the native call returns.
/// </summary>
public class ClassPtrArray : IDisposable {
  /// <summary>
  /// Native address of the array, held in a HandleRef tied to this wrapper; Dispose sets it to
  /// IntPtr.Zero, which makes a second Dispose do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native array; Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Low-level constructor used by the chained public constructors (with true) and by every method
  /// that returns a ClassPtrArray (with false); it only records the pointer and flag and performs
  /// no native call or error check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ClassPtrArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls; a null wrapper maps to a zero handle, so
  /// null arguments to the copy constructor, Assign, IsEqual or append(ClassPtrArray) reach native
  /// code as a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ClassPtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer for wrappers never disposed explicitly; it takes the same path, so an owning wrapper
  /// still frees its array, and a non-owning one only clears its handle.
  /// </summary>
  ~ClassPtrArray() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locks on the instance so an explicit Dispose and another locked call on the same object
    // cannot run the release steps at once.
    lock(this) {
      // A zero handle means already disposed or never set, so nothing is released; for example a
      // second Dispose call goes straight to SuppressFinalize.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so any re-entry into Dispose sees a
          // non-owning wrapper and cannot delete twice.
          swigCMemOwn = false;
          RALVENORGlobalsPINVOKE.delete_ClassPtrArray(swigCPtr);
        }
        // Zeroing happens for owning and non-owning wrappers alike, so later calls on this object
        // pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Explicit disposal already did the finalizer's work, so the finalizer is cancelled for this
      // object.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A zero native result becomes null; otherwise the pointer is wrapped without ownership, so
  /// disposing the returned object frees nothing in the array.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass begin() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_begin__SWIG_0(swigCPtr);
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    // The wrapper is built before this check; if it throws, that wrapper is simply dropped, and
    // since it owns nothing no native memory is lost.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping rule as begin: zero gives null, anything else a non-owning position wrapper.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass end() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_end__SWIG_0(swigCPtr);
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes three position handles straight through with no result; the three positions are not
  /// checked on the managed side.
  /// </summary>
  public void insert(SWIGTYPE_p_p_OdRxClass before, SWIGTYPE_p_p_OdRxClass first, SWIGTYPE_p_p_OdRxClass afterLast) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_insert__SWIG_0(swigCPtr, SWIGTYPE_p_p_OdRxClass.getCPtr(before), SWIGTYPE_p_p_OdRxClass.getCPtr(first), SWIGTYPE_p_p_OdRxClass.getCPtr(afterLast));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The length arrives as a size_type wrapper and the fill value as an OdRxClass handle, both
  /// converted by their own getCPtr helpers.
  /// </summary>
  public void resize(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type logicalLength, Teigha.Core.OdRxClass value) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_resize__SWIG_0(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(logicalLength), Teigha.Core.OdRxClass.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a fill value; it calls a separate native entry point rather than supplying a
  /// default from managed code.
  /// </summary>
  public void resize(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type logicalLength) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_resize__SWIG_1(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(logicalLength));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private, so only members of this class can call it; the returned size_type wrapper is created
  /// with ownership true.
  /// </summary>
  private SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type size() {
    SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type ret = new SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type(RALVENORGlobalsPINVOKE.ClassPtrArray_size(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean as is, after the pending-error check.
  /// </summary>
  public bool empty() {
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_empty(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private like size; its size_type result is also an owning wrapper.
  /// </summary>
  private SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type capacity() {
    SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type ret = new SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type(RALVENORGlobalsPINVOKE.ClassPtrArray_capacity(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; it forwards the requested length and returns nothing.
  /// </summary>
  private void reserve(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type reserveLength) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_reserve(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(reserveLength));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a position range given as two handles and returns nothing; both handles are passed
  /// without managed checks.
  /// </summary>
  public void assign(SWIGTYPE_p_p_OdRxClass first, SWIGTYPE_p_p_OdRxClass afterLast) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_assign(swigCPtr, SWIGTYPE_p_p_OdRxClass.getCPtr(first), SWIGTYPE_p_p_OdRxClass.getCPtr(afterLast));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Range overload; the returned position is null when native code returns zero, else a non-owning
  /// wrapper.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass erase(SWIGTYPE_p_p_OdRxClass first, SWIGTYPE_p_p_OdRxClass afterLast) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_erase__SWIG_0(swigCPtr, SWIGTYPE_p_p_OdRxClass.getCPtr(first), SWIGTYPE_p_p_OdRxClass.getCPtr(afterLast));
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-position overload with the same null-or-non-owning result rule as the range form.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass erase(SWIGTYPE_p_p_OdRxClass where) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_erase__SWIG_1(swigCPtr, SWIGTYPE_p_p_OdRxClass.getCPtr(where));
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the native clear entry point; it does not touch swigCPtr or ownership, so the
  /// wrapper stays usable.
  /// </summary>
  public void clear() {
    RALVENORGlobalsPINVOKE.ClassPtrArray_clear(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is passed by its handle only; nothing in this wrapper records or owns the added
  /// OdRxClass.
  /// </summary>
  public void push_back(Teigha.Core.OdRxClass value) {
    RALVENORGlobalsPINVOKE.ClassPtrArray_push_back(swigCPtr, Teigha.Core.OdRxClass.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count-and-value overload; the result follows the same null-on-zero, non-owning rule as the
  /// other insert overloads that return a position.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass insert(SWIGTYPE_p_p_OdRxClass before, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type numElements, Teigha.Core.OdRxClass value) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_insert__SWIG_1(swigCPtr, SWIGTYPE_p_p_OdRxClass.getCPtr(before), SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(numElements), Teigha.Core.OdRxClass.getCPtr(value));
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-value overload; it differs from the one above only in native entry point and the
  /// missing count.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass insert(SWIGTYPE_p_p_OdRxClass before, Teigha.Core.OdRxClass value) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_insert__SWIG_2(swigCPtr, SWIGTYPE_p_p_OdRxClass.getCPtr(before), Teigha.Core.OdRxClass.getCPtr(value));
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position-only overload; no value handle is sent, so what gets inserted is decided in native
  /// code.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass insert(SWIGTYPE_p_p_OdRxClass before) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_insert__SWIG_3(swigCPtr, SWIGTYPE_p_p_OdRxClass.getCPtr(before));
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with a start index, passed as a size_type handle alongside the value handle.
  /// </summary>
  public bool contains(Teigha.Core.OdRxClass value, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type start) {
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_contains__SWIG_0(swigCPtr, Teigha.Core.OdRxClass.getCPtr(value), SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(start));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a start index; it uses its own native entry point rather than passing a
  /// default.
  /// </summary>
  public bool contains(Teigha.Core.OdRxClass value) {
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_contains__SWIG_1(swigCPtr, Teigha.Core.OdRxClass.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes back in a size_type wrapper created with ownership true, so disposing it is
  /// the caller's task.
  /// </summary>
  public SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type length() {
    SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type ret = new SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type(RALVENORGlobalsPINVOKE.ClassPtrArray_length(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as empty but bound to a separate native entry point.
  /// </summary>
  public bool isEmpty() {
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_isEmpty(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning size_type result, like length.
  /// </summary>
  public SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type logicalLength() {
    SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type ret = new SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type(RALVENORGlobalsPINVOKE.ClassPtrArray_logicalLength(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning size_type result, like length.
  /// </summary>
  public SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type physicalLength() {
    SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type ret = new SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type(RALVENORGlobalsPINVOKE.ClassPtrArray_physicalLength(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the length getters, this one returns a plain int, matching the int taken by
  /// setGrowLength and the two-argument constructor.
  /// </summary>
  public int growLength() {
    int ret = RALVENORGlobalsPINVOKE.ClassPtrArray_growLength(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code gives zero; otherwise a non-owning wrapper over the returned
  /// address.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass asArrayPtr() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_asArrayPtr__SWIG_0(swigCPtr);
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same result rule as asArrayPtr, via a different native entry point.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass getPtr() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_getPtr(swigCPtr);
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element comes back as an OdRxClass wrapper without ownership, or null when native code
  /// returns zero.
  /// </summary>
  public Teigha.Core.OdRxClass GetItem(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type index) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_GetItem__SWIG_0(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(index));
    Teigha.Core.OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike begin or getPtr, there is no zero test here, so the result is always a non-null
  /// wrapper, even if its address is zero.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass at(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type arrayIndex) {
    SWIGTYPE_p_p_OdRxClass ret = new SWIGTYPE_p_p_OdRxClass(RALVENORGlobalsPINVOKE.ClassPtrArray_at__SWIG_0(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(arrayIndex)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a second, non-owning ClassPtrArray around the pointer native code returns; it is a
  /// different managed object from this one, and disposing it frees nothing.
  /// </summary>
  public ClassPtrArray setAt(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type arrayIndex, Teigha.Core.OdRxClass value) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_setAt(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(arrayIndex), Teigha.Core.OdRxClass.getCPtr(value)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same result rule as GetItem: null for a zero pointer, else a non-owning OdRxClass wrapper.
  /// </summary>
  public Teigha.Core.OdRxClass getAt(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type arrayIndex) {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_getAt(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(arrayIndex));
    Teigha.Core.OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like at, the address is wrapped without a zero test, so callers always get an object back.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass first() {
    SWIGTYPE_p_p_OdRxClass ret = new SWIGTYPE_p_p_OdRxClass(RALVENORGlobalsPINVOKE.ClassPtrArray_first__SWIG_0(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same unconditional wrapping as first.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass last() {
    SWIGTYPE_p_p_OdRxClass ret = new SWIGTYPE_p_p_OdRxClass(RALVENORGlobalsPINVOKE.ClassPtrArray_last__SWIG_0(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value overload; its result is a size_type wrapper the caller owns, unlike the
  /// pointer-returning append overload below.
  /// </summary>
  public SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type append(Teigha.Core.OdRxClass value) {
    SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type ret = new SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type(RALVENORGlobalsPINVOKE.ClassPtrArray_append__SWIG_0(swigCPtr, Teigha.Core.OdRxClass.getCPtr(value)), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No-argument overload; its position result is null on zero, else non-owning.
  /// </summary>
  public SWIGTYPE_p_p_OdRxClass append() {
    IntPtr cPtr = RALVENORGlobalsPINVOKE.ClassPtrArray_append__SWIG_1(swigCPtr);
    SWIGTYPE_p_p_OdRxClass ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_OdRxClass(cPtr, false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned ClassPtrArray does not own its pointer, so keeping or disposing it has no effect
  /// on when the native array is freed.
  /// </summary>
  public ClassPtrArray removeFirst() {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_removeFirst(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning ClassPtrArray result, as with removeFirst.
  /// </summary>
  public ClassPtrArray removeLast() {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_removeLast(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a plain int and returns a non-owning ClassPtrArray wrapper.
  /// </summary>
  public ClassPtrArray setGrowLength(int growLength) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_setGrowLength(swigCPtr, growLength), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocating constructor: the native pointer is wrapped with ownership true before the error
  /// check runs.
  /// </summary>
  public ClassPtrArray(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type physicalLength, int growLength) : this(RALVENORGlobalsPINVOKE.new_ClassPtrArray__SWIG_0(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(physicalLength), growLength), true) {
    // If this throws, the half-built object already holds an owning handle; its finalizer later
    // runs Dispose, which deletes the array when the pointer is non-zero.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocating constructor with only a physical length; it uses a separate native entry point, not
  /// a managed default for growLength.
  /// </summary>
  public ClassPtrArray(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type physicalLength) : this(RALVENORGlobalsPINVOKE.new_ClassPtrArray__SWIG_1(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(physicalLength)), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless allocating constructor; the result owns its native array.
  /// </summary>
  public ClassPtrArray() : this(RALVENORGlobalsPINVOKE.new_ClassPtrArray__SWIG_2(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: source passes through getCPtr, so a null source becomes a zero handle, and
  /// the new wrapper owns whatever native code returns.
  /// </summary>
  public ClassPtrArray(ClassPtrArray source) : this(RALVENORGlobalsPINVOKE.new_ClassPtrArray__SWIG_3(ClassPtrArray.getCPtr(source)), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper; the object that owns the array is still this one, and the result
  /// must not be treated as an owner.
  /// </summary>
  public ClassPtrArray Assign(ClassPtrArray source) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_Assign(swigCPtr, ClassPtrArray.getCPtr(source)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null array argument reaches native code as a zero handle through getCPtr.
  /// </summary>
  public bool IsEqual(ClassPtrArray array) {
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_IsEqual(swigCPtr, ClassPtrArray.getCPtr(array));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning ClassPtrArray result, wrapped without a zero test.
  /// </summary>
  public ClassPtrArray setAll(Teigha.Core.OdRxClass value) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_setAll(swigCPtr, Teigha.Core.OdRxClass.getCPtr(value)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The other array goes through getCPtr, so null becomes a zero handle; the result does not own
  /// its pointer.
  /// </summary>
  public ClassPtrArray append(ClassPtrArray otherArray) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_append__SWIG_2(swigCPtr, ClassPtrArray.getCPtr(otherArray)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index and value are passed as handles; the returned ClassPtrArray owns nothing.
  /// </summary>
  public ClassPtrArray insertAt(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type arrayIndex, Teigha.Core.OdRxClass value) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_insertAt(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(arrayIndex), Teigha.Core.OdRxClass.getCPtr(value)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning ClassPtrArray result around the native return value.
  /// </summary>
  public ClassPtrArray removeAt(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type arrayIndex) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_removeAt(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(arrayIndex)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both indexes go through the size_type getCPtr helper; no ordering between them is checked
  /// here.
  /// </summary>
  public ClassPtrArray removeSubArray(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type startIndex, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type endIndex) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_removeSubArray(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(startIndex), SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(endIndex)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The findIndex argument is a size_type wrapper passed by handle, so any result index can only
  /// reach the caller through that native object, not through a managed out value.
  /// </summary>
  public bool find(Teigha.Core.OdRxClass value, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type findIndex, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type start) {
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_find__SWIG_0(swigCPtr, Teigha.Core.OdRxClass.getCPtr(value), SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(findIndex), SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(start));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a start index, with its own native entry point.
  /// </summary>
  public bool find(Teigha.Core.OdRxClass value, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type findIndex) {
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_find__SWIG_1(swigCPtr, Teigha.Core.OdRxClass.getCPtr(value), SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(findIndex));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning ClassPtrArray result; the length is passed as a size_type handle.
  /// </summary>
  public ClassPtrArray setLogicalLength(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type logLength) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_setLogicalLength(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(logLength)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as setLogicalLength, via a different native entry point.
  /// </summary>
  public ClassPtrArray setPhysicalLength(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type physLength) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_setPhysicalLength(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(physLength)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments; the returned wrapper does not own its pointer.
  /// </summary>
  public ClassPtrArray reverse() {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_reverse(swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two size_type index handles in, one non-owning ClassPtrArray out.
  /// </summary>
  public ClassPtrArray swap(SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type firstIndex, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type secondIndex) {
    ClassPtrArray ret = new ClassPtrArray(RALVENORGlobalsPINVOKE.ClassPtrArray_swap(swigCPtr, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(firstIndex), SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(secondIndex)), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with a start index; the native boolean is returned after the error check.
  /// </summary>
  public bool remove(Teigha.Core.OdRxClass value, SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type start) {
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_remove__SWIG_0(swigCPtr, Teigha.Core.OdRxClass.getCPtr(value), SWIGTYPE_p_OdObjectsAllocatorT_OdRxClass_p_t__size_type.getCPtr(start));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a start index, bound to its own native entry point.
  /// </summary>
  public bool remove(Teigha.Core.OdRxClass value) {
    bool ret = RALVENORGlobalsPINVOKE.ClassPtrArray_remove__SWIG_1(swigCPtr, Teigha.Core.OdRxClass.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
