// Stands in for the engine (UnityEngine): the host side that runs the frames, the contacts, the
// touches and what a frame draws or plays, and the small static classes that the scripts read.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public static class Player {
		public static List<GameObject> objects = new List<GameObject>();
		/// <summary>The text or texture name of each Label, Box and Button that the last OnGUI drew.</summary>
		public static List<string> drawn = new List<string>();
		/// <summary>The names of the clips played, in order.</summary>
		public static List<string> played = new List<string>();
		/// <summary>A touch at this GUI point, taken by the next OnGUI.</summary>
		public static Vector2? touch;
		public static bool quit;
		public static float time;
		internal static Dictionary<Object, float> pending = new Dictionary<Object, float>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		/// <summary>Clears the scene for a new one.</summary>
		public static void Reset() {
			objects.Clear();
			drawn.Clear();
			played.Clear();
			pending.Clear();
			touching.Clear();
			touch = null;
			quit = false;
			time = 0;
		}

		public static void Frame(float seconds) {
			Time.deltaTime = seconds;
			time += seconds;
			List<MonoBehaviour> live = objects.Where(go => go.active).SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in live)
				if (!b.awake) {
					b.awake = true;
					b.Call("Awake");
				}
			foreach (MonoBehaviour b in live)
				if (Runs(b) && !b.started) {
					b.started = true;
					b.Call("Start");
				}
			foreach (MonoBehaviour b in live)
				if (Runs(b))
					b.Call("Update");
			Contacts();
			foreach (KeyValuePair<Object, float> due in pending.ToArray())
				if (due.Value <= time) {
					pending.Remove(due.Key);
					Object.DestroyImmediate(due.Key);
				}
			drawn.Clear();
			foreach (MonoBehaviour b in live)
				if (Runs(b))
					b.Call("OnGUI");
			touch = null;
		}

		/// <summary>Runs frames of a quarter second until that many seconds have passed.</summary>
		public static void Play(float seconds) {
			for (float t = 0; t < seconds; t += 0.25f)
				Frame(0.25f);
		}

		static bool Runs(MonoBehaviour b) {
			return b.enabled && !b.destroyed && b.gameObject.active;
		}

		internal static List<Collider> Colliders() {
			return objects.Where(go => go.active).SelectMany(go => go.components.OfType<Collider>()).Where(c => c.enabled).ToList();
		}

		/// <summary>
		/// Colliders are spheres: a pair that starts to overlap enters, a pair with a trigger that
		/// parts exits.
		/// </summary>
		static void Contacts() {
			List<Collider> all = Colliders();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
					if (all[i].gameObject != all[j].gameObject
						&& Vector3.Distance(all[i].transform.position, all[j].transform.position) < all[i].radius + all[j].radius) {
						now.Add((all[i], all[j]));
						if (!touching.Contains((all[i], all[j])))
							Touch(all[i], all[j], "Enter");
					}
			foreach ((Collider a, Collider b) in touching)
				if (!now.Contains((a, b)))
					Touch(a, b, "Exit");
			touching = now;
		}

		static void Touch(Collider a, Collider b, string phase) {
			bool trigger = a.isTrigger || b.isTrigger;
			if (!trigger && phase == "Exit")
				return;
			a.gameObject.SendMessage((trigger ? "OnTrigger" : "OnCollision") + phase, trigger ? (object)b : new Collision());
			b.gameObject.SendMessage((trigger ? "OnTrigger" : "OnCollision") + phase, trigger ? (object)a : new Collision());
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Application {
		public static void Quit() {
			Player.quit = true;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}

		/// <summary>Draws nothing: no renderer is rebuilt.</summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) {
		}
	}
}
