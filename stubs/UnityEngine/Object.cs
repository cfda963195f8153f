// Stand-in for Unity's engine: objects, components and the asset types, with only the members
// the project's code calls. Assets are named placeholders; nothing is loaded.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Texture : Object { }
	public class GUISkin : Object { }
	public class Font : Object { }
	public class AudioClip : Object { }

	public class GameObject : Object
	{
		public Transform transform;
		public List<Component> components = new List<Component>();

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
		}

		public Component AddComponent (Type componentType)
		{
			Component Added = (Component)Activator.CreateInstance(componentType);
			Added.gameObject = this;
			components.Add(Added);
			return Added;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		/// <summary>
		/// The first AudioSource on the object, as Unity's old audio property.
		/// </summary>
		public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }

		public Component GetComponent (Type type)
		{
			return gameObject.components.Find(type.IsInstanceOfType);
		}
	}

	public class Behaviour : Component { }
	public class MonoBehaviour : Behaviour { }

	public class Transform : Component
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x; this.y = y; this.z = z;
		}
	}
}
