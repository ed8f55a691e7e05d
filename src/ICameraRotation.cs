/*
 * Typed proxy over a native object's pointer, the type the direction converters take.
 */
using System;
namespace ST.Cameras.Domain;

public class ICameraRotation : Il2CppSystem.Object
{
	public ICameraRotation(IntPtr pointer)
		: base(pointer)
	{
	}
}
