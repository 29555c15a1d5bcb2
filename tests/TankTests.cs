/*
 * Checks the tank scene. Slider touches set wheel torque per side, SetLinkSpeed picks a side by
 * its word, and the bullet's sounds, effects and removal follow Player's clock.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TankTests {

	/// <summary>
	/// The first four wheels are the left side and the last four the right.
	/// </summary>
	static float[] Torques() {
		return TankScene.wheels.Select(w => w.motorTorque).ToArray();
	}

	[Fact]
	public void SliderTouchDrivesTheWheelsOfItsSide() {
		TankScene.Build();
		Player.touch = new Vector2(40, 170);
		Player.Frame(0.25f);
		Assert.Equal(new float[] { -75, -75, -75, -75, 0, 0, 0, 0 }, Torques());
		Player.touch = new Vector2(Screen.width - 40, 470);
		Player.Frame(0.25f);
		Assert.Equal(new float[] { -75, -75, -75, -75, 75, 75, 75, 75 }, Torques());
	}

	[Fact]
	public void LeftDrivesTheLeftWheelsAndAnyOtherWordTheRight() {
		TankScene.Build();
		// Only the exact word "left" drives the left wheels; "Left" falls to the right side.
		TankScene.tank.SetLinkSpeed("left", 5);
		TankScene.tank.SetLinkSpeed("Left", 7);
		Assert.Equal(new float[] { 5, 5, 5, 5, 7, 7, 7, 7 }, Torques());
	}

	[Fact]
	public void BulletPlaysOneFlySoundAtATimeAndExplodesAtItsFirstHit() {
		TankScene.Build();
		Bullet_cs bullet = TankScene.bullet;
		// The first frame plays "shoot".
		Player.Frame(0.25f);
		Assert.Equal(new[] { "shoot" }, Player.played);
		Assert.False(bullet.hitExposion_emitter1.enabled || bullet.hitExposion_emitter2.enabled);
		// Two more seconds give two "fly" clips, one at a time.
		Player.Play(2);
		Assert.Equal(new[] { "shoot", "fly", "fly" }, Player.played);

		// Putting the bullet on the wall makes their spheres overlap, so that frame's contact
		// check sends the hit.
		bullet.transform.position = TankScene.wall.transform.position;
		Player.Frame(0.25f);
		Assert.True(bullet.hitExposion_emitter1.enabled && bullet.hitExposion_emitter2.enabled);
		Assert.False(bullet.smokeTrace_emitter.enabled || bullet.renderer.enabled);
		// Still present 3.75 s after the hit and gone a quarter second later, so it is removed 4 s
		// after the hit.
		Player.Play(3.75f);
		Assert.Equal(new[] { "shoot", "fly", "fly", "hit" }, Player.played);
		Assert.Contains(bullet.gameObject, Player.objects);
		Player.Play(0.25f);
		Assert.DoesNotContain(bullet.gameObject, Player.objects);
	}

	[Fact]
	public void BulletWithNoHitIsGoneAfterItsLifeTime() {
		TankScene.Build();
		// With a life of 2 s it remains after 2 s and is gone one frame later.
		TankScene.bullet.lifeTime = 2;
		Player.Play(2);
		Assert.Contains(TankScene.bullet.gameObject, Player.objects);
		Player.Play(0.25f);
		Assert.DoesNotContain(TankScene.bullet.gameObject, Player.objects);
	}
}
