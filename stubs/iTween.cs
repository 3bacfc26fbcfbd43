// Stand-in for the iTween library: a small working replacement of the two members that MoveSample calls.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	static Random random = new Random();
	float time;
	Vector3 amount, start;

	public static Hashtable Hash (params object[] args) {
		Hashtable table = new Hashtable();
		for (int i = 0; i < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void ShakePosition (GameObject target, Hashtable args) {
		iTween shake = target.AddComponent<iTween>();
		shake.time = Convert.ToSingle(args["time"]);
		shake.amount = (Vector3)args["amount"];
		shake.start = target.transform.position;
	}

	void Update () {
		time -= Time.deltaTime;
		// Offsets keep their full size until the end, whereas the iTween shake diminishes over
		// time.
		transform.position = start + new Vector3(Offset(amount.x), Offset(amount.y), Offset(amount.z));
		if (time > 0) return;
		transform.position = start;
		gameObject.components.Remove(this);
	}

	float Offset (float amount) {
		return amount * (float)(random.NextDouble() * 2 - 1);
	}
}
