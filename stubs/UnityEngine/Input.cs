// Stand-in for the Unity engine, not its code: input and time. There is no device: the host sets the
// touches, keys, mouse and tilt before a frame, and they stay until it changes them.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		private static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		private static readonly HashSet<int> buttons = new HashSet<int>();

		public static Touch[] touches { get; set; } = new Touch[0];
		public static int touchCount => touches.Length;
		public static Vector3 mousePosition { get; set; }
		public static Vector3 acceleration { get; set; }

		public static bool GetKey(KeyCode key) => keys.Contains(key);
		public static bool GetMouseButton(int button) => buttons.Contains(button);

		/// <summary>For the host: holds a key down, or lets it go.</summary>
		public static void SetKey(KeyCode key, bool down)
		{
			if (down) keys.Add(key); else keys.Remove(key);
		}

		/// <summary>For the host: holds a mouse button down, or lets it go.</summary>
		public static void SetMouseButton(int button, bool down)
		{
			if (down) buttons.Add(button); else buttons.Remove(button);
		}

		internal static void Reset()
		{
			keys.Clear();
			buttons.Clear();
			touches = new Touch[0];
			mousePosition = Vector3.zero;
			acceleration = Vector3.zero;
		}
	}

	public struct Touch
	{
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Time
	{
		public static float deltaTime { get; set; }
		public static float time { get; set; }
		public static float timeScale { get; set; } = 1;
	}
}
