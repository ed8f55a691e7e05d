/*
 * Wraps a native IL2CPP object of the matching class so managed code can create it and call its
 * ConvertDirection method. The static constructor resolves the native class, its _rotator field
 * and two methods by token, and every accessor and call below relies on those cached handles.
 * Construction first allocates the native object, then runs its native constructor with the
 * rotator. ConvertDirection passes a Vector3 in by address and copies the boxed Vector3 result
 * back out, while _rotator reads and writes the native field at its runtime offset.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using ST.Cameras.Domain;
using UnityEngine;
namespace ST.Cameras.SubComponents;

public class CameraDirectionToWorldDirectionConverter : Il2CppSystem.Object
{
	/// <summary>
	/// Handle for the native _rotator field; both accessors ask it for the field offset on every
	/// access rather than storing the offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__rotator;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ICameraRotation_0;

	private static readonly IntPtr NativeMethodInfoPtr_ConvertDirection_Public_Virtual_Final_New_Vector3_Vector3_0;

	public unsafe ICameraRotation _rotator
	{
		get
		{
			// The slot sits at the object's address plus the field offset, so an object at address
			// A with offset 16 keeps its rotator pointer at A + 16.
			IntPtr fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rotator);
			IntPtr value = *(IntPtr*)fieldAddress;
			// A zero pointer means the native field is unset and becomes null; otherwise each read
			// builds a new wrapper, so two reads give distinct managed objects.
			return (value != IntPtr.Zero) ? new ICameraRotation(value) : null;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier rather than a raw pointer write, so the
			// collector learns that this object now references the new value.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__rotator), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(152)]
	[CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CameraDirectionToWorldDirectionConverter(ICameraRotation rotator)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraDirectionToWorldDirectionConverter>.NativeClassPtr))
	{
		// By now the chained pointer constructor has allocated the native object; this single-slot
		// array carries the rotator into the native constructor.
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(rotator);
		IntPtr exception = default(IntPtr);
		// Exceptions raised by the native constructor come back through the out-parameter rather
		// than being thrown here.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_ICameraRotation_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
		// Turns the native exception from the out-parameter into a managed throw; without it a
		// failed constructor would go unnoticed.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe Vector3 ConvertDirection(Vector3 direction)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// A value type is passed by address: the one argument slot holds the direction's address.
		IntPtr* args = stackalloc IntPtr[1];
		*args = (IntPtr)(&direction);
		IntPtr exception = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ConvertDirection_Public_Virtual_Final_New_Vector3_Vector3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// Unboxing yields a pointer to the Vector3 inside the returned box, and dereferencing
		// copies it into the managed return value.
		return *(Vector3*)IL2CPP.il2cpp_object_unbox(result);
	}

	static CameraDirectionToWorldDirectionConverter()
	{
		// The class handle has to be resolved and initialized first, because the field and method
		// lookups below take it as input.
		Il2CppClassPointerStore<CameraDirectionToWorldDirectionConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Camera.SubComponents.dll", "ST.Cameras.SubComponents", "CameraDirectionToWorldDirectionConverter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraDirectionToWorldDirectionConverter>.NativeClassPtr);
		NativeFieldInfoPtr__rotator = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraDirectionToWorldDirectionConverter>.NativeClassPtr, "_rotator");
		NativeMethodInfoPtr__ctor_Public_Void_ICameraRotation_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraDirectionToWorldDirectionConverter>.NativeClassPtr, 100663297);
		NativeMethodInfoPtr_ConvertDirection_Public_Virtual_Final_New_Vector3_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraDirectionToWorldDirectionConverter>.NativeClassPtr, 100663298);
	}

	/// <summary>
	/// Views an existing native object without running its native constructor; only the other
	/// constructor allocates a new one.
	/// </summary>
	public CameraDirectionToWorldDirectionConverter(IntPtr pointer)
		: base(pointer)
	{
	}
}
