/*
 * Runs three scenes in turn (device help, tank and look-at zones) and writes to the console what
 * each one drew, played or moved. Each scene is rebuilt by its Build. Time moves only through
 * Player.Frame, one step of the given length, or Player.Play, quarter-second steps. A touch is set
 * in Player.touch before a frame because that frame's OnGUI reads it and the frame then clears it.
 */
using System;
using System.Linq;
using UnityEngine;

// Plays the engine's part: builds each scene from code, drives frames, camera moves and touches,
// and prints what each scene shows.

Console.WriteLine("== Device help");
DeviceHelpScene.Build();
// Each Aim puts the camera 10 in front of the part, and Play(1) runs four frames, so the panel has
// settled before it is printed.
foreach (int part in new[] { 0, 3, 4, 18 }) {
	DeviceHelpScene.Aim(part);
	Player.Play(1);
	ShowPanel("part " + part);
}
// Aims from beside part 0 at part 22, whose local place on the grid is (0, 4, 0) since 22 % 5 = 2
// and 22 / 5 = 4.
DeviceHelpScene.Aim(new Vector3(-4, -4, 0), DeviceHelpScene.markers[22].transform.parent.position);
Player.Play(1);
ShowPanel("part 22 from beside part 0");
// Looks straight along Z at x = 30, where no part lies.
DeviceHelpScene.Aim(new Vector3(30, 0, 0), new Vector3(30, 0, 10));
Player.Play(1);
ShowPanel("empty space right of the device");
LineRenderer line = Player.objects.Find(go => go.name == "Frame_GO").GetComponent<LineRenderer>();
Console.WriteLine("frame line from {0} to {1}", line.positions[0], line.positions[1]);

Console.WriteLine("== Tank");
TankScene.Build();
Player.Frame(0.25f);
// GUI points count down from the top: (40, 170) falls on the left slider and (width - 40, 470) on
// the right one.
Player.touch = new Vector2(40, 170);
Player.Frame(0.25f);
Console.WriteLine("touch on the left slider, wheel torques: " + string.Join(" ", TankScene.wheels.Select(w => w.motorTorque)));
Player.touch = new Vector2(Screen.width - 40, 470);
Player.Frame(0.25f);
Console.WriteLine("touch on the right slider, wheel torques: " + string.Join(" ", TankScene.wheels.Select(w => w.motorTorque)));
Bullet_cs bullet = TankScene.bullet;
// Steps the bullet 2 along Z each quarter second, until its renderer goes off at the hit.
while (bullet.renderer.enabled) {
	bullet.transform.position += new Vector3(0, 0, 2);
	Player.Frame(0.25f);
}
Console.WriteLine("bullet hit the wall at {0} s; clips played: {1}", Player.time, string.Join(", ", Player.played));
Console.WriteLine("explosions on: {0} {1}; smoke trail on: {2}; renderer on: {3}", bullet.hitExposion_emitter1.enabled,
	bullet.hitExposion_emitter2.enabled, bullet.smokeTrace_emitter.enabled, bullet.renderer.enabled);
// The tests show the bullet is removed 4 s after its hit, so four seconds here reaches that.
Player.Play(4);
Console.WriteLine("4 s later the bullet is " + (Player.objects.Contains(bullet.gameObject) ? "still there" : "gone"));

Console.WriteLine("== Look-at zones");
LookAtScene.Build();
Player.Frame(0.25f);
// Puts the camera in zones 0 and 1 at once.
Move(LookAtScene.between0and1);
Move(LookAtScene.outside);
// Enters zones 2 to 4 one at a time and touches Exit inside each, so every zone's Exit effect is
// printed.
for (int id = 2; id < LookAtScene.zonePlaces.Length; id++) {
	Move(LookAtScene.zonePlaces[id]);
	Exit();
	Move(LookAtScene.outside);
}
// An Exit touch outside every zone, which the tests show sets Player.quit.
Exit();

void ShowPanel(string aim) {
	// Markers whose renderer is on count as open; with none the join gives an empty string,
	// printed as "none".
	string open = string.Join(", ", Enumerable.Range(0, DeviceHelpScene.markers.Length).Where(i => DeviceHelpScene.markers[i].renderer.enabled));
	Console.WriteLine("aim at {0}: title \"{1}\", picture {2}, open marker {3}", aim,
		Player.drawn[0].Replace("\n", " / "), Player.drawn.Count > 2 ? Player.drawn[2] : "none", open == "" ? "none" : open);
}

void Move(Vector3 place) {
	LookAtScene.MoveCamera(place);
	LookTargetPosition target = LookAtScene.target;
	Console.WriteLine("camera at {0}: target at {1}, right ear {2}, left ear {3}", place, target.transform.position,
		target.rightEar_silver.renderer.materials[1].color, target.leftEar_silver.renderer.materials[0].color);
}

void Exit() {
	LookAtScene.TouchExit();
	LookTargetPosition target = LookAtScene.target;
	Console.WriteLine("EXIT: skirt_bottom shown {0}, skirt_top shown {1}, sh_plane texture {2}, torso texture {3}, quit {4}",
		target.skirt_bottom.active, target.skirt_top.active, target.sh_plane.renderer.material.mainTexture?.name ?? "none",
		target.torso.renderer.materials[1].mainTexture?.name ?? "none", Player.quit);
}
