/*
 * Draws two vertical sliders, one at each screen edge, and on every OnGUI pass feeds their values
 * to the tank as motor torque for its left and right wheel sets through TankControll.SetLinkSpeed.
 */
using UnityEngine;

public class GUITest : MonoBehaviour {

	private float Left_Link_slider;
	private float Right_Link_slider;

	public GameObject Tank;

	void OnGUI() {
		Left_Link_slider = LabelSlider(new Rect(20, 100, 40, 400), Left_Link_slider, -100f, 100f, "Left link");
		Right_Link_slider = LabelSlider(new Rect(Screen.width - 60, 100, 40, 400), Right_Link_slider, -100f, 100f, "Right link");
		Tank.GetComponent<TankControll>().SetLinkSpeed("left", Left_Link_slider);
		Tank.GetComponent<TankControll>().SetLinkSpeed("right", Right_Link_slider);
	}
	
	/// <summary>
	/// The label sits at the top of the rect, and the scrollbar starts 20 pixels lower with the
	/// same height; the method returns the moved value, or the old one if nothing moved.
	/// </summary>
	float LabelSlider(Rect screenRect, float sliderValue, float sliderMinValue, float sliderMaxValue, string labelText ) {
		
	//This is the label showing what the slider does
	GUI.Label(screenRect,labelText);
	screenRect.y += 20;
	//This is the slider itself
	sliderValue = GUI.VerticalScrollbar(screenRect,sliderValue,5f,sliderMinValue,sliderMaxValue);
	
	return sliderValue;
	}


}
