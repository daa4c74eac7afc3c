// Stand-in for the Unity engine's assets and their components (Resources, AudioClip, AudioSource,
// Font, Texture2D, Camera, Collision, UI.Text). Nothing is rendered or heard: a sound that plays
// and a text that changes are written to the console. Resources reads the Resources folder beside
// the running program: "<path>.prefab" for a GameObject, any "<path>.*" for a clip or a font.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class Font : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float pitch = 1f;
		public float volume = 1f;

		public void Play()
		{
			if (clip != null)
				Host.print("sound " + clip.name + " pitch " + pitch.ToString("0.00") + " volume " + volume.ToString("0.00"));
		}

		public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
		{
			if (clip != null)
				Host.print("sound " + clip.name + " pitch " + pitch.ToString("0.00") + " volume " + (volume * volumeScale).ToString("0.00"));
		}
	}

	/// <summary>Renders nothing: a frame it takes is blank, of its size, in its background colour.</summary>
	public class Camera : Component
	{
		public int pixelWidth = 160;
		public int pixelHeight = 120;
		public Color32 backgroundColor = new Color32(49, 77, 121, 255);
	}

	public class Collision
	{
		public Vector3 relativeVelocity;

		public Collision(Vector3 relativeVelocity)
		{
			this.relativeVelocity = relativeVelocity;
		}
	}

	/// <summary>Pixels in memory; row 0 is the bottom row, as in Unity.</summary>
	public class Texture2D : Object
	{
		static int s_count;
		Color32[] m_pixels;

		public int width { get; private set; }
		public int height { get; private set; }

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			m_pixels = new Color32[width * height];
			name = "Texture2D#" + (++s_count);
		}

		public void SetPixel(int x, int y, Color32 color)
		{
			m_pixels[y * width + x] = color;
		}

		public Color32 GetPixel(int x, int y)
		{
			return m_pixels[y * width + x];
		}

		/// <summary>The upload to the graphics card: there is none here, the pixels are read as they are.</summary>
		public void Apply()
		{
		}
	}

	public static class Resources
	{
		static Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();

		/// <summary>The asset at path, or null where there is none.</summary>
		public static T Load<T>(string path) where T : Object
		{
			string key = typeof(T).Name + ":" + path;
			Object asset;
			if (!s_loaded.TryGetValue(key, out asset))
			{
				asset = read(typeof(T), Path.Combine(AppContext.BaseDirectory, "Resources", path));
				s_loaded[key] = asset;
			}
			return asset as T;
		}

		static Object read(Type type, string file)
		{
			if (type == typeof(GameObject))
				return File.Exists(file + ".prefab") ? readPrefab(File.ReadAllLines(file + ".prefab")) : null;
			string folder = Path.GetDirectoryName(file);
			string name = Path.GetFileName(file);
			if (!Directory.Exists(folder) || Directory.GetFiles(folder, name + ".*").Length == 0)
				return null;
			Object asset = (Object)Activator.CreateInstance(type);
			asset.name = name;
			return asset;
		}

		/// <summary>One object a line, two spaces of indent a level: its name, then its components' class names.</summary>
		static GameObject readPrefab(string[] lines)
		{
			List<GameObject> levels = new List<GameObject>();
			foreach (string line in lines)
			{
				if (line.Trim().Length == 0)
					continue;
				int level = (line.Length - line.TrimStart(' ').Length) / 2;
				string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
				GameObject go = new GameObject(words[0], false);
				if (level > 0)
					go.transform.parent = levels[level - 1].transform;
				for (int i = 1; i < words.Length; i++)
					go.AddComponent(componentType(words[i]));
				levels.RemoveRange(level, levels.Count - level);
				levels.Add(go);
			}
			return levels.Count > 0 ? levels[0] : null;
		}

		static Type componentType(string className)
		{
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				if (!assembly.IsDynamic)
					foreach (Type t in assembly.GetExportedTypes())
						if (t.Name == className && typeof(Component).IsAssignableFrom(t))
							return t;
			throw new InvalidOperationException("No component class " + className);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		string m_text = string.Empty;

		public Font font;

		public string text
		{
			get { return m_text; }
			set
			{
				if (value == m_text)
					return;
				m_text = value;
				if (gameObject.m_inScene)
					Host.print("text " + transform.path() + ": " + value);
			}
		}
	}
}
