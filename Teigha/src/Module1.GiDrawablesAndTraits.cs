using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.GraphicsInterface;

using ContextImpl = aoh;
using ContextPtr = aoi;
using ContextRoot = aog;
using ContextForDbDatabasePtr = zh;
using DisplayStylePtr = xk;
using DistantLightTraitsPtr = tn;
using DrawableRoot = apo;
using MgDrawableImpl = app;
using MgDrawablePtr = apq;
using OverruleBase = apy;
using OverruleRoot = apz;
using OverruleImpl = aqa;
using OverrulePtr = aqb;
using ObjectIdArray = mo;
using DictionaryPtr = sj;
using TraitsRoot = aqj;
using TraitsImpl = aqk;
using TraitsPtr = aql;
using FaceStylePtr = xj;
using GradientBackgroundTraitsPtr = wv;
using GroundPlaneBackgroundTraitsPtr = wx;
using ImageBackgroundTraitsPtr = ww;
using LightTraitsRoot = atn;
using LightTraitsImpl = ato;
using LightTraitsPtr = atp;
using LineTypeArray = aty;
using StandardLightTraitsPtr = tj;

#pragma warning disable 1591

internal partial class Module1
{
  internal static unsafe int GetContextRefCount(ContextImpl* impl)
  {
    // The reference counter sits 8 bytes into the context implementation block. This offset must
    // match the native layout, and each Impl type keeps its counter at its own offset.
    return abqp((OdRefCounter*)((byte*)impl + 8));
  }

  internal static unsafe OdMgContext* GetContext(ContextPtr* ptr)
  {
    return *(OdMgContext**)ptr;
  }

  internal static unsafe void FreeContextImpl(void* p)
  {
    odrxFree(p);
  }

  /// <summary>
  /// This stores the raw pointer and ignores mod, so no reference is added here. The caller must
  /// already own a reference for this pointer.
  /// </summary>
  internal static unsafe ContextPtr* AttachContext(ContextPtr* ptr, OdMgContext* pObject, OdRxObjMod mod)
  {
    *(OdMgContext**)ptr = pObject;
    return ptr;
  }

  internal static unsafe void DestructGiContext(OdGiContext* context)
  {
    abqt((OdRxObject*)context);
  }

  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe ContextRoot* InitContextRoot(ContextRoot* root)
  {
    // This allocates a normal GCHandle with no target yet. The handle's address is stored in the
    // first pointer slot of the root, and SetDrawable, SetOverrule and the like later fill in the
    // target through this handle. Every Init must be paired with its Free, or the handle leaks.
    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
    *(void**)root = handle.ToPointer();
    return root;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeContextRoot(ContextRoot* root)
  {
    // The root must still hold a handle from InitContextRoot. After Free the slot is nulled, so a
    // second Free on the same root passes a zero IntPtr to FromIntPtr and throws instead of
    // freeing a handle twice.
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    handle.Free();
    *(void**)root = null;
  }

  internal static unsafe void FreeContextRootBlock(void* p)
  {
    odrxFree(p);
  }

  internal static unsafe ContextForDbDatabasePtr* InitContextForDbDatabasePtr(ContextForDbDatabasePtr* ptr, OdRxObjectPtr* pObject)
  {
    *(void**)ptr = null;
    // The slot is nulled first so the attach call sees an empty smart pointer and has no old
    // object to release. It would otherwise read whatever stale memory the slot held.
    ovu(ptr, *(OdRxObject**)pObject);
    return ptr;
  }

  internal static unsafe OdGiContextForDbDatabase* GetContextForDbDatabase(ContextForDbDatabasePtr* ptr)
  {
    return *(OdGiContextForDbDatabase**)ptr;
  }

  internal static unsafe DisplayStylePtr* InitDisplayStylePtr(DisplayStylePtr* ptr, OdRxObjectPtr* pObject)
  {
    *(void**)ptr = null;
    owi(ptr, *(OdRxObject**)pObject);
    return ptr;
  }

  internal static unsafe OdGiDisplayStyle* GetDisplayStyle(DisplayStylePtr* ptr)
  {
    return *(OdGiDisplayStyle**)ptr;
  }

  internal static unsafe DistantLightTraitsPtr* InitDistantLightTraitsPtr(DistantLightTraitsPtr* ptr, OdRxObjectPtr* pObject)
  {
    *(void**)ptr = null;
    oww(ptr, *(OdRxObject**)pObject);
    return ptr;
  }

  internal static unsafe OdGiDistantLightTraits* GetDistantLightTraits(DistantLightTraitsPtr* ptr)
  {
    return *(OdGiDistantLightTraits**)ptr;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNull(OdRxObjectPtr* ptr)
  {
    return *(void**)ptr == null;
  }

  internal static unsafe OdGiDrawable.DrawableType GetDefaultDrawableType(OdGiDrawable* drawable)
  {
    return OdGiDrawable.DrawableType.kGeometry;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsPersistent(OdMgGiDrawable* drawable)
  {
    return false;
  }

  internal static unsafe OdDbStub* GetId(OdMgGiDrawable* drawable)
  {
    return null;
  }

  /// <summary>
  /// The GS node pointer is kept 8 bytes into the drawable, just after the managed-drawable root at
  /// offset 4.
  /// </summary>
  internal static unsafe void SetGsNode(OdMgGiDrawable* drawable, OdGsCache* pGsNode)
  {
    *(OdGsCache**)((byte*)drawable + 8) = pGsNode;
  }

  internal static unsafe OdGsCache* GetGsNode(OdMgGiDrawable* drawable)
  {
    return *(OdGsCache**)((byte*)drawable + 8);
  }

  internal static unsafe uint SubSetAttributes(OdMgGiDrawable* drawable, OdGiDrawableTraits* traits)
  {
    // Traits that pass the class check on aegu() are wrapped as sub-entity traits. All others get
    // the plainer drawable-traits wrapper, so managed code sees the narrowest wrapper that fits.
    // The false flag is passed to each wrapper so it does not take charge of the native traits.
    if (oxi((OdRxObject*)traits, aegu()))
    {
      // The managed Drawable is reached through the GCHandle root stored 4 bytes into the native
      // drawable. If the root's target was never set, the cast yields null and this call throws.
      return (uint)GetDrawable((DrawableRoot*)((byte*)drawable + 4)).SubSetAttributes(new ImpSubEntityTraits(new IntPtr(traits), false));
    }
    return (uint)GetDrawable((DrawableRoot*)((byte*)drawable + 4)).SubSetAttributes(new ImpDrawableTraits(new IntPtr(traits), false));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SubWorldDraw(OdMgGiDrawable* drawable, OdGiWorldDraw* wd)
  {
    return GetDrawable((DrawableRoot*)((byte*)drawable + 4)).SubWorldDraw(new ImpWorldDraw(new IntPtr(wd), false));
  }

  internal static unsafe void SubViewportDraw(OdMgGiDrawable* drawable, OdGiViewportDraw* vd)
  {
    GetDrawable((DrawableRoot*)((byte*)drawable + 4)).SubViewportDraw(new ImpViewportDraw(new IntPtr(vd), false));
  }

  internal static unsafe uint SubViewportDrawLogicalFlags(OdMgGiDrawable* drawable, OdGiViewportDraw* vd)
  {
    return (uint)GetDrawable((DrawableRoot*)((byte*)drawable + 4)).SubViewportDrawLogicalFlags(new ImpViewportDraw(new IntPtr(vd), false));
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe DrawableRoot* SetDrawable(DrawableRoot* root, Drawable target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    handle.Target = target;
    return root;
  }

  [SecuritySafeCritical]
  internal static unsafe Drawable GetDrawable(DrawableRoot* root)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    return (Drawable)handle.Target;
  }

  internal static unsafe void AddRefMgDrawable(MgDrawableImpl* impl)
  {
    abqq((OdRefCounter*)((byte*)impl + 12));
  }

  internal static unsafe int GetMgDrawableRefCount(MgDrawableImpl* impl)
  {
    return abqp((OdRefCounter*)((byte*)impl + 12));
  }

  internal static unsafe OdMgGiDrawable* GetMgDrawable(MgDrawablePtr* ptr)
  {
    return *(OdMgGiDrawable**)ptr;
  }

  internal static unsafe void FreeDrawableImpl(void* p)
  {
    odrxFree(p);
  }

  internal static unsafe MgDrawablePtr* AttachMgDrawable(MgDrawablePtr* ptr, OdMgGiDrawable* pObject, OdRxObjMod mod)
  {
    *(OdMgGiDrawable**)ptr = pObject;
    return ptr;
  }

  internal static unsafe void DestructGiDrawable(OdGiDrawable* drawable)
  {
    abqt((OdRxObject*)drawable);
  }

  [SecuritySafeCritical]
  [DebuggerStepThrough]
  internal static unsafe DrawableRoot* InitDrawableRoot(DrawableRoot* root)
  {
    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
    *(void**)root = handle.ToPointer();
    return root;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeDrawableRoot(DrawableRoot* root)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    handle.Free();
    *(void**)root = null;
  }

  internal static unsafe void FreeDrawableRootBlock(void* p)
  {
    odrxFree(p);
  }

  internal static unsafe uint OverruleSetAttributes(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiDrawableTraits* traits)
  {
    // With traits present, the call goes to the managed overrule. With null traits there is
    // nothing to fill in, so only the flags are worked out here: kDrawableIsAnEntity if the
    // subject passes the class check on adwc(), else kDrawableNone.
    if (traits != null)
    {
      // The overrule's GCHandle root sits 20 bytes into MgDrawableOverrule. A new managed wrapper
      // is made for the subject on every call.
      return (uint)GetOverrule((OverruleRoot*)((byte*)overrule + 20)).SetAttributes((Drawable)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), new ImpDrawableTraits(new IntPtr(traits), false));
    }
    OdGiDrawable.SetAttributesFlags flags = oxi((OdRxObject*)pSubject, adwc())
      ? OdGiDrawable.SetAttributesFlags.kDrawableIsAnEntity
      : OdGiDrawable.SetAttributesFlags.kDrawableNone;
    return (uint)flags;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool OverruleWorldDraw(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiWorldDraw* wd)
  {
    return GetOverrule((OverruleRoot*)((byte*)overrule + 20)).WorldDraw((Drawable)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), new ImpWorldDraw(new IntPtr(wd), false));
  }

  internal static unsafe void OverruleViewportDraw(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiViewportDraw* vd)
  {
    GetOverrule((OverruleRoot*)((byte*)overrule + 20)).ViewportDraw((Drawable)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), new ImpViewportDraw(new IntPtr(vd), false));
  }

  internal static unsafe uint OverruleViewportDrawLogicalFlags(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiViewportDraw* vd)
  {
    return (uint)GetOverrule((OverruleRoot*)((byte*)overrule + 20)).ViewportDrawLogicalFlags((Drawable)Teigha.Runtime.RXObject.Create((OdRxObject*)pSubject), new ImpViewportDraw(new IntPtr(vd), false));
  }

  internal static unsafe uint BaseSetAttributes(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiDrawableTraits* traits)
  {
    // The Base* methods call the native default overrule behaviour directly and skip the managed
    // override, so a managed overrule can defer to them without calling itself again.
    return aegx((OdGiDrawableOverrule*)overrule, pSubject, traits);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool BaseWorldDraw(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiWorldDraw* wd)
  {
    return aegy((OdGiDrawableOverrule*)overrule, pSubject, wd);
  }

  internal static unsafe void BaseViewportDraw(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiViewportDraw* vd)
  {
    aegz((OdGiDrawableOverrule*)overrule, pSubject, vd);
  }

  internal static unsafe uint BaseViewportDrawLogicalFlags(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiViewportDraw* vd)
  {
    return aeha((OdGiDrawableOverrule*)overrule, pSubject, vd);
  }

  internal static unsafe void ClearOverruleFlag(OverruleBase* overrule)
  {
    *(int*)((byte*)overrule + 8) = 0;
  }

  internal static unsafe void SetOverruleFlag(OverruleBase* overrule)
  {
    *(int*)((byte*)overrule + 8) = 1;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe OverruleRoot* SetOverrule(OverruleRoot* root, DrawableOverrule target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    handle.Target = target;
    return root;
  }

  [SecuritySafeCritical]
  internal static unsafe DrawableOverrule GetOverrule(OverruleRoot* root)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    return (DrawableOverrule)handle.Target;
  }

  internal static unsafe void AddRefOverrule(OverruleImpl* impl)
  {
    abqq((OdRefCounter*)((byte*)impl + 24));
  }

  internal static unsafe int GetOverruleRefCount(OverruleImpl* impl)
  {
    return abqp((OdRefCounter*)((byte*)impl + 24));
  }

  internal static unsafe MgDrawableOverrule* GetMgOverrule(OverrulePtr* ptr)
  {
    return *(MgDrawableOverrule**)ptr;
  }

  internal static unsafe void ClearObjectIds(ObjectIdArray* ids)
  {
    // The end pointer is read before the erase call, so the whole range from begin to the old end
    // is removed.
    OdDbObjectId* end = pas(ids);
    pat(ids, ozt(ids), end);
  }

  internal static unsafe DictionaryPtr* InitDictionaryPtr(DictionaryPtr* ptr, OdBaseObjectPtr* pObject)
  {
    *(void**)ptr = null;
    ozx(ptr, *(OdRxObject**)pObject);
    return ptr;
  }

#if false // duplicate of Module1.DbObjectPointersAndDwgFiler.cs GetDictionary, which reads the 4-byte slot
  internal static unsafe OdDbDictionary* GetDictionary(DictionaryPtr* ptr)
  {
    return *(OdDbDictionary**)ptr;
  }
#endif

  internal static unsafe void FreeOverruleImpl(void* p)
  {
    odrxFree(p);
  }

  internal static unsafe OverrulePtr* AttachMgOverrule(OverrulePtr* ptr, MgDrawableOverrule* pObject, OdRxObjMod mod)
  {
    *(MgDrawableOverrule**)ptr = pObject;
    return ptr;
  }

  internal static unsafe void DestructMgOverrule(MgDrawableOverrule* overrule)
  {
    pam((OverruleBase*)overrule);
  }

  internal static unsafe void DestructOverruleImpl(OverruleImpl* impl)
  {
    pam((OverruleBase*)impl);
  }

  internal static unsafe void DestructGiDrawableOverrule(OdGiDrawableOverrule* overrule)
  {
    aegv((OdRxOverrule*)overrule);
  }

  internal static unsafe OdDbObjectId* GetObjectIdsBegin(ObjectIdArray* ids)
  {
    return ozt(ids);
  }

  internal static unsafe OdDbObjectId* GetObjectIdsEnd(ObjectIdArray* ids)
  {
    return pas(ids);
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeOverruleRoot(OverruleRoot* root)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    handle.Free();
    *(void**)root = null;
  }

  internal static unsafe void FreeOverruleRootBlock(void* p)
  {
    odrxFree(p);
  }

  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe OverruleRoot* InitOverruleRoot(OverruleRoot* root)
  {
    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
    *(void**)root = handle.ToPointer();
    return root;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe TraitsRoot* SetTraits(TraitsRoot* root, DrawableTraits target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    handle.Target = target;
    return root;
  }

  internal static unsafe void AddRefTraits(TraitsImpl* impl)
  {
    abqq((OdRefCounter*)((byte*)impl + 8));
  }

  internal static unsafe int GetTraitsRefCount(TraitsImpl* impl)
  {
    return abqp((OdRefCounter*)((byte*)impl + 8));
  }

  internal static unsafe OdMgDrawableTraits* GetMgTraits(TraitsPtr* ptr)
  {
    return *(OdMgDrawableTraits**)ptr;
  }

  internal static unsafe void FreeTraitsImpl(void* p)
  {
    odrxFree(p);
  }

  internal static unsafe TraitsPtr* AttachMgTraits(TraitsPtr* ptr, OdMgDrawableTraits* pObject, OdRxObjMod mod)
  {
    *(OdMgDrawableTraits**)ptr = pObject;
    return ptr;
  }

  internal static unsafe void DestructGiDrawableTraits(OdGiDrawableTraits* traits)
  {
    abqt((OdRxObject*)traits);
  }

  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe TraitsRoot* InitTraitsRoot(TraitsRoot* root)
  {
    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
    *(void**)root = handle.ToPointer();
    return root;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeTraitsRoot(TraitsRoot* root)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    handle.Free();
    *(void**)root = null;
  }

  internal static unsafe void FreeTraitsRootBlock(void* p)
  {
    odrxFree(p);
  }

  internal static unsafe FaceStylePtr* InitFaceStylePtr(FaceStylePtr* ptr, OdRxObjectPtr* pObject)
  {
    *(void**)ptr = null;
    pcs(ptr, *(OdRxObject**)pObject);
    return ptr;
  }

  internal static unsafe OdGiFaceStyle* GetFaceStyle(FaceStylePtr* ptr)
  {
    return *(OdGiFaceStyle**)ptr;
  }

  internal static unsafe GradientBackgroundTraitsPtr* InitGradientBackgroundTraitsPtr(GradientBackgroundTraitsPtr* ptr, OdRxObjectPtr* pObject)
  {
    *(void**)ptr = null;
    pem(ptr, *(OdRxObject**)pObject);
    return ptr;
  }

  internal static unsafe OdGiGradientBackgroundTraits* GetGradientBackgroundTraits(GradientBackgroundTraitsPtr* ptr)
  {
    return *(OdGiGradientBackgroundTraits**)ptr;
  }

  internal static unsafe GroundPlaneBackgroundTraitsPtr* InitGroundPlaneBackgroundTraitsPtr(GroundPlaneBackgroundTraitsPtr* ptr, OdRxObjectPtr* pObject)
  {
    *(void**)ptr = null;
    pfa(ptr, *(OdRxObject**)pObject);
    return ptr;
  }

  internal static unsafe OdGiGroundPlaneBackgroundTraits* GetGroundPlaneBackgroundTraits(GroundPlaneBackgroundTraitsPtr* ptr)
  {
    return *(OdGiGroundPlaneBackgroundTraits**)ptr;
  }

  internal static unsafe ImageBackgroundTraitsPtr* InitImageBackgroundTraitsPtr(ImageBackgroundTraitsPtr* ptr, OdRxObjectPtr* pObject)
  {
    *(void**)ptr = null;
    pfo(ptr, *(OdRxObject**)pObject);
    return ptr;
  }

  internal static unsafe OdGiImageBackgroundTraits* GetImageBackgroundTraits(ImageBackgroundTraitsPtr* ptr)
  {
    return *(OdGiImageBackgroundTraits**)ptr;
  }

  /// <summary>
  /// Data at offset 0, width at 4 and height at 8 are set to null and zero. This gives an empty 0
  /// by 0 image with no pixel buffer.
  /// </summary>
  internal static unsafe OdGiImageBGRA32* InitImage(OdGiImageBGRA32* image)
  {
    *(void**)image = null;
    *(uint*)((byte*)image + 4) = 0;
    *(uint*)((byte*)image + 8) = 0;
    return image;
  }

  internal static unsafe OdGiPixelBGRA32* GetImageData(OdGiImageBGRA32* image)
  {
    return *(OdGiPixelBGRA32**)image;
  }

  internal static unsafe uint GetImageWidth(OdGiImageBGRA32* image)
  {
    return *(uint*)((byte*)image + 4);
  }

  internal static unsafe uint GetImageHeight(OdGiImageBGRA32* image)
  {
    return *(uint*)((byte*)image + 8);
  }

  /// <summary>
  /// The image only keeps the pointer. The pixel buffer's lifetime stays with the caller, and it
  /// must hold at least width times height pixels.
  /// </summary>
  internal static unsafe void SetImage(OdGiImageBGRA32* image, uint imageWidth, uint imageHeight, OdGiPixelBGRA32* imageData)
  {
    *(uint*)((byte*)image + 4) = imageWidth;
    *(uint*)((byte*)image + 8) = imageHeight;
    *(OdGiPixelBGRA32**)image = imageData;
  }

  /// <summary>
  /// The defaults are no attenuation, limits off, start limit 1.0 and end limit 10.0. The type is
  /// at offset 0, the flag at 4, and the two doubles at 8 and 16.
  /// </summary>
  internal static unsafe OdGiLightAttenuation* InitLightAttenuation(OdGiLightAttenuation* attenuation)
  {
    *(OdGiLightAttenuation.AttenuationType*)attenuation = OdGiLightAttenuation.AttenuationType.kNone;
    *(bool*)((byte*)attenuation + 4) = false;
    *(double*)((byte*)attenuation + 8) = 1.0;
    *(double*)((byte*)attenuation + 16) = 10.0;
    return attenuation;
  }

  internal static unsafe void SetAttenuationType(OdGiLightAttenuation* attenuation, OdGiLightAttenuation.AttenuationType typ)
  {
    *(OdGiLightAttenuation.AttenuationType*)attenuation = typ;
  }

  internal static unsafe OdGiLightAttenuation.AttenuationType GetAttenuationType(OdGiLightAttenuation* attenuation)
  {
    return *(OdGiLightAttenuation.AttenuationType*)attenuation;
  }

  internal static unsafe void SetUseLimits(OdGiLightAttenuation* attenuation, [MarshalAs(UnmanagedType.U1)] bool on)
  {
    *(bool*)((byte*)attenuation + 4) = on;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool GetUseLimits(OdGiLightAttenuation* attenuation)
  {
    // The byte is read and compared with nonzero, so any nonzero value written from native code
    // counts as true.
    return *((byte*)attenuation + 4) != 0;
  }

  internal static unsafe void SetLimits(OdGiLightAttenuation* attenuation, double startlim, double endlim)
  {
    *(double*)((byte*)attenuation + 8) = startlim;
    *(double*)((byte*)attenuation + 16) = endlim;
  }

  internal static unsafe double GetStartLimit(OdGiLightAttenuation* attenuation)
  {
    return *(double*)((byte*)attenuation + 8);
  }

  internal static unsafe double GetEndLimit(OdGiLightAttenuation* attenuation)
  {
    return *(double*)((byte*)attenuation + 16);
  }

  internal static unsafe void SetLightOn(OdMgLightTraits* traits, [MarshalAs(UnmanagedType.U1)] bool value)
  {
    // The managed LightTraits root sits 4 bytes into the native light traits. On is read and
    // written on the managed object, not in native memory.
    GetLightTraits((LightTraitsRoot*)((byte*)traits + 4)).On = value;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLightOn(OdMgLightTraits* traits)
  {
    return GetLightTraits((LightTraitsRoot*)((byte*)traits + 4)).On;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe LightTraitsRoot* SetLightTraits(LightTraitsRoot* root, LightTraits target)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    handle.Target = target;
    return root;
  }

  [SecuritySafeCritical]
  internal static unsafe LightTraits GetLightTraits(LightTraitsRoot* root)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    return (LightTraits)handle.Target;
  }

  internal static unsafe void AddRefLightTraits(LightTraitsImpl* impl)
  {
    abqq((OdRefCounter*)((byte*)impl + 8));
  }

  internal static unsafe int GetLightTraitsRefCount(LightTraitsImpl* impl)
  {
    return abqp((OdRefCounter*)((byte*)impl + 8));
  }

  internal static unsafe OdMgLightTraits* GetMgLightTraits(LightTraitsPtr* ptr)
  {
    return *(OdMgLightTraits**)ptr;
  }

  internal static unsafe void FreeLightTraitsImpl(void* p)
  {
    odrxFree(p);
  }

  internal static unsafe LightTraitsPtr* AttachMgLightTraits(LightTraitsPtr* ptr, OdMgLightTraits* pObject, OdRxObjMod mod)
  {
    *(OdMgLightTraits**)ptr = pObject;
    return ptr;
  }

  internal static unsafe void DestructGiLightTraits(OdGiLightTraits* traits)
  {
    abqt((OdRxObject*)traits);
  }

  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal static unsafe LightTraitsRoot* InitLightTraitsRoot(LightTraitsRoot* root)
  {
    IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
    *(void**)root = handle.ToPointer();
    return root;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe void FreeLightTraitsRoot(LightTraitsRoot* root)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
    handle.Free();
    *(void**)root = null;
  }

  internal static unsafe void FreeLightTraitsRootBlock(void* p)
  {
    odrxFree(p);
  }

  internal static unsafe void ClearLineTypes(LineTypeArray* array)
  {
    OdGiEdgeStyle.LineType* end = pjx(array);
    pjf(array, pjw(array), end);
  }

  internal static unsafe OdGiEdgeStyle.LineType* GetLineTypeAt(LineTypeArray* array, uint arrayIndex)
  {
    pjc(array, arrayIndex);
    // pjc is called with the index before the element address is computed, so the index is checked
    // first. After that, the address is the data pointer plus the index times the element size.
    return *(OdGiEdgeStyle.LineType**)array + arrayIndex;
  }

  internal static unsafe OdGiEdgeStyle.LineType* GetLineTypesBegin(LineTypeArray* array)
  {
    return pjw(array);
  }

  internal static unsafe OdGiEdgeStyle.LineType* GetLineTypesEnd(LineTypeArray* array)
  {
    return pjx(array);
  }

  internal static unsafe OdGiEdgeStyle.LineType* GetLineTypesData(LineTypeArray* array)
  {
    return *(OdGiEdgeStyle.LineType**)array;
  }

  internal static unsafe LineTypeArray.Buffer* GetLineTypesBuffer(LineTypeArray* array)
  {
    // The array's buffer header lies 16 bytes before the element data, and its reference counter
    // is the first field. GetBufferData reverses this by adding 16.
    return (LineTypeArray.Buffer*)((byte*)*(OdGiEdgeStyle.LineType**)array - 16);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLineTypesShared(LineTypeArray* array)
  {
    // The buffer is shared when its count is above 1. A writer must then copy it before changing
    // anything, or other arrays holding the same buffer would see the change.
    return abqp((OdRefCounter*)((byte*)*(OdGiEdgeStyle.LineType**)array - 16)) > 1;
  }

  internal static unsafe void MoveLineTypes(OdGiEdgeStyle.LineType* pDestination, OdGiEdgeStyle.LineType* pSource, uint numElements)
  {
    // Each line type takes 4 bytes, so 3 elements move 12 bytes. memmove is used because the
    // source and target ranges may overlap.
    memmove(pDestination, pSource, numElements * 4u);
  }

  internal static unsafe void CopyLineType(OdGiEdgeStyle.LineType* pElement, OdGiEdgeStyle.LineType* value)
  {
    *pElement = *value;
  }

  /// <summary>
  /// This is left empty because the line types are plain 4-byte values that need no construction or
  /// destruction.
  /// </summary>
  internal static unsafe void ConstructLineTypes(OdGiEdgeStyle.LineType* elements, uint count)
  {
  }

  internal static unsafe void DestroyLineTypes(OdGiEdgeStyle.LineType* elements, uint count)
  {
  }

  internal static unsafe OdGiEdgeStyle.LineType* GetBufferData(LineTypeArray.Buffer* buffer)
  {
    return (OdGiEdgeStyle.LineType*)((byte*)buffer + 16);
  }

  internal static unsafe void AddRefBuffer(LineTypeArray.Buffer* buffer)
  {
    abqq((OdRefCounter*)buffer);
  }

  internal static unsafe void ConstructLineTypes(OdGiEdgeStyle.LineType* pDestination, uint numElements, OdGiEdgeStyle.LineType* value)
  {
    // The loop fills the range from the last index down to 0. A count of 0 writes nothing.
    while (numElements != 0)
    {
      numElements--;
      pDestination[numElements] = *value;
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysTrue()
  {
    return true;
  }

  /// <summary>
  /// The defaults are shadows on, ray traced, map size 256 and softness 1. Offsets are bool at 0,
  /// type at 4, size at 8 and softness at 10.
  /// </summary>
  internal static unsafe OdGiShadowParameters* InitShadowParameters(OdGiShadowParameters* parameters)
  {
    *(bool*)parameters = true;
    *(OdGiShadowParameters.ShadowType*)((byte*)parameters + 4) = OdGiShadowParameters.ShadowType.kShadowsRayTraced;
    *(ushort*)((byte*)parameters + 8) = 256;
    *((byte*)parameters + 10) = 1;
    return parameters;
  }

  internal static unsafe void SetShadowsOn(OdGiShadowParameters* parameters, [MarshalAs(UnmanagedType.U1)] bool on)
  {
    *(bool*)parameters = on;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool AreShadowsOn(OdGiShadowParameters* parameters)
  {
    return *(byte*)parameters != 0;
  }

  internal static unsafe void SetShadowType(OdGiShadowParameters* parameters, OdGiShadowParameters.ShadowType typ)
  {
    *(OdGiShadowParameters.ShadowType*)((byte*)parameters + 4) = typ;
  }

  internal static unsafe OdGiShadowParameters.ShadowType GetShadowType(OdGiShadowParameters* parameters)
  {
    return *(OdGiShadowParameters.ShadowType*)((byte*)parameters + 4);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SetShadowMapSize(OdGiShadowParameters* parameters, ushort sz)
  {
    // The mask test accepts only powers of two, and the range check limits them to 64, 128, 256,
    // 512, 1024, 2048 or 4096. Any other size, for example 100 or 8192, leaves the stored value
    // unchanged and returns false. Zero also passes the mask test, so the lower bound is what
    // rejects it.
    if ((sz & (sz - 1)) == 0 && sz >= 64 && sz <= 4096)
    {
      *(ushort*)((byte*)parameters + 8) = sz;
      return true;
    }
    return false;
  }

  internal static unsafe ushort GetShadowMapSize(OdGiShadowParameters* parameters)
  {
    return *(ushort*)((byte*)parameters + 8);
  }

  /// <summary>
  /// Softness is stored as given and is not checked against any range, so the result is always
  /// true. The same holds for the sample and light-size setters below.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SetShadowSoftness(OdGiShadowParameters* parameters, byte soft)
  {
    *((byte*)parameters + 10) = soft;
    return true;
  }

  internal static unsafe byte GetShadowSoftness(OdGiShadowParameters* parameters)
  {
    return *((byte*)parameters + 10);
  }

  /// <summary>
  /// The fields shared with OdGiShadowParameters use the same offsets. Beyond them come 16 samples,
  /// shape hidden, a sphere shape, and zero length, width and radius.
  /// </summary>
  internal static unsafe OdGiShadowParameters2* InitShadowParameters2(OdGiShadowParameters2* parameters)
  {
    *(bool*)parameters = true;
    *(OdGiShadowParameters.ShadowType*)((byte*)parameters + 4) = OdGiShadowParameters.ShadowType.kShadowsRayTraced;
    *(ushort*)((byte*)parameters + 8) = 256;
    *((byte*)parameters + 10) = 1;
    *(ushort*)((byte*)parameters + 12) = 16;
    *(bool*)((byte*)parameters + 14) = false;
    *(OdGiShadowParameters2.ExtendedLightShape*)((byte*)parameters + 16) = OdGiShadowParameters2.ExtendedLightShape.kSphere;
    *(double*)((byte*)parameters + 24) = 0.0;
    *(double*)((byte*)parameters + 32) = 0.0;
    *(double*)((byte*)parameters + 40) = 0.0;
    return parameters;
  }

  /// <summary>
  /// The four base fields are copied byte for byte by layout, and the extended fields are set to
  /// the same defaults as the other overload.
  /// </summary>
  internal static unsafe OdGiShadowParameters2* InitShadowParameters2(OdGiShadowParameters2* parameters, OdGiShadowParameters* parms)
  {
    *(byte*)parameters = *(byte*)parms;
    *(int*)((byte*)parameters + 4) = *(int*)((byte*)parms + 4);
    *(ushort*)((byte*)parameters + 8) = *(ushort*)((byte*)parms + 8);
    *((byte*)parameters + 10) = *((byte*)parms + 10);
    *(ushort*)((byte*)parameters + 12) = 16;
    *(bool*)((byte*)parameters + 14) = false;
    *(OdGiShadowParameters2.ExtendedLightShape*)((byte*)parameters + 16) = OdGiShadowParameters2.ExtendedLightShape.kSphere;
    *(double*)((byte*)parameters + 24) = 0.0;
    *(double*)((byte*)parameters + 32) = 0.0;
    *(double*)((byte*)parameters + 40) = 0.0;
    return parameters;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SetShadowSamples(OdGiShadowParameters2* parameters, ushort nSamples)
  {
    *(ushort*)((byte*)parameters + 12) = nSamples;
    return true;
  }

  internal static unsafe ushort GetShadowSamples(OdGiShadowParameters2* parameters)
  {
    return *(ushort*)((byte*)parameters + 12);
  }

  internal static unsafe void SetShapeVisibility(OdGiShadowParameters2* parameters, [MarshalAs(UnmanagedType.U1)] bool bVisibility)
  {
    *(bool*)((byte*)parameters + 14) = bVisibility;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool GetShapeVisibility(OdGiShadowParameters2* parameters)
  {
    return *((byte*)parameters + 14) != 0;
  }

  internal static unsafe void SetExtendedLightShape(OdGiShadowParameters2* parameters, OdGiShadowParameters2.ExtendedLightShape lightShape)
  {
    *(OdGiShadowParameters2.ExtendedLightShape*)((byte*)parameters + 16) = lightShape;
  }

  internal static unsafe OdGiShadowParameters2.ExtendedLightShape GetExtendedLightShape(OdGiShadowParameters2* parameters)
  {
    return *(OdGiShadowParameters2.ExtendedLightShape*)((byte*)parameters + 16);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SetExtendedLightLength(OdGiShadowParameters2* parameters, double dLength)
  {
    *(double*)((byte*)parameters + 24) = dLength;
    return true;
  }

  internal static unsafe double GetExtendedLightLength(OdGiShadowParameters2* parameters)
  {
    return *(double*)((byte*)parameters + 24);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SetExtendedLightWidth(OdGiShadowParameters2* parameters, double dWidth)
  {
    *(double*)((byte*)parameters + 32) = dWidth;
    return true;
  }

  internal static unsafe double GetExtendedLightWidth(OdGiShadowParameters2* parameters)
  {
    return *(double*)((byte*)parameters + 32);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SetExtendedLightRadius(OdGiShadowParameters2* parameters, double dRadius)
  {
    *(double*)((byte*)parameters + 40) = dRadius;
    return true;
  }

  internal static unsafe double GetExtendedLightRadius(OdGiShadowParameters2* parameters)
  {
    return *(double*)((byte*)parameters + 40);
  }

  internal static unsafe StandardLightTraitsPtr* InitStandardLightTraitsPtr(StandardLightTraitsPtr* ptr, OdRxObjectPtr* pObject)
  {
    *(void**)ptr = null;
    pno(ptr, *(OdRxObject**)pObject);
    return ptr;
  }

  internal static unsafe OdGiStandardLightTraits* GetStandardLightTraits(StandardLightTraitsPtr* ptr)
  {
    return *(OdGiStandardLightTraits**)ptr;
  }

  internal static unsafe OdCmEntityColor* InitEntityColor(OdCmEntityColor* color, OdCmEntityColor.ColorMethod colorMethod)
  {
    *(uint*)color = 0;
    mpw((uint*)color, colorMethod);
    return color;
  }

  internal static unsafe void SetColorIndex(OdCmEntityColor* color, short colorIndex)
  {
    pny((uint*)color, colorIndex);
  }
}
