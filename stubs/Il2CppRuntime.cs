// Stand-in for the game's IL2CPP runtime: classes found by (assembly file, namespace, name), fields at
// offsets, methods by token, objects in unmanaged memory (a header that points at the object's class,
// then the fields), and invoke, which runs a method's body and reports what it throws as a native
// exception.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Il2CppRuntime;

/// <summary>A method's compiled body: the object, then one slot per argument (a reference argument's
/// slot holds the object pointer, a value type's slot the value's address).</summary>
internal unsafe delegate object? NativeBody(IntPtr self, IntPtr* args);

/// <summary>Metadata that the runtime hands out as a pointer.</summary>
internal abstract class NativeHandle
{
	public readonly IntPtr Pointer;

	protected NativeHandle() => Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
}

internal sealed class NativeField(string name, int offset) : NativeHandle
{
	public readonly string Name = name;
	public readonly int Offset = offset;
}

internal sealed class NativeMethod(int token, string name, NativeBody body) : NativeHandle
{
	public readonly int Token = token;
	public readonly string Name = name;
	public readonly NativeBody Body = body;
}

internal sealed class NativeClass(string assembly, string ns, string name) : NativeHandle
{
	public readonly string Assembly = assembly, Namespace = ns, Name = name;
	public readonly List<NativeField> Fields = [];
	public readonly List<NativeMethod> Methods = [];
	public int Size = NativeRuntime.HeaderSize;

	public NativeClass Field(string name, int size)
	{
		Fields.Add(new NativeField(name, Size));
		Size += size;
		return this;
	}

	public NativeClass Method(int token, string name, NativeBody body)
	{
		Methods.Add(new NativeMethod(token, name, body));
		return this;
	}

	public NativeField? FindField(string name) => Fields.Find(f => f.Name == name);

	public NativeMethod? FindMethod(int token) => Methods.Find(m => m.Token == token);
}

internal static unsafe class NativeRuntime
{
	/// <summary>The class pointer, then the monitor slot.</summary>
	public const int HeaderSize = 16;

	private static readonly List<NativeClass> Classes = [];

	static NativeRuntime()
	{
		CameraAssembly.Load();
		UnityEngine.Transform.Load();
	}

	public static NativeClass Define(string assembly, string ns, string name)
	{
		NativeClass klass = new(assembly, ns, name);
		Classes.Add(klass);
		return klass;
	}

	public static NativeClass? FindClass(string assembly, string ns, string name) =>
		Classes.Find(k => k.Assembly == assembly && k.Namespace == ns && k.Name == name);

	public static NativeClass Class(IntPtr klass) => (NativeClass)GCHandle.FromIntPtr(klass).Target!;

	public static NativeField Field(IntPtr field) => (NativeField)GCHandle.FromIntPtr(field).Target!;

	public static NativeMethod Method(IntPtr method) => (NativeMethod)GCHandle.FromIntPtr(method).Target!;

	public static IntPtr New(NativeClass klass)
	{
		IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)klass.Size);
		*(IntPtr*)obj = klass.Pointer;
		return obj;
	}

	/// <summary>A body that reaches a null object raises a native NullReferenceException.</summary>
	public static IntPtr NotNull(IntPtr obj) => obj != IntPtr.Zero ? obj : throw new NullReferenceException();

	public static NativeClass ClassOf(IntPtr obj) => Class(*(IntPtr*)NotNull(obj));

	public static IntPtr FieldAddress(IntPtr obj, string field) => obj + ClassOf(obj).FindField(field)!.Offset;

	/// <summary>Calls a method on an object through the object's own class, as a native virtual or
	/// interface call is dispatched.</summary>
	public static object? CallVirtual(IntPtr obj, string method) => ClassOf(obj).Methods.Find(m => m.Name == method)!.Body(obj, null);

	public static IntPtr Invoke(NativeMethod method, IntPtr obj, IntPtr* args, ref IntPtr exc)
	{
		try
		{
			object? result = method.Body(obj, args);
			if (result == null)
				return IntPtr.Zero;
			// A value-type result comes back boxed: the header, then the value.
			IntPtr box = New(ClassFor(result.GetType(), "m_value", Marshal.SizeOf(result)));
			Marshal.StructureToPtr(result, box + HeaderSize, false);
			return box;
		}
		catch (Exception e)
		{
			exc = New(ClassFor(e.GetType(), "_message", sizeof(IntPtr)));
			*(IntPtr*)FieldAddress(exc, "_message") = Marshal.StringToHGlobalUni(e.Message);
			return IntPtr.Zero;
		}
	}

	/// <summary>The native exception's type and message.</summary>
	public static string Describe(IntPtr exception)
	{
		NativeClass klass = ClassOf(exception);
		return $"{klass.Namespace}.{klass.Name}: {Marshal.PtrToStringUni(*(IntPtr*)FieldAddress(exception, "_message"))}";
	}

	private static NativeClass ClassFor(Type type, string field, int size) =>
		FindClass(type.Module.Name, type.Namespace!, type.Name) ?? Define(type.Module.Name, type.Namespace!, type.Name).Field(field, size);
}
