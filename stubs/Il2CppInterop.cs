// Stand-in for Il2CppInterop (not served by NuGet): the attributes, IL2CPP's calls into the runtime,
// the class pointer store, Il2CppException and Il2CppSystem.Object that the proxies use.
using System;
using Il2CppRuntime;

namespace Il2CppInterop.Common.Attributes
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class CallerCountAttribute(int count) : Attribute
	{
		public int Count { get; } = count;
	}

	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart { get; set; }
		public int RefRangeEnd { get; set; }
		public int XrefRangeStart { get; set; }
		public int XrefRangeEnd { get; set; }
		public long MetadataInitTokenRva { get; set; }
		public long MetadataInitFlagRva { get; set; }
	}
}

namespace Il2CppInterop.Runtime
{
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;
	}

	public static unsafe class IL2CPP
	{
		public static IntPtr GetIl2CppClass(string assembly, string ns, string name) => NativeRuntime.FindClass(assembly, ns, name)?.Pointer ?? IntPtr.Zero;

		public static IntPtr GetIl2CppField(IntPtr klass, string name) => NativeRuntime.Class(klass).FindField(name)?.Pointer ?? IntPtr.Zero;

		public static IntPtr GetIl2CppMethodByToken(IntPtr klass, int token) => NativeRuntime.Class(klass).FindMethod(token)?.Pointer ?? IntPtr.Zero;

		/// <summary>
		/// This only looks the class up; IL2CPP's il2cpp_runtime_class_init also runs the class's
		/// static constructor.
		/// </summary>
		public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.Class(klass);

		public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.Field(field).Offset;

		public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(NativeRuntime.Class(klass));

		public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeRuntime.HeaderSize;

		/// <summary>
		/// This is a plain store; the real il2cpp_gc_wbarrier_set_field also records the write
		/// through the garbage collector's write barrier.
		/// </summary>
		public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr fieldAddress, IntPtr value) => *(IntPtr*)fieldAddress = value;

		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exc) => NativeRuntime.Invoke(NativeRuntime.Method(method), obj, (IntPtr*)args, ref exc);

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppSystem.Object? obj) => obj?.Pointer ?? IntPtr.Zero;

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppSystem.Object? obj)
		{
			IntPtr pointer = Il2CppObjectBaseToPtr(obj);
			return pointer != IntPtr.Zero ? pointer : throw new NullReferenceException();
		}
	}

	public class Il2CppException(IntPtr exception) : Exception(NativeRuntime.Describe(exception))
	{
		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero)
				throw new Il2CppException(returnedException);
		}
	}
}

namespace Il2CppSystem
{
	public class Object(IntPtr pointer)
	{
		public IntPtr Pointer { get; } = pointer;
	}
}
