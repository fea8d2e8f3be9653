/*
 * Bundles the inputs that one queue run needs and exposes them read-only to the pipelines.
 */
using System.Collections.Generic;
using UnityEngine;
using DorlaTec.DataEngine;

namespace DorlaTec.DataProcess
{
	public class PipelineParameter
	{
		public MeshData md { get; private set; }
		public List<Vector3> points { get; private set; }
		public float width { get; private set; }
		public float height { get; private set; }
		public Bucket bucket { get; private set; }
		public Color color { get; private set; }

		public PipelineParameter (Bucket bucket, MeshData md, List<Vector3> points, float width, float height, Color color)
		{
			this.bucket = bucket;
			this.md = md;
			// Records how many vertices md already holds before any step runs, for example 12
			// after an earlier feature; a null md throws here.
			this.md.currentVerticeCount = this.md.Vertices.Count;
			this.points = points;
			this.width = width;
			this.height = height;
			this.color = color;
		}
	}
}
