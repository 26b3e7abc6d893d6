// Stands in for the Unity engine: drawing, camera, screen and sound keep their state only; nothing
// is rendered or heard.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
		public Material sharedMaterial = new Material();

		[NonSerialized]
		private Material own;

		// The first read makes this renderer's own copy, which it then keeps using.
		public Material material
		{
			get
			{
				if (own == null)
					own = sharedMaterial = new Material(sharedMaterial);
				return own;
			}
		}

		internal virtual float alpha { get { return sharedMaterial.color.a; } }

		// The points of what it draws, in the world: the camera culls by their extent, and the host
		// prints it.
		public virtual IEnumerable<Vector3> drawn { get { return new[] { transform.position }; } }
	}

	public class MeshRenderer : Renderer
	{
		public override IEnumerable<Vector3> drawn
		{
			get
			{
				MeshFilter filter = GetComponent<MeshFilter>();
				if (filter == null || filter.mesh == null)
					return base.drawn;
				return filter.mesh.vertices.Select(v => v + transform.position);
			}
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class LineRenderer : Renderer
	{
		public bool useWorldSpace = true;
		private Vector3[] positions = new Vector3[0];

		public Color startColor { get; private set; } = Color.white;
		public Color endColor { get; private set; } = Color.white;

		public void SetVertexCount(int count)
		{
			positions = new Vector3[count];
		}

		public void SetPosition(int index, Vector3 position)
		{
			positions[index] = position;
		}

		public void SetColors(Color start, Color end)
		{
			startColor = start;
			endColor = end;
		}

		internal override float alpha { get { return Math.Max(startColor.a, endColor.a); } }

		public override IEnumerable<Vector3> drawn
		{
			get { return useWorldSpace ? positions : positions.Select(p => p + transform.position); }
		}
	}

	public class TextMesh : Component
	{
		public string text;
		public Color color = Color.white;
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Shader shader;

		public Material() { }

		public Material(Material source)
		{
			name = source.name;
			color = source.color;
			shader = source.shader;
		}
	}

	public class Shader : Object
	{
		public static Shader Find(string name)
		{
			return new Shader { name = name };
		}
	}

	public class Sprite : Object { }

	public class Mesh : Object
	{
		public Vector3[] vertices;
		public Vector2[] uv;
		public int[] triangles;

		// Normals serve only lighting, which nothing here draws.
		public void RecalculateNormals() { }
	}

	public class MeshFilter : Component
	{
		public Mesh mesh;
	}

	public class Camera : Behaviour
	{
		public bool orthographic;
		public float orthographicSize = 5f;

		/// <summary>
		/// Gives the first live object's Camera, with no check of tag or enabled state, unlike
		/// Unity, which looks for an enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Host.objects)
				{
					Camera c = go ? go.GetComponent<Camera>() : null;
					if (c)
						return c;
				}
				return null;
			}
		}

		private float halfWidth { get { return orthographicSize * Screen.width / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (2f * p.x / Screen.width - 1f) * halfWidth, c.y + (2f * p.y / Screen.height - 1f) * orthographicSize, c.z + p.z);
		}

		/// <summary>
		/// Maps as an unrotated orthographic view whatever the orthographic flag says, and gives z
		/// as the plain difference from the camera; Unity projects with perspective when the flag
		/// is false.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(((p.x - c.x) / halfWidth + 1f) * Screen.width / 2f, ((p.y - c.y) / orthographicSize + 1f) * Screen.height / 2f, p.z - c.z);
		}

		// Whether the extent of the points meets the view.
		internal bool Sees(IEnumerable<Vector3> points)
		{
			Vector3 c = transform.position;
			return points.Any() && points.Min(p => p.x) <= c.x + halfWidth && points.Max(p => p.x) >= c.x - halfWidth
				&& points.Min(p => p.y) <= c.y + orthographicSize && points.Max(p => p.y) >= c.y - orthographicSize;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Settable here, so the --screen option can size the screen; Unity's Screen.width and
		/// height are read-only.
		/// </summary>
		public static int width { get; set; } = 1136;
		public static int height { get; set; } = 640;
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;

		// How often Play was called: the host tells which sounds were heard.
		public int playCount { get; private set; }

		public void Play()
		{
			playCount++;
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1f, 1f, 1f);

		internal override bool Hit(Vector3 p)
		{
			Vector3 c = transform.position;
			return enabled && Math.Abs(p.x - c.x) <= size.x / 2f && Math.Abs(p.y - c.y) <= size.y / 2f;
		}
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh;

		internal override bool Hit(Vector3 p)
		{
			if (!enabled || sharedMesh == null)
				return false;
			Vector3 q = p - transform.position;
			Vector3[] v = sharedMesh.vertices;
			int[] t = sharedMesh.triangles;
			for (int i = 0; i + 2 < t.Length; i += 3)
			{
				float d1 = Side(q, v[t[i]], v[t[i + 1]]);
				float d2 = Side(q, v[t[i + 1]], v[t[i + 2]]);
				float d3 = Side(q, v[t[i + 2]], v[t[i]]);
				if ((d1 >= 0 && d2 >= 0 && d3 >= 0) || (d1 <= 0 && d2 <= 0 && d3 <= 0))
					return true;
			}
			return false;
		}

		private static float Side(Vector3 p, Vector3 a, Vector3 b)
		{
			return (b.x - a.x) * (p.y - a.y) - (b.y - a.y) * (p.x - a.x);
		}
	}

	public class Collider2D : Behaviour { }

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);

		internal override bool Hit(Vector3 p)
		{
			Vector3 c = transform.position;
			return enabled && Math.Abs(p.x - c.x) <= size.x / 2f && Math.Abs(p.y - c.y) <= size.y / 2f;
		}
	}
}
