// Stand-in for the game's compiled camera code in ST.Camera.SubComponents.dll: the native classes of
// ST.Cameras.SubComponents, their fields, and the method bodies behind the proxies' tokens.
using System;
using UnityEngine;
namespace Il2CppRuntime;

internal static unsafe class CameraAssembly
{
	private const string Dll = "ST.Camera.SubComponents.dll", Ns = "ST.Cameras.SubComponents";

	public static void Load()
	{
		NativeRuntime.Define(Dll, Ns, "CameraDirectionToWorldDirectionConverter").Field("_rotator", sizeof(IntPtr))
			.Method(100663297, ".ctor", (self, args) => Store(self, "_rotator", args[0]))
			.Method(100663298, "ConvertDirection", (self, args) => RotatorRotation(self) * *(Vector3*)args[0]);
		NativeRuntime.Define(Dll, Ns, "WorldDirectionToCameraDirectionConverter").Field("_rotator", sizeof(IntPtr))
			.Method(100663299, ".ctor", (self, args) => Store(self, "_rotator", args[0]))
			.Method(100663300, "ConvertDirection", (self, args) => Quaternion.Inverse(RotatorRotation(self)) * *(Vector3*)args[0]);
		NativeRuntime.Define(Dll, Ns, "CameraRotatableManager").Field("_cameraRotatable", sizeof(IntPtr)).Field("_mainCameraTransform", sizeof(IntPtr))
			.Method(100663301, ".ctor", (self, args) =>
			{
				Store(self, "_cameraRotatable", args[0]);
				return Store(self, "_mainCameraTransform", args[1]);
			})
			.Method(100663302, "LateTick", (self, args) =>
			{
				Quaternion rotation = (Quaternion)NativeRuntime.CallVirtual(Read(self, "_cameraRotatable"), "GetQuaternion")!;
				new Transform(Read(self, "_mainCameraTransform")).rotation = rotation;
				return null;
			});
		NativeRuntime.Define(Dll, Ns, "CameraRotation").Field("_cameraTransform", sizeof(IntPtr))
			.Method(100663303, ".ctor", (self, args) => Store(self, "_cameraTransform", args[0]))
			.Method(100663304, "GetRotation", (self, args) => new Transform(Read(self, "_cameraTransform")).rotation);
		NativeRuntime.Define(Dll, Ns, "SimpleRotator").Field("_quaternion", sizeof(Quaternion))
			.Method(100663308, ".ctor", StoreQuaternion)
			.Method(100663309, "GetQuaternion", (self, args) => *(Quaternion*)NativeRuntime.FieldAddress(self, "_quaternion"))
			.Method(100663310, "SetRotation", StoreQuaternion);
	}

	/// <summary>The rotation of a converter's rotator, asked through the rotator's own class.</summary>
	private static Quaternion RotatorRotation(IntPtr converter) => (Quaternion)NativeRuntime.CallVirtual(Read(converter, "_rotator"), "GetRotation")!;

	private static IntPtr Read(IntPtr obj, string field) => *(IntPtr*)NativeRuntime.FieldAddress(obj, field);

	private static object? Store(IntPtr obj, string field, IntPtr value)
	{
		*(IntPtr*)NativeRuntime.FieldAddress(obj, field) = value;
		return null;
	}

	private static object? StoreQuaternion(IntPtr self, IntPtr* args)
	{
		*(Quaternion*)NativeRuntime.FieldAddress(self, "_quaternion") = *(Quaternion*)args[0];
		return null;
	}
}
