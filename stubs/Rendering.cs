// Stands in for the engine (UnityEngine): renderers, materials, textures, particles and sound, only
// the members that the scripts call. Nothing is drawn or heard; textures are blank placeholders.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Renderer : Behaviour {
		public Material[] materials = { new Material(null) };
		public Material material { get { return materials[0]; } set { materials[0] = value; } }
	}

	public class LineRenderer : Renderer {
		public bool useWorldSpace = true;
		public Color startColor, endColor;
		public float startWidth, endWidth;
		public Vector3[] positions = new Vector3[0];

		public void SetColors(Color start, Color end) {
			startColor = start;
			endColor = end;
		}

		public void SetWidth(float start, float end) {
			startWidth = start;
			endWidth = end;
		}

		public void SetVertexCount(int count) {
			Array.Resize(ref positions, count);
		}

		public void SetPosition(int index, Vector3 position) {
			positions[index] = position;
		}
	}

	public class Shader : Object {
		public static Shader Find(string name) {
			return new Shader { name = name };
		}
	}

	public class Material : Object {
		public Shader shader;
		public Color color = new Color(1, 1, 1);
		public Texture mainTexture;

		public Material(Shader shader) {
			this.shader = shader;
		}
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	public class ParticleEmitter : Behaviour {
	}

	public class AudioClip : Object {
		/// <summary>Seconds.</summary>
		public float length;
	}

	/// <summary>Plays each clip for its length; the host reads Player.played.</summary>
	public class AudioSource : Behaviour {
		List<float> ends = new List<float>();

		public bool isPlaying { get { return ends.Exists(end => end > Player.time); } }

		public void PlayOneShot(AudioClip clip) {
			ends.Add(Player.time + clip.length);
			Player.played.Add(clip.name);
		}

		public void Stop() {
			ends.Clear();
		}
	}
}
