// Stand-in for the Unity engine's player loop, clock and console: the frame loop a host program
// calls in place of the engine. Each frame runs Start, Update, the coroutines, OnGUI, then the
// destroys that are due, and adds a fixed Time.deltaTime. The console is the stand-in's screen
// and speaker.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Host
	{
		internal static List<GameObject> s_objects = new List<GameObject>();
		static List<KeyValuePair<Object, float>> s_destroys = new List<KeyValuePair<Object, float>>();

		/// <summary>Empties the scene and sets the clock back to zero.</summary>
		public static void Reset()
		{
			foreach (GameObject go in s_objects)
			{
				go.m_destroyed = true;
				foreach (Component c in go.m_components)
					c.m_destroyed = true;
			}
			s_objects.Clear();
			s_destroys.Clear();
			Time.frameCount = 0;
			GUI.s_lastTexture = null;
			Input.mousePosition = new Vector3(0f, 0f, 0f);
			Input.s_buttons.Clear();
		}

		public static void RunFrame()
		{
			Time.frameCount++;
			// Start, also for components that a Start adds, before any Update.
			bool started = true;
			while (started)
			{
				started = false;
				foreach (Component c in liveComponents())
				{
					if (!c.m_started && c.m_awoken)
					{
						c.m_started = true;
						started = true;
						c.sendMessage("Start", null);
					}
				}
			}
			foreach (Component c in liveComponents())
				if (c.m_started)
					c.sendMessage("Update", null);
			foreach (Component c in liveComponents())
				if (c is MonoBehaviour)
					((MonoBehaviour)c).resumeCoroutines();
			foreach (Component c in liveComponents())
				if (c.m_started)
					c.sendMessage("OnGUI", null);
			foreach (KeyValuePair<Object, float> d in s_destroys.ToArray())
			{
				if (d.Value <= Time.time)
				{
					s_destroys.Remove(d);
					destroyNow(d.Key);
				}
			}
		}

		/// <summary>Runs frames until that much game time has passed.</summary>
		public static void Run(float seconds)
		{
			int frames = (int)Math.Round(seconds / Time.deltaTime);
			for (int i = 0; i < frames; i++)
				RunFrame();
		}

		internal static void print(string line)
		{
			Console.WriteLine(line.Replace("\n", "\\n"));
		}

		internal static void awake(Component c)
		{
			if (c.m_awoken)
				return;
			c.m_awoken = true;
			c.sendMessage("Awake", null);
		}

		internal static void awakeTree(GameObject go)
		{
			foreach (Component c in go.m_components.ToArray())
				awake(c);
			foreach (Transform child in go.transform.m_children.ToArray())
				if (child.gameObject.m_activeSelf)
					awakeTree(child.gameObject);
		}

		internal static void scheduleDestroy(Object obj, float delay)
		{
			s_destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
		}

		static List<Component> liveComponents()
		{
			List<Component> live = new List<Component>();
			foreach (GameObject go in s_objects.ToArray())
				if (!go.m_destroyed && go.activeInHierarchy)
					foreach (Component c in go.m_components.ToArray())
						if (!c.m_destroyed)
							live.Add(c);
			return live;
		}

		static void destroyNow(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.m_destroyed)
				return;
			GameObject go = obj as GameObject;
			if (go == null)
			{
				Component c = (Component)obj;
				c.m_destroyed = true;
				c.sendMessage("OnDestroy", null);
				c.gameObject.m_components.Remove(c);
				return;
			}
			if (go.m_inScene)
				print("destroy " + go.transform.path());
			go.transform.parent = null;
			destroyTree(go);
		}

		static void destroyTree(GameObject go)
		{
			go.m_destroyed = true;
			s_objects.Remove(go);
			foreach (Component c in go.m_components)
			{
				c.m_destroyed = true;
				c.sendMessage("OnDestroy", null);
			}
			foreach (Transform child in go.transform.m_children.ToArray())
				destroyTree(child.gameObject);
		}
	}

	public static class Time
	{
		public static int frameCount { get; internal set; }
		public static float deltaTime { get { return 1f / 30f; } }
		public static float time { get { return frameCount * deltaTime; } }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Host.print("log " + message);
		}
	}

	public static class Random
	{
		static System.Random s_random = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)s_random.NextDouble() * (max - min);
		}

		/// <summary>From min up to, but not including, max.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : s_random.Next(min, max);
		}
	}

	/// <summary>The pointer as the host last set it: position in screen pixels and the buttons held.</summary>
	public static class Input
	{
		internal static HashSet<int> s_buttons = new HashSet<int>();

		public static Vector3 mousePosition { get; set; }

		public static bool GetMouseButton(int button)
		{
			return s_buttons.Contains(button);
		}

		public static void SetMouseButton(int button, bool down)
		{
			if (down)
				s_buttons.Add(button);
			else
				s_buttons.Remove(button);
		}
	}

	public static class GUI
	{
		internal static Texture2D s_lastTexture;

		public static void DrawTexture(Rect position, Texture2D image)
		{
			if (ReferenceEquals(image, s_lastTexture))
				return;
			s_lastTexture = image;
			Host.print("draw " + image.name + " " + image.width + "x" + image.height + " at " + position.x + "," + position.y);
		}
	}

	/// <summary>Kept in a file in the working folder, so a later run reads what an earlier one saved.</summary>
	public static class PlayerPrefs
	{
		const string FILE = "PlayerPrefs.txt";

		public static int GetInt(string key, int defaultValue)
		{
			Dictionary<string, string> values = read();
			return values.ContainsKey(key) ? int.Parse(values[key]) : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, string> values = read();
			values[key] = value.ToString();
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> kv in values)
				lines.Add(kv.Key + "=" + kv.Value);
			System.IO.File.WriteAllLines(FILE, lines);
		}

		static Dictionary<string, string> read()
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			if (System.IO.File.Exists(FILE))
			{
				foreach (string line in System.IO.File.ReadAllLines(FILE))
				{
					int eq = line.IndexOf('=');
					if (eq > 0)
						values[line.Substring(0, eq)] = line.Substring(eq + 1);
				}
			}
			return values;
		}
	}
}
