/*
 * Applies one torque value to all four wheel colliders of a side at once, which is how the tank
 * drives and steers.
 */
using UnityEngine;

public class TankControll : MonoBehaviour {
	
	public WheelCollider Left_1_wheel;
	public WheelCollider Left_2_wheel;
	public WheelCollider Left_3_wheel;
	public WheelCollider Left_4_wheel;
		 
	public WheelCollider Right_1_wheel;
	public WheelCollider Right_2_wheel;
	public WheelCollider Right_3_wheel;
	public WheelCollider Right_4_wheel;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void SetLinkSpeed(string side, float speed_val){
			// The match is exact and case-sensitive, so any other string, even "Left", drives the
			// right side.
			if (side == "left" ){
					Left_1_wheel.motorTorque = speed_val;
					Left_2_wheel.motorTorque = speed_val;
					Left_3_wheel.motorTorque = speed_val;
					Left_4_wheel.motorTorque = speed_val;
			
			}else{
					Right_1_wheel.motorTorque = speed_val;
					Right_2_wheel.motorTorque = speed_val;
					Right_3_wheel.motorTorque = speed_val;
					Right_4_wheel.motorTorque = speed_val;
			}
	}
}
