/*
 * Turns each group's mesh data into a Unity mesh tagged with the type of the group's first bucket.
 * A group whose data is too small still gets an entry, but its mesh is null.
 */
using System.Collections.Generic;
using UnityEngine;
using DorlaTec.DataEngine;
using DorlaTec.DataProcess;
using DorlaTec.MapLogic;

namespace DorlaTec.DynamicCombineMesh{
	public class OnDynamicCombineMesh
	{
		public OnDynamicCombineMesh ()
		{

		}

		public List<CombinedMesh> DynamicCombineMesh(List<CombinedMeshData> classifyLists, DorlaTec.DataProcess.DataProcess dataProcess){
			// Null or empty input gives null, not an empty list.
			if (classifyLists == null || classifyLists.Count == 0) {
				return null;
			} else {
				List<CombinedMesh> combinedMeshList = new List<CombinedMesh> ();
				for (int i = 0; i < classifyLists.Count; i++) {
					List<Bucket> sameTypeBucketList = classifyLists[i].bucketList;
					// Each group needs at least one bucket, because the first bucket's type labels
					// the mesh.
					CombinedMesh combinedMesh = new CombinedMesh (sameTypeBucketList [0].feature.type);
					combinedMesh.mesh = GenerateMesh (classifyLists[i].meshData);
					combinedMeshList.Add (combinedMesh);
				}
				return combinedMeshList;
			}
		}
		public Mesh GenerateMesh(MeshData md)
		{
			// Fewer than three indices or vertices cannot form a triangle, so no mesh is built.
			if (md == null || md.Triangles.Count < 3 || md.Vertices.Count < 3)
				return null;

			Mesh m_mesh = new Mesh()
			{
				vertices = md.Vertices.ToArray(),
				triangles = md.Triangles.ToArray(),
				uv = md.UV.ToArray()
			};
			// The second UV set reads the mesh's vertices back, so it is generated after they are
			// assigned.
			GenerageMeshUV2(m_mesh);
			// Unity needs the colour array length to match the vertex count.
			m_mesh.colors32 = md.Color32s.ToArray();

			return m_mesh;
		}
		private void GenerageMeshUV2(Mesh mesh){
			Vector3[] verts = mesh.vertices;
			Vector2[] uvs = new Vector2[verts.Length];
			for (int i = 0; i < uvs.Length; i++)
			{
				// The second UV is the vertex's horizontal position: vertex (3, 1, 7) gets (3, 7).
				uvs[i] = new Vector2(verts[i].x, verts[i].z);
			}
			mesh.uv2 = uvs;
		}
	}
}
