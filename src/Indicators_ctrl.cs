/*
 * Each frame picks one indicator to display: first the one nearest the camera, then, if a ray from
 * the screen centre hits an indicator's parent within 3000 units, that one instead. When the pick
 * changes, the previous indicator hides, the new one shows, and GUI_Debug's GUI_index takes its
 * array index.
 */
using UnityEngine;


public class Indicators_ctrl : MonoBehaviour
{
		public GameObject[] AllIndicators;
		
		public Camera ARcamera;
		
		private float lowest_dist;
		private float dist;
		private int closest_indic_nb = 0;
		// None before the first Update, so its pick counts as a change and is shown.
		private int previous_indic_nb = -1;
		
		RaycastHit hit;
		Ray ray;
		
		public Color LineStartColor;
		public Color LineEndColor;
		public float lineStartWidth;
		public float lineEndWidth;
		
		public Material lineMaterial;
		
		public GameObject GUI_debug_object;
		
		private GUI_Debug GUI_Debug_script;
		
		// Use this for initialization
	void Start() {
			GUI_Debug_script = GUI_debug_object.GetComponent<GUI_Debug> ();

			foreach (GameObject go in AllIndicators) {
					go.GetComponent<IndicatorScript> ().HideIndicator ();	
			}
	}
		
		// Update is called once per frame
		void Update ()
		{
				
				
				// Starts with element 0 as the nearest, so the array must not be empty.
				lowest_dist = Vector3.Distance (ARcamera.transform.position, AllIndicators [0].transform.position);
				closest_indic_nb = 0;
				
				// Only the parents from index 1 onward get their colliders enabled here. Example:
				// distances of 2.0, 1.5 and 3.0 leave index 1 as the nearest.
				for (int i = 1; i < AllIndicators.Length; i++) {
			AllIndicators[i].transform.parent.collider.enabled = true;
						dist = Vector3.Distance (ARcamera.transform.position, AllIndicators [i].transform.position);
						if (dist < lowest_dist) {				
								lowest_dist = dist;
								closest_indic_nb = i;
						}
				}
		

		ray = ARcamera.ScreenPointToRay(new Vector2(ARcamera.pixelWidth/2, ARcamera.pixelHeight/2));
		Debug.DrawRay(ARcamera.transform.position, ray.direction * 100, Color.green);
		
		if(Physics.Raycast(ray, out hit, 3000))
		{
			for (int i = 0; i < AllIndicators.Length; i++) {
								// If several indicators share the hit parent, the last one in the
								// array wins.
								if(hit.transform == AllIndicators[i].transform.parent) {
										closest_indic_nb = i;
								}
						}
		} 
				
		
				if (closest_indic_nb != previous_indic_nb) {
						if (previous_indic_nb >= 0)
								AllIndicators [previous_indic_nb].GetComponent<IndicatorScript> ().HideIndicator ();
						AllIndicators [closest_indic_nb].GetComponent<IndicatorScript> ().ShowIndicator ();
						
						GUI_Debug_script.GUI_index = closest_indic_nb;
						
						previous_indic_nb = closest_indic_nb;
				}	
				
				
		
		}
}
