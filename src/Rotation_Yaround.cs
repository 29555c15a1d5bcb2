using UnityEngine;

/// <summary>
/// Spins around the Y axis, but only while its renderer is visible.
/// </summary>
public class Rotation_Yaround : MonoBehaviour {
	
	/// <summary>
	/// Speed in degrees per second, because it is multiplied by deltaTime.
	/// </summary>
	public int rot_speed = 10;
	
	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
		if(renderer.enabled == true)
		transform.Rotate(Vector3.up * Time.deltaTime * rot_speed);
	}
}
