/*
 * Opens a developer store page when the tk2d button is clicked.
 */
using UnityEngine;


public class moregames : MonoBehaviour {
	
	public tk2dUIItem button;

	// Use this for initialization
	void Start () {
		button.OnClick += OpenStore;
	}
	
	void OpenStore () {
		Debug.Log("moregames!!!");
		
		
		// If the store-app scheme call throws, the web store page opens instead.
		try{
			Application.OpenURL("samsungapps://SellerDetail/YOUR_SELLER_ID");			
			
		}catch{
			Application.OpenURL ("https://play.google.com/store/apps/developer?id=WelbeVel");	
		}
		
	}
}
