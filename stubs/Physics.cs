// Stands in for the engine (UnityEngine): sphere colliders, ray casts and the camera's rays, only
// the members that the scripts call. Wheel physics is not rebuilt.
using System;

namespace UnityEngine {

	/// <summary>A sphere of this radius around its object's position.</summary>
	public class Collider : Behaviour {
		public bool isTrigger;
		public float radius = 0.5f;
	}

	public class WheelCollider : Collider {
		public float motorTorque;
	}

	public class Collision {
	}

	public struct Ray {
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct RaycastHit {
		public Transform transform;
	}

	public static class Physics {
		/// <summary>Finds the nearest enabled collider of an active object along the ray.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
			hit = new RaycastHit();
			float nearest = maxDistance;
			foreach (Collider c in Player.Colliders()) {
				Vector3 toCentre = c.transform.position - ray.origin;
				float along = Vector3.Dot(toCentre, ray.direction);
				float miss = Vector3.Dot(toCentre, toCentre) - along * along;
				if (miss > c.radius * c.radius)
					continue;
				float depth = (float)Math.Sqrt(c.radius * c.radius - miss);
				float distance = Math.Max(0, along - depth);
				if (along + depth >= 0 && distance <= nearest) {
					nearest = distance;
					hit.transform = c.transform;
				}
			}
			return hit.transform != null;
		}
	}

	/// <summary>A perspective view with a 60 degree field of view, looking along its local Z axis.</summary>
	public class Camera : Behaviour {
		public float pixelWidth { get { return Screen.width; } }
		public float pixelHeight { get { return Screen.height; } }

		public Ray ScreenPointToRay(Vector3 position) {
			float tan = (float)Math.Tan(Math.PI / 6);
			Vector3 view = new Vector3((2 * position.x / pixelWidth - 1) * tan * pixelWidth / pixelHeight, (2 * position.y / pixelHeight - 1) * tan, 1);
			return new Ray(transform.position, transform.rotation * view);
		}
	}
}
