// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): only the members that the game's scripts and the console host use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
#pragma warning disable CS0660, CS0661 // equality to null is the engine's; Equals stays by reference
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			Engine.doomed.Add(obj);
		}

		/// <summary>A destroyed object compares equal to null, as in the engine.</summary>
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}
	}
#pragma warning restore CS0660, CS0661

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();
		readonly Transform ownTransform;

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
			ownTransform = (Transform)AddComponent(typeof(Transform));
		}

		public Transform transform { get { return ownTransform; } }

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(c => type.IsInstanceOfType(c) && !c.destroyed);
		}

		/// <summary>
		/// As the engine's serializer does, each public GUIStyle and Texture2D field gets an
		/// instance named after the field; then Awake runs.
		/// </summary>
		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (field.FieldType == typeof(GUIStyle))
					field.SetValue(component, new GUIStyle { name = field.Name });
				else if (field.FieldType == typeof(Texture2D))
					field.SetValue(component, new Texture2D { name = field.Name });
			}
			components.Add(component);
			Engine.Send(component, "Awake");
			return component;
		}

		/// <summary>Only live, active objects are found.</summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name && o.activeSelf);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal readonly List<Repeat> repeats = new List<Repeat>();

		internal class Repeat
		{
			public string method;
			public double next;
			public float rate;
		}

		/// <summary>Calls the named method after time seconds of game time, then every repeatRate seconds.</summary>
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			repeats.Add(new Repeat { method = methodName, next = Engine.clock + time, rate = repeatRate });
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		Vector3 look = Vector3.forward;

		public Vector3 forward
		{
			get { return look; }
			set { look = value.normalized; }
		}

		public void LookAt(Transform target)
		{
			LookAt(target.position);
		}

		public void LookAt(Vector3 worldPosition)
		{
			var direction = worldPosition - position;
			if (direction.magnitude > 0)
				look = direction.normalized;
		}

		/// <summary>Moves along the object's own axes: right, up and forward.</summary>
		public void Translate(Vector3 translation)
		{
			var right = Vector3.Cross(new Vector3(0, 1, 0), look).normalized;
			if (right.magnitude == 0)
				right = new Vector3(1, 0, 0);
			var up = Vector3.Cross(look, right);
			position = position + right * translation.x + up * translation.y + look * translation.z;
		}
	}
}
