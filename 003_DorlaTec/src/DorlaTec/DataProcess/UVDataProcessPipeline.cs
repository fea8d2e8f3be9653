using System.Collections.Generic;
using UnityEngine;

namespace DorlaTec.DataProcess
{
    public class UVDataProcessPipeline : DataProcessPipeline
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UVDataProcessPipeline"/> class.
        /// </summary>
        public UVDataProcessPipeline()
		{
        }

		/// <summary>
        /// Run the process on parameter.
        /// </summary>
        /// <param name="parameter"> Process parameter. </param>
        override public void Run(PipelineParameter parameter)
        {
			List<Vector2> uvs = new List<Vector2>();
			// One zero UV is added per vertex appended since currentVerticeCount, keeping UV count
			// equal to vertex count.
			int vertexCount = parameter.md.currentVerticeCount;

			for (int i = vertexCount; i < parameter.md.Vertices.Count; i++)
			{
				Vector2 uv = Vector2.zero;
				uvs.Add(uv);
			}

			parameter.md.UV.AddRange(uvs);
        }
	}
}
