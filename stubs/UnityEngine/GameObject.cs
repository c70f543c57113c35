// Stand-in for the Unity engine, not its code: GameObjects in one scene list, their components and
// the lookups the game's scripts make.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public string tag { get; set; } = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			Engine.scene.Add(this);
		}

		public Transform transform => (Transform)components[0];
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Camera camera => GetComponent<Camera>();
		public GUIText guiText => GetComponent<GUIText>();

		/// <summary>Adds a component, first adding what its [RequireComponent] names and is missing.</summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.m_Type0) == null)
					AddComponent(required.m_Type0);
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(c => type.IsInstanceOfType(c) && !c.destroyed);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		/// <summary>The first live object with this name, or null.</summary>
		public static GameObject Find(string name)
		{
			return Engine.scene.Find(o => o.name == name);
		}

		/// <summary>The first live object with this tag, or null.</summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.scene.Find(o => o.tag == tag);
		}

		/// <summary>A unit cube or sphere with a Transform, a Renderer with its own Material, and a Collider.</summary>
		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			var primitive = new GameObject(type.ToString());
			primitive.AddComponent(typeof(Renderer));
			primitive.AddComponent(typeof(Collider));
			return primitive;
		}

		/// <summary>Copies this object and its live components. As in Unity, a field that points at this
		/// object or one of its components points at the copy's match; other references stay.</summary>
		internal GameObject Clone()
		{
			var copy = new GameObject(name + "(Clone)") { tag = tag };
			copy.components.Clear();
			List<Component> live = components.FindAll(c => !c.destroyed);
			foreach (Component component in live)
				copy.components.Add(component.CloneFor(copy));
			foreach (Component clone in copy.components)
				for (Type type = clone.GetType(); type != typeof(Object); type = type.BaseType)
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = field.GetValue(clone);
						int index = live.FindIndex(c => ReferenceEquals(c, value));
						if (ReferenceEquals(value, this))
							field.SetValue(clone, copy);
						else if (index >= 0)
							field.SetValue(clone, copy.components[index]);
					}
			return copy;
		}
	}

	public enum PrimitiveType
	{
		Sphere = 0,
		Cube = 3
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent)
		{
			m_Type0 = requiredComponent;
		}
	}
}
