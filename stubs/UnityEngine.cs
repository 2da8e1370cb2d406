// A plain stand-in for Unity, only what src/ calls: no hierarchy, physics or clock (Destroy is at once).
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;
namespace UnityEngine {
	public struct Quaternion { public static Quaternion identity; }
	public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
	public enum ParticleSystemStopBehavior { StopEmitting }
	public class Object {
		public static List<GameObject> scene = new();
		/// <summary>
		/// Returns nothing, unlike Unity, which returns the clone.
		/// </summary>
		public static void Instantiate(Component original, Vector3 position, Quaternion rotation) {
			var copy = new GameObject();
			copy.components = [.. original.gameObject.components.Select(c => { var k = (Component)c.MemberwiseClone(); k.gameObject = copy; return k; })];
			copy.transform.position = position;
		}
		/// <summary>
		/// Ignores t and removes at once, and a passed component removes nothing, unlike Unity,
		/// which destroys either one after t seconds.
		/// </summary>
		public static void Destroy(Object obj, float t) => scene.Remove(obj as GameObject);
		public static void Frame() {
			foreach (var b in scene.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>()))
				b.GetType().GetMethod(b.frames++ > 0 ? "Update" : "Start", NonPublic | Instance).Invoke(b, null);
		}
	}
	public class GameObject : Object {
		public List<Component> components = new();
		public GameObject() { AddComponent<Transform>(); scene.Add(this); }
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Searches only this object, unlike Unity, which also searches children.
		/// </summary>
		public T GetComponentInChildren<T>() => GetComponent<T>();
		public Transform transform => GetComponent<Transform>();
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class MonoBehaviour : Component { internal int frames; }
	public class Transform : Component { public Vector3 position; }
	public class Rigidbody : Component { public Vector3 velocity; }
	public class Animator : Component { }
	public class MeshRenderer : Component { public bool enabled = true; }
	public class AudioSource : Component { public int plays; public void Play() => plays++; }
	public class ParticleSystem : Component {
		public bool isEmitting;
		public void Play(bool children) => isEmitting = true;
		public void Stop(bool children, ParticleSystemStopBehavior how) => isEmitting = false;
	}
}
namespace UnityEngine.UI { }
namespace UnityEngine.EventSystems { }
