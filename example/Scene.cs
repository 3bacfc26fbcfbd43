/*
 * Builds a scene by hand, a camera object carrying the sample behaviours and two UI items, a truck
 * with a rigidbody and wheel collider, and a lone wheel, then steps it through 80 frames of 0.1 s.
 * Scripted input goes in before each frame, and the frame's text is printed after it.
 */
using System;
using UnityEngine;

public class Scene {
	public static void Main () {
		GameObject camera = new GameObject();
		Camera.mainCamera = camera.AddComponent<Camera>();
		camera.AddComponent<MoveSample>();
		camera.AddComponent<SampleInfo>();
		camera.AddComponent<loadlevel>();
		tk2dUIItem moreGamesButton = camera.AddComponent<tk2dUIItem>();
		camera.AddComponent<moregames>().button = moreGamesButton;
		tk2dUIItem playButton = camera.AddComponent<tk2dUIItem>();
		camera.AddComponent<playfiretruck>().button = playButton;
		GameObject truck = new GameObject();
		truck.transform.position = new Vector3(0, 0.7f, 0);
		Rigidbody body = truck.AddComponent<Rigidbody>();
		body.velocity = new Vector3(3, 0, 0);
		truck.AddComponent<physicStop>();
		WheelCollider wheelCollider = truck.AddComponent<WheelCollider>();
		wheelCollider.rpm = 100;
		GameObject wheel = new GameObject();
		wheel.AddComponent<wheelbang>().CorrespondingCollider = wheelCollider;
		// Frame n ends at n × 0.1 s, so tenth 10 prints the 1 s line and tenth 80 prints the last.
		for (int tenth = 1; tenth <= 80; tenth++) {
			if (tenth == 16) moreGamesButton.Click();
			if (tenth == 26) playButton.Click();
			if (tenth == 36) GUILayout.clicked = "http://itween.pixelplacement.com";
			// Set before every frame, and true only for frames 41 to 50.
			GameData.isStop = tenth > 40 && tenth <= 50;
			if (tenth == 56) truck.transform.position = new Vector3(0, 2, 0);
			PlayerLoop.Frame(0.1f);
			// Frame clears screen first, so this prints only the GUI of frame 1.
			if (tenth == 1) foreach (string line in GUILayout.screen) Console.WriteLine(line);
			if (tenth % 10 == 0) Console.WriteLine(tenth / 10 + " s: camera " + Camera.mainCamera.transform.position + ", wheel " + wheel.transform.position + " turned " + wheel.transform.rotation.eulerAngles + ", truck velocity " + body.velocity + ", objects " + GameObject.scene.Count);
		}
		Console.WriteLine("loaded level " + Application.loadedLevelName);
	}
}
