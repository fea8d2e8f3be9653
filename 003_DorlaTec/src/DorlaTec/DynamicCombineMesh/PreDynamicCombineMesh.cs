/*
 * Splits a tile's bucket list into runs of consecutive buckets that share a feature type, then
 * fills each run's mesh data through MeshDataGenerator and the given DataProcess. Grouping is by
 * adjacency, not by type alone: types L, L, R, L give three groups. Within a line group, all side
 * meshes are appended before any fill mesh. Region buckets whose style name contains "sr" and line
 * buckets whose style name contains "sl" are skipped.
 */
using System.Collections.Generic;
using UnityEngine;
using DorlaTec.DataEngine;
using DorlaTec.DataProcess;

namespace DorlaTec.DynamicCombineMesh{
	public class PreDynamicCombineMesh
	{
		public PreDynamicCombineMesh ()
		{
		}
		/// <summary>
		/// 对需要的类型进行分类（按要素类型将相邻的Bucket分为一组）
		/// </summary>
		/// <returns>一个列表，里面包含未生成mesh的GeometryBucket</returns>
		/// <param name="geometryBuckets">Features.</param>
		/// <param name="dataProcess">Data process.</param>
		public List<CombinedMeshData> ClassifyBuckets(List<Bucket> geometryBuckets, DorlaTec.DataProcess.DataProcess dataProcess){
			List<CombinedMeshData> classifyBucketLists = new List<CombinedMeshData>();
			// Empty input gives an empty list, not null, unlike the later mesh step.
			if(geometryBuckets == null || geometryBuckets.Count == 0){
				return classifyBucketLists;
			}
			FeatureType featureType = geometryBuckets [0].feature.type;
			// The first group starts empty and receives the first bucket in the else branch,
			// because at j = 0 the type always matches the starting type.
			CombinedMeshData combinedMeshData = new CombinedMeshData ();
			for (int j = 0; j < geometryBuckets.Count; j++)
			{
				Bucket bucket = geometryBuckets[j];
				if (bucket.feature.type != featureType)
				{
					// A type change closes the current group and opens a new one holding this
					// bucket.
					classifyBucketLists.Add(combinedMeshData);
					combinedMeshData = new CombinedMeshData ();
					combinedMeshData.bucketList.Add (bucket);
					featureType = bucket.feature.type;
				}
				else
				{
					combinedMeshData.bucketList.Add (bucket);
				}
			}
			// The last open group is added after the loop. It is never empty, because at least one
			// bucket exists here.
			classifyBucketLists.Add (combinedMeshData);
			GenerateMeshDataListByBucketList (classifyBucketLists, dataProcess);
			return classifyBucketLists;
		}
		/// <summary>
		/// 将同样的GeometryBucket连接到一个CombinedMeshData类上，生成用于生成mesh的MashData数据
		/// </summary>
		/// <param name="classifyBucketLists">Classify bucket lists.</param>
		/// <param name="dataProcess">Data process.</param>
		private void GenerateMeshDataListByBucketList(List<CombinedMeshData> classifyBucketLists, DorlaTec.DataProcess.DataProcess dataProcess){
			if (classifyBucketLists == null || classifyBucketLists.Count == 0) {
				return;
			}
			MeshDataGenerator meshGenerator = new MeshDataGenerator ();
			for (int i = 0; i < classifyBucketLists.Count; i++) {//对每一组数据筛选
				CombinedMeshData combinedMeshData = classifyBucketLists [i];
				List<Bucket> sameTypeBucketList = combinedMeshData.bucketList;
				// Each group's first bucket decides which generator runs for the whole group.
				// Types other than line, region and building produce no mesh data.
				FeatureType type = sameTypeBucketList[0].feature.type;
				if(type == FeatureType.LINE){
					GenerateLineMeshData(meshGenerator, dataProcess, sameTypeBucketList, combinedMeshData.meshData);
				}else if(type == FeatureType.REGION){
					for (int j = 0; j < sameTypeBucketList.Count; j++)
					{
						Bucket bucket = sameTypeBucketList[j];
						RegionStyle regionStyle = (RegionStyle)bucket.style;
						// Region buckets whose style name contains "sr" are left out of the mesh.
						if(regionStyle.styleName.Contains("sr")){
							continue;
						}
						meshGenerator.GenerateRegionFillMesh(dataProcess, bucket, combinedMeshData.meshData);
					}
				}else if(type == FeatureType.BUILDING){
					for (int j = 0; j < sameTypeBucketList.Count; j++)
					{
						Bucket bucket = sameTypeBucketList[j];
						meshGenerator.GenerateBuildingMesh(dataProcess, bucket, combinedMeshData.meshData);
					}
				}
			}
		}
		/// <summary>
		/// Makes two passes over the same buckets, so every side mesh is appended before any fill
		/// mesh. Buckets whose style name contains "sl" are skipped in both passes.
		/// </summary>
		private void GenerateLineMeshData(MeshDataGenerator meshGenerator, DorlaTec.DataProcess.DataProcess dataProcess, List<Bucket> sameTypeBucketList, MeshData meshData){
			for (int b = 0; b < sameTypeBucketList.Count; b++)
			{
				Bucket bucket = sameTypeBucketList[b];
				LineStyle lineStyle = (LineStyle)bucket.style;
				if(lineStyle.styleName.Contains("sl")){
					continue;
				}
				meshGenerator.GenerateLineSideMesh(dataProcess, bucket, meshData);
			}

			for (int c = 0; c < sameTypeBucketList.Count; c++)
			{
				Bucket bucket = sameTypeBucketList[c];
				LineStyle lineStyle = (LineStyle)bucket.style;
				if(lineStyle.styleName.Contains("sl")){
					continue;
				}
				meshGenerator.GenerateLineFillMesh(dataProcess, bucket, meshData);
			}
		}
	}
}
