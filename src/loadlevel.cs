using UnityEngine;
using System.Collections;
public class loadlevel : MonoBehaviour {
	// Use this for initialization
	void Start () {
		StartCoroutine(nextlevel());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator nextlevel()
	{
		// Waits seven seconds after Start, then replaces the current scene.
		yield return new WaitForSeconds (7);
		Application.LoadLevel("LoadLevelScene");
		
	}
}
