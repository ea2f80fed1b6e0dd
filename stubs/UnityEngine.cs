// Stand-in for the Unity engine: only the members the game's scripts call, behaving as Unity does
// where the game depends on it, plus the Host hooks (not Unity's API) that the player and the tests
// use to register each build index's layout and to run frames. It renders nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public static readonly Vector3 zero = new Vector3(0, 0, 0);

		public Vector3(float x, float y, float z = 0)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude
		{
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	/// <summary>
	/// Holds the Euler angles it was made from, unwrapped, so a spin to -1080 degrees stays -1080.
	/// </summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3(x, y, z) };
		}
	}

	/// <summary>
	/// Not clamped, as in Unity: an alpha lowered past 0 goes negative.
	/// </summary>
	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// Takes effect at once: a destroyed component is no longer found, and an enabled
		/// behaviour is sent OnDisable.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Component component = obj as Component;
			if (component != null)
			{
				component.gameObject.Remove(component);
			}
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
			{
				Host.objects.Remove(gameObject);
				foreach (Component part in gameObject.components.ToArray())
				{
					gameObject.Remove(part);
				}
			}
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject gameObject = target as GameObject ?? ((Component)target).gameObject;
			gameObject.keptOnLoad = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Host.objects.Find(o => o.name == name);
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				T found = component as T;
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the named method, public or not, on every behaviour of this object.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				if (component is Behaviour && !component.destroyed)
				{
					Host.Call(component, methodName);
				}
			}
		}

		internal void Remove(Component component)
		{
			if (component.destroyed)
			{
				return;
			}
			Behaviour behaviour = component as Behaviour;
			if (behaviour != null)
			{
				behaviour.enabled = false;
			}
			component.destroyed = true;
			components.Remove(component);
		}
	}

	public class Component : Object
	{
		internal bool destroyed;

		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public string tag
		{
			get { return gameObject.tag; }
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool started;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				bool wasEnabled = isEnabled;
				isEnabled = value;
				if (wasEnabled && !value)
				{
					Host.Call(this, "OnDisable");
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
	}

	/// <summary>
	/// A 2D hierarchy: each level turns its children by its z angle and scales them by its scale.
	/// </summary>
	public class Transform : Component
	{
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.Euler(0, 0, 0);
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
			set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
		}

		/// <summary>
		/// Setting it keeps the world position, as Unity does.
		/// </summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				if (parentTransform != null)
				{
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value != null)
				{
					value.children.Add(this);
				}
				position = world;
			}
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public void Rotate(Vector3 eulers)
		{
			localRotation = Quaternion.Euler(localRotation.eulerAngles.x + eulers.x, localRotation.eulerAngles.y + eulers.y, localRotation.eulerAngles.z + eulers.z);
		}

		/// <summary>
		/// Moves along the object's own axes.
		/// </summary>
		public void Translate(Vector3 translation)
		{
			position = position + Turn(translation, WorldAngle());
		}

		float WorldAngle()
		{
			return localRotation.eulerAngles.z + (parentTransform == null ? 0 : parentTransform.WorldAngle());
		}

		Vector3 TransformPoint(Vector3 point)
		{
			Vector3 inParent = localPosition + Turn(new Vector3(point.x * localScale.x, point.y * localScale.y, point.z * localScale.z), localRotation.eulerAngles.z);
			return parentTransform == null ? inParent : parentTransform.TransformPoint(inParent);
		}

		Vector3 InverseTransformPoint(Vector3 world)
		{
			Vector3 inParent = parentTransform == null ? world : parentTransform.InverseTransformPoint(world);
			Vector3 turned = Turn(inParent - localPosition, -localRotation.eulerAngles.z);
			return new Vector3(turned.x / localScale.x, turned.y / localScale.y, turned.z / localScale.z);
		}

		static Vector3 Turn(Vector3 v, float degrees)
		{
			double radians = degrees * Math.PI / 180;
			float cos = (float)Math.Cos(radians), sin = (float)Math.Sin(radians);
			return new Vector3(v.x * cos - v.y * sin, v.x * sin + v.y * cos, v.z);
		}
	}

	/// <summary>
	/// The stand-in's screen is measured in world units, so a screen point is its world point.
	/// </summary>
	public class Camera
	{
		public static readonly Camera main = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}

	public class BoxCollider : Component
	{
	}

	public class AudioSource : Behaviour
	{
		public void Play()
		{
		}
	}

	public class ParticleSystem : Component
	{
		public void Play()
		{
			Console.WriteLine("ParticleSystem.Play: " + name);
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}

	public static class Input
	{
		/// <summary>
		/// Set by the host that routes the mouse.
		/// </summary>
		public static Vector3 mousePosition;
	}

	public static class Time
	{
		/// <summary>
		/// Set by Host.Frame.
		/// </summary>
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine("Debug.Log: " + message);
		}
	}

	public enum ScreenOrientation
	{
		LandscapeLeft = 3
	}

	public static class Screen
	{
		public static bool fullScreen = true;
		public static ScreenOrientation orientation;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Application
	{
		/// <summary>
		/// The level is laid out at the start of the next frame, as in Unity.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Console.WriteLine("Application.LoadLevel: " + index);
			Host.pendingLevel = index;
		}

		/// <summary>
		/// Opens nothing.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("Application.OpenURL: " + url);
		}
	}

	/// <summary>
	/// Host hooks, not Unity's API: the layouts of the build indices and the frame loop.
	/// </summary>
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static int pendingLevel = -1;
		static readonly Dictionary<int, Action> layouts = new Dictionary<int, Action>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		public static void Register(int buildIndex, Action layout)
		{
			layouts[buildIndex] = layout;
		}

		/// <summary>
		/// Drops every object, those kept on load too, so a new run starts from nothing.
		/// </summary>
		public static void Reset()
		{
			foreach (GameObject gameObject in objects.ToArray())
			{
				Object.Destroy(gameObject);
			}
			pendingLevel = -1;
		}

		/// <summary>
		/// Lays out a pending level, then calls Start on behaviours that have not started and
		/// Update on every enabled behaviour.
		/// </summary>
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			if (pendingLevel >= 0)
			{
				int index = pendingLevel;
				pendingLevel = -1;
				foreach (GameObject gameObject in objects.ToArray())
				{
					if (!gameObject.keptOnLoad)
					{
						Object.Destroy(gameObject);
					}
				}
				layouts[index]();
			}
			List<Behaviour> behaviours = new List<Behaviour>();
			foreach (GameObject gameObject in objects.ToArray())
			{
				foreach (Component component in gameObject.components)
				{
					if (component is Behaviour)
					{
						behaviours.Add((Behaviour)component);
					}
				}
			}
			foreach (Behaviour behaviour in behaviours)
			{
				if (!behaviour.destroyed && behaviour.enabled && !behaviour.started)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (Behaviour behaviour in behaviours)
			{
				if (!behaviour.destroyed && behaviour.enabled && behaviour.started)
				{
					Call(behaviour, "Update");
				}
			}
		}

		internal static void Call(Component target, string methodName)
		{
			Type type = target.GetType();
			string key = type.FullName + "." + methodName;
			MethodInfo method;
			if (!methods.TryGetValue(key, out method))
			{
				// As in Unity, a private method of a base class is found too; the most derived wins.
				for (Type owner = type; method == null && owner != null; owner = owner.BaseType)
				{
					method = owner.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				methods[key] = method;
			}
			if (method != null)
			{
				method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}
}
