// Stand-in for iTween: MoveTo, RotateTo and ScaleTo add a tween component to the object, and the
// component's own Update drives it with Time.deltaTime. Hash keys are case-insensitive.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeOutSine, easeInOutExpo, easeOutBack, easeOutElastic }

	public enum LoopType { none, loop, pingPong }

	string kind;
	Hashtable args;
	float elapsed;
	float delay;
	float time;
	bool running;
	Vector3 from;
	Vector3 to;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, "move", args);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, "rotate", args);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, "scale", args);
	}

	/// <summary>
	/// Removes every tween on the object.
	/// </summary>
	public static void Stop(GameObject target)
	{
		foreach (Component component in target.components.ToArray())
		{
			if (component is iTween)
			{
				Destroy(component);
			}
		}
	}

	/// <summary>
	/// Re-enables the object's paused tweens.
	/// </summary>
	public static void Resume(GameObject target)
	{
		foreach (Component component in target.components)
		{
			if (component is iTween)
			{
				((iTween)component).enabled = true;
			}
		}
	}

	/// <summary>
	/// A new tween replaces a running one of the same kind on the same object.
	/// </summary>
	static void Launch(GameObject target, string kind, Hashtable args)
	{
		foreach (Component component in target.components.ToArray())
		{
			if (component is iTween && ((iTween)component).kind == kind)
			{
				Destroy(component);
			}
		}
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.delay = tween.Number("delay", 0);
	}

	float Number(string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay)
		{
			return;
		}
		if (!running)
		{
			// Start values are taken when the delay ends; an axis not given keeps its value.
			running = true;
			from = Read();
			to = args.ContainsKey("position") ? (Vector3)args["position"] : new Vector3(Number("x", from.x), Number("y", from.y), Number("z", from.z));
			time = args.ContainsKey("speed") ? (to - from).magnitude / Number("speed", 1) : Number("time", 1);
		}
		float t = time > 0 ? Math.Min(1, (elapsed - delay) / time) : 1;
		float eased = t >= 1 ? 1 : Ease(args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.linear, t);
		Write(from + (to - from) * eased);
		if (t < 1)
		{
			return;
		}
		LoopType loop = args.ContainsKey("looptype") ? (LoopType)args["looptype"] : LoopType.none;
		if (loop == LoopType.none)
		{
			Destroy(this);
			string oncomplete = args["oncomplete"] as string;
			if (!string.IsNullOrEmpty(oncomplete))
			{
				(args["oncompletetarget"] as GameObject ?? gameObject).SendMessage(oncomplete);
			}
			return;
		}
		elapsed -= time;
		if (loop == LoopType.pingPong)
		{
			Vector3 back = from;
			from = to;
			to = back;
		}
	}

	Vector3 Read()
	{
		if (kind == "move")
		{
			return transform.position;
		}
		return kind == "rotate" ? transform.localRotation.eulerAngles : transform.localScale;
	}

	void Write(Vector3 value)
	{
		if (kind == "move")
		{
			transform.position = value;
		}
		else if (kind == "rotate")
		{
			transform.localRotation = Quaternion.Euler(value.x, value.y, value.z);
		}
		else
		{
			transform.localScale = value;
		}
	}

	/// <summary>
	/// The share of the way covered at t, from 0 at t = 0 to 1 at t = 1.
	/// </summary>
	static float Ease(EaseType ease, float t)
	{
		switch (ease)
		{
			case EaseType.easeOutSine:
				return (float)Math.Sin(t * Math.PI / 2);
			case EaseType.easeInOutExpo:
				return t < .5f ? (float)Math.Pow(2, 20 * t - 10) / 2 : (2 - (float)Math.Pow(2, 10 - 20 * t)) / 2;
			case EaseType.easeOutBack:
				float s = 1.70158f, u = t - 1;
				return 1 + (s + 1) * u * u * u + s * u * u;
			case EaseType.easeOutElastic:
				return (float)(Math.Pow(2, -10 * t) * Math.Sin((t * 10 - .75) * 2 * Math.PI / 3) + 1);
			default:
				return t;
		}
	}
}
