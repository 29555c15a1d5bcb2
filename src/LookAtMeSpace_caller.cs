using UnityEngine;

/// <summary>
/// Trigger zone that reports entering and leaving, under its id, to LookTargetPosition.
/// </summary>
public class LookAtMeSpace_caller : MonoBehaviour {

	public GameObject CallWhom;
	/// <summary>
	/// Must be between 0 and 4, the size of the status array it indexes.
	/// </summary>
	public int id;
	/*
	 * 0 = far ear
	 * 1 = lowertorso
	 * 2 = right ear
	 * 3 = left ear
	 * 4 = both ears
	 * 
	 * 
	 * */
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		// CallWhom must have a LookTargetPosition, or this call throws.
		CallWhom.GetComponent <LookTargetPosition>().SpaceIsCalling(id,true);
		Debug.Log (name + " wlazłem");
	}	
	
	void OnTriggerExit(Collider other)
	{
			CallWhom.GetComponent <LookTargetPosition>().SpaceIsCalling(id,false);
		Debug.Log (name + " opusciłem");
	}
}
