/*
 * Low-level helpers that read and write native Teigha structures through raw pointers and fixed
 * byte offsets, and that route native callbacks into managed objects. Array helpers treat a
 * container as one pointer to element data, with a 16-byte header just before the data that starts
 * with a reference counter. Element helpers construct, copy, fill or move elements in 4-byte or
 * 12-byte strides. Native field evaluators, evaluator loaders and geometry overrules keep a
 * GCHandle in their own memory: vdv, vdy and vjb allocate it empty, vbq, vby and vid set its
 * target, vbr, vbz and vie read it back, and vdw, vdz and viy free it, so allocation must come
 * first and freeing last. The callback wrappers wrap the native pointers, call the managed object
 * and turn a Teigha.Runtime.Exception into an OdResult.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;
  unsafe internal partial class Module1 {
    /// <summary>
    /// Returns the address of element index in a 12-byte-stride OdDbFullSubentPath array. It first
    /// calls uvy and uvw on the container, and only then reads the data pointer, because the
    /// pointer is read after those calls. For example, index 3 gives the data pointer plus 36
    /// bytes.
    /// </summary>
    internal static OdDbFullSubentPath* uvd(mw* a, uint index) {
      uvy(a, index);
      uvw(a);
      return (OdDbFullSubentPath*)((byte*)*(OdDbFullSubentPath**)a + index * 12);
    }
    /// <summary>
    /// The element data starts 16 bytes after the start of the buffer header.
    /// </summary>
    internal static OdDbFullSubentPath* uwu(mw.Buffer* a) {
      return (OdDbFullSubentPath*)((IntPtr)(a) + 16); 
    }
    /// <summary>
    /// Same 16-byte header skip as uwu, but the elements are untyped pointers.
    /// </summary>
    internal static void** uwx(aja.Buffer* a) {
      return (void**)((IntPtr)(a) + 16); 
    }
    /// <summary>
    /// Steps back 16 bytes from the stored data pointer to reach the buffer header, and passes that
    /// header to uww.
    /// </summary>
    internal static void uve(mw* a) {
      uww((mw.Buffer*)((byte*)*(OdDbFullSubentPath**)a - 16));
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool uwa(mw* a) {
      return abqp((OdRefCounter*)((byte*)*(OdDbFullSubentPath**)a - 16)) > 1;
    }
    /// <summary>
    /// Recovers the buffer header by stepping 16 bytes back from the stored data pointer.
    /// </summary>
    internal static aja.Buffer* uwq(aja* a) {
      return (aja.Buffer*)((byte*)*(void***)a - 16);
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool uwr(aja* a) {
      return abqp((OdRefCounter*)((byte*)*(void***)a - 16)) > 1;
    }
    /// <summary>
    /// The buffer header starts with the reference counter, so the header pointer itself is passed
    /// to abqq.
    /// </summary>
    internal static void uxa(aja.Buffer* a) {
      abqq((OdRefCounter*)a);
    }
    /// <summary>
    /// Sets or clears bit 0x40 of the 32-bit flags word at byte offset 60 of the grip data. Other
    /// bits in the word are left unchanged.
    /// </summary>
    internal static void uuq(OdDbGripData* a, [MarshalAsAttribute(UnmanagedType.U1)] bool on) {
      if (on)
        *(Int32*)((IntPtr)a + 60) |= 0x40;
      else
        *(Int32*)((IntPtr)a + 60) &= ~0x40;
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool uur(OdDbGripData* a) {
      return (*(Int32*)((IntPtr)a + 60) >> 7 & 1) != 0;
    }
    /// <summary>
    /// Sets or clears mask 0x80 in the flags word at offset 60. For example, a word of 0x41 becomes
    /// 0xC1 when on is true.
    /// </summary>
    internal static void uus(OdDbGripData* a, [MarshalAsAttribute(UnmanagedType.U1)] bool on) {
      if (on)
        *(Int32*)((IntPtr)a + 60) |= 0x80;
      else
        *(Int32*)((IntPtr)a + 60) &= ~0x80;
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool uut(OdDbGripData* a) {
      return (*(Int32*)((IntPtr)a + 60) >> 8 & 1) != 0;
    }
    /// <summary>
    /// Sets or clears mask 0x100 in the same flags word at offset 60, leaving the other bits alone.
    /// </summary>
    internal static void uuu(OdDbGripData* a, [MarshalAsAttribute(UnmanagedType.U1)] bool on) {
      if (on)
        *(Int32*)((IntPtr)a + 60) |= 0x100;
      else
        *(Int32*)((IntPtr)a + 60) &= ~0x100;
    }
    /// <summary>
    /// Clears the first 4 bytes so the pointer slot starts out null.
    /// </summary>
    internal static mu* uux(mu* a) {
      *(Int32*)a = 0;
      return a;
    }
    /// <summary>
    /// Clears the slot before handing it and pObject to uvu, so uvu never sees leftover memory in
    /// the slot.
    /// </summary>
    internal static qi* twu(qi* a, OdRxObject* pObject) {
      *(Int32*)a = 0;
      uvu(a, pObject);
      return a;
    }
    internal static qk* uvf(qk* a) {
      *(Int32*)a = 0;
      return a;
    }
    /// <summary>
    /// Detaches the stored pointer: it returns the pointer and zeroes the slot, without any call on
    /// the object.
    /// </summary>
    internal static OdDbHyperlinkCollection* uvh(qk* a) {
      OdDbHyperlinkCollection* tmp = *(OdDbHyperlinkCollection**)a;
      *(Int32*)a = 0;
      return tmp;
    }
    /// <summary>
    /// Passes the pointer held in pObject's first word to uwe together with the target slot a.
    /// </summary>
    internal static qk* uvi(qk* a, qk* pObject) {
      Module1.uwe(a, *(OdDbHyperlinkCollection**)pObject);
      return a;
    }
    internal static OdDbEntityHyperlinkPE* uvl(ql* a) {
      return *(OdDbEntityHyperlinkPE**)a;
    }
    /// <summary>
    /// Stores the pointer straight into the slot without any call on it. The third argument is not
    /// read.
    /// </summary>
    internal static ql* uvj(ql* a, OdDbEntityHyperlinkPE* pObject, OdRxObjMod __unnamed001) {
      *(OdDbEntityHyperlinkPE**)a = pObject;
      return a;
    }
    internal static OdDbSymbolTableRecord* uvm(qm* a) {
      return *(OdDbSymbolTableRecord**)a;
    }
    /// <summary>
    /// Returns the address of element index in a 4-byte-stride pointer array. It calls uwo and then
    /// uwm before it reads the data pointer.
    /// </summary>
    internal static void** uvq(aja* a, uint index) {
      uwo(a, index);
      uwm(a);
      return *(void***)a + index;
    }
    /// <summary>
    /// Does nothing with its arguments.
    /// </summary>
    internal static void uws(void** A_0, uint A_1) {
    }
    internal static void uwt(void** A_0, uint A_1) {
    }
    /// <summary>
    /// Walks the 12-byte elements from last to first and calls the one-argument uwc overload on
    /// each one. If numObjects is zero, nothing happens.
    /// </summary>
    internal static void uwc(OdDbFullSubentPath* objects, uint numObjects) {
      if (numObjects != 0) {
        OdDbFullSubentPath* current = (OdDbFullSubentPath*)((byte*)objects + numObjects * 12);
        do {
          --numObjects;
          current = (OdDbFullSubentPath*)((byte*)current - 12);
          Module1.uwc(current);
        } while (numObjects != 0);
      }
    }
    /// <summary>
    /// Constructs numObjects subentity paths in place, from last to first, by calling mmx on each
    /// 12-byte slot. A null slot is skipped but still counts as done. If mmx throws, the finally
    /// block passes the slot to Module1.delete before the exception continues.
    /// </summary>
    internal static void uwb(OdDbFullSubentPath* pDestination, uint numObjects) {
      if (numObjects != 0) {
        OdDbFullSubentPath* current = (OdDbFullSubentPath*)((byte*)pDestination + numObjects * 12);
        do {
          --numObjects;
          current = (OdDbFullSubentPath*)((byte*)current - 12);
          bool constructed = false;
          try {
            if (current != null)
              mmx((OdDbBaseFullSubentPath*)current);
            constructed = true;
          } finally {
            if (!constructed)
              Module1.delete(current, current);
          }
        } while (numObjects != 0);
      }
    }
    internal static OdDbHyperlinkCollection* uwg(qk* a) {
      return *(OdDbHyperlinkCollection**)a;
    }
    /// <summary>
    /// Same guarded construction as uwb, applied to one object.
    /// </summary>
    internal static void uxd(OdDbFullSubentPath* pObject) {
      bool constructed = false;
      try {
        if (pObject != null)
          mmx((OdDbBaseFullSubentPath*)pObject);
        constructed = true;
      } finally {
        if (!constructed)
          Module1.delete(pObject, pObject);
      }
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool uxe() {
      return false;
    }
    internal static void uxj(int* pElement, int* value) {
      *pElement = *value;
    }
    /// <summary>
    /// Moves numElements ints; the shift by 2 turns the count into a byte count, so 5 elements move
    /// 20 bytes. memmove allows the source and destination ranges to overlap.
    /// </summary>
    internal static void uxi(int* pDestination, int* pSource, uint numElements) {
      Module1.memmove(pDestination, pSource, numElements << 2);
    }
    /// <summary>
    /// Fills from the last element down to the first, copying the same value into every slot. A
    /// count of zero writes nothing.
    /// </summary>
    internal static void qwr(int* pDestination, uint numElements, int* value) {
      if (numElements != 0) {
        do {
          --numElements;
          *(int*)((byte*)(pDestination) + numElements * 4) = *value;
        } while (numElements != 0);
      }
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool uxn() {
      return true;
    }
    /// <summary>
    /// Writes a + vect into b component by component, using the doubles at offsets 0, 8 and 16, and
    /// returns b. For example, a=(1,2,3) and vect=(10,0,-1) give b=(11,2,2). Point a is not
    /// changed.
    /// </summary>
    internal static OdGePoint3d* uym(OdGePoint3d* a, OdGePoint3d* b, OdGeVector3d* vect) {
      *(double*)b = *(double*)vect + *(double*)a;
      *(double*)((IntPtr)b + 8) = *(double*)((IntPtr)vect + 8) + *(double*)((IntPtr)a + 8);
      *(double*)((IntPtr)b + 16) = *(double*)((IntPtr)vect + 16) + *(double*)((IntPtr)a + 16);
      return b;
    }
    /// <summary>
    /// Clears the slot, then passes the pointer read from pObject's first word to uzl.
    /// </summary>
    internal static uw* uzi(uw* a, OdRxObjectPtr* pObject) {
      *(Int32*)a = 0;
      Module1.uzl(a, *(OdDbFace**)pObject);
      return a;
    }
    internal static OdDbFace* uzk(uw* a) {
      return *(OdDbFace**)a;
    }
    internal static OdDbDimStyleTableRecord* vae(rs* a) {
      return *(OdDbDimStyleTableRecord**)a;
    }
    /// <summary>
    /// Same clear-then-assign pattern as uzi, using uev.
    /// </summary>
    internal static rs* ueo(rs* a, OdBaseObjectPtr* pObject) {
      *(Int32*)a = 0;
      Module1.uev(a, *(OdDbDimStyleTableRecord**)pObject);
      return a;
    }
    internal static OdDbFcf* vah(yo* a) {
      return *(OdDbFcf**)a;
    }
    /// <summary>
    /// Same clear-then-assign pattern, using vam.
    /// </summary>
    internal static yo* vaf(yo* a, OdRxObjectPtr* pObject) {
      *(Int32*)a = 0;
      Module1.vam(a, *(OdDbFcf**)pObject);
      return a;
    }
    internal static OdDbTextStyleTable* vak(se* a) {
      return *(OdDbTextStyleTable**)a;
    }
    /// <summary>
    /// Same clear-then-assign pattern, using vao.
    /// </summary>
    internal static se* vai(se* a, OdBaseObjectPtr* pObject) {
      *(Int32*)a = 0;
      Module1.vao(a, *(OdDbTextStyleTable**)pObject);
      return a;
    }
    /// <summary>
    /// Passes the field value to abpk, seen as its OdValue part.
    /// </summary>
    internal static void vbb(OdFieldValue* a) {
       abpk((OdValue*)a);
    }
    /// <summary>
    /// Takes the managed FieldEvaluator from the GCHandle kept 4 bytes into the native object and
    /// calls Initialize on a managed Field wrapper. A Teigha.Runtime.Exception becomes its
    /// ErrorStatus code. Any other exception type is not caught.
    /// </summary>
    internal static OdResult vbe(Teigha.DatabaseServices.OdMgFieldEvaluator* a, OdDbField* pField) {
      try {
        vbr((dcx*)((IntPtr)(a) + 4)).Initialize((Teigha.DatabaseServices.Field)Teigha.Runtime.RXObject.Create((OdRxObject*)pField));
        return OdResult.eOk;
      } catch (Teigha.Runtime.Exception e) {
        return (OdResult)e.ErrorStatus;
      }
    }
    /// <summary>
    /// The result wrapper is built before the try block, so the managed Compile call writes into
    /// the native pOdFdFieldResult. The errors are mapped in the same way as in vbe.
    /// </summary>
    internal static OdResult vbf(Teigha.DatabaseServices.OdMgFieldEvaluator* a, OdDbField* pField, OdDbDatabase* pDb, OdFdFieldResult* pResult) {
      Teigha.DatabaseServices.FieldResultImp resultWrapper = new Teigha.DatabaseServices.FieldResultImp(pResult);
      try {
        vbr((dcx*)((IntPtr)(a) + 4)).Compile((Teigha.DatabaseServices.Field)Teigha.Runtime.RXObject.Create((OdRxObject*)pField), (Teigha.DatabaseServices.Database)Teigha.Runtime.RXObject.Create((OdRxObject*)pDb), resultWrapper);
        return OdResult.eOk;
      } catch (Teigha.Runtime.Exception e) {
        return (OdResult)e.ErrorStatus;
      }
    }
    /// <summary>
    /// Same as vbf, but calls Evaluate and also passes nContext through unchanged.
    /// </summary>
    internal static OdResult vbg(Teigha.DatabaseServices.OdMgFieldEvaluator* a, OdDbField* pField, int nContext, OdDbDatabase* pDb, OdFdFieldResult* pResult) {
      Teigha.DatabaseServices.FieldResultImp resultWrapper = new Teigha.DatabaseServices.FieldResultImp(pResult);
      try {
        vbr((dcx*)((IntPtr)(a) + 4)).Evaluate((Teigha.DatabaseServices.Field)Teigha.Runtime.RXObject.Create((OdRxObject*)pField), nContext, (Teigha.DatabaseServices.Database)Teigha.Runtime.RXObject.Create((OdRxObject*)pDb), resultWrapper);
        return OdResult.eOk;
      } catch (Teigha.Runtime.Exception e) {
        return (OdResult)e.ErrorStatus;
      }
    }
    /// <summary>
    /// Turns the native string into a managed string through mec, asks the managed loader for an
    /// evaluator by that id, and returns that evaluator's native object.
    /// </summary>
    internal static OdFdFieldEvaluator* vbi(Teigha.DatabaseServices.OdMgFieldEvaluatorLoader* a, OdString* pszEvalId) {
      char* evalId = (char*)Module1.mec(pszEvalId);
      return vbz((dda*)((IntPtr)(a) + 4)).GetEvaluator(new string(evalId)).GetImpObj(); 
    }
    /// <summary>
    /// The field is wrapped with false as the second constructor argument. evalId is passed by ref,
    /// so FindEvaluator may change it. Any change stays in the managed string and is not copied
    /// back to pszEvalId.
    /// </summary>
    internal static OdFdFieldEvaluator* vbj(Teigha.DatabaseServices.OdMgFieldEvaluatorLoader* a, OdDbField* pField, OdString* pszEvalId) {
      string evalId = new string((char*)Module1.mec(pszEvalId));
      IntPtr fieldPtr = new System.IntPtr((void*)pField);
      return vbz((dda*)((IntPtr)(a) + 4)).FindEvaluator(new Teigha.DatabaseServices.Field(fieldPtr, false), ref evalId).GetImpObj();
    }
    internal static el* mev(el* a) {
      *(Int32*)a = 0;
      return a;
    }
    /// <summary>
    /// A growLength of zero is replaced by 8 before vcx allocates the buffer. The stored pointer is
    /// moved 16 bytes past the buffer start, so later code can find the header by stepping back 16
    /// bytes.
    /// </summary>
    internal static dcw* vbo(dcw* a, uint physicalLength, int growLength) {
      *(Int32*)a = 0;
      if (growLength == 0)
        growLength = 8;
      *(byte**)a = (byte*)Module1.vcx(physicalLength, growLength) + 16;
      return a;
    }
    /// <summary>
    /// Recovers the header that vbo allocated and releases it through vcy.
    /// </summary>
    internal static void vbp(dcw* a) {
      Module1.vcy((dcw.Buffer*)(*(byte**)a - 16));
    }
    /// <summary>
    /// Replaces the target of the GCHandle stored in the first 4 bytes of the slot. The slot must
    /// already hold a handle from vdv.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static dcx* vbq(dcx* a, Teigha.DatabaseServices.FieldEvaluator t) {
      IntPtr handlePtr = new System.IntPtr(*(Int32*)a);
      GCHandle gcHandle = (GCHandle)handlePtr;
      gcHandle.Target = t;
      return a;
    }
    [SecuritySafeCritical]
    internal static Teigha.DatabaseServices.FieldEvaluator vbr(dcx* a) {
      IntPtr handlePtr = new System.IntPtr(*(Int32*)a);
      GCHandle gcHandle = (GCHandle)handlePtr;
      return (Teigha.DatabaseServices.FieldEvaluator)gcHandle.Target;
    }
    /// <summary>
    /// The reference counter of this object sits at byte offset 8.
    /// </summary>
    internal static void vbs(dcy* a) {
      abqq((OdRefCounter*)((IntPtr)(a) + 8));
    }
    /// <summary>
    /// Returns abqp's value for the counter at offset 8 without changing it.
    /// </summary>
    internal static int vbu(dcy* a) {
      return abqp((OdRefCounter*)((IntPtr)(a) + 8));
    }
    internal static Teigha.DatabaseServices.OdMgFieldEvaluator* vbx(dcz* a) {
      return *(Teigha.DatabaseServices.OdMgFieldEvaluator**)a;
    }
    /// <summary>
    /// Same target replacement as vbq, for a slot that holds a FieldEvaluatorLoader handle
    /// allocated by vdy.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static dda* vby(dda* a, Teigha.DatabaseServices.FieldEvaluatorLoader t) {
      IntPtr handlePtr = new System.IntPtr(*(Int32*)a);
      GCHandle gcHandle = (GCHandle)handlePtr;
      gcHandle.Target = t;
      return a;
    }
    [SecuritySafeCritical]
    internal static Teigha.DatabaseServices.FieldEvaluatorLoader vbz(dda* a) {
      IntPtr handlePtr = new System.IntPtr(*(Int32*)a);
      GCHandle gcHandle = (GCHandle)handlePtr;
      return (Teigha.DatabaseServices.FieldEvaluatorLoader)gcHandle.Target;
    }
    internal static void vca(ddb* a) {
      abqq((OdRefCounter*)((IntPtr)(a) + 8));
    }
    internal static int vcc(ddb* a) {
      return abqp((OdRefCounter*)((IntPtr)(a) + 8));
    }
    /// <summary>
    /// Reads the native loader pointer from the slot's first word.
    /// </summary>
    internal static Teigha.DatabaseServices.OdMgFieldEvaluatorLoader* vcf(ddc* a) {
      return *(Teigha.DatabaseServices.OdMgFieldEvaluatorLoader**)a;
    }
    /// <summary>
    /// Steps back 16 bytes from the data pointer to reach the header.
    /// </summary>
    internal static dcw.Buffer* vcl(dcw* a) {
      return (dcw.Buffer*)(*(byte**)a - 16);
    }
    internal static void vcn(void* p) {
      odrxFree(p);
    }
    /// <summary>
    /// Stores the evaluator pointer as-is; the modifier argument is ignored.
    /// </summary>
    internal static dcz* vcp(dcz* a, Teigha.DatabaseServices.OdMgFieldEvaluator* pObject, OdRxObjMod __unnamed001) {
      *(Teigha.DatabaseServices.OdMgFieldEvaluator**)a = pObject;
      return a;
    }
    internal static void vcs(void* p) {
      odrxFree(p);
    }
    internal static ddc* vcu(ddc* a, Teigha.DatabaseServices.OdMgFieldEvaluatorLoader* pObject, OdRxObjMod __unnamed001) {
      *(Teigha.DatabaseServices.OdMgFieldEvaluatorLoader**)a = pObject;
      return a;
    }
    /// <summary>
    /// Skips the 16-byte header to reach the first 4-byte field-pointer slot.
    /// </summary>
    internal static ug* vcw(dcw.Buffer* a) {
      return (ug*)((IntPtr)(a) + 16);
    }
    /// <summary>
    /// Hands the evaluator to abqt, seen as an OdRxObject.
    /// </summary>
    internal static void vdi(OdFdFieldEvaluator* a) {
      abqt((OdRxObject*)a);
    }
    internal static void vdm(OdFdFieldEvaluatorLoader* a) {
      abqt((OdRxObject*)a);
    }
    /// <summary>
    /// Assigns the field pointer held in pObject to slot a through veg.
    /// </summary>
    internal static ug* vdp(ug* a, ug* pObject) {
      Module1.veg(a, *(OdDbField**)pObject);
      return a;
    }
    internal static OdDbField* vbm(ug* a) {
      return *(OdDbField**)a;
    }
    /// <summary>
    /// Clears the slot, then assigns the source's field pointer through vch.
    /// </summary>
    internal static ug* vbk(ug* a, OdRxObjectPtr* pObject) {
      *(Int32*)a = 0;
      Module1.vch(a, *(OdDbField**)pObject);
      return a;
    }
    /// <summary>
    /// This overload only clears the slot to null.
    /// </summary>
    internal static ug* vbk(ug* a) {
      *(Int32*)a = 0;
      return a;
    }
    /// <summary>
    /// Copies numObjects 4-byte field-pointer slots through veg and chooses the direction to handle
    /// overlap. If the destination starts inside the source range, it copies backwards. For
    /// example, with source at 100, destination at 104 and 3 slots, it writes 112 from 108, then
    /// 108 from 104, then 104 from 100. Otherwise it copies forwards, so no source slot is
    /// overwritten before it has been read.
    /// </summary>
    internal static void vds(ug* pDestination, ug* pSource, uint numObjects) {
      uint numBytes = numObjects * 4;
      if ((byte*)pDestination > (byte*)pSource && (byte*)pDestination < (byte*)pSource + numBytes) {
        ug* pDestinationEnd = (ug*)((byte*)pDestination + numBytes);
        long sourceOffset = (byte*)pSource - (byte*)pDestination;
        while (numObjects != 0) {
          --numObjects;
          pDestinationEnd = (ug*)((byte*)pDestinationEnd - 4);
          Module1.veg(pDestinationEnd, *(OdDbField**)((byte*)pDestinationEnd + sourceOffset));
        }
      } else {
        long destinationOffset = (byte*)pDestination - (byte*)pSource;
        while (numObjects != 0) {
          --numObjects;
          Module1.veg((ug*)((byte*)pSource + destinationOffset), *(OdDbField**)pSource);
          pSource = (ug*)((byte*)pSource + 4);
        }
      }
    }
    /// <summary>
    /// Clears one slot to null, with the same delete-on-exception guard as uxd.
    /// </summary>
    internal static void vdt(ug* pObject) {
      bool constructed = false;
      try {
        if (pObject != null)
          *(Int32*)pObject = 0;
        constructed = true;
      } finally {
        if (!constructed)
          Module1.delete(pObject, pObject);
      }
    }
    /// <summary>
    /// Walks the slots from last to first and calls the one-argument vdu overload on each one.
    /// </summary>
    internal static void vdu(ug* objects, uint numObjects) {
      if (numObjects != 0) {
        ug* current = (ug*)((byte*)objects + numObjects * 4);
        do {
          --numObjects;
          current = (ug*)((byte*)current - 4);
          Module1.vdu(current);
        } while (numObjects != 0);
      }
    }
    /// <summary>
    /// Allocates a GCHandle with a null target and stores it in the slot. This has to happen before
    /// vbq or vbr use the slot.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static dcx* vdv(dcx* a) {
      System.IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
      *(void**)a = ptr.ToPointer();
      return a;
    }
    /// <summary>
    /// Frees the handle and zeroes the slot. After this call, vbr has no handle to read, so the
    /// slot must be filled again through vdv first.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void vdw(dcx* a) {
      IntPtr handlePtr = new System.IntPtr(*(Int32*)a);
      GCHandle gcHandle = (GCHandle)handlePtr;
      gcHandle.Free();
      *(Int32*)a = 0;
    }
    internal static void vdx(void* p) {
      odrxFree(p);
    }
    /// <summary>
    /// Same empty-handle allocation as vdv, for the loader slot.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static dda* vdy(dda* a) {
      System.IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
      *(void**)a = ptr.ToPointer();
      return a;
    }
    /// <summary>
    /// Frees the loader handle and zeroes the slot, mirroring vdw.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void vdz(dda* a) {
      IntPtr handlePtr = new System.IntPtr(*(Int32*)a);
      GCHandle gcHandle = (GCHandle)handlePtr;
      gcHandle.Free();
      *(Int32*)a = 0;
    }
    internal static void vea(void* p) {
      odrxFree(p);
    }
    /// <summary>
    /// The byte at offset 0 acts as a flag. Only when it is zero is the buffer pointer stored at
    /// offset 4 passed to vcy.
    /// </summary>
    internal static void vef(dcw.reallocator* a) {
      if (*(byte*)a == 0)
        Module1.vcy(*(dcw.Buffer**)((IntPtr)(a) + 4));
    }
    internal static OdDbField* veh(ug* a) {
      return *(OdDbField**)a;
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool vek(dcw* a) {
      return abqp((OdRefCounter*)(*(byte**)a - 16)) > 1;
    }
    /// <summary>
    /// Copies slots forwards through veg with no overlap check. Callers need ranges that do not
    /// overlap, or a destination below the source.
    /// </summary>
    internal static void vel(ug* pDestination, ug* pSource, uint numObjects) {
      if (numObjects != 0) {
        long destinationOffset = (byte*)pDestination - (byte*)pSource;
        do {
          --numObjects;
          Module1.veg((ug*)((byte*)pSource + destinationOffset), *(OdDbField**)pSource);
          pSource = (ug*)((byte*)pSource + 4);
        } while (numObjects != 0);
      }
    }
    /// <summary>
    /// The header pointer doubles as the reference counter's address.
    /// </summary>
    internal static void ven(dcw.Buffer* a) {
      abqq((OdRefCounter*)a);
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool veq() {
      return false;
    }
    internal static OdDbField* ahni(ug* a) {
      return *(OdDbField**)a;
    }
    internal static OdDbFormattedTableData* vgg(we* a) {
      return *(OdDbFormattedTableData**)a;
    }
    /// <summary>
    /// Clears the slot, then assigns the source's table-data pointer through vgh.
    /// </summary>
    internal static we* vge(we* a, OdRxObjectPtr* pObject) {
      *(Int32*)a = 0;
      vgh(a, *(OdDbFormattedTableData**)pObject);
      return a;
    }
    internal static OdFileDependencyInfo* vfl(cna* a) {
      return *(OdFileDependencyInfo**)a;
    }
    /// <summary>
    /// Starts the slot out null.
    /// </summary>
    internal static cna* vfj(cna* a) {
      *(Int32*)a = 0;
      return a;
    }
    /// <summary>
    /// The subentity type is stored in the first 32-bit word of the subentity id.
    /// </summary>
    internal static void vgz(OdDbSubentId* a, OdDb.SubentType type) {
      *(Int32*)a = (Int32)type;
    }
    /// <summary>
    /// The index is the second 32-bit word, at offset 4.
    /// </summary>
    internal static void vha(OdDbSubentId* a, Int32 index) {
      *(Int32*)((IntPtr)(a) + 4) = index;
    }
    /// <summary>
    /// The path's leading 4 bytes are returned as an mo pointer, and the subentity id follows at
    /// offset 4. Together that makes 12 bytes, which matches the array stride used above.
    /// </summary>
    internal static mo* vhb(OdDbFullSubentPath* a) {
      return (mo*)a;
    }
    internal static OdDbSubentId* vhc(OdDbFullSubentPath* a) {
      return (OdDbSubentId*)((IntPtr)(a) + 4); 
    }
    /// <summary>
    /// Gets the managed GeometryOverrule from the handle stored 20 bytes into the native object. It
    /// wraps the points array with false as the second constructor argument and widens both GS
    /// markers to IntPtr. A Teigha.Runtime.Exception is returned as its ErrorStatus; any other
    /// result is eOk.
    /// </summary>
    internal static OdResult vht(Teigha.DatabaseServices.MgGeometryOverrule* a, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, ob* points, int thisGsMarker, int otherGsMarker) {
      try {
        IntPtr pointsPtr = new System.IntPtr((void*)points);
        IntPtr thisMarkerPtr = new System.IntPtr(thisGsMarker);
        IntPtr otherMarkerPtr = new System.IntPtr(otherGsMarker);
        vie((dfr*)((IntPtr)(a) + 20)).IntersectWith((Teigha.DatabaseServices.Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pThisEnt), (Teigha.DatabaseServices.Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pEnt), (Teigha.DatabaseServices.Intersect)intType, new Teigha.Geometry.Point3dCollection(pointsPtr, false), thisMarkerPtr, otherMarkerPtr);
        return OdResult.eOk;
      } catch (Teigha.Runtime.Exception e) {
        return (OdResult)e.ErrorStatus;
      }
    }
    /// <summary>
    /// Same as the overload above, but it also wraps projPlane through Plane.Create, again passing
    /// false.
    /// </summary>
    internal static OdResult vht(Teigha.DatabaseServices.MgGeometryOverrule* a, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, OdGePlane* projPlane, ob* points, int thisGsMarker, int otherGsMarker) {
      try {
        IntPtr planePtr = new System.IntPtr((void*)projPlane);
        IntPtr pointsPtr = new System.IntPtr((void*)points);
        IntPtr thisMarkerPtr = new System.IntPtr(thisGsMarker);
        IntPtr otherMarkerPtr = new System.IntPtr(otherGsMarker);
        vie((dfr*)((IntPtr)(a) + 20)).IntersectWith((Teigha.DatabaseServices.Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pThisEnt), (Teigha.DatabaseServices.Entity)Teigha.Runtime.RXObject.Create((OdRxObject*)pEnt), (Teigha.DatabaseServices.Intersect)intType, Teigha.Geometry.Plane.Create(planePtr, false), new Teigha.Geometry.Point3dCollection(pointsPtr, false), thisMarkerPtr, otherMarkerPtr);
        return OdResult.eOk;
      } catch (Teigha.Runtime.Exception e) {
        return (OdResult)e.ErrorStatus;
      }
    }
    /// <summary>
    /// Forwards to agdm on the object seen as an OdDbGeometryOverrule, without going through the
    /// managed overrule.
    /// </summary>
    internal static OdResult vhv(Teigha.DatabaseServices.MgGeometryOverrule* a, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, ob* points, int thisGsMarker, int otherGsMarker) {
      return agdm((OdDbGeometryOverrule*)a, pThisEnt, pEnt, intType, points, thisGsMarker, otherGsMarker);
    }
    /// <summary>
    /// Forwards the projected form to the matching agdm overload.
    /// </summary>
    internal static OdResult vhv(Teigha.DatabaseServices.MgGeometryOverrule* a, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, OdGePlane* projPlane, ob* points, int thisGsMarker, int otherGsMarker) {
      return agdm((OdDbGeometryOverrule*)a, pThisEnt, pEnt, intType, projPlane, points, thisGsMarker, otherGsMarker);
    }
    /// <summary>
    /// Forwards the extents request to agdn.
    /// </summary>
    internal static OdResult vhw(Teigha.DatabaseServices.MgGeometryOverrule* a, OdDbEntity* pSubject, OdGeExtents3d* extents) {
      return agdn((OdDbGeometryOverrule*)a, pSubject, extents);
    }
    /// <summary>
    /// Writes 0 into the 32-bit word at offset 8; vhz writes 1 there.
    /// </summary>
    internal static void vhy(dfq* a) {
      *(Int32*)((IntPtr)(a) + 8) = 0;
    }
    internal static void vhz(dfq* a) {
      *(Int32*)((IntPtr)(a) + 8) = 1;
    }
    [SecuritySafeCritical]
    internal static Teigha.DatabaseServices.GeometryOverrule vie(dfr* a) {
      IntPtr handlePtr = new System.IntPtr(*(Int32*)a);
      GCHandle gcHandle = (GCHandle)handlePtr;
      return (Teigha.DatabaseServices.GeometryOverrule)gcHandle.Target;
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static dfr* vid(dfr* a, Teigha.DatabaseServices.GeometryOverrule t) {
      IntPtr handlePtr = new System.IntPtr(*(Int32*)a);
      GCHandle gcHandle = (GCHandle)handlePtr;
      gcHandle.Target = t;
      return a;
    }
    /// <summary>
    /// Passes the overrule, seen as dfq, to viv.
    /// </summary>
    internal static void vis(Teigha.DatabaseServices.MgGeometryOverrule* a) {
      Module1.viv((dfq*)a);
    }
    internal static void vit(dfs* a) {
      Module1.viv((dfq*)a);
    }
    /// <summary>
    /// Passes the object, seen as an OdRxOverrule, to aegv.
    /// </summary>
    internal static void viw(OdDbGeometryOverrule* a) {
      Module1.aegv((OdRxOverrule*)a);
    }
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static dfr* vjb(dfr* a) {
      System.IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
      *(void**)a = ptr.ToPointer();
      return a;
    }
    internal static void viz(void* p) {
      odrxFree(p);
    }
    internal static void vim(void* p) {
      odrxFree(p);
    }
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void viy(dfr* a) {
      IntPtr handlePtr = new System.IntPtr(*(Int32*)a);
      GCHandle gcHandle = (GCHandle)handlePtr;
      gcHandle.Free();
      *(Int32*)a = 0;
    }
    /// <summary>
    /// The reference counter here sits at offset 24.
    /// </summary>
    internal static void vif(dfs* a) {
      abqq((OdRefCounter*)((IntPtr)(a) + 24));
    }
    /// <summary>
    /// Stores the pointer without any call on it; the third argument is ignored.
    /// </summary>
    internal static dft* vio(dft* a, Teigha.DatabaseServices.MgGeometryOverrule* pObject, OdRxObjMod __unnamed001) {
      *(Teigha.DatabaseServices.MgGeometryOverrule**)a = pObject;
      return a;
    }
    internal static Teigha.DatabaseServices.MgGeometryOverrule* vik(dft* a) {
      return *(Teigha.DatabaseServices.MgGeometryOverrule**)a;
    }
    /// <summary>
    /// Returns abqp's value for the counter at offset 24.
    /// </summary>
    internal static int vih(dfs* a) {
      return abqp((OdRefCounter*)((IntPtr)(a) + 24));
    }
    internal static void vnk(void* p) {
      odrxFree(p);
    }
    internal static OdDbGradientBackground* vjn(vb* a) {
      return *(OdDbGradientBackground**)a;
    }
    /// <summary>
    /// Clears the slot, then assigns the source's background pointer through vjo.
    /// </summary>
    internal static vb* vjl(vb* a, OdRxObjectPtr* pObject) {
      *(Int32*)a = 0;
      vjo(a, *(OdDbGradientBackground**)pObject);
      return a;
    }
    /// <summary>
    /// Returns the address of graph-node pointer index. It calls vkd and then vlw before it reads
    /// the data pointer.
    /// </summary>
    internal static OdDbGraphNode** ahnl(oc* a, uint index) {
      vkd(a, index);
      vlw(a);
      return *(OdDbGraphNode***)a + index;
    }
    /// <summary>
    /// Calls vly with the container, the result of vlg and the result of vmh, with vmh evaluated
    /// first.
    /// </summary>
    internal static void vli(oc* a) {
      OdDbGraphNode** buffer = vmh(a);
      vly(a, vlg(a), buffer);
    }
    /// <summary>
    /// Like ahnl, but it calls only vkd before it returns the element address.
    /// </summary>
    internal static OdDbGraphNode** vll(oc* a, uint index) {
      vkd(a, index);
      return *(OdDbGraphNode***)a + index;
    }
    internal static OdDbGraphNode** vkc(oc* a, uint arrayIndex) {
      vkd(a, arrayIndex);
      return *(OdDbGraphNode***)a + arrayIndex;
    }
    internal static OdDbGraphNode** vkf(oc* a) {
      return *(OdDbGraphNode***)a;
    }
    internal static OdDbGraphNode** vlu(oc* a) {
      return vlg(a);
    }
    internal static OdDbGraphNode** vlv(oc* a) {
      return vmh(a);
    }
    /// <summary>
    /// A node keeps its user data pointer at offset 4, and vkr writes the same field.
    /// </summary>
    internal static void* vkq(OdDbGraphNode* a) {
      return *(void**)((IntPtr)(a) + 4); 
    }
    internal static void vkr(OdDbGraphNode* a, void* pData) {
      *(void**)((IntPtr)(a) + 4) = pData;
    }
    /// <summary>
    /// The owning graph pointer is read from offset 20 of the node.
    /// </summary>
    internal static OdDbGraph* vkw(OdDbGraphNode* a) {
      return *(OdDbGraph**)((IntPtr)(a) + 20); 
    }
    /// <summary>
    /// Detaches the node pointer: it returns the pointer and zeroes the slot.
    /// </summary>
    internal static OdDbGraphNode* vls(qu* a) {
      OdDbGraphNode* node = *(OdDbGraphNode**)a;
      *(Int32*)a = 0;
      return node;
    }
    /// <summary>
    /// Clears the slot, then assigns the source node through vmb.
    /// </summary>
    internal static qu* vlq(qu* a, OdRxObjectPtr* pObject) {
      *(Int32*)a = 0;
      vmb(a, *(OdDbGraphNode**)pObject);
      return a;
    }
    internal static void vmm(OdDbGraphNode** A_0, uint A_1) {
    }
    internal static void vml(OdDbGraphNode** pElement, OdDbGraphNode** value) {
      *pElement = *value;
    }
    /// <summary>
    /// Moves node pointers 4 bytes each, so 3 elements move 12 bytes, and overlapping ranges are
    /// allowed.
    /// </summary>
    internal static void vma(OdDbGraphNode** pDestination, OdDbGraphNode** pSource, uint numElements) {
      Module1.memmove(pDestination, pSource, numElements << 2);
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool vmq() {
      return true;
    }
    /// <summary>
    /// Fills every slot with the same node pointer, working from last to first.
    /// </summary>
    internal static void vmm(OdDbGraphNode** pDestination, uint numElements, OdDbGraphNode** value) {
      if (numElements != 0) {
        do {
          --numElements;
          *(OdDbGraphNode**)((byte*)(pDestination) + numElements * 4) = *value;
        } while (numElements != 0);
      }
    }
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool vmk(oc* a) {
      return abqp((OdRefCounter*)(*(byte**)a - 16)) > 1;
    }
    /// <summary>
    /// Copies only the first 32-bit word of the object id into the hard pointer id.
    /// </summary>
    internal static OdDbHardPointerId* vna(OdDbHardPointerId* a, OdDbObjectId* objectId) {
      *(Int32*)a = *(Int32*)objectId;
      return a;
    }
  }
