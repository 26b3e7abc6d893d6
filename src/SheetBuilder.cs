/*
 * Builds a piece's GameObject from a Shape. Each Vert is a grid cell x, y plus v, which picks one
 * of four triangles meeting at the cell centre. CreateMesh turns the list into one flat mesh
 * through AddTriToMesh. CreateObject uses that mesh for the collider of a root object carrying
 * Sheet, and adds a coloured child layer for each entry in type, all sharing the mesh.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SheetBuilder {

	public class Vert {
		public int x;
		public int y;
		public int v;

		public Vert(int x, int y, int v) {
			this.x = x;
			this.y = y;
			this.v = v;
		}
	}

	public class Shape {
		public List<Vert> points = new List<Vert>();
		public List<int> type = new List<int>();
	}

	public static GameObject CreateObject(Shape s, List<Color> cs, bool init) {
		GameObject focus = new GameObject("Block");
		focus.transform.position = new Vector3(0f, 0f, 1f);

		Mesh msh = CreateMesh(s.points);
		Shader shader = Shader.Find("Custom/ZengramVertexLit");

		focus.AddComponent<MeshCollider>();
		focus.GetComponent<MeshCollider>().sharedMesh = msh;

		focus.AddComponent<Sheet>();

		foreach (int i in s.type) {
			GameObject layer = new GameObject("Layer");

			layer.AddComponent<MeshFilter>();
			layer.AddComponent<MeshRenderer>();
			layer.GetComponent<MeshFilter>().mesh = msh;
			layer.renderer.material.shader = shader;

			layer.AddComponent<SheetLayer>();
			// Entries in type are 1-based indices into cs. The same value sets the layer depth at
			// z = 4 - i, so type 1 sits at z 3 and type 2 at z 2.
			layer.GetComponent<SheetLayer>().SetMainColor(cs[i-1]);

			layer.transform.position = new Vector3(0f, 0f, 4f - i);
			layer.transform.parent = focus.transform;
		}

		return focus;
	}

	public static Mesh CreateMesh(List<Vert> points) {
		Mesh mesh = new Mesh();
		List<Vector3> vertices = new List<Vector3>();
		List<int> triangles = new List<int>();

		for (int i=0; i<points.Count; i++) {
			AddTriToMesh(vertices, triangles, points[i]);
		}
		
		mesh.vertices = vertices.ToArray();

		Vector2[] uvs = new Vector2[mesh.vertices.Length];
		for (int i = 0; i < uvs.Length; i++){
			uvs[i] = new Vector2(mesh.vertices[i].x, mesh.vertices[i].z);
		}
		mesh.uv = uvs;

		mesh.triangles = triangles.ToArray(); 
		mesh.RecalculateNormals();

		return mesh;
	}

	public static void AddTriToMesh(List<Vector3> vertices, List<int> triangles, Vert p) {
		// Each triangle appends its own three vertices, so no vertex is shared between triangles
		// and start indexes the new ones.
		int start = vertices.Count;

		// v 0, 1, 2 and 3 give the top, right, bottom and left triangles, each built from two cell
		// corners and the centre. For cell (2, 5) with v = 1 the vertices are (3, 5), (2.5, 5.5)
		// and (3, 6).
		switch (p.v) {
			case 0:
				vertices.Add(new Vector3(p.x + 1, p.y + 1, 0));
				vertices.Add(new Vector3(p.x + 0.5f, p.y + 0.5f, 0));
				vertices.Add(new Vector3(p.x, p.y + 1, 0));
				break;

			case 1:
				vertices.Add(new Vector3(p.x + 1, p.y, 0));
				vertices.Add(new Vector3(p.x + 0.5f, p.y + 0.5f, 0));
				vertices.Add(new Vector3(p.x + 1, p.y + 1, 0));
				break;

			case 2:
				vertices.Add(new Vector3(p.x, p.y, 0));
				vertices.Add(new Vector3(p.x + 0.5f, p.y + 0.5f, 0));
				vertices.Add(new Vector3(p.x + 1, p.y, 0));			
				break;

			case 3:
				vertices.Add(new Vector3(p.x, p.y + 1, 0));
				vertices.Add(new Vector3(p.x + 0.5f, p.y + 0.5f, 0));
				vertices.Add(new Vector3(p.x, p.y, 0));
				break;
		}

		triangles.Add(start);
		triangles.Add(start + 1);
		triangles.Add(start + 2);
	}
}
