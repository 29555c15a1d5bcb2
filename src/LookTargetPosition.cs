/*
 * Keeps one flag per trigger id, which SpaceIsCalling sets and clears. While flags 0 and 1 are
 * both set, the object follows the AR camera; otherwise it sits at its start position. Ids 2 to 4
 * also tint the ear materials red or gray, and the EXIT button acts on the first set flag among 2,
 * 3 and 4.
 */
using UnityEngine;

public class LookTargetPosition : MonoBehaviour {

	public Camera ARcam;
	private Vector3 originPosition;

	public GameObject rightEar_silver;
	public GameObject leftEar_silver;
	public GameObject skirt_bottom;
	public GameObject skirt_top;
	public GameObject torso;
	public GameObject sh_plane;
	public Texture2D torso_noP;
	public Texture2D shPlane_noS;
	/// <summary>
	/// Indexed by caller id, so every id must lie in 0 to 4.
	/// </summary>
	private bool[] ARCAMTriggersStatus = new bool[5];
	/*
	 * 0 = far ear
	 * 1 = lowertorso
	 * 2 = right ear
	 * 3 = left ear
	 * 4 = both ears
	 * 
	 * */
	
	// Use this for initialization
	void Start () {
		originPosition = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		if(ARCAMTriggersStatus[0] == true && ARCAMTriggersStatus[1] == true)
		{
		transform.position = ARcam.transform.position;
		}
		else
		{
		transform.position = originPosition;
		}
	} 

	public void SpaceIsCalling(int callerID, bool entered)
	{
		// Only the id that changed is rechecked, so leaving trigger 2 turns the right ear gray
		// even while flag 4 is still set.
		ARCAMTriggersStatus[callerID] = entered; 
		CheckTriggers(callerID);
	}

	void CheckTriggers(int _id)
	{
		if(_id == 2)
		{
			if(ARCAMTriggersStatus[_id] == true)
			{
			rightEar_silver.renderer.materials[1].color = Color.red;
			}else{
			rightEar_silver.renderer.materials[1].color = Color.gray;
			}

		}
	
		if(_id == 3)
		{
		
			if(ARCAMTriggersStatus[_id] == true)
			{
			leftEar_silver.renderer.materials[0].color = Color.red;
			}
			else
			{
			leftEar_silver.renderer.materials[0].color = Color.gray;
			}
			
		}

		if(_id == 4)
		{
			if(ARCAMTriggersStatus[_id] == true)
			{
				leftEar_silver.renderer.materials[0].color = Color.red;
				rightEar_silver.renderer.materials[1].color = Color.red;
			}
			else
			{
				leftEar_silver.renderer.materials[0].color = Color.gray;
				rightEar_silver.renderer.materials[1].color = Color.gray;
			}
			
		}
	}

	void OnGUI() {
		// If none of flags 2, 3 or 4 is set, the button quits the application.
		if (GUI.Button(new Rect(Screen.width-100,Screen.height-100,90,90), "EXIT")) {

			if(ARCAMTriggersStatus[2] == true){
				skirt_bottom.active = false;
				sh_plane.renderer.material.mainTexture = shPlane_noS;
			}else if(ARCAMTriggersStatus[3] == true){
				skirt_top.active = false;
			}else if(ARCAMTriggersStatus[4] == true){
				torso.renderer.materials[1].mainTexture = torso_noP;
			}else{
				Application.Quit();
			}
			
			
			
			
		}
	}
}
