// Stand-in for iTween, the tween add-on that can't be had here: Hash and MoveTo as SelectMe calls
// them. MoveTo adds a tween to its target, which the player loop steps every frame.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { easeInOutQuint }

	Hashtable args;
	float elapsed;
	bool moving;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	/// <summary>
	/// After "delay" seconds moves the target from where it stands then to "x", "y" and "z" (an axis not
	/// given stays), in local space when "islocal" is true, over "time" seconds eased by "easetype".
	/// </summary>
	public static void MoveTo(GameObject target, Hashtable args)
	{
		target.AddComponent<iTween>().args = args;
	}

	float Number(string key, float otherwise = 0) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;

	bool Local => args["islocal"] is true;

	void Update()
	{
		elapsed += PlayerLoop.deltaTime;
		float run = elapsed - Number("delay"), time = Number("time");
		if (run < 0)
			return;
		if (!moving)
		{
			moving = true;
			from = Local ? transform.localPosition : transform.position;
			to = new Vector3(Number("x", from.x), Number("y", from.y), Number("z", from.z));
		}
		float eased = args["easetype"] is "spring" ? Spring(run / time) : Quint(run / time);
		var at = run >= time ? to : new Vector3(from.x + (to.x - from.x) * eased, from.y + (to.y - from.y) * eased, from.z + (to.z - from.z) * eased);
		if (Local)
			transform.localPosition = at;
		else
			transform.position = at;
		enabled = run < time;
	}

	static float Quint(float t) => t < 0.5f ? 16 * t * t * t * t * t : 1 - MathF.Pow(2 - 2 * t, 5) / 2;

	// Overshoots the target and swings back to settle on it.
	static float Spring(float t) => 1 - MathF.Cos(t * MathF.PI * 2.5f) * (1 - t) * (1 - t);
}
