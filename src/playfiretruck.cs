/*
 * Opens one app's store listing when the tk2d button is clicked.
 */
using UnityEngine;


public class playfiretruck : MonoBehaviour {

	public tk2dUIItem button;

	// Use this for initialization
	void Start () {
		button.OnClick += OpenStore;
	}
	
	void OpenStore () {
		Debug.Log("moregames!!!");


		// The market scheme is tried first; if that call throws, the web listing opens.
		try{
			Application.OpenURL("market://details?id=YOUR_APP_ID");
			
			
			
		}catch{
			Application.OpenURL ("https://play.google.com/store/apps/details?id=YOUR_APP_ID");	
			
			
			
		}
	}
}
