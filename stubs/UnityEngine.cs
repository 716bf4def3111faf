// A plain stand-in for the Unity engine that draws nothing: Engine runs the scene's Start and frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) => (this.x, this.y) = (x, y);
		public float magnitude => MathF.Sqrt(x * x + y * y);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
	}

	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public static Quaternion identity => default;
	}

	public static class Mathf
	{
		public const float Rad2Deg = 180 / MathF.PI;
		public static float Atan2(float y, float x) => MathF.Atan2(y, x);
	}

	public static class Random
	{
		static System.Random source = new();
		public static float Range(float min, float max) => min + source.NextSingle() * (max - min);
		public static int Range(int min, int max) => source.Next(min, max);
	}

	public static class Time
	{
		/// <summary>
		/// Fixed at 0.02 and settable here, unlike Unity, where deltaTime is read-only and changes
		/// each frame.
		/// </summary>
		public static float deltaTime = 0.02f;
	}

	public static class Input
	{
		public static HashSet<string> held = new();
		public static bool GetKey(string name) => held.Contains(name);
	}

	public class Object
	{
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			// Only the tag is copied, unlike Unity, which clones every component of the original.
			var copy = new GameObject { tag = original.tag };
			copy.transform.position = position;
			copy.transform.eulerAngles = rotation.eulerAngles;
			return copy;
		}
	}

	public class GameObject
	{
		public string tag;
		public Transform transform;
		internal List<Component> components = new();
		public GameObject()
		{
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}
		public T AddComponent<T>() where T : Component, new()
		{
			components.Add(new T { gameObject = this });
			return (T)components.Last();
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() where T : class => GetComponent<T>()
			?? Engine.scene.Where(child => child.transform.parent == transform).SelectMany(child => child.components.OfType<T>()).FirstOrDefault();
	}

	public class MonoBehaviour : Component
	{
	}

	public class Collider2D : Component
	{
	}

	// A child's world position and angle add its parent's.
	public class Transform : Component
	{
		public Transform parent;
		Vector3 local;
		float angle;
		Vector3 origin => parent?.position ?? default;
		float turn => parent?.eulerAngles.z ?? 0;
		public Vector3 position
		{
			// A child's position ignores the parent's rotation here, unlike Unity, which rotates
			// it.
			get => local + origin;
			set => local = value + origin * -1;
		}
		public Vector3 eulerAngles
		{
			get => new Vector3(0, 0, angle + turn);
			set => angle = value.z - turn;
		}
		public Vector3 up => new Vector3(-MathF.Sin(eulerAngles.z / Mathf.Rad2Deg), MathF.Cos(eulerAngles.z / Mathf.Rad2Deg), 0);
	}

	// Mass 1.
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float rotation;
		Vector3 force;
		public void AddForce(Vector2 added) => force += new Vector3(added.x, added.y, 0);
		public void MoveRotation(float angle) => rotation = angle;
		/// <summary>
		/// No gravity is applied, unlike Unity's Rigidbody2D with its default gravity scale of 1.
		/// </summary>
		internal void Step(float step)
		{
			velocity = new Vector3(velocity.x, velocity.y, 0) + force * step;
			force = default;
			transform.position += new Vector3(velocity.x, velocity.y, 0) * step;
			transform.eulerAngles = new Vector3(0, 0, rotation);
		}
	}

	public static class Engine
	{
		public static List<GameObject> scene = new();

		public static void Start() => Send(scene, "Start");

		public static void Frame()
		{
			foreach (var body in scene.Where(body => body.GetComponent<Rigidbody2D>() != null).ToArray())
			{
				body.GetComponent<Rigidbody2D>().Step(Time.deltaTime);
				var collider = body.GetComponent<Collider2D>();
				// OnTriggerEnter2D fires on every frame that two colliders are within 1 unit,
				// unlike Unity, which sends it once on entering.
				Send(scene.Where(other => other != body && collider != null && other.GetComponent<Collider2D>() != null
					&& ((Vector2)(other.transform.position + body.transform.position * -1)).magnitude <= 1), "OnTriggerEnter2D", collider);
			}
			Send(scene, "Update");
		}

		// Calls, private or not, the scripts' method that takes these arguments.
		public static void Send(IEnumerable<GameObject> targets, string message, params object[] arguments)
		{
			foreach (var script in targets.SelectMany(target => target.components.OfType<MonoBehaviour>()).ToArray())
			{
				script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					arguments.Select(argument => argument.GetType()).ToArray())?.Invoke(script, arguments);
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// -1 before any LoadScene.
		public static int loaded = -1;
		public static void LoadScene(int sceneBuildIndex) => loaded = sceneBuildIndex;
	}
}

namespace UnityEngine.Events
{
	// Only for TriggerCode's using.
	public class UnityEvent
	{
	}
}
