/*
 * Shakes the main camera for one second when the scene starts.
 */
using UnityEngine;

public class MoveSample : MonoBehaviour {
	void Start () {
		iTween.ShakePosition(Camera.mainCamera.gameObject, iTween.Hash("time", 1, "amount", new Vector3(1, 1, 1)));
	}
}
