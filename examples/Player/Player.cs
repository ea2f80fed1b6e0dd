using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: it does the engine's part. It registers the layouts of build indices 0 to 4, loads
/// level 0, then reads commands from standard input, one a line, routing the mouse as Unity does
/// (only objects with a BoxCollider get mouse events) and running a frame between events.
/// </summary>
public static class Player
{
	const float FrameTime = 1f / 60;

	static void Main()
	{
		Start();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Run(line);
		}
	}

	public static void Start()
	{
		Layouts.Register();
		Host.Reset();
		Application.LoadLevel(0);
		Host.Frame(FrameTime);
	}

	/// <summary>
	/// click NAME | drag NAME X Y [FRAMES] | wait SECONDS | show NAME
	/// </summary>
	public static void Run(string line)
	{
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		float x, y, seconds, frames = 1;
		switch (words.Length == 0 ? "" : words[0] + " " + words.Length)
		{
			case "":
				return;
			case "click 2":
				Click(words[1]);
				return;
			case "drag 4":
			case "drag 5":
				if (Number(words[2], out x) && Number(words[3], out y) && (words.Length == 4 || Number(words[4], out frames)))
				{
					Drag(words[1], x, y, (int)frames);
					return;
				}
				break;
			case "wait 2":
				if (Number(words[1], out seconds))
				{
					for (int i = 0; i < Math.Round(seconds / FrameTime); i++)
					{
						Host.Frame(FrameTime);
					}
					return;
				}
				break;
			case "show 2":
				Show(words[1]);
				return;
		}
		Console.WriteLine("unknown command: " + line.Trim() + " (click NAME, drag NAME X Y [FRAMES], wait SECONDS, show NAME)");
	}

	static bool Number(string word, out float value)
	{
		return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	static void Click(string name)
	{
		GameObject target = Pressed(name);
		if (target == null)
		{
			return;
		}
		Host.Frame(FrameTime);
		Release(target);
	}

	static void Drag(string name, float x, float y, int frames)
	{
		GameObject target = Pressed(name);
		if (target == null)
		{
			return;
		}
		Host.Frame(FrameTime);
		Input.mousePosition = new Vector3(x, y, 0);
		for (int i = 0; i < frames && Held(target); i++)
		{
			target.SendMessage("OnMouseDrag");
			Host.Frame(FrameTime);
		}
		Release(target);
	}

	/// <summary>
	/// Mouse down on the object at its own position, if the mouse reaches it.
	/// </summary>
	static GameObject Pressed(string name)
	{
		GameObject target = Find(name);
		if (target != null && !Held(target))
		{
			Console.WriteLine(name + " has no collider: the mouse does not reach it");
			return null;
		}
		if (target != null)
		{
			Input.mousePosition = target.transform.position;
			target.SendMessage("OnMouseDown");
		}
		return target;
	}

	/// <summary>
	/// An object whose collider is gone gets no more mouse events, OnMouseUp included.
	/// </summary>
	static void Release(GameObject target)
	{
		if (Held(target))
		{
			target.SendMessage("OnMouseUp");
		}
		Host.Frame(FrameTime);
	}

	static bool Held(GameObject target)
	{
		return target.GetComponent<BoxCollider>() != null;
	}

	static GameObject Find(string name)
	{
		GameObject target = GameObject.Find(name);
		if (target == null)
		{
			Console.WriteLine("no object named " + name);
		}
		return target;
	}

	static void Show(string name)
	{
		GameObject target = Find(name);
		if (target == null)
		{
			return;
		}
		Transform transform = target.transform;
		string text = string.Format(CultureInfo.InvariantCulture, "{0}: position ({1:0.00}, {2:0.00}) parent {3} rotation z {4:0.00} scale ({5:0.00}, {6:0.00})",
			name, transform.position.x, transform.position.y, transform.parent == null ? "none" : transform.parent.name,
			transform.localRotation.eulerAngles.z, transform.localScale.x, transform.localScale.y);
		tk2dSprite sprite = target.GetComponent<tk2dSprite>();
		if (sprite != null)
		{
			text += string.Format(CultureInfo.InvariantCulture, " alpha {0:0.00} order {1}", sprite.color.a, sprite.SortingOrder);
		}
		tk2dButton button = target.GetComponent<tk2dButton>();
		if (button != null)
		{
			text += button.enabled ? " enabled" : " disabled";
		}
		Console.WriteLine(text);
	}
}
