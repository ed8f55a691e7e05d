/*
 * xUnit tests that put fresh Transforms behind the camera proxies and check four things: rotations
 * read back, directions converted both ways, LateTick copying a rotator's rotation onto a camera,
 * and field properties reading and redirecting native fields. Camera and RotationOf are the shared
 * setup, and RotationOf keeps only the native object of a new CameraRotation, rewrapped as
 * ICameraRotation. Quaternions that are only stored and read back are compared exactly with Same,
 * while converted vectors go through Close, because rotating with Half leaves float error.
 */
using Il2CppInterop.Runtime;
using ST.Cameras.Domain;
using ST.Cameras.SubComponents;
using UnityEngine;
using Xunit;
namespace Tests;

public class CameraTests
{
	/// <summary>
	/// Half is cos 45° and sin 45°, so AboutY and AboutX are 90° turns about those axes.
	/// </summary>
	private const float Half = 0.70710678f;
	private static readonly Quaternion AboutY = new(0, Half, 0, Half), AboutX = new(Half, 0, 0, Half);

	private static Transform Camera(Quaternion rotation)
	{
		Transform camera = new GameObject().transform;
		camera.rotation = rotation;
		return camera;
	}

	private static ICameraRotation RotationOf(Transform camera) => new ICameraRotation(new CameraRotation(camera).Pointer);

	private static void Close(Vector3 expected, Vector3 actual)
	{
		// Each component is compared after rounding to four decimal places, enough to absorb the
		// error from Half.
		Assert.Equal(expected.x, actual.x, 4);
		Assert.Equal(expected.y, actual.y, 4);
		Assert.Equal(expected.z, actual.z, 4);
	}

	private static void Same(Quaternion expected, Quaternion actual) => Assert.Equal((expected.x, expected.y, expected.z, expected.w), (actual.x, actual.y, actual.z, actual.w));

	[Fact]
	public void GetRotationFollowsTheCameraTransform()
	{
		Transform camera = Camera(AboutY);
		CameraRotation rotation = new CameraRotation(camera);
		Same(AboutY, rotation.GetRotation());
		camera.rotation = AboutX;
		Same(AboutX, rotation.GetRotation());
	}

	[Fact]
	public void CameraToWorldConvertsThroughTheCameraRotation()
	{
		CameraDirectionToWorldDirectionConverter converter = new CameraDirectionToWorldDirectionConverter(RotationOf(Camera(AboutY)));
		// A 90° turn about Y takes forward (0, 0, 1) to (1, 0, 0) and right (1, 0, 0) to (0, 0,
		// -1).
		Close(new Vector3(1, 0, 0), converter.ConvertDirection(new Vector3(0, 0, 1)));
		Close(new Vector3(0, 0, -1), converter.ConvertDirection(new Vector3(1, 0, 0)));
	}

	[Fact]
	public void WorldToCameraConvertsThroughTheInverseRotation()
	{
		WorldDirectionToCameraDirectionConverter converter = new WorldDirectionToCameraDirectionConverter(RotationOf(Camera(AboutY)));
		// The inverse turn undoes those: (1, 0, 0) goes back to (0, 0, 1), and (0, 0, 1) goes to
		// (-1, 0, 0).
		Close(new Vector3(0, 0, 1), converter.ConvertDirection(new Vector3(1, 0, 0)));
		Close(new Vector3(-1, 0, 0), converter.ConvertDirection(new Vector3(0, 0, 1)));
	}

	[Fact]
	public void ConverterRotatorFieldReadsNullAndRedirectsWhenWritten()
	{
		CameraDirectionToWorldDirectionConverter converter = new CameraDirectionToWorldDirectionConverter(null);
		Assert.Null(converter._rotator);
		ICameraRotation other = RotationOf(Camera(AboutX));
		converter._rotator = other;
		Assert.Equal(other.Pointer, converter._rotator.Pointer);
		// Having been redirected to the AboutX rotation, the converter now turns forward (0, 0, 1)
		// to (0, -1, 0).
		Close(new Vector3(0, -1, 0), converter.ConvertDirection(new Vector3(0, 0, 1)));
	}

	[Fact]
	public void ConvertDirectionWithNullRotatorRaisesIl2CppException()
	{
		WorldDirectionToCameraDirectionConverter converter = new WorldDirectionToCameraDirectionConverter(null);
		// Construction with null succeeds; only ConvertDirection fails, with a message that starts
		// with the native exception's type name.
		Il2CppException error = Assert.Throws<Il2CppException>(() => converter.ConvertDirection(new Vector3(0, 0, 1)));
		Assert.StartsWith("System.NullReferenceException", error.Message);
	}

	[Fact]
	public void SimpleRotatorHoldsTheRotationGiven()
	{
		SimpleRotator rotator = new SimpleRotator(AboutY);
		Same(AboutY, rotator.GetQuaternion());
		rotator.SetRotation(AboutX);
		Same(AboutX, rotator.GetQuaternion());
	}

	[Fact]
	public void LateTickTurnsTheCameraToTheRotatorsRotation()
	{
		// The camera starts at the identity rotation, so any change after LateTick comes from the
		// rotator.
		Transform camera = Camera(new Quaternion(0, 0, 0, 1));
		SimpleRotator rotator = new SimpleRotator(AboutY);
		CameraRotatableManager manager = new CameraRotatableManager(new ICameraRotatable(rotator.Pointer), camera);
		manager.LateTick();
		Same(AboutY, camera.rotation);
		rotator.SetRotation(AboutX);
		// A second tick is needed before the camera shows the rotator's new rotation.
		manager.LateTick();
		Same(AboutX, camera.rotation);
	}

	[Fact]
	public void FieldPropertiesReadAndWriteTheNativeFields()
	{
		Transform first = Camera(AboutY), second = Camera(AboutX);
		SimpleRotator rotator = new SimpleRotator(AboutY);
		CameraRotatableManager manager = new CameraRotatableManager(new ICameraRotatable(rotator.Pointer), first);
		Assert.Equal(rotator.Pointer, manager._cameraRotatable.Pointer);
		// The manager is pointed at the second camera and the rotator's quaternion is written
		// through its field, so LateTick must turn only the second camera and leave the first at
		// AboutY.
		manager._mainCameraTransform = second;
		rotator._quaternion = AboutX;
		manager.LateTick();
		Same(AboutX, second.rotation);
		Same(AboutY, first.rotation);
		manager._cameraRotatable = null;
		Assert.Null(manager._cameraRotatable);

		CameraRotation rotation = new CameraRotation(first);
		Assert.Equal(first.Pointer, rotation._cameraTransform.Pointer);
		// Redirecting CameraRotation's transform field makes GetRotation read the second camera's
		// AboutX.
		rotation._cameraTransform = second;
		Same(AboutX, rotation.GetRotation());
	}
}
