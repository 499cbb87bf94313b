// Stand-in for Unity's UnityEngine: the built-in components the scripts switch and move.
namespace UnityEngine
{
	/// <summary>Position and rotation in world space; the scenes' parenting is not kept.</summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localEulerAngles;

		public Quaternion rotation
		{
			get => Quaternion.Euler(localEulerAngles.x, localEulerAngles.y, localEulerAngles.z);
			set => localEulerAngles = value.eulerAngles;
		}

		public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);

		public void Rotate(float x, float y, float z) => rotation = rotation * Quaternion.Euler(x, y, z);
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class SpriteRenderer : Renderer { }

	public class Collider2D : Behaviour { }

	public class BoxCollider2D : Collider2D { }

	public class PolygonCollider2D : Collider2D { }

	public class Collider : Behaviour { }

	public class Animator : Behaviour { }

	/// <summary>Records the clip it was last told to play; there is no animation player.</summary>
	public class Animation : Behaviour
	{
		public string clip { get; private set; }

		public bool Play(string animation)
		{
			clip = animation;
			return true;
		}
	}

	public class AudioClip : Object { }

	/// <summary>There is no sound device: sources keep their settings and play nothing.</summary>
	public class AudioSource : Behaviour
	{
		public float volume = 1;

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	/// <summary>A perspective camera looking along its forward (+z) axis.</summary>
	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
		public int pixelWidth = 1280, pixelHeight = 720;

		/// <summary>The enabled camera whose active object is tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in SceneManagement.Scene.current.objects)
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && go.activeSelf && c.enabled && go.tag == "MainCamera") return c;
				}
				return null;
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			float half = pixelHeight / 2f, slope = (float)System.Math.Tan(fieldOfView * System.Math.PI / 360);
			Vector3 local = new Vector3((position.x - pixelWidth / 2f) / half * slope, (position.y - half) / half * slope, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}
}
