using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.GraphicsSystem;

internal partial class Module1
{
    internal static unsafe void DeviceOnSize(OdMgDevice* device, OdGsDCRect* outputRect)
    {
        // The native rectangle is read as four ints in the order left, top, right, bottom. Width
        // and height are differences, so left=10, top=20, right=110, bottom=70 gives a 100x50
        // rectangle.
        int top = *(((int*) outputRect) + 1);
        int left = *((int*) outputRect);
        Rectangle outputRectangle = new Rectangle(left, top, *(((int*) outputRect) + 2) - left, *(((int*) outputRect) + 3) - top);
        // The GC handle for the managed Device sits 4 bytes into the native device object. Every
        // device callback reaches its Device through this slot.
        GetDevice((DeviceRoot*) (((byte*) device) + 4)).OnSize(outputRectangle);
    }

    internal static unsafe void DeviceOnSize(OdMgDevice* device, OdGsDCRectDouble* outputRect)
    {
        // The four doubles are passed to Extents2d in their native order, with no width or height
        // conversion, unlike the integer overload.
        Teigha.DatabaseServices.Extents2d outputRectangle = new Teigha.DatabaseServices.Extents2d(*((double*) outputRect), *(((double*) outputRect) + 1), *(((double*) outputRect) + 2), *(((double*) outputRect) + 3));
        GetDevice((DeviceRoot*) (((byte*) device) + 4)).OnSize(outputRectangle);
    }

    internal static unsafe void DeviceOnRealizeForegroundPalette(OdMgDevice* device)
    {
        GetDevice((DeviceRoot*) (((byte*) device) + 4)).OnRealizeForegroundPalette();
    }

    internal static unsafe void DeviceOnRealizeBackgroundPalette(OdMgDevice* device)
    {
        GetDevice((DeviceRoot*) (((byte*) device) + 4)).OnRealizeBackgroundPalette();
    }

    internal static unsafe void DeviceOnDisplayChange(OdMgDevice* device, int bitsPerPixel, int xPixels, int yPixels)
    {
        GetDevice((DeviceRoot*) (((byte*) device) + 4)).OnDisplayChange(bitsPerPixel, xPixels, yPixels);
    }

    internal static unsafe void DeviceAddView(OdMgDevice* device, OdGsView* pView)
    {
        // A new managed View wrapper is created for each callback. The view passed to Add,
        // InsertView or Erase is therefore a fresh wrapper around the same native pointer.
        View view = (View) Teigha.Runtime.RXObject.Create((OdRxObject*) pView);
        GetDevice((DeviceRoot*) (((byte*) device) + 4)).Add(view);
    }

    internal static unsafe void DeviceInsertView(OdMgDevice* device, int viewIndex, OdGsView* pView)
    {
        View view = (View) Teigha.Runtime.RXObject.Create((OdRxObject*) pView);
        GetDevice((DeviceRoot*) (((byte*) device) + 4)).InsertView(viewIndex, view);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DeviceEraseView(OdMgDevice* device, OdGsView* pView)
    {
        View view = (View) Teigha.Runtime.RXObject.Create((OdRxObject*) pView);
        return GetDevice((DeviceRoot*) (((byte*) device) + 4)).Erase(view);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DeviceEraseView(OdMgDevice* device, int viewIndex)
    {
        return GetDevice((DeviceRoot*) (((byte*) device) + 4)).Erase(viewIndex);
    }

    internal static unsafe void DeviceEraseAllViews(OdMgDevice* device)
    {
        GetDevice((DeviceRoot*) (((byte*) device) + 4)).EraseAll();
    }

    internal static unsafe int DeviceNumViews(OdMgDevice* device)
    {
        return GetDevice((DeviceRoot*) (((byte*) device) + 4)).NumViews;
    }

    internal static unsafe OdGsView* DeviceViewAt(OdMgDevice* device, int viewIndex)
    {
        return GetDevice((DeviceRoot*) (((byte*) device) + 4)).ViewAt(viewIndex).GetImpObj();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DeviceSetBackgroundColor(OdMgDevice* device, uint argb)
    {
        try
        {
            // The packed value holds alpha in the top byte, then blue, green and red in the low
            // byte, so the bytes are reordered into Color.FromArgb(alpha, red, green, blue). For
            // example, 0xFF0000FF gives A=255, R=255, G=0, B=0.
            Color color = Color.FromArgb(((int) (argb >> 0x18)) & 0xff, ((int) argb) & 0xff, ((int) (argb >> 8)) & 0xff, ((int) (argb >> 0x10)) & 0xff);
            GetDevice((DeviceRoot*) (((byte*) device) + 4)).BackgroundColor = color;
            return true;
        }
        catch (Teigha.Runtime.Exception)
        {
            return false;
        }
    }

    internal static unsafe uint DeviceGetBackgroundColor(OdMgDevice* device)
    {
        Color backgroundColor = GetDevice((DeviceRoot*) (((byte*) device) + 4)).BackgroundColor;
        // This is the reverse of the unpacking in DeviceSetBackgroundColor: A<<24 | B<<16 | G<<8 |
        // R. For example, opaque red (A=255, R=255) packs to 0xFF0000FF.
        uint result = ((uint) backgroundColor.A) << 8;
        result = (backgroundColor.B | result) << 8;
        result = (backgroundColor.G | result) << 8;
        return (backgroundColor.R | result);
    }

    internal static unsafe void DeviceSetLogicalPalette(OdMgDevice* device, uint* logicalPalette, int numColors)
    {
        // For numColors of zero, an empty array is still passed to SetLogicalPalette.
        Color[] colors = new Color[numColors];
        int index = 0;
        if (index < numColors)
        {
            do
            {
                uint value = logicalPalette[index];
                // Each palette entry uses the same byte order as the background colour: alpha
                // high, then blue, green, and red in the low byte.
                Color color = Color.FromArgb(((int) (value >> 0x18)) & 0xff, ((int) value) & 0xff, ((int) (value >> 8)) & 0xff, ((int) (value >> 0x10)) & 0xff);
                colors[index] = color;
                index++;
            }
            while (index < numColors);
        }
        GetDevice((DeviceRoot*) (((byte*) device) + 4)).SetLogicalPalette(colors);
    }

    internal static unsafe void DeviceGetSnapshot(OdMgDevice* device, ni* image, OdGsDCRect* region)
    {
    }

    internal static unsafe OdGsView* GetGsViewPointer(fa* pointer) => 
        *((OdGsView**) pointer);

    internal static unsafe OdRxDictionary* GetDictionaryPointer(kb* pointer) => 
        *((OdRxDictionary**) pointer);

    internal static unsafe OdGsModel* GetGsModelPointer(za* pointer) => 
        *((OdGsModel**) pointer);

    [SecuritySafeCritical]
    internal static unsafe Device GetDevice(DeviceRoot* handleSlot)
    {
        // The slot is read as a 32-bit int and turned back into the GCHandle that InitDeviceHandle
        // allocated. The slot must not have been cleared by FreeDeviceHandle.
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        return (Device) handle.Target;
    }

    internal static unsafe void AddRefDevice(fcv* device)
    {
        // The reference counter is 12 bytes into the device object. The reactor and
        // enumerator-converter helpers use the same offset.
        abqq((OdRefCounter*) (((byte*) device) + 12));
    }

    internal static unsafe int NumRefsDevice(fcv* device)
    {
        return abqp((OdRefCounter*) (((byte*) device) + 12));
    }

    internal static unsafe OdMgDevice* GetMgDevicePointer(fcw* pointer) => 
        *((OdMgDevice**) pointer);

    internal static unsafe void FreeDeviceMemory(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe fcw* AssignMgDevicePointer(fcw* pointer, OdMgDevice* pObject, OdRxObjMod modification)
    {
        *((OdMgDevice**) pointer) = pObject;
        return pointer;
    }

    internal static unsafe void DestroyDevice(fcv* device)
    {
        zxy((OdMgDevice*) device);
    }

    internal static unsafe void ReleaseGsDevice(OdGsDevice* device)
    {
        abqt((OdRxObject*) device);
    }

    internal static unsafe kb* InitDictionaryPointer(kb* pointer)
    {
        *((int*) pointer) = 0;
        return pointer;
    }

    [DebuggerStepThrough, SecuritySafeCritical]
    internal static unsafe DeviceRoot* InitDeviceHandle(DeviceRoot* handleSlot)
    {
        // The handle is allocated with no target so that the slot is valid before a managed object
        // is attached. Reading Target before one is set returns null.
        IntPtr ptr = (IntPtr) GCHandle.Alloc(null);
        *((void**) handleSlot) = ptr.ToPointer();
        return handleSlot;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void FreeDeviceHandle(DeviceRoot* handleSlot)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        // The slot is zeroed after Free so that it no longer holds the released handle value.
        handle.Free();
        *((int*) handleSlot) = 0;
    }

    internal static unsafe void FreeDeviceWrapperMemory(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void ReactorViewWasCreated(OdMgGsReactor* reactor, OdGsView* pView)
    {
        ViewEventArgs e = new ViewEventArgs((View) Teigha.Runtime.RXObject.Create((OdRxObject*) pView));
        // Reactor callbacks find their GsModule through a handle slot 8 bytes into the reactor
        // object, not the 4 used by devices.
        GetModule((GsModuleRoot*) (((byte*) reactor) + 8)).FireViewWasCreated(e);
    }

    internal static unsafe void ReactorViewToBeDestroyed(OdMgGsReactor* reactor, OdGsView* pView)
    {
        ViewEventArgs e = new ViewEventArgs((View) Teigha.Runtime.RXObject.Create((OdRxObject*) pView));
        GetModule((GsModuleRoot*) (((byte*) reactor) + 8)).FireViewToBeDestroyed(e);
    }

    internal static unsafe void ReactorGsToBeUnloaded(OdMgGsReactor* reactor, OdGsModule* pModule)
    {
        ModuleEventArgs e = new ModuleEventArgs((GsModule) Teigha.Runtime.RXObject.Create((OdRxObject*) pModule));
        GetModule((GsModuleRoot*) (((byte*) reactor) + 8)).FireGsToBeUnloaded(e);
    }

    internal static unsafe void ReleaseGsReactor(OdGsReactor* reactor)
    {
        abqt((OdRxObject*) reactor);
    }

    internal static unsafe OdGsDevice* GetGsDevicePointer(fb* pointer) => 
        *((OdGsDevice**) pointer);

    [DebuggerStepThrough, SecuritySafeCritical]
    internal static unsafe GsModuleRoot* InitModuleHandle(GsModuleRoot* handleSlot)
    {
        IntPtr ptr = (IntPtr) GCHandle.Alloc(null);
        *((void**) handleSlot) = ptr.ToPointer();
        return handleSlot;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void FreeModuleHandle(GsModuleRoot* handleSlot)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        handle.Free();
        *((int*) handleSlot) = 0;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe GsModuleRoot* SetModule(GsModuleRoot* handleSlot, GsModule module)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        handle.Target = module;
        return handleSlot;
    }

    [SecuritySafeCritical]
    internal static unsafe GsModule GetModule(GsModuleRoot* handleSlot)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        return (GsModule) handle.Target;
    }

    internal static unsafe void AddRefReactor(fdf* reactor)
    {
        abqq((OdRefCounter*) (((byte*) reactor) + 12));
    }

    internal static unsafe int NumRefsReactor(fdf* reactor)
    {
        return abqp((OdRefCounter*) (((byte*) reactor) + 12));
    }

    internal static unsafe OdMgGsReactor* DetachReactorPointer(fdg* pointer)
    {
        // Ownership passes to the caller. The slot is cleared, so the holder no longer refers to
        // the reactor and will not release it.
        OdMgGsReactor* reactor = *((OdMgGsReactor**) pointer);
        *((int*) pointer) = 0;
        return reactor;
    }

#if false // duplicate of Module1.DbObjectPointersAndDwgFiler.cs FreeReactorMemory
    internal static unsafe void FreeReactorMemory(void* p)
    {
        odrxFree(p);
    }
#endif

    internal static unsafe fdg* AssignReactorPointer(fdg* pointer, OdMgGsReactor* pObject, OdRxObjMod modification)
    {
        *((OdMgGsReactor**) pointer) = pObject;
        return pointer;
    }

    internal static unsafe void FreeReactorWrapperMemory(void* p)
    {
        odrxFree(p);
    }

    [SpecialName]
    internal static unsafe ViewRefs.const_iterator* AssignViewIterator(ViewRefs.const_iterator* target, ViewRefs.const_iterator* source)
    {
        *((int*) target) = *((int*) source);
        *(((int*) target) + 1) = *(((int*) source) + 1);
        return target;
    }

    internal static unsafe OdGsLayoutHelper* GetLayoutHelperPointer(zi* pointer) => 
        *((OdGsLayoutHelper**) pointer);

    [SpecialName]
    internal static unsafe aiy* ConstructArray(aiy* array, aiy* source)
    {
        // The array field points 0x10 bytes past the start of its buffer. The buffer header, which
        // begins with the reference counter, sits just before the data. Copying shares the buffer
        // and increments that count.
        int data = *((int*) source);
        *((int*) array) = data;
        abqq((OdRefCounter*) (data - 0x10));
        return array;
    }

    [SpecialName]
    internal static unsafe fdo* CopyViewPropsArray(fdo* array, fdo* source)
    {
        int data = *((int*) source);
        *((int*) array) = data;
        abqq((OdRefCounter*) (data - 0x10));
        return array;
    }

    internal static unsafe void ReleaseViewPropsArray(fdo* array)
    {
        // This releases the shared buffer through its header, 0x10 bytes before the element data.
        aaal((fdo.Buffer*) (*((int*) array) - 0x10));
    }

    internal static unsafe ViewProps* GetViewPropsData(fdo* array)
    {
        return (ViewProps*) *((int*) array);
    }

    internal static unsafe fdo.Buffer* GetViewPropsBuffer(fdo* array)
    {
        return (fdo.Buffer*) (*((int*) array) - 0x10);
    }

    internal static unsafe ViewProps* GetBufferViewProps(fdo.Buffer* buffer)
    {
        return (ViewProps*) (((byte*) buffer) + 0x10);
    }

    internal static unsafe void AddRefViewPropsBuffer(fdo.Buffer* buffer)
    {
        abqq((OdRefCounter*) buffer);
    }

    internal static unsafe void DestroyViewProps(ViewProps* objects, uint numObjects)
    {
        if (numObjects != 0)
        {
            // ViewProps elements are 0x160 bytes apart and are destroyed from last to first, the
            // reverse of construction order. Zero elements does nothing.
            byte* current = ((byte*) objects) + (numObjects * 0x160);
            do
            {
                numObjects--;
                current -= 0x160;
                aaao((ViewProps*) current, 0);
            }
            while (numObjects != 0);
        }
    }

    internal static unsafe void DestroyViewProps(ViewProps* pObject)
    {
        aaao(pObject, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool OdGreaterOrEqual(double x, double y, double tol) => 
        (x >= (y - tol));

    /// <summary>
    /// Default page: width 210, height 297, all four margins zero. Fields are six consecutive
    /// doubles in the order width, height, left, right, top, bottom.
    /// </summary>
    internal static unsafe OdGsPageParams* ConstructPageParams(OdGsPageParams* pageParams)
    {
        *((double*) pageParams) = 210.0;
        *(((double*) pageParams) + 1) = 297.0;
        *(((double*) pageParams) + 2) = 0.0;
        *(((double*) pageParams) + 3) = 0.0;
        *(((double*) pageParams) + 4) = 0.0;
        *(((double*) pageParams) + 5) = 0.0;
        return pageParams;
    }

    internal static unsafe void DestroyPageParams(OdGsPageParams* pageParams)
    {
    }

    [SpecialName]
    internal static unsafe OdGsPageParams* ConstructPageParams(OdGsPageParams* pageParams, OdGsPageParams* data)
    {
        AssignPageParams(pageParams, data);
        return pageParams;
    }

    internal static unsafe OdGsPageParams* AssignPageParams(OdGsPageParams* pageParams, OdGsPageParams* from)
    {
        *((double*) pageParams) = *((double*) from);
        *(((double*) pageParams) + 1) = *(((double*) from) + 1);
        *(((double*) pageParams) + 2) = *(((double*) from) + 2);
        *(((double*) pageParams) + 3) = *(((double*) from) + 3);
        *(((double*) pageParams) + 4) = *(((double*) from) + 4);
        *(((double*) pageParams) + 5) = *(((double*) from) + 5);
        return pageParams;
    }

    internal static unsafe double GetPaperWidth(OdGsPageParams* pageParams)
    {
        return *((double*) pageParams);
    }

    internal static unsafe double GetPaperHeight(OdGsPageParams* pageParams)
    {
        return *(((double*) pageParams) + 1);
    }

    internal static unsafe double GetLeftMargin(OdGsPageParams* pageParams)
    {
        return *(((double*) pageParams) + 2);
    }

    internal static unsafe double GetRightMargin(OdGsPageParams* pageParams)
    {
        return *(((double*) pageParams) + 3);
    }

    internal static unsafe double GetTopMargin(OdGsPageParams* pageParams)
    {
        return *(((double*) pageParams) + 4);
    }

    internal static unsafe double GetBottomMargin(OdGsPageParams* pageParams)
    {
        return *(((double*) pageParams) + 5);
    }

    internal static unsafe void ScalePageParams(OdGsPageParams* pageParams, double dScale)
    {
        // Scales of 1E-08 or less, including zero and negative values, leave the record unchanged.
        // A scale of 2 turns 210x297 into 420x594 and doubles every margin.
        if (dScale > 1E-08)
        {
            *((double*) pageParams) = *((double*) pageParams) * dScale;
            *(((double*) pageParams) + 1) = dScale * *(((double*) pageParams) + 1);
            *(((double*) pageParams) + 2) = dScale * *(((double*) pageParams) + 2);
            *(((double*) pageParams) + 3) = dScale * *(((double*) pageParams) + 3);
            *(((double*) pageParams) + 4) = dScale * *(((double*) pageParams) + 4);
            *(((double*) pageParams) + 5) = dScale * *(((double*) pageParams) + 5);
        }
    }

    internal static unsafe void* DeletePageParams(OdGsPageParams* pageParams, uint flags)
    {
        // Memory is freed only when bit 0 of flags is set. Otherwise only the destructor semantics
        // apply, and that part is empty here. The pointer is returned in both cases.
        if ((flags & 1) != 0)
        {
            delete((void*) pageParams);
        }
        return pageParams;
    }

    internal static unsafe OdGsPageParams* GetPageParamsAt(feq* array, uint index)
    {
        aacg(array, index);
        aacf(array);
        // Each OdGsPageParams is 0x30 bytes (six doubles), so index 2 is 96 bytes past the data
        // start. The address is computed only after the two preceding calls on the array.
        return (OdGsPageParams*) (((byte*) *((int*) array)) + (index * 0x30));
    }

    internal static unsafe feq.Buffer* GetPageParamsBuffer(feq* array)
    {
        return (feq.Buffer*) (*((int*) array) - 0x10);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPageParamsArrayShared(feq* array)
    {
        // A buffer counts as shared when its reference count in the header at data minus 0x10 is
        // above one.
        int num = abqp((OdRefCounter*) (*((int*) array) - 0x10));
        bool flag = num > 1;
        return flag;
    }

    internal static unsafe void MovePageParams(OdGsPageParams* pDestination, OdGsPageParams* pSource, uint numObjects)
    {
        uint size = numObjects * 0x30;
        // When the destination starts inside the source range, copying runs from the last element
        // down. Copying upward would otherwise overwrite source elements before they are read. For
        // example, a move by one element over three elements copies indices 2, 1, 0.
        if ((pDestination > pSource) && (pDestination < (OdGsPageParams*) (((byte*) pSource) + size)))
        {
            if (numObjects != 0)
            {
                byte* destination = ((byte*) pDestination) + size;
                int offset = (int) (((byte*) pSource) - ((byte*) pDestination));
                do
                {
                    numObjects--;
                    destination -= 0x30;
                    AssignPageParams((OdGsPageParams*) destination, (OdGsPageParams*) (destination + offset));
                }
                while (numObjects != 0);
            }
        }
        else
        {
            // With no forward overlap, a front-to-back copy is enough.
            uint remaining = numObjects;
            byte* source = (byte*) pSource;
            if (numObjects != 0)
            {
                int offset = (int) (((byte*) pDestination) - ((byte*) pSource));
                do
                {
                    remaining--;
                    AssignPageParams((OdGsPageParams*) (source + offset), (OdGsPageParams*) source);
                    source += 0x30;
                }
                while (remaining != 0);
            }
        }
    }

    internal static unsafe void ConstructPageParamsInPlace(OdGsPageParams* pObject)
    {
        OdGsPageParams* memory = pObject;
        bool constructed = false;
        try
        {
            // A null target means there is nothing to construct, and this counts as success. The
            // finally block only deletes the storage when construction did not complete.
            if (pObject == null)
            {
                constructed = true;
            }
            else
            {
                *((double*) pObject) = 210.0;
                *(((double*) pObject) + 1) = 297.0;
                *(((double*) pObject) + 2) = 0.0;
                *(((double*) pObject) + 3) = 0.0;
                *(((double*) pObject) + 4) = 0.0;
                *(((double*) pObject) + 5) = 0.0;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*) memory, (void*) pObject);
            }
        }
    }

    internal static unsafe void ReleaseReallocator(feq.reallocator* reallocator)
    {
        // The old buffer is released only when the first byte of the reallocator is zero. The
        // buffer pointer is in the int that follows.
        if (*((byte*) reallocator) == 0)
        {
            aadd(*(((int*) reallocator) + 1));
        }
    }

    internal static unsafe void CopyPageParams(OdGsPageParams* pDestination, OdGsPageParams* pSource, uint numObjects)
    {
        if (numObjects != 0)
        {
            // This is a plain forward copy that assumes the ranges do not overlap in the way
            // MovePageParams handles.
            int offset = (int) (((byte*) pDestination) - ((byte*) pSource));
            byte* source = (byte*) pSource;
            do
            {
                numObjects--;
                AssignPageParams((OdGsPageParams*) (source + offset), (OdGsPageParams*) source);
                source += 0x30;
            }
            while (numObjects != 0);
        }
    }

    internal static unsafe void ConstructPageParamsRange(OdGsPageParams* pDestination, uint numObjects, OdGsPageParams* value)
    {
        if (numObjects != 0)
        {
            // Elements are filled from the last one backwards, each as a copy of the single value.
            byte* current = ((byte*) pDestination) + (numObjects * 0x30);
            do
            {
                numObjects--;
                current -= 0x30;
                OdGsPageParams* element = (OdGsPageParams*) current;
                OdGsPageParams* memory = element;
                bool constructed = false;
                try
                {
                    if (element != null)
                    {
                        AssignPageParams(element, value);
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*) memory, (void*) element);
                    }
                }
            }
            while (numObjects != 0);
        }
    }

    internal static unsafe void ConstructPageParamsRange(OdGsPageParams* pDestination, OdGsPageParams* pSource, uint numObjects)
    {
        if (numObjects != 0)
        {
            // Each destination element is built from the matching source element, moving 0x30
            // bytes per step on both sides.
            do
            {
                numObjects--;
                OdGsPageParams* memory = pDestination;
                bool constructed = false;
                try
                {
                    if (pDestination != null)
                    {
                        AssignPageParams(pDestination, pSource);
                    }
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete((void*) memory, (void*) pDestination);
                    }
                }
                pDestination = (OdGsPageParams*) (((byte*) pDestination) + 0x30);
                pSource = (OdGsPageParams*) (((byte*) pSource) + 0x30);
            }
            while (numObjects != 0);
        }
    }

    internal static unsafe void DestroyPageParamsRange(OdGsPageParams* objects, uint numObjects)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UseReallocator() => 
        false;

    internal static unsafe OdGsPageParams* GetBufferPageParams(feq.Buffer* buffer)
    {
        return (OdGsPageParams*) (((byte*) buffer) + 0x10);
    }

    internal static unsafe void AddRefPageParamsBuffer(feq.Buffer* buffer)
    {
        abqq((OdRefCounter*) buffer);
    }

    internal static unsafe void ConstructPageParamsInPlace(OdGsPageParams* pObject, OdGsPageParams* value)
    {
        OdGsPageParams* memory = pObject;
        bool constructed = false;
        try
        {
            if (pObject == null)
            {
                constructed = true;
            }
            else
            {
                AssignPageParams(pObject, value);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*) memory, (void*) pObject);
            }
        }
    }

    internal static unsafe void DestroyPageParamsInPlace(OdGsPageParams* pObject)
    {
    }

    internal static unsafe void ReleaseIterator(OdRxIterator* iterator)
    {
        abqt((OdRxObject*) iterator);
    }

    internal static unsafe OdGsDCPoint* ConstructDCPoint(OdGsDCPoint* point)
    {
        return point;
    }

    internal static unsafe void AssignDCPoint(OdGsDCPoint* point, OdGsDCPoint* dcPoint)
    {
        *((int*) point) = *((int*) dcPoint);
        *(((int*) point) + 1) = *(((int*) dcPoint) + 1);
    }

    internal static unsafe OdGsDCRectDouble* ConstructDCRectDouble(OdGsDCRectDouble* rect)
    {
        *((double*) rect) = 0.0;
        *(((double*) rect) + 1) = 0.0;
        *(((double*) rect) + 2) = 0.0;
        *(((double*) rect) + 3) = 0.0;
        return rect;
    }

    /// <summary>
    /// The same constant is returned for every node and viewport.
    /// </summary>
    internal static unsafe uint DefaultSelected(OdGsSelectionReactor* reactor, OdGiPathNode* pathNode, OdGiViewport* viewInfo) => 
        0x80000000;

    internal static unsafe void InitEnumeratorConverter(EnumeratorConverter* converter, IEnumerator pEnum)
    {
        // The managed IEnumerator's handle slot is 8 bytes into the converter. The byte at offset
        // 4 caches whether a current element exists.
        EnumeratorRoot* enumeratorSlot = (EnumeratorRoot*) (((byte*) converter) + 8);
        SetEnumeratorTarget(enumeratorSlot, pEnum);
        *((bool*) (((byte*) converter) + 4)) = GetEnumeratorTarget(enumeratorSlot).MoveNext();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EnumeratorHasCurrent(EnumeratorConverter* converter) => 
        (*(((byte*) converter) + 4) != 0);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EnumeratorMoveNext(EnumeratorConverter* converter)
    {
        // The cached flag is refreshed on every step, so EnumeratorHasCurrent reports the result
        // of the last MoveNext.
        byte hasCurrent = (byte) (GetEnumeratorTarget((EnumeratorRoot*) (((byte*) converter) + 8)).MoveNext() ? 1 : 0);
        *(((byte*) converter) + 4) = hasCurrent;
        return (hasCurrent != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SelectionReactorSelected(OdMgSelectionReactor* reactor, OdGiDrawableDesc* pDrawableDesc)
    {
        Teigha.GraphicsInterface.DrawableDesc desc = new Teigha.GraphicsInterface.DrawableDesc();
        // The descriptor is read as five consecutive 32-bit fields: parent, persistent id,
        // transient drawable, drawable flags, and descriptor flags.
        desc.pParent = new IntPtr(*((int*) pDrawableDesc));
        desc.persistId = new IntPtr(*(((int*) pDrawableDesc) + 1));
        desc.pTransientDrawable = new IntPtr(*(((int*) pDrawableDesc) + 2));
        desc.nDrawableFlags = (uint) *(((int*) pDrawableDesc) + 3);
        desc.nDrawableDescFlags = (uint) *(((int*) pDrawableDesc) + 4);
        return GetSelectionReactor((SelectionReactorRoot*) (((byte*) reactor) + 4)).Selected(desc);
    }

    internal static unsafe uint SelectionReactorSelected(OdMgSelectionReactor* reactor, OdGiPathNode* pathNode, OdGiViewport* viewInfo)
    {
        IntPtr viewInfoPtr = new IntPtr((void*) viewInfo);
        IntPtr pathNodePtr = new IntPtr((void*) pathNode);
        SelectionReactor selectionReactor = GetSelectionReactor((SelectionReactorRoot*) (((byte*) reactor) + 4));
        // The path node and viewport wrappers are built with false as the second argument, around
        // pointers that stay owned by the native caller.
        return (uint) (int) selectionReactor.Selected(new Teigha.GraphicsInterface.PathNode(pathNodePtr, false), (Teigha.GraphicsInterface.Viewport) new Teigha.GraphicsInterface.ImpViewport(viewInfoPtr, false));
    }

    internal static unsafe ex* InitExPointer(ex* pointer)
    {
        *((int*) pointer) = 0;
        return pointer;
    }

    internal static unsafe aiy* ConstructArray(aiy* array, uint physicalLength, int growLength)
    {
        *((int*) array) = 0;
        // A grow length of zero is replaced by 8. The stored pointer skips the 0x10-byte buffer
        // header.
        growLength = (growLength != 0) ? growLength : 8;
        *((void**) array) = ((byte*) qwt(physicalLength, growLength)) + 0x10;
        return array;
    }

    internal static unsafe alf* ConstructViewImplPointer(alf* pointer, OdRxObjectPtr* pObject)
    {
        *((int*) pointer) = 0;
        // The slot is zeroed first so that aafd starts from an empty holder.
        aafd(pointer, *((OdRxObject**) pObject));
        return pointer;
    }

    internal static unsafe OdGsViewImpl* GetViewImplPointer(alf* pointer) => 
        *((OdGsViewImpl**) pointer);

    internal static unsafe ni* InitNiPointer(ni* pointer)
    {
        *((int*) pointer) = 0;
        return pointer;
    }

    internal static unsafe ffc* ConstructDCPointArray(ffc* array, uint physicalLength, int growLength)
    {
        *((int*) array) = 0;
        // This follows the same rule as ConstructArray: a zero grow length becomes 8, and the
        // pointer is stored past the header.
        growLength = (growLength != 0) ? growLength : 8;
        *((void**) array) = ((byte*) aafp(physicalLength, growLength)) + 0x10;
        return array;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe EnumeratorRoot* SetEnumeratorTarget(EnumeratorRoot* handleSlot, IEnumerator enumerator)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        handle.Target = enumerator;
        return handleSlot;
    }

    [SecuritySafeCritical]
    internal static unsafe IEnumerator GetEnumeratorTarget(EnumeratorRoot* handleSlot)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        return (IEnumerator) handle.Target;
    }

    internal static unsafe EnumeratorConverter* GetEnumeratorConverterPointer(ffe* pointer) => 
        *((EnumeratorConverter**) pointer);

    internal static unsafe EnumeratorConverter* GetConstEnumeratorConverterPointer(ffe* pointer) => 
        *((EnumeratorConverter**) pointer);

    internal static unsafe void AddRefEnumeratorConverter(fff* converter)
    {
        abqq((OdRefCounter*) (((byte*) converter) + 12));
    }

    internal static unsafe int NumRefsEnumeratorConverter(fff* converter)
    {
        return abqp((OdRefCounter*) (((byte*) converter) + 12));
    }

    [DebuggerStepThrough, SecuritySafeCritical]
    internal static unsafe SelectionReactorRoot* InitSelectionReactorHandle(SelectionReactorRoot* handleSlot)
    {
        IntPtr ptr = (IntPtr) GCHandle.Alloc(null);
        *((void**) handleSlot) = ptr.ToPointer();
        return handleSlot;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void FreeSelectionReactorHandle(SelectionReactorRoot* handleSlot)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        handle.Free();
        *((int*) handleSlot) = 0;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe SelectionReactorRoot* SetSelectionReactor(SelectionReactorRoot* handleSlot, SelectionReactor reactor)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        handle.Target = reactor;
        return handleSlot;
    }

    [SecuritySafeCritical]
    internal static unsafe SelectionReactor GetSelectionReactor(SelectionReactorRoot* handleSlot)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        return (SelectionReactor) handle.Target;
    }

    internal static unsafe OdRxModule* GetRxModulePointer(ew* pointer) => 
        *((OdRxModule**) pointer);

    internal static unsafe ffc.Buffer* GetDCPointBuffer(ffc* array)
    {
        return (ffc.Buffer*) (*((int*) array) - 0x10);
    }

    internal static unsafe ffe* AssignEnumeratorConverterPointer(ffe* pointer, EnumeratorConverter* pObject, OdRxObjMod modification)
    {
        *((EnumeratorConverter**) pointer) = pObject;
        return pointer;
    }

    internal static unsafe void FreeEnumeratorMemory(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe OdGsDCPoint* GetBufferDCPoints(ffc.Buffer* buffer)
    {
        return (OdGsDCPoint*) (((byte*) buffer) + 0x10);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDCPointArrayShared(ffc* array)
    {
        // A DC point buffer counts as shared when its reference count is above one.
        int num = abqp((OdRefCounter*) (*((int*) array) - 0x10));
        bool flag = num > 1;
        return flag;
    }

    internal static unsafe void CopyDCPoints(OdGsDCPoint* pDestination, OdGsDCPoint* pSource, uint numElements)
    {
        // Each OdGsDCPoint is two ints, or 8 bytes, so the byte count is numElements times 8.
        // memmove tolerates overlapping ranges.
        memmove((void*) pDestination, (void*) pSource, numElements << 3);
    }

    internal static unsafe void ConstructDCPointCopy(OdGsDCPoint* pElement, OdGsDCPoint* value)
    {
        *((int*) pElement) = *((int*) value);
        *(((int*) pElement) + 1) = *(((int*) value) + 1);
    }

    internal static unsafe void DestroyDCPoints(OdGsDCPoint* points, uint count)
    {
    }

    [DebuggerStepThrough, SecuritySafeCritical]
    internal static unsafe EnumeratorRoot* InitEnumeratorHandle(EnumeratorRoot* handleSlot)
    {
        IntPtr ptr = (IntPtr) GCHandle.Alloc(null);
        *((void**) handleSlot) = ptr.ToPointer();
        return handleSlot;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void FreeEnumeratorHandle(EnumeratorRoot* handleSlot)
    {
        IntPtr ptr = new IntPtr(*((int*) handleSlot));
        GCHandle handle = (GCHandle) ptr;
        handle.Free();
        *((int*) handleSlot) = 0;
    }

    internal static unsafe void FreeEnumeratorWrapperMemory(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FillDCPoints(OdGsDCPoint* pDestination, uint numElements, OdGsDCPoint* value)
    {
        if (numElements != 0)
        {
            int* secondValue = ((int*) value) + 1;
            do
            {
                numElements--;
                // The destination is filled from the end towards the start. Each 8-byte point
                // receives x and y from value.
                int offset = ((int) numElements) * 8;
                *((int*) (((byte*) pDestination) + offset)) = *((int*) value);
                *((int*) (((byte*) pDestination) + offset + 4)) = *secondValue;
            }
            while (numElements != 0);
        }
    }
}
