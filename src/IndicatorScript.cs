/*
 * Shows and hides an indicator by tweening its x scale with iTween. Hiding shrinks x to zero, and
 * then the "setToNotVisible" callback turns the renderer off; showing turns the renderer on and
 * springs x back to the scale recorded at Start.
 */
using UnityEngine;

public class IndicatorScript : MonoBehaviour {

	private Vector3 defaultScale;

	private bool isVisible = true;

	// Use this for initialization
	void Start () {

		// Must be captured before HideIndicator runs, because that call shrinks x to zero.
		defaultScale.x = transform.localScale.x;
		defaultScale.y = transform.localScale.y;
		defaultScale.z = transform.localScale.z;

		HideIndicator();

	}
	
	// Update is called once per frame
	void Update () {
		// Keeps the renderer off while the indicator is hidden, even if something else turns it
		// back on.
		if(isVisible == false && renderer.enabled == true)
		{
		renderer.enabled = false;
		
		}

	}

	public void HideIndicator() 
	{
		iTween.ScaleTo(gameObject,iTween.Hash("x",0.0f,"time",0.3f,"easetype", "easeInQuart","onComplete","setToNotVisible"));
	}

	public void tweenZXtoZero() {
		iTween.ScaleTo(gameObject,iTween.Hash("x",0.0f,"z",0.0f,"time",0.2f,"onComplete","setToNotVisible"));
		
	}
	
	public void tweenYtoOne() {
		iTween.ScaleTo(gameObject,iTween.Hash("y",defaultScale.y,"time",0.3f));
	}

	public void setToNotVisible() {
		isVisible = false;
		renderer.enabled = false;
	}

	public void setToVisible() {
		isVisible = true;
		renderer.enabled = true;
	}

	public void ShowIndicator()
	{
		setToVisible();
		iTween.ScaleTo(gameObject,iTween.Hash("x",defaultScale.x,"time",0.5f,"easetype", "spring"));
	}
}
