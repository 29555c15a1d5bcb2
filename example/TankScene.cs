/*
 * Clears the Player and builds the tank scene from scratch. A TankControll gets eight wheel
 * colliders, which are set into its fields by reflection, and a GUITest object holds the tank
 * object. A Bullet_cs gets particle emitters, an audio source and three clips, and a wall with a
 * large collider stands 20 units ahead. The static fields let callers reach these pieces after
 * Build.
 */
using UnityEngine;

/// <summary>
/// Builds the tank scene as its scene file would: the tank on its eight wheels, the track sliders,
/// and a bullet in front of a wall.
/// </summary>
public static class TankScene {

	public static TankControll tank;
	/// <summary>Left 1 to 4, then right 1 to 4.</summary>
	public static WheelCollider[] wheels = new WheelCollider[8];
	public static Bullet_cs bullet;
	public static GameObject wall;

	public static void Build() {
		Player.Reset();
		GameObject tankObject = new GameObject();
		tankObject.transform.localPosition = new Vector3(-20, 0, 0);
		tank = tankObject.AddComponent<TankControll>();
		for (int i = 0; i < wheels.Length; i++) {
			GameObject wheel = new GameObject();
			wheel.transform.parent = tankObject.transform;
			// Left wheels sit at x -1 and right wheels at x 1, spaced 1.2 along z; for example, i
			// = 6 gives (1, 0, 2.4).
			wheel.transform.localPosition = new Vector3(i < 4 ? -1 : 1, 0, i % 4 * 1.2f);
			wheels[i] = wheel.AddComponent<WheelCollider>();
			// The field name comes from the side and the index, so i = 5 gives "Right_2_wheel";
			// TankControll needs a public field with exactly that name.
			typeof(TankControll).GetField((i < 4 ? "Left_" : "Right_") + (i % 4 + 1) + "_wheel").SetValue(tank, wheels[i]);
		}
		new GameObject().AddComponent<GUITest>().Tank = tankObject;

		GameObject bulletObject = new GameObject();
		bulletObject.AddComponent<Renderer>();
		bulletObject.AddComponent<Collider>().radius = 0.2f;
		bullet = bulletObject.AddComponent<Bullet_cs>();
		bullet.hitExposion_emitter1 = new GameObject().AddComponent<ParticleEmitter>();
		bullet.hitExposion_emitter2 = new GameObject().AddComponent<ParticleEmitter>();
		bullet.smokeTrace_emitter = new GameObject().AddComponent<ParticleEmitter>();
		bullet.AudioEmiter = bulletObject.AddComponent<AudioSource>();
		// The clip lengths matter because the AudioSource reports isPlaying until Player.time
		// passes each clip's end.
		bullet.AudioShoot = new AudioClip { name = "shoot", length = 0.5f };
		bullet.AudioFly = new AudioClip { name = "fly", length = 1 };
		bullet.AudioHit = new AudioClip { name = "hit", length = 1 };
		wall = new GameObject();
		wall.transform.localPosition = new Vector3(0, 0, 20);
		// Contacts are spheres, so the bullet (0.2) touches the wall once their centres are less
		// than 2.2 apart.
		wall.AddComponent<Collider>().radius = 2;
	}
}
