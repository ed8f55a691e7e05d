/*
 * Wraps a native object holding a camera Transform and lets managed code read its rotation through
 * GetRotation. The static constructor caches the class, the _cameraTransform field and the two
 * method handles, and every member below uses them. Creating an instance allocates the native
 * object and then runs its native constructor with the Transform. GetRotation invokes the native
 * method with no arguments and copies the boxed Quaternion it returns.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using ST.Cameras.Domain;
using UnityEngine;
namespace ST.Cameras.SubComponents;

public class CameraRotation : Il2CppSystem.Object
{
	/// <summary>
	/// Field handle whose offset locates the Transform pointer inside the native object.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__cameraTransform;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Transform_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetRotation_Public_Virtual_Final_New_Quaternion_0;

	public unsafe Transform _cameraTransform
	{
		get
		{
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraTransform);
			IntPtr value = *(IntPtr*)fieldAddress;
			// A zero pointer means no Transform is stored and yields null; otherwise a new wrapper
			// is built on every read.
			return (value != IntPtr.Zero) ? new Transform(value) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The GC write barrier records the new reference for the collector; a direct write to
			// the slot would bypass it.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cameraTransform), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(152)]
	[CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CameraRotation(Transform cameraTransform)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraRotation>.NativeClassPtr))
	{
		// A single slot holding the Transform's native pointer, the only argument of the native
		// constructor.
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(cameraTransform);
		IntPtr exception = default(IntPtr);
		// Runs the native constructor on the object the chained pointer constructor just
		// allocated.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe Quaternion GetRotation()
	{
		// The returned pointer is discarded; only the call on this is kept.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		// The runtime returns value-type results boxed, so result points to a boxed Quaternion.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetRotation_Public_Virtual_Final_New_Quaternion_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		// Must run before unboxing: if native code threw, result holds no valid box to read.
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The unboxed pointer addresses the Quaternion inside the box; dereferencing copies its
		// four components out.
		return *(Quaternion*)IL2CPP.il2cpp_object_unbox(result);
	}

	static CameraRotation()
	{
		// Each lookup below needs this class handle, so it is resolved and initialized first.
		Il2CppClassPointerStore<CameraRotation>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.SubComponents.dll", "ST.Cameras.SubComponents", "CameraRotation");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraRotation>.NativeClassPtr);
		NativeFieldInfoPtr__cameraTransform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraRotation>.NativeClassPtr, "_cameraTransform");
		NativeMethodInfoPtr__ctor_Public_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraRotation>.NativeClassPtr, 100663303);
		NativeMethodInfoPtr_GetRotation_Public_Virtual_Final_New_Quaternion_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraRotation>.NativeClassPtr, 100663304);
	}

	/// <summary>
	/// Attaches to an existing native object without allocating or running the native constructor.
	/// </summary>
	public CameraRotation(IntPtr pointer)
		: base(pointer)
	{
	}
}
