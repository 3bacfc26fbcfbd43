/*
 * Contract for an ad source: preload it, show it, then report failure or closing through events
 * that callers can clear.
 */
using UnityEngine;
using System;

public interface IShowAd
{
	void Show ();

	event Action OnFailCallBack;

	event Action OnCloseCallBack;

	void InvokeClose ();

	void Preload ();

	void ClearFailCallBack ();

	void ClearCloseCallBack ();
}

public enum AdType
{
	AdMob,
	UnityAds,
	InHouse,
	FaceBook,
	PageAd,
	None,
}
