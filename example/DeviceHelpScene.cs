using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the device-help scene as its scene file would: 25 parts on a grid in front of the AR
/// camera, each with its marker, the help panel and the controller that joins them.
/// </summary>
public static class DeviceHelpScene {

	public static Camera ARcamera;
	public static GUI_Debug panel;
	public static GameObject device;
	/// <summary>Marker i stands for the panel's entry i.</summary>
	public static GameObject[] markers = new GameObject[25];

	public static void Build() {
		Player.Reset();
		device = new GameObject();
		device.name = "STB";
		device.transform.localPosition = new Vector3(0, 0, 10);
		device.transform.localScale = new Vector3(10, 1, 1);
		AR_frameLines frame = device.AddComponent<AR_frameLines>();
		frame.FirstColor = Color.green;
		frame.MiddleColor = Color.red;
		for (int i = 0; i < markers.Length; i++) {
			GameObject part = new GameObject();
			part.transform.parent = device.transform;
			part.transform.localPosition = new Vector3(i % 5 * 2 - 4, i / 5 * 2 - 4, 0);
			part.AddComponent<Collider>();
			markers[i] = new GameObject();
			markers[i].transform.parent = part.transform;
			markers[i].transform.localPosition = new Vector3(0, 0, -0.6f);
			markers[i].AddComponent<Renderer>();
			markers[i].AddComponent<IndicatorScript>();
			markers[i].AddComponent<Rotation_Yaround>();
		}
		ARcamera = new GameObject().AddComponent<Camera>();
		GameObject panelObject = new GameObject();
		panel = panelObject.AddComponent<GUI_Debug>();
		panel.customSkin = new GUISkin();
		foreach (FieldInfo field in typeof(GUI_Debug).GetFields())
			if (field.FieldType == typeof(Texture))
				field.SetValue(panel, new Texture2D { name = field.Name });
		Indicators_ctrl ctrl = panelObject.AddComponent<Indicators_ctrl>();
		ctrl.AllIndicators = markers;
		ctrl.ARcamera = ARcamera;
		ctrl.GUI_debug_object = panelObject;
	}

	/// <summary>Puts the camera at from, looking at at.</summary>
	public static void Aim(Vector3 from, Vector3 at) {
		Vector3 d = at - from;
		ARcamera.transform.position = from;
		ARcamera.transform.rotation = Quaternion.Euler(
			(float)(-Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * 180 / Math.PI),
			(float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
	}

	/// <summary>Puts the camera 10 in front of part i, looking at it.</summary>
	public static void Aim(int part) {
		Vector3 at = markers[part].transform.parent.position;
		Aim(at - new Vector3(0, 0, 10), at);
	}
}
