using UnityEngine;

public class physicStop : MonoBehaviour {
	/// <summary>
	/// Motion captured when GameData.isStop turns on, restored when it turns off.
	/// </summary>
	Vector3 saveVelocity;
	Vector3 saveAngleVelocity;
	bool hasSave = false;
	void Start () {
	
	}
	





	void Update () {
	
				// Runs once per pause: hasSave stops later frames from capturing again while the
				// body stays kinematic.
				if (GameData.isStop && hasSave == false) {
						hasSave = true;
						saveVelocity = this.rigidbody.velocity;
						saveAngleVelocity = this.rigidbody.angularVelocity;
						this.rigidbody.isKinematic = true;
						Debug.Log("dsfsdfd");
				}
	
				// Kinematic is turned off before the velocities are reassigned, so the body
				// resumes its stored motion.
				if (GameData.isStop == false && hasSave) {
						this.rigidbody.isKinematic = false;
						hasSave = false;
						this.rigidbody.velocity = saveVelocity;
						this.rigidbody.angularVelocity = saveAngleVelocity;
			
				}
	
		
	}
	void FixUpdate(){
		}
}
