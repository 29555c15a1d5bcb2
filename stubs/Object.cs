// Stands in for the engine (UnityEngine): objects, components and the transform hierarchy, only
// the members that the scripts call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>
		/// Leaves the scene once t seconds of frames have passed; the earliest pending call wins.
		/// </summary>
		public static void Destroy(Object obj, float t = 0) {
			float due;
			if (!Player.pending.TryGetValue(obj, out due) || Player.time + t < due)
				Player.pending[obj] = Player.time + t;
		}

		/// <summary>
		/// Destroying a GameObject here removes only that object and leaves the objects parented to
		/// its transform in the scene, unlike Unity, which destroys the children too.
		/// </summary>
		public static void DestroyImmediate(Object obj) {
			obj.destroyed = true;
			GameObject go = obj as GameObject;
			if (go != null) {
				Player.objects.Remove(go);
				foreach (Component c in go.components)
					c.destroyed = true;
			} else {
				((Component)obj).gameObject.components.Remove((Component)obj);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awake, started;

		/// <summary>
		/// Calls the named method, private ones too, as the engine calls Start or a message.
		/// </summary>
		internal void Call(string methodName, object value = null) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		public readonly Transform transform;
		public bool active = true;

		public GameObject() {
			name = "New Game Object";
			Player.objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }

		/// <summary>
		/// A message that no component has a method for is dropped silently here, unlike Unity,
		/// whose default SendMessage logs an error when there is no receiver.
		/// </summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour)
					((MonoBehaviour)c).Call(methodName, value);
		}
	}

	/// <summary>
	/// World position and rotation go through the parents; scale is left out of positions.
	/// </summary>
	public class Transform : Component {
		public Transform parent;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
			set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
		}

		public Quaternion rotation {
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
		}

		public void Rotate(Vector3 eulers) {
			localRotation = localRotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
		}
	}
}
