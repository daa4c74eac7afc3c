// The host's part, played here in place of Unity: it puts a GameEngine in the scene, runs frames
// at the game's pace and reads typed lines until the end of input.
//   TYPE.METHOD [ARG]   calls that public method on every component of that class in the scene,
//                       as a button's click would (LevelSelectionButtonEvents.OnClickNextWorld)
//   wait SECONDS        runs that much game time
// One frame runs after each line.
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using UnityEngine;

static class Program
{
	static void Main()
	{
		new GameObject("GameEngine").AddComponent<GameEngine>();
		frame();

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			if (words[0] == "wait" && words.Length == 2)
			{
				float seconds = float.Parse(words[1], CultureInfo.InvariantCulture);
				for (int i = 0; i < (int)Math.Round(seconds / Time.deltaTime); i++)
					frame();
			}
			else
			{
				click(words);
			}
			frame();
		}
	}

	static void frame()
	{
		Host.RunFrame();
		Thread.Sleep((int)(Time.deltaTime * 1000));
	}

	static void click(string[] words)
	{
		string[] names = words[0].Split('.');
		Type type = names.Length == 2 ? findType(names[0]) : null;
		if (type == null)
		{
			Console.WriteLine("? " + string.Join(" ", words));
			return;
		}
		foreach (UnityEngine.Object component in UnityEngine.Object.FindObjectsOfType(type))
		{
			foreach (MethodInfo method in type.GetMethods())
			{
				ParameterInfo[] parameters = method.GetParameters();
				if (method.Name != names[1] || parameters.Length != words.Length - 1)
					continue;
				object[] args = new object[parameters.Length];
				for (int i = 0; i < args.Length; i++)
					args[i] = Convert.ChangeType(words[i + 1], parameters[i].ParameterType, CultureInfo.InvariantCulture);
				method.Invoke(component, args);
				break;
			}
		}
	}

	static Type findType(string name)
	{
		foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			if (!assembly.IsDynamic)
				foreach (Type t in assembly.GetExportedTypes())
					if (t.Name == name && typeof(Component).IsAssignableFrom(t))
						return t;
		return null;
	}
}
