/*
 * Holds one run of same-type buckets together with the mesh data built from them, and can reorder
 * those buckets by rank.
 */
using System.Collections.Generic;
using UnityEngine;
using DorlaTec.DataEngine;
using DorlaTec.DataProcess;

public class CombinedMeshData
{
	public List<Bucket> bucketList;
	public MeshData meshData;

	public CombinedMeshData()
	{
		bucketList = new List<Bucket>();
		meshData = new MeshData();
	}

	public void SortBucketListByRank(){
		// The check comes before reading element 0. The first bucket's type picks the comparer, so
		// every bucket is cast to that feature class.
		if(bucketList == null || bucketList.Count == 0) return;
		FeatureType type = bucketList [0].feature.type;
		if(type == FeatureType.LINE){
			bucketList.Sort(delegate(Bucket x, Bucket y) { 
				int i = ((LineGeometryFeature)x.feature).rank;
				int j = ((LineGeometryFeature)y.feature).rank;
				// Subtracting gives ascending rank order: ranks 3 and 5 give -2, so the rank-3
				// bucket comes first.
				return i - j; 
			});
		}else if(type == FeatureType.REGION){
			bucketList.Sort(delegate(Bucket x, Bucket y) { 
				int i = ((RegionGeometryFeature)x.feature).rank;
				int j = ((RegionGeometryFeature)y.feature).rank;
				return i - j; 
			});
		}
	}
}
