using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps its systems in statics and the stand-in engine has one scene: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the host program does (a GameEngine in the scene, then frames) and reads
/// what it writes on the console.
/// </summary>
static class Play
{
	static StringWriter s_console;

	public static void Start(bool keepSaved = false)
	{
		Host.Reset();
		if (!keepSaved)
			File.Delete("PlayerPrefs.txt");
		LeaderboardSystem.m_GUI = null;
		PlayGamesPlatform.SignInFails = false;
		GameEngine.m_bAudioEffect = true;
		s_console = new StringWriter();
		Console.SetOut(s_console);
		new GameObject("GameEngine").AddComponent<GameEngine>();
		Host.RunFrame();
	}

	/// <summary>The console lines since the last call.</summary>
	public static string Output()
	{
		string text = s_console.ToString();
		s_console.GetStringBuilder().Clear();
		return text;
	}

	public static T Find<T>() where T : Component
	{
		UnityEngine.Object[] found = UnityEngine.Object.FindObjectsOfType(typeof(T));
		return found.Length == 0 ? null : (T)found[0];
	}

	/// <summary>The newest scene object of that name under a root of that name.</summary>
	public static GameObject Find(string root, string name)
	{
		GameObject found = null;
		foreach (Transform t in UnityEngine.Object.FindObjectsOfType(typeof(Transform)))
			if (t.gameObject.name == name && t.root.gameObject.name == root)
				found = t.gameObject;
		return found;
	}

	public static Text TextOf(string root, string name)
	{
		return Find(root, name).GetComponent<Text>();
	}
}
