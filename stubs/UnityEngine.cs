// Stands in for the Unity engine: it draws and simulates nothing, and logs forces and destroys.
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;
namespace UnityEngine;

public class Object {
	public string name;
	/// <summary>
	/// Only null tests false here, unlike Unity, where a destroyed object also tests false.
	/// </summary>
	public static implicit operator bool (Object obj) => obj is not null;
	/// <summary>
	/// This stub only logs. Unity destroys the object after t seconds.
	/// </summary>
	public static void Destroy (Object obj, float t) => Debug.Log($"{obj.name} destroyed in {t} s");
}

public class GameObject : Object {
	public static List<GameObject> all = new();
	public string tag;
	public int layer;
	public Transform transform;
	List<Component> components = new();
	public GameObject (string name) {
		this.name = name;
		all.Add(this);
		transform = AddComponent<Transform>();
	}
	public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();
	public T AddComponent<T> () where T : Component, new() {
		var component = new T { gameObject = this, name = name };
		components.Add(component);
		return component;
	}
	public void SendMessage (string methodName, params object[] value) {
		foreach (var component in components) {
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value);
		}
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class Transform : Component {
	public Vector3 position, forward = Vector3.UnitZ, right = Vector3.UnitX;
	public Transform parent;
}

public class MonoBehaviour : Component { }
public class Collider : Component { }
public class BoxCollider : Collider { }
public class Material : Object { }

public class Rigidbody : Component {
	/// <summary>
	/// This stub only logs the body's name. Unity applies a force to the body.
	/// </summary>
	public void AddExplosionForce (float force, Vector3 position, float radius, float upwardsModifier) => Debug.Log(name + " thrown");
}

public struct RaycastHit {
	public Collider collider;
}

public static class Physics {
	public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hit) {
		hit = new RaycastHit { collider = GameObject.all.Select(obj => obj.GetComponent<Collider>())
			.Where(collider => collider && Vector3.Dot(collider.transform.position - origin, direction) > 0)
			.MinBy(collider => Vector3.Distance(collider.transform.position, origin)) };
		return hit.collider;
	}
}

public static class Debug {
	public static void Log (object message) => System.Console.WriteLine(message);
}
