// A small working replacement for iTween, the engine's tweening library: ScaleTo alone, with the
// keys that the scripts pass.
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Moves its object's local scale each frame and removes itself at the end.
/// </summary>
public class iTween : MonoBehaviour {

	Vector3 from;
	Vector3 to;
	float time;
	float elapsed;
	string easetype;
	string onComplete;

	public static Hashtable Hash(params object[] args) {
		Hashtable hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	/// <summary>
	/// Ends the tween still running on the target, whose onComplete then never comes.
	/// </summary>
	public static void ScaleTo(GameObject target, Hashtable args) {
		iTween running = target.GetComponent<iTween>();
		if (running != null)
			DestroyImmediate(running);
		iTween tween = target.AddComponent<iTween>();
		tween.from = target.transform.localScale;
		tween.to = tween.from;
		if (args.ContainsKey("x")) tween.to.x = (float)args["x"];
		if (args.ContainsKey("y")) tween.to.y = (float)args["y"];
		if (args.ContainsKey("z")) tween.to.z = (float)args["z"];
		tween.time = (float)args["time"];
		tween.easetype = args["easetype"] as string;
		tween.onComplete = args["onComplete"] as string;
	}

	void Update () {
		elapsed += Time.deltaTime;
		float t = Math.Min(elapsed / time, 1);
		transform.localScale = from + (to - from) * Ease(t);
		if (t < 1)
			return;
		DestroyImmediate(this);
		if (onComplete != null)
			gameObject.SendMessage(onComplete);
	}

	float Ease(float t) {
		if (easetype == "easeInQuart")
			return t * t * t * t;
		if (easetype == "spring")
			return 1 - (float)Math.Cos(t * Math.PI * 2.5) * (1 - t) * (1 - t);
		return 1 - (1 - t) * (1 - t);
	}
}
