/*
 * Turns the point ring in the parameter into a filled polygon with outline edges, appending
 * everything to the parameter's mesh data. Each point becomes a vertex with one shared colour, and
 * each consecutive pair of points becomes an edge. The ring is flattened and triangulated by the
 * Earcut library. Its indices are shifted by the earlier vertex count before they are appended, so
 * they refer to the new vertices.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorlaTec.DataProcess
{
    public class PolygonDataProcessPipeline : DataProcessPipeline
    {
		public static readonly Vector3 Vector3Up = new Vector3(0, 1, 0);

        /// <summary>
        /// Initializes a new instance of the <see cref="PolygonDataProcessPipeline"/> class.
        /// </summary>
        public PolygonDataProcessPipeline()
		{
        }

		/// <summary>
        /// Run the process on parameter.
        /// </summary>
        /// <param name="parameter"> Process parameter. </param>
        override public void Run(PipelineParameter parameter)
        {
			// Fewer than three points cannot enclose an area, so nothing is appended.
			if (parameter.points.Count < 3)
				return;

			// Edges keep only this polygon's outline, while vertices, colours and triangles keep
			// accumulating.
			parameter.md.Edges.Clear();
			//根据原始顶点生成可供Earcut算法所需要的数据结构
			List<Vector3> contour = parameter.points;
			List<List<Vector3>> vertices = new List<List<Vector3>>();

			Data data = null;
			List<int> indices = null;
			int startIndex = 0;

			List<int> triangles = null;

			//描边颜色
			Color color = parameter.color;
			Color32 c = new Color32();
			// Colour channels in 0..1 scale to bytes, truncating: 0.5 gives 127.
			c.r = (byte)(color.r * 255);
			c.g = (byte)(color.g * 255);
			c.b = (byte)(color.b * 255);
			c.a = 255;

			// This is the offset of the polygon's first vertex: with 40 earlier vertices, local
			// index 2 becomes 42.
			startIndex = parameter.md.Vertices.Count;

			//描边处理
			for (int i = 0; i < contour.Count; i++)
			{
				// The modulo wraps the last point back to the first: with 4 points, i = 3 pairs
				// vertex 0 with vertex 3.
				parameter.md.Edges.Add(startIndex + ((i + 1) % (contour.Count)));
				parameter.md.Edges.Add(startIndex + i);

				parameter.md.Vertices.Add(contour[i]);
				parameter.md.Color32s.Add(c);
			}

			vertices.Add(contour);
			data = EarcutLibrary.Flatten(vertices);

			//通过自己实现的Earcut算法做三角化
			indices = EarcutLibrary.Earcut(data.Vertices, data.Holes, data.Dim);

            if (triangles == null)
            {
                triangles = new List<int>(indices.Count);//新建一个list
            }

			for (int j = 0; j < indices.Count; j++)
			{
				triangles.Add(indices[j] + startIndex);
			}

			parameter.md.Triangles.AddRange(triangles);
        }
	}
}
