using UnityEngine;

/// <summary>
/// Builds the look-at scene as its scene file would: five trigger zones in a row that report the
/// AR camera to the target figure.
/// </summary>
public static class LookAtScene {

	public static GameObject ARcamera;
	public static LookTargetPosition target;
	/// <summary>Zones 0 and 1 overlap in the middle, where the camera can be in both.</summary>
	public static readonly Vector3[] zonePlaces = {
		new Vector3(0, 0, 0), new Vector3(2.2f, 0, 0), new Vector3(10, 0, 0), new Vector3(20, 0, 0), new Vector3(30, 0, 0)
	};
	public static readonly Vector3 between0and1 = new Vector3(1.1f, 0, 0);
	public static readonly Vector3 outside = new Vector3(0, 0, -20);

	public static void Build() {
		Player.Reset();
		GameObject targetObject = new GameObject();
		targetObject.transform.localPosition = new Vector3(0, 1, 5);
		target = targetObject.AddComponent<LookTargetPosition>();
		ARcamera = new GameObject();
		ARcamera.transform.localPosition = outside;
		target.ARcam = ARcamera.AddComponent<Camera>();
		ARcamera.AddComponent<Collider>();
		for (int id = 0; id < zonePlaces.Length; id++) {
			GameObject zone = new GameObject();
			zone.name = "Zone " + id;
			zone.transform.localPosition = zonePlaces[id];
			Collider space = zone.AddComponent<Collider>();
			space.isTrigger = true;
			space.radius = 1;
			LookAtMeSpace_caller caller = zone.AddComponent<LookAtMeSpace_caller>();
			caller.id = id;
			caller.CallWhom = targetObject;
		}
		target.rightEar_silver = Piece(target, 2);
		target.leftEar_silver = Piece(target, 2);
		target.skirt_bottom = Piece(target, 1);
		target.skirt_top = Piece(target, 1);
		target.torso = Piece(target, 2);
		target.sh_plane = Piece(target, 1);
		target.torso_noP = new Texture2D { name = "torso_noP" };
		target.shPlane_noS = new Texture2D { name = "shPlane_noS" };
	}

	/// <summary>
	/// Moves the camera and plays two frames, since the contacts of a frame come after its Update.
	/// </summary>
	public static void MoveCamera(Vector3 place) {
		ARcamera.transform.position = place;
		Player.Play(0.5f);
	}

	public static void TouchExit() {
		Player.touch = new Vector2(Screen.width - 55, Screen.height - 55);
		Player.Frame(0.25f);
	}

	static GameObject Piece(LookTargetPosition target, int materialCount) {
		GameObject piece = new GameObject();
		piece.transform.parent = target.transform;
		Renderer renderer = piece.AddComponent<Renderer>();
		renderer.materials = new Material[materialCount];
		for (int i = 0; i < materialCount; i++)
			renderer.materials[i] = new Material(Shader.Find("Diffuse"));
		return piece;
	}
}
