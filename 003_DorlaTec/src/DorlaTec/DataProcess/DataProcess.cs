/*
 * Turns a feature's points into mesh data by running them through one of three processing queues,
 * which are built once in the constructor and reused by every call. Each public Trianglate method
 * picks a queue and wraps the bucket, the target MeshData, the bucket's feature points, the width,
 * the height and the color into a PipelineParameter. It then hands that parameter to the queue.
 * The caller's own MeshData is returned rather than a new one, so anything the queue writes stays
 * in that object.
 */
using System.Collections.Generic;
using UnityEngine;
using DorlaTec.DataEngine;

namespace DorlaTec.DataProcess
{
	public class DataProcess
	{
		private DataProcessQueue m_lineQueue;
		private DataProcessQueue m_regionQueue;
		private DataProcessQueue m_buildingQueue;

		public DataProcess ()
		{
			Setup ();
		}

		/// <summary>
		/// Side and fill outlines share the line queue and differ only in the width, height and
		/// color the caller passes.
		/// </summary>
		public MeshData TrianglatePolylineSide(Bucket bucket, MeshData md, float width, float height, Color lineSideColor)
		{
			MeshData meshData = GenerateMeshDataByParameter(bucket, md, m_lineQueue, bucket.feature.points, width, height, lineSideColor);
			return meshData;
		}

		public MeshData TrianglatePolylineFill(Bucket bucket, MeshData md, float width, float height, Color lineFillColor)
		{
			MeshData meshData = GenerateMeshDataByParameter (bucket, md, m_lineQueue, bucket.feature.points, width, height, lineFillColor);
			return meshData;
		}

		public MeshData TrianglatePolygon (Bucket bucket, MeshData md, float width, float height, Color regionColor)
		{
			MeshData meshData = GenerateMeshDataByParameter (bucket, md, m_regionQueue, bucket.feature.points, width, height, regionColor);
			return meshData;
		}

		public MeshData TrianglateBuilding(Bucket bucket, MeshData md, float width, float height, Color buildingColor)
		{
			MeshData meshData = GenerateMeshDataByParameter (bucket, md, m_buildingQueue, bucket.feature.points, width, height, buildingColor);
			return meshData;
		}

		/// <summary>
		/// Whatever the queue produces is not returned; md comes back as given, and building the
		/// parameter also records md's current vertex count.
		/// </summary>
		private MeshData GenerateMeshDataByParameter(Bucket bucket, MeshData md, DataProcessQueue queue, List<Vector3> points, float width, float height, Color color)
		{
			PipelineParameter parameter = new PipelineParameter (bucket, md, points, width, height, color);
			queue.Run (parameter);

			return md;
		}

		private void Setup()
		{
			m_lineQueue = CreateLineQueue ();
			m_regionQueue = CreateRegionQueue ();
			m_buildingQueue = CreateBuildingQueue ();
		}

		/// <summary>
		/// The line queue holds a single pipeline.
		/// </summary>
		private DataProcessQueue CreateLineQueue()
		{
			LineDataProcessPipeline lineProcessPipeline = new LineDataProcessPipeline ();
			List<DataProcessPipeline> list_1 = new List<DataProcessPipeline>();

			list_1.Add (lineProcessPipeline);

			DataProcessQueue queue = new DataProcessQueue (list_1);
			return queue;
		}

		private DataProcessQueue CreateRegionQueue()
		{
			PolygonDataProcessPipeline polygonProcessPipeline = new PolygonDataProcessPipeline ();
			UVDataProcessPipeline uvProcessPipeline = new UVDataProcessPipeline ();

			List<DataProcessPipeline> list_2 = new List<DataProcessPipeline> ();

			list_2.Add (polygonProcessPipeline);
			list_2.Add (uvProcessPipeline);

			DataProcessQueue queue = new DataProcessQueue (list_2);
			return queue;
		}

		/// <summary>
		/// Buildings reuse the region steps, polygon then UV, and add a height step as the third
		/// entry.
		/// </summary>
		private DataProcessQueue CreateBuildingQueue()
		{
			PolygonDataProcessPipeline polygonProcessPipeline = new PolygonDataProcessPipeline ();
			UVDataProcessPipeline uvProcessPipeline = new UVDataProcessPipeline ();
			HeighDataProcessPipeline heighProcessPipeline = new HeighDataProcessPipeline ();

			List<DataProcessPipeline> list_3 = new List<DataProcessPipeline>();

			list_3.Add (polygonProcessPipeline);
			list_3.Add (uvProcessPipeline);
			list_3.Add (heighProcessPipeline);

			DataProcessQueue queue = new DataProcessQueue (list_3);
			return queue;
		}
	}
}
