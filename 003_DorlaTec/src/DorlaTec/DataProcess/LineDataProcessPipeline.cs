using System.Collections.Generic;
using UnityEngine;

namespace DorlaTec.DataProcess
{
	/// <summary>
	/// Turns a polyline into a ribbon: one quad a segment, parameter.width to each side, raised by
	/// parameter.height. UV runs 0..1 across the ribbon and by distance along it.
	/// </summary>
	public class LineDataProcessPipeline : DataProcessPipeline
	{
		public LineDataProcessPipeline()
		{
		}

		override public void Run(PipelineParameter parameter)
		{
			List<Vector3> points = parameter.points;
			if (points == null || points.Count < 2)
				return;

			Color color = parameter.color;
			Color32 c = new Color32();
			c.r = (byte)(color.r * 255);
			c.g = (byte)(color.g * 255);
			c.b = (byte)(color.b * 255);
			c.a = (byte)(color.a * 255);

			MeshData md = parameter.md;
			Vector3 up = new Vector3(0, parameter.height, 0);
			float distance = 0;
			for (int i = 0; i < points.Count - 1; i++)
			{
				Vector3 from = points[i];
				Vector3 to = points[i + 1];
				Vector3 dir = new Vector3(to.x - from.x, 0, to.z - from.z);
				float length = dir.magnitude;
				if (length == 0)
					continue;
				// Left of the direction of travel on the ground plane.
				Vector3 side = new Vector3(-dir.z, 0, dir.x) * (parameter.width / length);

				int start = md.Vertices.Count;
				md.Vertices.Add(from + side + up);
				md.Vertices.Add(from - side + up);
				md.Vertices.Add(to + side + up);
				md.Vertices.Add(to - side + up);
				md.UV.Add(new Vector2(0, distance));
				md.UV.Add(new Vector2(1, distance));
				md.UV.Add(new Vector2(0, distance + length));
				md.UV.Add(new Vector2(1, distance + length));
				for (int k = 0; k < 4; k++)
					md.Color32s.Add(c);

				// Clockwise seen from above, as the map camera looks at the ground.
				md.Triangles.Add(start);
				md.Triangles.Add(start + 2);
				md.Triangles.Add(start + 1);
				md.Triangles.Add(start + 2);
				md.Triangles.Add(start + 3);
				md.Triangles.Add(start + 1);
				distance += length;
			}
		}
	}
}
