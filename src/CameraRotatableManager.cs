/*
 * Wraps a native object that holds a camera-rotatable reference and a camera Transform, and
 * exposes its LateTick method to managed code. The static constructor caches the native class,
 * both field handles and the two method handles, and all members below depend on them. The public
 * constructor allocates the native object and then runs its native constructor with both
 * references. After that, LateTick forwards each call to the native method with no arguments, and
 * the two properties read or write the native fields in place.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using ST.Cameras.Domain;
using UnityEngine;
namespace ST.Cameras.SubComponents;

public class CameraRotatableManager : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles for the two native references; each accessor turns them into an offset from
	/// the object's address.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__cameraRotatable;

	private static readonly IntPtr NativeFieldInfoPtr__mainCameraTransform;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ICameraRotatable_Transform_0;

	private static readonly IntPtr NativeMethodInfoPtr_LateTick_Public_Virtual_Final_New_Void_0;

	public unsafe ICameraRotatable _cameraRotatable
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraRotatable);
			IntPtr value = *(IntPtr*)fieldAddress;
			// Zero maps to null; any other pointer gets a new wrapper on each read.
			return (value != IntPtr.Zero) ? new ICameraRotatable(value) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writing through the GC write barrier tells the collector that this object now holds
			// the new reference, which a plain memory write would not.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraRotatable), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Transform _mainCameraTransform
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainCameraTransform);
			IntPtr value = *(IntPtr*)fieldAddress;
			// A null result means the native field holds no Transform; otherwise a fresh Transform
			// wrapper is made on each read.
			return (value != IntPtr.Zero) ? new Transform(value) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__mainCameraTransform), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(93)]
	[CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CameraRotatableManager(ICameraRotatable cameraRotatable, Transform mainCameraTransform)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraRotatableManager>.NativeClassPtr))
	{
		// Two slots, filled in the order of the native constructor's parameters: slot 0 the
		// rotatable, slot 1 the Transform, so swapping the arguments would hand each value to the
		// wrong parameter.
		IntPtr* args = stackalloc IntPtr[2];
		*args = IL2CPP.Il2CppObjectBaseToPtr(cameraRotatable);
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(mainCameraTransform);
		IntPtr exception = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_ICameraRotatable_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908260, XrefRangeEnd = 908264, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void LateTick()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		// The method takes no parameters, so null stands in for the argument array, and the
		// returned pointer is ignored because the method returns nothing.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LateTick_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		// Without this check a native failure during the tick would pass silently.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static CameraRotatableManager()
	{
		// Resolves the class by assembly, namespace and name, then initializes it before any field
		// or method lookup uses the handle.
		Il2CppClassPointerStore<CameraRotatableManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.SubComponents.dll", "ST.Cameras.SubComponents", "CameraRotatableManager");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraRotatableManager>.NativeClassPtr);
		NativeFieldInfoPtr__cameraRotatable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraRotatableManager>.NativeClassPtr, "_cameraRotatable");
		NativeFieldInfoPtr__mainCameraTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraRotatableManager>.NativeClassPtr, "_mainCameraTransform");
		NativeMethodInfoPtr__ctor_Public_Void_ICameraRotatable_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraRotatableManager>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr_LateTick_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraRotatableManager>.NativeClassPtr, 100663302);
	}

	/// <summary>
	/// Wraps an already existing native object; the native constructor does not run on this path.
	/// </summary>
	public CameraRotatableManager(IntPtr pointer)
		: base(pointer)
	{
	}
}
