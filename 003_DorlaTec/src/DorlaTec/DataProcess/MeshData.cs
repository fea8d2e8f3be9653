/*
 * Holds mesh buffers for edges, vertices, triangle indices, UVs and Color32 colors, each created
 * as an empty list, plus currentVerticeCount starting at zero.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorlaTec.DataProcess
{
	public class MeshData
	{
		public List<int> Edges;
		public List<Vector3> Vertices;
		public int currentVerticeCount;
		public List<int> Triangles;
		public List<Vector2> UV;
		public List<Color32> Color32s;

		public MeshData ()
		{
			this.Edges = new List<int>();
			this.Vertices = new List<Vector3> ();
			this.currentVerticeCount = 0;
			this.Triangles = new List<int> ();
			this.UV = new List<Vector2> ();
			this.Color32s = new List<Color32> ();
		}
	}
}
