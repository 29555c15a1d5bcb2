using UnityEngine;

/// <summary>
/// Builds one LineRenderer child at start; nothing updates it afterwards.
/// </summary>
public class AR_frameLines : MonoBehaviour {

	public Color FirstColor;
	public Color MiddleColor;
	public Material ParticleMaterial;
	private GameObject lineGameObj;
	public int HowManyFrames = 2;
	public float lineWidth = 0.3f;
	// Use this for initialization
	void Start () {
		Build_Frame_lines();

	}
	
	// Update is called once per frame
	void Update () {
	
	}

		bool changeBool2oposite(bool val)
		{
				if(val == true)
					return false;
				else
					return true;
		}


		void Build_Frame_lines() {
	  lineGameObj = new GameObject();
	  lineGameObj.name = "Frame_GO";
	  // Parenting first lets the child follow this object; local space below is relative to it.
	  lineGameObj.transform.parent = transform;
	  lineGameObj.transform.rotation = transform.localRotation;
	  lineGameObj.transform.position = transform.localPosition;
	  LineRenderer lr = lineGameObj.AddComponent<LineRenderer>();
	  lr.useWorldSpace = false;
	  lr.material = new Material (Shader.Find("Particles/Additive"));

	  lr.SetColors(FirstColor, MiddleColor);
	  lr.SetWidth(lineWidth, lineWidth);
	  lr.SetVertexCount(2);
	
		// The line spans the object's width, from its left edge to its right edge.
		lr.SetPosition(0, new Vector3(-0.5f * transform.localScale.x, 0, 0));
		lr.SetPosition(1, new Vector3(0.5f * transform.localScale.x, 0, 0));
		
		
		
		}
	

}
