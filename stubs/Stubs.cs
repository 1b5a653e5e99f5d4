// Plain stand-ins for what the mod calls of Unity, Besiege, spaar's Mod Loader and TGYD's BlockLoader.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public static class Vector3Extensions
	{
		extension(Vector3) { public static Vector3 zero => default; }
	}
	public struct Quaternion { }
	public enum ForceMode { VelocityChange }
	public class Object
	{
		protected static List<Object> all = new();
		public string name;
		public Object() => all.Add(this);
		/// <summary>
		/// Throws when no object of the type exists, where Unity returns null.
		/// </summary>
		public static T FindObjectOfType<T>() => all.OfType<T>().First();
		/// <summary>
		/// Makes a bare object that keeps only the name, unlike Unity, which clones the original
		/// with its components.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => new GameObject(original.name) { position = position, rotation = rotation };
	}
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject;
		public Rigidbody rigidbody => gameObject.body;
		public ParticleSystem particleSystem => gameObject.particles;
		public T GetComponent<T>() => gameObject.components.OfType<T>().First();
	}
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		/// <summary>
		/// Always the Z axis here; in Unity, forward follows the rotation.
		/// </summary>
		public Vector3 forward => Vector3.UnitZ;
		public Transform parent;
		public Transform FindChild(string name) => all.OfType<Transform>().First(t => t.parent == this && t.name == name);
	}
	// A game object is its own transform.
	public class GameObject : Transform
	{
		public Rigidbody body = new();
		public ParticleSystem particles = new();
		public List<Component> components = new();
		public GameObject(string name) => (this.name, gameObject) = (name, this);
		public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type));
		public Component Attach(Component component) { component.gameObject = this; components.Add(component); return component; }
		/// <summary>
		/// Only non-public instance methods are invoked, and no receiver passes silently; Unity
		/// also calls public methods and by default logs an error when nothing receives the
		/// message.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
		}
	}
	public class MonoBehaviour : Component { }
	public class Rigidbody
	{
		public Vector3 velocity;
		public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
	}
	public class ParticleSystem
	{
		public bool loop, isPlaying;
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}
	// The host sets the keys held and pressed down each frame.
	public static class Input
	{
		public static string held, down;
		public static bool GetKey(string name) => name == held;
		public static bool GetKeyDown(string name) => name == down;
	}
}

namespace spaar.ModLoader
{
	public abstract class Mod
	{
		public abstract string Name { get; }
		public abstract string DisplayName { get; }
		public abstract string BesiegeVersion { get; }
		public abstract string Author { get; }
		public abstract Version Version { get; }
		public virtual bool CanBeUnloaded => false;
		public abstract void OnLoad();
		public abstract void OnUnload();
	}
}

namespace TheGuysYouDespise
{
	public record VisualOffset(Vector3 scale, Vector3 position, Vector3 rotation);
	public record Icon(float scale, Vector3 position, Vector3 rotation);
	public record ColliderComposite(Vector3 scale, Vector3 position, Vector3 rotation);
	public record NeededResource;
	public class BlockProperties : MyBlockInfo
	{
		public BlockProperties KeyBinding(string name, string key) { key1 = key; return this; }
		public BlockProperties ToggleModeEnabled(string name, bool on) { toggleModeEnabled = on; return this; }
		public BlockProperties Slider(string name, float min, float max, float value) { sliderValue = value; return this; }
	}
	public static class BlockLoader
	{
		public static void AddModBlock(int id, string obj, string texture, string name, Icon icon, BlockProperties properties, List<ColliderComposite> colliders, List<NeededResource> resources, float mass, VisualOffset offset, Type[] components, bool flag)
		{
			var block = new GameObject(name);
			block.Attach(properties);
			foreach (var type in components)
				block.AddComponent(type);
			GameObject.FindObjectOfType<AddPiece>().blockTypes[id] = block;
		}
	}
}

// Besiege's own.
public class AddPiece : MonoBehaviour
{
	public static bool isSimulating;
	public Transform[] blockTypes = new Transform[106];
	public AddPiece() => blockTypes[21] = new GameObject("Fire") { parent = new GameObject("Flamethrower") }.parent;
}
public class MyBlockInfo : MonoBehaviour
{
	public string key1;
	public bool toggleModeEnabled;
	public float sliderValue;
}
