using UnityEngine;

public class wheelbang : MonoBehaviour {
	private float rotationValue;	
	public WheelCollider CorrespondingCollider;
	void Start () {
	
	}
	
	// Update is called once per frame
	
	void Update () {
		RaycastHit wheelHit;
		Vector3 top = CorrespondingCollider.transform.TransformPoint (CorrespondingCollider.center);
 
		// The ray reaches the full suspension travel plus the wheel radius; on a hit the wheel
		// centre sits one radius above the ground point.
		if(Physics.Raycast (top, -CorrespondingCollider.transform.up, out wheelHit, 
		                    CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius)){
			transform.position = wheelHit.point + CorrespondingCollider.transform.up * CorrespondingCollider.radius;
		}else{
			// With no ground in reach, the wheel hangs at full suspension extension.
			transform.position = top - CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance;
		}
		transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler(rotationValue,CorrespondingCollider.steerAngle,90);
		// rpm times 6 converts to degrees per second (360/60), so 100 rpm adds 600 degrees of spin
		// each second.
		rotationValue += CorrespondingCollider.rpm * 6 * Time.deltaTime;
	}
}
