using UnityEngine;

namespace DorlaTec.DataProcess
{
	/// <summary>
	/// Extrudes the footprint that the polygon stage just added: its vertices become the roof at
	/// parameter.height, and each outline edge gets a wall down to parameter.width (the start height).
	/// </summary>
	public class HeighDataProcessPipeline : DataProcessPipeline
	{
		public HeighDataProcessPipeline()
		{
		}

		override public void Run(PipelineParameter parameter)
		{
			// The polygon stage added nothing, and Edges still hold an earlier footprint.
			if (parameter.points.Count < 3)
				return;

			MeshData md = parameter.md;
			float roof = parameter.height;
			float ground = parameter.width;
			int roofEnd = md.Vertices.Count;
			for (int i = md.currentVerticeCount; i < roofEnd; i++)
			{
				Vector3 v = md.Vertices[i];
				v.y = roof;
				md.Vertices[i] = v;
			}

			for (int e = 0; e + 1 < md.Edges.Count; e += 2)
			{
				Vector3 top0 = md.Vertices[md.Edges[e]];
				Vector3 top1 = md.Vertices[md.Edges[e + 1]];
				Color32 c = md.Color32s[md.Edges[e]];

				int start = md.Vertices.Count;
				md.Vertices.Add(top0);
				md.Vertices.Add(top1);
				md.Vertices.Add(new Vector3(top0.x, ground, top0.z));
				md.Vertices.Add(new Vector3(top1.x, ground, top1.z));
				for (int k = 0; k < 4; k++)
				{
					md.Color32s.Add(c);
					md.UV.Add(Vector2.zero);
				}
				md.Triangles.Add(start);
				md.Triangles.Add(start + 1);
				md.Triangles.Add(start + 2);
				md.Triangles.Add(start + 1);
				md.Triangles.Add(start + 3);
				md.Triangles.Add(start + 2);
			}
		}
	}
}
