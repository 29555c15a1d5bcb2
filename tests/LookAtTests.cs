/*
 * Checks the look-at scene. Each test builds it, moves the camera with MoveCamera, which runs two
 * quarter-second frames, and reads the result. The result is the target's place, its ear colours,
 * which pieces are shown, their textures and Player.quit.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class LookAtTests {

	/// <summary>
	/// Reads LookAtScene.target on every use, because each Build makes a new target.
	/// </summary>
	static LookTargetPosition target { get { return LookAtScene.target; } }

	[Fact]
	public void ZoneReportsEnteringAndLeavingAndLogsIt() {
		LookAtScene.Build();
		StringWriter log = new StringWriter();
		// The Debug.Log stub writes to the console, so the zone messages end up in log.
		Console.SetOut(log);
		LookAtScene.MoveCamera(LookAtScene.zonePlaces[2]);
		Assert.Equal(Color.red, target.rightEar_silver.renderer.materials[1].color);
		LookAtScene.MoveCamera(LookAtScene.outside);
		Assert.Equal(Color.gray, target.rightEar_silver.renderer.materials[1].color);
		// Removing "\r" makes the check independent of the platform's newline.
		Assert.Equal("Zone 2 wlazłem\nZone 2 opusciłem\n", log.ToString().Replace("\r", ""));
	}

	[Fact]
	public void TargetStandsAtTheCameraOnlyWhileZones0And1AreBothEntered() {
		LookAtScene.Build();
		Vector3 home = target.transform.position;
		// At (1.1, 0, 0) the camera's 0.5 sphere is 1.1 from zones 0 and 1, which is under the 1.5
		// sum of radii, so it is in both.
		LookAtScene.MoveCamera(LookAtScene.between0and1);
		Assert.Equal(LookAtScene.between0and1, target.transform.position);
		// At the origin the camera is 2.2 from zone 1, past 1.5, so it leaves zone 1 and the
		// target goes home.
		LookAtScene.MoveCamera(LookAtScene.zonePlaces[0]);
		Assert.Equal(home, target.transform.position);
	}

	[Fact]
	public void Zones2To4TintTheirEarsRedAndLeavingTintsThemGray() {
		LookAtScene.Build();
		// untouched is the material's default white, kept to show the other materials never
		// change.
		Material right = target.rightEar_silver.renderer.materials[1], left = target.leftEar_silver.renderer.materials[0];
		Color untouched = left.color;
		LookAtScene.MoveCamera(LookAtScene.zonePlaces[2]);
		Assert.Equal(new[] { Color.red, untouched }, new[] { right.color, left.color });
		LookAtScene.MoveCamera(LookAtScene.outside);
		// Zone 3 tints only the left ear; the right ear stays gray from leaving zone 2.
		LookAtScene.MoveCamera(LookAtScene.zonePlaces[3]);
		Assert.Equal(new[] { Color.gray, Color.red }, new[] { right.color, left.color });
		LookAtScene.MoveCamera(LookAtScene.outside);
		LookAtScene.MoveCamera(LookAtScene.zonePlaces[4]);
		Assert.Equal(new[] { Color.red, Color.red }, new[] { right.color, left.color });
		LookAtScene.MoveCamera(LookAtScene.outside);
		Assert.Equal(new[] { Color.gray, Color.gray }, new[] { right.color, left.color });
		Assert.Equal(untouched, target.rightEar_silver.renderer.materials[0].color);
		Assert.Equal(untouched, target.leftEar_silver.renderer.materials[1].color);
	}

	[Fact]
	public void ExitActsByZoneAndQuitsOutsideThem() {
		LookAtScene.Build();
		// Zone 2's Exit hides skirt_bottom and gives sh_plane its noS texture. Zone 3's Exit hides
		// skirt_top and clears the torso texture. Zone 4's Exit sets torso_noP. Outside every
		// zone, Exit quits.
		LookAtScene.MoveCamera(LookAtScene.zonePlaces[2]);
		LookAtScene.TouchExit();
		Assert.False(target.skirt_bottom.active);
		Assert.Same(target.shPlane_noS, target.sh_plane.renderer.material.mainTexture);
		Assert.True(target.skirt_top.active);
		LookAtScene.MoveCamera(LookAtScene.zonePlaces[3]);
		LookAtScene.TouchExit();
		Assert.False(target.skirt_top.active);
		Assert.Null(target.torso.renderer.materials[1].mainTexture);
		LookAtScene.MoveCamera(LookAtScene.zonePlaces[4]);
		LookAtScene.TouchExit();
		Assert.Same(target.torso_noP, target.torso.renderer.materials[1].mainTexture);
		Assert.False(Player.quit);
		LookAtScene.MoveCamera(LookAtScene.outside);
		LookAtScene.TouchExit();
		Assert.True(Player.quit);
	}
}
