// Stand-in for the Unity engine, not its code: the host's part. The host builds a scene in code, then
// each call of Step runs one frame:
//   time advances by 1/60 s times Time.timeScale;
//   Start runs once on each enabled behaviour that has not started;
//   FixedUpdate, Update and LateUpdate run on every enabled behaviour of every live object;
//   physics moves the rigidbodies;
//   OnTriggerEnter and OnTriggerExit reach both objects of a pair that began or stopped overlapping
//   (a trigger and another collider, one of them on a rigidbody or a character controller, as in Unity);
//   OnPreCull runs on the objects that hold a camera;
//   the objects destroyed during the frame, or due by now after a delay, go.
// Objects made during a frame start in the next. Messages are found by reflection, public or not. An
// exception in a script is logged and kept in Engine.errors, and the frame goes on, as in Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60f;

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<(Object obj, float at)> doomed = new List<(Object, float)>();
		private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		private static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>The live objects of the scene, for the host to look at.</summary>
		public static IReadOnlyList<GameObject> objects => scene;

		/// <summary>The exceptions the scripts threw since the scene began.</summary>
		public static readonly List<Exception> errors = new List<Exception>();

		/// <summary>Empties the scene and sets time, input, sound and the application back to their start.</summary>
		public static void Reset()
		{
			scene.Clear();
			doomed.Clear();
			started.Clear();
			touching.Clear();
			errors.Clear();
			Time.time = 0;
			Time.timeScale = 1;
			Time.deltaTime = FrameTime;
			Physics.gravity = new Vector3(0, -9.81f, 0);
			Input.Reset();
			Application.Reset();
			AudioSource.played.Clear();
			Random.Reset();
		}

		public static void Run(int frames)
		{
			for (int i = 0; i < frames; i++)
				Step();
		}

		public static void Step()
		{
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			MonoBehaviour[] behaviours = scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
			foreach (MonoBehaviour behaviour in behaviours)
				if (behaviour.enabled && started.Add(behaviour))
					Call(behaviour, "Start");
			foreach (string message in new[] { "FixedUpdate", "Update", "LateUpdate" })
				foreach (MonoBehaviour behaviour in behaviours)
					if (behaviour.enabled && started.Contains(behaviour))
						Call(behaviour, message);
			MoveBodies();
			Triggers();
			foreach (GameObject holder in scene.Where(o => o.camera != null).ToArray())
				Send(holder, "OnPreCull");
			Sweep();
		}

		/// <summary>Sends a message to every behaviour of the object, as SendMessage does.</summary>
		public static void Send(GameObject target, string message, params object[] args)
		{
			foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour>().ToArray())
				Call(behaviour, message, args);
		}

		internal static Collider[] Colliders()
		{
			return scene.SelectMany(o => o.components.OfType<Collider>()).Where(c => !c.destroyed).ToArray();
		}

		private static void Call(MonoBehaviour behaviour, string message, params object[] args)
		{
			Type type = behaviour.GetType();
			if (!methods.TryGetValue((type, message), out MethodInfo method))
			{
				for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
					method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
				methods[(type, message)] = method;
			}
			if (method == null)
				return;
			try
			{
				method.Invoke(behaviour, args);
			}
			catch (TargetInvocationException e)
			{
				errors.Add(e.InnerException);
				Console.Error.WriteLine(e.InnerException);
			}
		}

		private static void MoveBodies()
		{
			float dt = Time.deltaTime;
			foreach (Rigidbody body in scene.SelectMany(o => o.components.OfType<Rigidbody>()).ToArray())
			{
				if (!body.isKinematic)
				{
					body.velocity += (body.force + (body.useGravity ? Physics.gravity : Vector3.zero)) * dt;
					body.transform.position += body.velocity * dt;
				}
				body.force = Vector3.zero;
			}
		}

		/// <summary>Pairs of a trigger and another collider, one of them on a body or character controller.</summary>
		private static void Triggers()
		{
			Collider[] colliders = Colliders();
			var now = new List<(Collider, Collider)>();
			for (int i = 0; i < colliders.Length; i++)
			{
				Collider a = colliders[i];
				if (!a.isTrigger)
					continue;
				for (int j = 0; j < colliders.Length; j++)
				{
					Collider b = colliders[j];
					if (j == i || (b.isTrigger && j < i) || a.gameObject == b.gameObject)
						continue;
					if (Moves(a) || Moves(b))
						if (a.bounds.Intersects(b.bounds))
							now.Add((a, b));
				}
			}
			var current = new HashSet<(Collider, Collider)>(now);
			foreach ((Collider a, Collider b) in now)
				if (!touching.Contains((a, b)))
					Touch(a, b, "OnTriggerEnter");
			foreach ((Collider a, Collider b) in touching)
				if (!current.Contains((a, b)) && a != null && b != null)
					Touch(a, b, "OnTriggerExit");
			touching = current;
		}

		private static bool Moves(Collider collider)
		{
			return collider.attachedRigidbody != null || collider is CharacterController;
		}

		private static void Touch(Collider a, Collider b, string message)
		{
			Send(a.gameObject, message, b);
			Send(b.gameObject, message, a);
		}

		private static void Sweep()
		{
			foreach ((Object obj, float at) in doomed.ToArray())
			{
				if (at > Time.time)
					continue;
				obj.destroyed = true;
				if (obj is GameObject gone)
				{
					scene.Remove(gone);
					foreach (Component component in gone.components)
						component.destroyed = true;
				}
				else if (obj is Component component)
					component.gameObject.components.Remove(component);
			}
			doomed.RemoveAll(d => d.at <= Time.time);
			started.RemoveWhere(b => b.destroyed);
		}
	}
}
