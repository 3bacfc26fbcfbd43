// Stand-in for 2D Toolkit: only the types that src/ names.
using UnityEngine;

public class tk2dUIItem : MonoBehaviour {
	public event System.Action OnClick;

	public void Click () {
		if (OnClick != null) OnClick();
	}
}

public class tk2dSpriteCollectionData {
}
