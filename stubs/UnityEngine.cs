// Stand-in for UnityEngine: Vector3, Quaternion, Transform (a native object that holds its rotation)
// and GameObject, which is how a caller gets a Transform.
using System;
using Il2CppInterop.Runtime;
using Il2CppRuntime;
namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
	public float x = x, y = y, z = z;

	public override readonly string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion(float x, float y, float z, float w)
{
	public float x = x, y = y, z = z, w = w;

	public static Quaternion Inverse(Quaternion q)
	{
		float norm = q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w;
		return new Quaternion(-q.x / norm, -q.y / norm, -q.z / norm, q.w / norm);
	}

	/// <summary>Rotates v by q: v + w t + u × t, where u is q's vector part and t = 2 u × v.</summary>
	public static Vector3 operator *(Quaternion q, Vector3 v)
	{
		float tx = 2 * (q.y * v.z - q.z * v.y), ty = 2 * (q.z * v.x - q.x * v.z), tz = 2 * (q.x * v.y - q.y * v.x);
		return new Vector3(v.x + q.w * tx + q.y * tz - q.z * ty, v.y + q.w * ty + q.z * tx - q.x * tz, v.z + q.w * tz + q.x * ty - q.y * tx);
	}

	public override readonly string ToString() => $"({x:F2}, {y:F2}, {z:F2}, {w:F2})";
}

public class Transform(IntPtr pointer) : Il2CppSystem.Object(pointer)
{
	internal static readonly IntPtr NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Transform");

	private static readonly IntPtr NativeFieldInfoPtr_rotation = IL2CPP.GetIl2CppField(NativeClassPtr, "m_Rotation");

	public unsafe Quaternion rotation
	{
		get => *(Quaternion*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rotation));
		set => *(Quaternion*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_rotation)) = value;
	}

	internal static unsafe void Load() => NativeRuntime.Define("UnityEngine.CoreModule.dll", "UnityEngine", "Transform").Field("m_Rotation", sizeof(Quaternion));
}

public class GameObject
{
	public Transform transform { get; } = new(IL2CPP.il2cpp_object_new(Transform.NativeClassPtr)) { rotation = new Quaternion(0, 0, 0, 1) };
}
