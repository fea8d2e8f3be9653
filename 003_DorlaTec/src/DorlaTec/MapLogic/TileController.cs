/*
 * Drives one map tile through a fixed state machine: configure, load the vector tile, classify
 * meshes on a worker thread, build the combined meshes one bucket per frame, then create POI and
 * label objects one bucket per frame. Each Entry_ method accepts only the expected previous state,
 * moves tileStatus forward and calls its Action_, so calls that come late or twice do nothing.
 * Initialize must come before LoadTile. Progress counters live in buildStatus and poiBuildStatus,
 * which lets OnEnable resume a build that stopped when the object was disabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorlaTec.Geometry;
using DorlaTec.DataSource;
using DorlaTec.DataEngine;
using DorlaTec.DataProcess;
using DorlaTec.Network;
using DorlaTec.DynamicCombineMesh;
using UnityEngine;
using UnityEngine.UI;

namespace DorlaTec.MapLogic
{
	public class TileController : MonoBehaviour
	{
		TileStatus tileStatus = TileStatus.INIT;
		FailedReason failedReason = FailedReason.INVALID;
        public TileID tileID { get; private set; }
        BuildByCoroutineStatus buildStatus;
        BuildByCoroutineStatus poiBuildStatus;
		VectorTile tileData;
		IDataSource dataSource;
		DataProcess.DataProcess dataProcess;

        #region CombineMesh
        List<CombinedMeshData> classifyBucketList = new List<CombinedMeshData>();
        #endregion

		private IAsyncRequest m_request;
		public Transform m_camera;
		private MapStatus m_mapStatus;
		private static Font m_defaultFont;

		#region Life Cycle
		
		/// <summary>
		/// Configures only while the tile is still in INIT; a second call does nothing.
		/// </summary>
		public void Initialize(TileID tileID, MapStatus mapStatus, Transform camera)
		{
			m_camera = camera;
			m_mapStatus = mapStatus;
			Entry_Configure(tileID, mapStatus);
		}

		/// <summary>
		/// Needs Initialize first, because it is ignored unless the tile is in CONFIGURE.
		/// </summary>
		public void LoadTile(IDataSource dataSource, DataProcess.DataProcess dataProcess)
		{
			if (tileStatus != TileStatus.CONFIGURE)
				return;
			this.dataSource = dataSource;
			this.dataProcess = dataProcess;
			Entry_LoadingVectorTile();
		}
		#endregion

		#region Configure

		private void ConfigureTransform(MapStatus mapStatus)
		{
			// Only tiles at the current integer zoom are named and positioned; other tiles keep
			// their transform.
			if(tileID.z != mapStatus.currentNode.GetZoomLevelInteger())
				return;
			
			gameObject.name = string.Format("tile_{0}_{1}_{2}", tileID.z, tileID.x, tileID.y);
			
			Vector2 centerPointInZoomZero = mapStatus.localCoordinateSystem.mapPoint.ToPointInZoom(tileID.z);
			Vector2 TileLeftTopPointInCurZoom = tileID.ToPointInCurrentZoom();
			
			// The offset from the map centre, both in this tile's zoom, becomes the local
			// position, with 2D y mapped to world Z.
			Vector2 ToCenterOffset = TileLeftTopPointInCurZoom - centerPointInZoomZero;

			transform.localPosition = new Vector3(ToCenterOffset.x, 0, ToCenterOffset.y);
		}

		private void HideGridBackground()
		{
			// Unity's overloaded null test; the load callback may arrive after this object was
			// destroyed.
			if (this == null) 
				return;
			gameObject.GetComponent<MeshRenderer>().material.mainTexture = null;
		}

		private void ConstructGridBackground()
		{
			Mesh mesh = gameObject.GetComponent<MeshFilter>().mesh;
			List<Vector3> vertices = new List<Vector3>();
			// A 256-unit quad centred on the origin, matching the -128..128 rectangle that
			// DealOnePOIBucket uses to keep POIs inside the tile.
			vertices.Add(new Vector3(-128, 0, 128));
			vertices.Add(new Vector3(128, 0, 128));
			vertices.Add(new Vector3(-128, 0, -128));
			vertices.Add(new Vector3(128, 0, -128));

			List<Vector2> uvs = new List<Vector2>();
			uvs.Add(new Vector2(0, 1));
			uvs.Add(new Vector2(1, 1));
			uvs.Add(new Vector2(0, 0));
			uvs.Add(new Vector2(1, 0));

			List<int> triangles = new List<int>();
			triangles.AddRange(new List<int>() { 0, 1, 2 });
			triangles.AddRange(new List<int>() { 1, 3, 2 });
			
			mesh.subMeshCount = 1;
			mesh.vertices = vertices.ToArray();
			mesh.uv = uvs.ToArray();
			mesh.triangles = triangles.ToArray();
			
			mesh.RecalculateNormals();
		}
		
		private void Action_Configure(TileID tileID, MapStatus mapStatus)
		{
			this.tileID = tileID;
			ConfigureTransform(mapStatus);
			ConstructGridBackground();
		}

		private void Entry_Configure(TileID tileID, MapStatus mapStatus)
		{
			if (tileStatus != TileStatus.INIT)
				return;
			Action_Configure(tileID, mapStatus);
			tileStatus = TileStatus.CONFIGURE;
		}
		#endregion
		
		#region LoadingVectorTile
		private void Action_LoadingVectorTile()
		{
			// A null or invalid tile fails with LACK_DATA and removes the grid texture; otherwise
			// the data moves to VECTOR_TILE_READY.
			m_request = dataSource.RequestTile(tileID, vectorTile=>{
						if(vectorTile == null || !vectorTile.IsValid())
						{
							Entry_Failed(FailedReason.LACK_DATA);
							HideGridBackground();
						}
						else
							Entry_VectorTileReady(vectorTile);
					});
		}

		private void Entry_LoadingVectorTile()
		{
			if (tileStatus != TileStatus.CONFIGURE)
				return;
			tileStatus = TileStatus.LOADING_VECTOR_TILE;
			Action_LoadingVectorTile();
		}
		#endregion

		#region VectorTileReady
		private void Action_VectorTileReady()
		{
			Entry_CombineMeshing();
		}

		private void Entry_VectorTileReady(VectorTile tileData)
		{
			if (tileStatus != TileStatus.LOADING_VECTOR_TILE)
				return;
			this.tileData = tileData;
			tileStatus = TileStatus.VECTOR_TILE_READY;
			Action_VectorTileReady();
		}
		#endregion

		#region CombineMeshing

		void Action_CombineMeshing()
		{
			//处理前网格归类
			Loom.RunAsync(() =>{
						PreDynamicCombineMesh preDynamicCombineMesh = new PreDynamicCombineMesh();
						classifyBucketList = preDynamicCombineMesh.ClassifyBuckets(tileData.GetAllGeometryBuckets(), dataProcess);
						Loom.QueueOnMainThread(()=>{
									Entry_CombineMeshend();
								});
					});
		}

		void Entry_CombineMeshing()
		{
			if (tileStatus != TileStatus.VECTOR_TILE_READY)
				return;
			tileStatus = TileStatus.COMBINE_MESH_ING;
			Action_CombineMeshing();
		}
		#endregion

		#region CombineMeshend
		void Action_CombineMeshend()
		{
			// Coroutines cannot start on an inactive object, so the tile stays in COMBINE_MESH_END
			// and OnEnable starts the build later.
			if(this == null || !gameObject.activeInHierarchy)
				return;
			Entry_BuildByCoroutine();
		}

		void Entry_CombineMeshend()
		{
			if (tileStatus != TileStatus.COMBINE_MESH_ING)
				return;
			tileStatus = TileStatus.COMBINE_MESH_END;
			Action_CombineMeshend();
		}
		#endregion

		#region BuildByCoroutine
		IEnumerator Build()
		{
			//处理后网格合并
			int beginIndex;
			int count;
			// The last frame takes whatever remains. With countPerFrame 1 and 5 buckets, frames 0
			// to 4 each build one bucket, and frame 4 builds 5 - 4 = 1. An empty list skips
			// straight to the end state.
			while (buildStatus.currentFrame < buildStatus.totalFrame) {
				beginIndex = buildStatus.currentFrame * buildStatus.countPerFrame;
				count = buildStatus.countPerFrame;
				if(buildStatus.currentFrame == buildStatus.totalFrame-1)
					count = buildStatus.totalBucket - beginIndex;
				BatchBuildBuckets(beginIndex,count);
				buildStatus.currentFrame++ ;
				yield return null;
			}
			Entry_BuildByCoroutine_end();
		}

        void BatchBuildBuckets(int beginIndex, int count)
        {
            OnDynamicCombineMesh onDynamicCombineMesh = new OnDynamicCombineMesh();
			// Combines this slice of the classified buckets and creates its GameObjects under this
			// tile.
			List<CombinedMesh> combinedMeshList = onDynamicCombineMesh.DynamicCombineMesh(classifyBucketList.GetRange(beginIndex, count), dataProcess);
			PostDynamicCombineMesh postDynamicCombineMesh = new PostDynamicCombineMesh();
			postDynamicCombineMesh.GenerateGo(combinedMeshList, this);
        }

        void Action_BuildByCoroutine()
		{
			HideGridBackground();

			StartCoroutine(Build());
		}

		void Entry_BuildByCoroutine()
		{
			if(tileStatus != TileStatus.COMBINE_MESH_END && tileStatus != TileStatus.BUILD_BY_COROUTINE)
				return;
			// Counters are reset only on the first start. Re-entering from BUILD_BY_COROUTINE
			// continues from the saved currentFrame.
			if (tileStatus == TileStatus.COMBINE_MESH_END) 
			{
				buildStatus.currentFrame = 0;
				buildStatus.countPerFrame = 1;
				buildStatus.totalBucket = classifyBucketList.Count;
				buildStatus.totalFrame = classifyBucketList.Count;
			}
			tileStatus = TileStatus.BUILD_BY_COROUTINE;
			Action_BuildByCoroutine();
		}
		#endregion

		#region BuildByCoroutine_end
		void Action_BuildByCoroutine_end()
		{
			Entry_BuildPOI_ing();
		}

		void Entry_BuildByCoroutine_end()
		{
			if (tileStatus != TileStatus.BUILD_BY_COROUTINE)
				return;
			tileStatus = TileStatus.BUILD_BY_COROUTINE_END;
			Action_BuildByCoroutine_end();
		}
		#endregion

		#region BuildPoi

		private void DealOnePOIBucket(Bucket bucket)
		{
			// Tile-local bounds, the same extent as the grid quad.
			Rect tileRect = new Rect(-128, -128, 256, 256);

			if(!IsPOIBucketValid(bucket, tileRect))
				return;

			GameObject go = null;
			if (bucket.feature.type == FeatureType.POI)
			{
                go = MonoBehaviour.Instantiate(MapPrefabManager.sharedManager.poiPrefab, Vector3.zero, Quaternion.identity);
			}
			else
			{
                go = MonoBehaviour.Instantiate(MapPrefabManager.sharedManager.labelPrefab, Vector3.zero, Quaternion.identity);
			}

			go.transform.parent = transform;
			// Init gives the marker its priority, so POIs created earlier win ties at equal rank.
			go.GetComponent<BasePOICreator>().Init(m_camera, bucket, m_mapStatus);
		}

		bool IsPOIBucketValid(Bucket bucket, Rect tileRect)
		{
			// Only POI and LABEL buckets produce objects, and labels pass on their centre check
			// alone.
			if (bucket.feature.type != FeatureType.POI && bucket.feature.type != FeatureType.LABEL)
				return false;

			Vector3 position = bucket.CenterPoint();
			if (!tileRect.Contains(new Vector2(position.x, position.z)))
				return false;
			
			if(bucket.feature.type == FeatureType.POI){
				POIFeature feature = (POIFeature)bucket.feature;
				POIStyle style = (POIStyle)bucket.style;
				if (style.styleName.Contains("subway"))
					return false;
				// Buckets whose style name contains "subway", and these two icon indices, are
				// never shown.
				if (style.iconIndex == 75 || style.iconIndex == 135)
					return false;
				//如果有iconIndex，就显示点，没有的话，就显示线。
				bool isPoint = style.iconIndex != -1;
				// A point marker needs at least one point; a line-style label needs more than one.
				// Both need text.
				bool isValid = isPoint ? feature.points.Count >= 1 : feature.points.Count > 1;
				isValid = isValid && feature.words.Length > 0;
				if(!isValid)
					return false;
			}
			return true;
		}

		void BatchBuildPOIs(int beginIndex, int count)
		{
			// The POI list is fetched again each frame and indexed by the range that BuildPOI
			// computes.
			List<Bucket> poiBuckets = tileData.GetAllPOIBuckets();
			for (int i = 0; i < count; i++) {
				Bucket nowBucket = poiBuckets[beginIndex + i];
				DealOnePOIBucket(nowBucket);
			}
		}

		IEnumerator BuildPOI()
		{
			int beginIndex;
			int count;
			while (poiBuildStatus.currentFrame < poiBuildStatus.totalFrame)
			{
				beginIndex = poiBuildStatus.currentFrame * poiBuildStatus.countPerFrame;
				count = poiBuildStatus.countPerFrame;
				if (poiBuildStatus.currentFrame == poiBuildStatus.totalFrame - 1)
					count = poiBuildStatus.totalBucket - beginIndex;
				BatchBuildPOIs(beginIndex, count);
				poiBuildStatus.currentFrame++;
				yield return null;
			}
			Entry_Success();
		}

		void Action_BuildPOI_ing()
		{
			StartCoroutine(BuildPOI());
		}

		void Entry_BuildPOI_ing()
		{
			if(tileStatus != TileStatus.BUILD_BY_COROUTINE_END && tileStatus != TileStatus.BUILD_POI_ING)
				return;
			if (tileStatus == TileStatus.BUILD_BY_COROUTINE_END) {
				// Without tile data, the state stays at BUILD_BY_COROUTINE_END and nothing is
				// built.
				if (tileData == null)
					return ;
				List<Bucket> poiBuckets = tileData.GetAllPOIBuckets();
				poiBuildStatus.currentFrame = 0;
				poiBuildStatus.countPerFrame = 1;
				poiBuildStatus.totalBucket = poiBuckets.Count;
				poiBuildStatus.totalFrame = poiBuckets.Count;
			}
			tileStatus = TileStatus.BUILD_POI_ING;
			Action_BuildPOI_ing();
		}
		#endregion

		#region Success
		void Action_Success()
		{
			// Counts only direct children whose names are exactly Region, Line or Building.
			Debug.Log(string.Format("{0}: {1} region, {2} line, {3} building meshes", gameObject.name, CountChildren("Region"), CountChildren("Line"), CountChildren("Building")));
		}

		int CountChildren(string name)
		{
			int count = 0;
			for (int i = 0; i < transform.childCount; i++)
				if (transform.GetChild(i).name == name)
					count++;
			return count;
		}

		void Entry_Success()
		{
			if (tileStatus != TileStatus.BUILD_POI_ING)
				return;
			Action_Success();
			tileStatus = TileStatus.SUCCESS;
		}
		#endregion

		#region Failed
		void Action_Failed(FailedReason reasion)
		{
			failedReason = reasion;
		}

		void Entry_Failed(FailedReason reasion)
		{
			// Failure is accepted only while loading, so a late load callback cannot override a
			// later state.
			if (tileStatus != TileStatus.LOADING_VECTOR_TILE)
				return;
			Action_Failed(reasion);
			tileStatus = TileStatus.FAILED;
		}
		#endregion

		/// <summary>
		/// Restarts a mesh or POI build that disabling interrupted. The two checks cannot both
		/// fire, because the first one leaves the tile in BUILD_BY_COROUTINE.
		/// </summary>
		public void OnEnable()
		{
			if (tileStatus == TileStatus.COMBINE_MESH_END || tileStatus == TileStatus.BUILD_BY_COROUTINE)
				Entry_BuildByCoroutine();
			if (tileStatus == TileStatus.BUILD_BY_COROUTINE_END || tileStatus == TileStatus.BUILD_POI_ING)
				Entry_BuildPOI_ing();
		}
	}  // TileController
}  // namespace
