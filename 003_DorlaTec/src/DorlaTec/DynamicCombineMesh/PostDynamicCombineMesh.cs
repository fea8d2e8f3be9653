/*
 * Places each combined mesh into the scene as a pooled object under the tile's transform. The
 * feature type picks the pool (line, region or building), and meshes of any other type are
 * skipped. Each object gets the mesh, recalculated normals and a name matching its type. Its local
 * position is set to zero, so the mesh's own coordinates stay relative to the tile.
 */
using System.Collections.Generic;
using UnityEngine;
using DorlaTec.MapLogic;
using DorlaTec.DataEngine;

namespace DorlaTec.DynamicCombineMesh
{
	public class PostDynamicCombineMesh
	{
		public PostDynamicCombineMesh ()
		{
		}
		public void GenerateGo(List<CombinedMesh> combinedMeshList, TileController tileController){
			// Nothing is placed without meshes, or without a tile to parent them to.
			if (combinedMeshList == null || combinedMeshList.Count == 0 || tileController == null) {
				return;
			} else {
				for (int i = 0; i < combinedMeshList.Count; i++) {
					CombinedMesh combineMesh = combinedMeshList[i];
					FeatureType featureType = combineMesh.featureType;
					if(featureType == FeatureType.LINE){
						GenerateLineGo(combineMesh, tileController);
					}else if(featureType == FeatureType.REGION){
						GenerateRegionGo(combineMesh, tileController);
					}else if(featureType == FeatureType.BUILDING){
						GenerateBuildingGo(combineMesh, tileController);
					}
				}
			}
		}
		void GenerateLineGo(CombinedMesh combineMesh, TileController tileController){
			PoolManager poolManager = PoolManager.GetInstance ();
			GameObject go = poolManager.SpawnLine(Vector3.zero, Quaternion.identity);
			go.GetComponent<MeshFilter> ().mesh = combineMesh.mesh;
			// Normals are recalculated on the assigned mesh because the generated mesh data sets
			// none.
			go.GetComponent<MeshFilter> ().mesh.RecalculateNormals ();
			go.name = "Line";
			// The parent is set before the local position, so zero means the tile's origin rather
			// than the world origin.
			go.transform.parent = tileController.transform;
			go.transform.localPosition = Vector3.zero;
		}
		/// <summary>
		/// Same steps as the line case, using the region pool and the name "Region".
		/// </summary>
		void GenerateRegionGo(CombinedMesh combineMesh, TileController tileController){
			PoolManager poolManager = PoolManager.GetInstance ();
			GameObject go = poolManager.SpawnRegion(Vector3.zero, Quaternion.identity);
			go.GetComponent<MeshFilter> ().mesh = combineMesh.mesh;
			go.GetComponent<MeshFilter> ().mesh.RecalculateNormals ();
			go.name = "Region";
			go.transform.parent = tileController.transform;
			go.transform.localPosition = Vector3.zero;
		}
		/// <summary>
		/// Same steps as the line case, using the building pool and the name "Building".
		/// </summary>
		void GenerateBuildingGo(CombinedMesh combineMesh, TileController tileController){
			PoolManager poolManager = PoolManager.GetInstance ();
			GameObject go = poolManager.SpawnBuilding(Vector3.zero, Quaternion.identity);
			go.GetComponent<MeshFilter> ().mesh = combineMesh.mesh;
			go.GetComponent<MeshFilter> ().mesh.RecalculateNormals ();
			go.name = "Building";
			go.transform.parent = tileController.transform;
			go.transform.localPosition = Vector3.zero;
		}
	}
}
