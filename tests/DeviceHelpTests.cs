/*
 * Checks the device-help scene. Each test builds it anew, aims the camera and plays quarter-second
 * frames. It then reads the panel's output in Player.drawn, its GUI_index, and each marker's
 * renderer, scale and rotation.
 */
using UnityEngine;
using Xunit;

// The engine is one static world, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DeviceHelpTests {

	/// <summary>
	/// Holds the array object itself, which Build refills element by element and never replaces, so
	/// it keeps seeing the current scene's markers.
	/// </summary>
	static GameObject[] markers = DeviceHelpScene.markers;

	[Fact]
	public void PanelShowsTheSelectedEntryWithItsPictureOnlyWhenItHasOne() {
		DeviceHelpScene.Build();
		DeviceHelpScene.Aim(0);
		Player.Play(1);
		// One second is four frames. Entry 0 gives two entries, title and text, with no picture.
		Assert.Equal(2, Player.drawn.Count);
		Assert.StartsWith("Rozszerzona Rzeczywistość", Player.drawn[0]);
		// Marker 0, picked at the first frame, is shown too.
		Assert.True(markers[0].renderer.enabled);
		DeviceHelpScene.Aim(3);
		// A single frame after re-aiming is enough for the panel to switch entries.
		Player.Play(0.25f);
		Assert.Equal("Gniazdo Ethernet", Player.drawn[0]);
		Assert.StartsWith("Do tego gniazda podłącz internetową", Player.drawn[1]);
		// Build names each Texture field of GUI_Debug after itself, so this is the field that
		// holds the Ethernet picture.
		Assert.Equal("textureEth", Player.drawn[2]);
		DeviceHelpScene.Aim(4);
		Player.Play(0.25f);
		Assert.Equal("Przełącznik Zasilania", Player.drawn[0]);
		Assert.Equal(2, Player.drawn.Count);
	}

	[Fact]
	public void RayHitSelectsItsPartOverTheNearestMarkerAndAMissSelectsTheNearest() {
		DeviceHelpScene.Build();
		// The ray from beside part 0 goes to part 22 and selects it by its hit, not by nearness.
		DeviceHelpScene.Aim(new Vector3(-4, -4, 0), markers[22].transform.parent.position);
		Player.Play(0.75f);
		Assert.Equal(22, DeviceHelpScene.panel.GUI_index);
		Assert.True(markers[22].renderer.enabled);
		// The ray misses every part. Part 14 sits at local (4, 0, 0), the right column's middle
		// row, closest to a line at x = 30.
		DeviceHelpScene.Aim(new Vector3(30, 0, 0), new Vector3(30, 0, 10));
		Player.Play(0.75f);
		Assert.Equal(14, DeviceHelpScene.panel.GUI_index);
		Assert.True(markers[14].renderer.enabled);
		Assert.False(markers[22].renderer.enabled);
	}

	[Fact]
	public void MarkersOpenToTheirSizeAndStayClosedUntilShownAgain() {
		DeviceHelpScene.Build();
		DeviceHelpScene.Aim(3);
		Player.Play(1);
		GameObject open = markers[3], closed = markers[5];
		Assert.True(open.renderer.enabled);
		Assert.Equal(1, open.transform.localScale.x, 3);
		Assert.False(closed.renderer.enabled);
		Assert.Equal(0, closed.transform.localScale.x);
		// Forcing a closed marker's renderer on lasts only one frame.
		closed.renderer.enabled = true;
		Player.Play(0.25f);
		Assert.False(closed.renderer.enabled);

		// Shown again while it still shrinks: the end of the shrinking no longer hides it.
		DeviceHelpScene.Aim(5);
		Player.Play(0.25f);
		DeviceHelpScene.Aim(3);
		Player.Play(1);
		Assert.True(open.renderer.enabled);
		Assert.Equal(1, open.transform.localScale.x, 3);

		IndicatorScript script = open.GetComponent<IndicatorScript>();
		// Calling the tween directly: within half a second X and Z reach 0, leaving (0, 1, 0), and
		// the marker is hidden.
		script.tweenZXtoZero();
		Player.Play(0.5f);
		Assert.Equal(new Vector3(0, 1, 0), open.transform.localScale);
		Assert.False(open.renderer.enabled);
		open.transform.localScale = new Vector3(0, 0, 0);
		// From zero scale only Y grows, so the result is again (0, 1, 0).
		script.tweenYtoOne();
		Player.Play(0.5f);
		Assert.Equal(new Vector3(0, 1, 0), open.transform.localScale);
	}

	[Fact]
	public void OpenMarkerSpinsAboutYAndAClosedOneDoesNot() {
		DeviceHelpScene.Build();
		DeviceHelpScene.Aim(3);
		Player.Play(1);
		Quaternion open = markers[3].transform.localRotation, closed = markers[5].transform.localRotation;
		Player.Play(1);
		Assert.Equal(closed, markers[5].transform.localRotation);
		// Inverse(open) times the current rotation is the turn made in the last second. Its Y
		// component should equal that of a 10 degree turn about Y, sin 5°.
		Quaternion turned = Quaternion.Inverse(open) * markers[3].transform.localRotation;
		Assert.Equal(Quaternion.Euler(0, 10, 0).y, turned.y, 4);
	}

	[Fact]
	public void FrameLineSpansTheObjectsWidth() {
		DeviceHelpScene.Build();
		Player.Play(0.25f);
		GameObject frame = Player.objects.Find(go => go.name == "Frame_GO");
		LineRenderer line = frame.GetComponent<LineRenderer>();
		Assert.Same(DeviceHelpScene.device.transform, frame.transform.parent);
		// The ends at plus and minus 5 are half the device's X scale of 10.
		Assert.Equal(new[] { new Vector3(-5, 0, 0), new Vector3(5, 0, 0) }, line.positions);
		Assert.Equal(Color.green, line.startColor);
		Assert.Equal(0.3f, line.startWidth);
	}
}
