// What a mod does in the game: wraps the camera's native parts and drives them through the proxies.
using System;
using Il2CppInterop.Runtime;
using ST.Cameras.Domain;
using ST.Cameras.SubComponents;
using UnityEngine;

// Half is both cos 45° and sin 45°, so (0, Half, 0, Half) is a 90° turn about Y and (Half, 0, 0,
// Half) a 90° turn about X.
const float Half = 0.70710678f;
Transform camera = new GameObject().transform;
camera.rotation = new Quaternion(0, Half, 0, Half);
CameraRotation rotation = new CameraRotation(camera);
Console.WriteLine($"camera turned 90 degrees about Y, GetRotation: {rotation.GetRotation()}");
// The same CameraRotation is asked again after this change; it reports the X turn because it reads
// the camera when called, not a value stored at construction.
camera.rotation = new Quaternion(Half, 0, 0, Half);
Console.WriteLine($"camera turned 90 degrees about X, GetRotation: {rotation.GetRotation()}");

// Views the same native object through the ICameraRotation type that the converter constructors
// take.
ICameraRotation cameraRotation = new ICameraRotation(rotation.Pointer);
CameraDirectionToWorldDirectionConverter toWorld = new CameraDirectionToWorldDirectionConverter(cameraRotation);
WorldDirectionToCameraDirectionConverter toCamera = new WorldDirectionToCameraDirectionConverter(cameraRotation);
// The camera still holds the X turn, so forward (0, 0, 1) comes out as (0, -1, 0), and world up
// (0, 1, 0) in the next line as (0, 0, -1).
Console.WriteLine($"camera forward (0, 0, 1) in world space: {toWorld.ConvertDirection(new Vector3(0, 0, 1))}");
Console.WriteLine($"world up (0, 1, 0) in camera space: {toCamera.ConvertDirection(new Vector3(0, 1, 0))}");

SimpleRotator rotator = new SimpleRotator(new Quaternion(0, 0, Half, Half));
CameraRotatableManager manager = new CameraRotatableManager(new ICameraRotatable(rotator.Pointer), camera);
manager.LateTick();
Console.WriteLine($"LateTick with the rotator at 90 degrees about Z, camera: {camera.rotation}");
// (0, 1, 0, 0) is a 180° turn about Y; the camera gets it at the next LateTick.
rotator.SetRotation(new Quaternion(0, 1, 0, 0));
manager.LateTick();
Console.WriteLine($"LateTick after SetRotation to 180 degrees about Y, camera: {camera.rotation}, GetQuaternion: {rotator.GetQuaternion()}");

// A null rotator is accepted when the converter is built; nothing fails until a direction is
// converted.
CameraDirectionToWorldDirectionConverter broken = new CameraDirectionToWorldDirectionConverter(null);
Console.WriteLine($"converter built with a null rotator, _rotator: {(broken._rotator == null ? "null" : "set")}");
try
{
	// The null rotator is reached inside the native method, so the NullReferenceException comes
	// back wrapped as an Il2CppException.
	broken.ConvertDirection(new Vector3(0, 0, 1));
}
catch (Il2CppException e)
{
	Console.WriteLine($"its ConvertDirection raised Il2CppException: {e.Message}");
}
