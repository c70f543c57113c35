// Stand-in for the Unity engine, not its code: the application and the console. No scene files
// exist, so loading a level records and logs the request; quitting and opening a URL do the same.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>The level last requested by name; the host sets the scene it builds.</summary>
		public static string loadedLevelName { get; set; } = "";

		/// <summary>The level last requested by index; the host sets the scene it builds.</summary>
		public static int loadedLevel { get; set; }

		/// <summary>How many times a level was requested.</summary>
		public static int levelRequests { get; private set; }

		public static bool quitRequested { get; private set; }
		public static readonly List<string> openedURLs = new List<string>();

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			levelRequests++;
			Debug.Log("LoadLevel " + name);
		}

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			levelRequests++;
			Debug.Log("LoadLevel " + index);
		}

		public static void Quit()
		{
			quitRequested = true;
			Debug.Log("Quit");
		}

		public static void OpenURL(string url)
		{
			openedURLs.Add(url);
			Debug.Log("OpenURL " + url);
		}

		internal static void Reset()
		{
			loadedLevelName = "";
			loadedLevel = 0;
			levelRequests = 0;
			quitRequested = false;
			openedURLs.Clear();
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}
