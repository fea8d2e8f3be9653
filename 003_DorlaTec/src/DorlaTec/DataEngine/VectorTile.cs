/*
 * Turns one tile's JSON response into buckets, split into a geometry list (line, region, building)
 * and an overlay list (POI, label, arrow). The tile is marked invalid when the string is empty,
 * the JSON does not parse, or "ret" is nonzero. It is marked valid only after every feature has
 * been tried.
 */
using System.Collections.Generic;
using UnityEngine;

using SimpleJSON;
using DorlaTec.Geometry;

namespace DorlaTec.DataEngine
{
	public class VectorTile
	{
		List<Bucket> m_geometryBuckets;
		List<Bucket> m_POIBuckets;

		bool m_isValid;

		public TileID tileID {
			get;
			private set;
		}

		public VectorTile (TileID tileID, string jsonString, StyleManager styleManager)
		{
			// In this branch the lists are never created and tileID stays default, so both getters
			// return null.
			if (jsonString.Length == 0) {
				MakeValid(false);
			} else {
				m_geometryBuckets = new List<Bucket>();
				m_POIBuckets = new List<Bucket>();

				this.tileID = tileID;

				Parse(jsonString, styleManager);
			}
		}

		//Data valid
		public bool IsValid ()
		{
			return m_isValid;
		}

		private void MakeValid (bool valid)
		{
			m_isValid = valid;
		}

		private void Parse(string jsonString, StyleManager styleManager)
		{
			var rootNode = JSON.Parse(jsonString);
			if(rootNode == null)
			{
				MakeValid(false);
				return;
			}

			int ret = rootNode["ret"].AsInt;
			//Server return ret != 0 -- error
			if(ret != 0)
			{
				MakeValid(false);
				return;
			}

			JSONArray featuresArray = rootNode["features"].AsArray;
			//遍历features节点，提取feature数据，生成bucket
			for (int i = 0; i < featuresArray.Count; i++)
			{
				JSONArray featureNode = featuresArray[i].AsArray;

				// A feature that fails to build is skipped silently; the tile still counts as
				// valid even if none succeed.
				Bucket bucket = Bucket.CreateBucket(featureNode, tileID, styleManager);
				if(bucket != null)
				{
					//Geometry
					if(bucket.feature.type == FeatureType.LINE || bucket.feature.type == FeatureType.REGION || bucket.feature.type == FeatureType.BUILDING)
					{
						m_geometryBuckets.Add(bucket);
					}
					//POI, Label, Arrow
					else if(bucket.feature.type == FeatureType.POI || bucket.feature.type == FeatureType.LABEL || bucket.feature.type == FeatureType.ARROW ) 
					{
						m_POIBuckets.Add(bucket);
					}

				}
			}
			//Success
			MakeValid(true);
		}

		//得到瓦片下所有的几何数据
		public List<Bucket> GetAllGeometryBuckets ()
		{
			return m_geometryBuckets;
		}

		//得到瓦片下所有的POI数据
		public List<Bucket> GetAllPOIBuckets ()
		{
			return m_POIBuckets;
		}

		public override string ToString ()
		{
			return string.Format ("[VectorTile: tileID={0}]", this.tileID);
		}
	}
}
