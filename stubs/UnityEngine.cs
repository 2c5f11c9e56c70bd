/*
 * Stand-in for the Unity 4 engine's scripting API (UnityEngine), not the engine: no rendering,
 * physics, sound or scene files. It holds only the members that src/ calls, each with the
 * engine's plain effect kept where a host can read it, plus the few members marked (host) that
 * the tests and the example use to play the engine's part: build a scene's objects, call the
 * scripts' messages, and set input, time and screen size.
 */
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public string tag { get { return gameObject.tag; } }

		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }

		public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }

		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }

		public Animation animation { get { return gameObject.GetComponent<Animation>(); } }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour { }

	public class Collider : Component { }

	public class GameObject : Object
	{
		// The objects of the scene now loaded; Application.LoadLevel leaves them behind.
		internal static List<GameObject> escena = new List<GameObject>();

		private readonly List<Component> componentes = new List<Component>();

		public string tag = "Untagged";

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			escena.Add(this);
		}

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in componentes)
			{
				if (c is T t) return t;
			}
			return null;
		}

		public Animation animation { get { return GetComponent<Animation>(); } }

		// (host) Adds a script or component to the object, as a scene holds it.
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this };
			componentes.Add(c);
			return c;
		}

		public static GameObject Find(string name)
		{
			return escena.Find(go => go.name == name && go.activeSelf);
		}

		// (host) Calls the method on each component that has it, as the engine calls Start,
		// Update, OnMouseDown, OnGUI and OnTriggerEnter.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in componentes.ToArray())
			{
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m == null) continue;
				object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
				m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}
	}

	public class GUIElement : Behaviour
	{
		// (host) The element's rectangle on the screen, in pixels.
		public Rect screenRect;

		public bool HitTest(Vector3 screenPosition)
		{
			return screenRect.Contains(new Vector2(screenPosition.x, screenPosition.y));
		}
	}

	public class GUIText : GUIElement { }

	public class GUITexture : GUIElement { }

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		// (host) The clips played, in order.
		public readonly List<AudioClip> played = new List<AudioClip>();

		public void PlayOneShot(AudioClip clip) { played.Add(clip); }
	}

	public class Animation : Behaviour
	{
		private string reproduciendo;

		public bool Play(string animation)
		{
			reproduciendo = animation;
			return true;
		}

		public bool IsPlaying(string name) { return reproduciendo == name; }
	}

	public class Texture2D : Object { }

	public class GUIStyle { }

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> valores = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int valor;
			return valores.TryGetValue(key, out valor) ? valor : 0;
		}

		public static void SetInt(string key, int value) { valores[key] = value; }

		public static void DeleteAll() { valores.Clear(); }
	}

	public static class Application
	{
		public static string loadedLevelName;

		// (host) Marks that Quit and OpenURL leave.
		public static bool quitRequested;

		public static string openedURL;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			GameObject.escena.Clear();
		}

		public static void Quit() { quitRequested = true; }

		public static void OpenURL(string url) { openedURL = url; }
	}

	public enum TouchPhase { Began, Stationary }

	public struct Touch
	{
		public Vector2 position;

		public TouchPhase phase;
	}

	public static class Input
	{
		// (host) The touches of this frame, and the buttons and keys down this frame.
		public static Touch[] touches = new Touch[0];

		public static HashSet<string> down = new HashSet<string>();

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index) { return touches[index]; }

		public static bool GetButtonDown(string buttonName) { return down.Contains(buttonName); }

		public static bool GetKey(string name) { return down.Contains(name); }

		public static bool GetKeyDown(string name) { return down.Contains(name); }
	}

	public static class Time
	{
		public static float time;

		public static float timeScale = 1f;
	}

	public static class Screen
	{
		public static bool showCursor = true;

		public static int sleepTimeout;

		public static int width;

		public static int height;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }

		public static void LogError(object message) { System.Console.Error.WriteLine(message); }
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));

		// (host) Where the mouse was clicked for this GUI pass, in screen pixels; null for none.
		public static Vector2? click;

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return click.HasValue && position.Contains(matrix.Deshacer(click.Value));
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Vector3
	{
		public float x, y, z;

		public static readonly Vector3 zero = new Vector3(0, 0, 0);

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity = new Quaternion();
	}

	public struct Matrix4x4
	{
		private Vector3 traslacion, escala;

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { traslacion = pos, escala = s };
		}

		// Takes a screen point back to the space that this matrix maps onto the screen.
		internal Vector2 Deshacer(Vector2 p)
		{
			return new Vector2((p.x - traslacion.x) / escala.x, (p.y - traslacion.y) / escala.y);
		}
	}
}
