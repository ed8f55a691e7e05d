/*
 * Typed proxy over an existing native object's pointer, adding no members.
 */
using System;
namespace ST.Cameras.Domain;

public class ICameraRotatable : Il2CppSystem.Object
{
	public ICameraRotatable(IntPtr pointer)
		: base(pointer)
	{
	}
}
