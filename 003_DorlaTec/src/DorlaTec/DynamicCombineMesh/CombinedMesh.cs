/*
 * Pairs a built Unity mesh with the feature type it came from; that type later picks which pooled
 * object receives the mesh.
 */
using UnityEngine;
using DorlaTec.DataEngine;

namespace DorlaTec.DynamicCombineMesh
{
	public class CombinedMesh
	{
		public Mesh mesh;
		private FeatureType _featureType;
		public FeatureType featureType{
			get{ return _featureType; } 
			set{ _featureType = value;}
		}
		public CombinedMesh(FeatureType type){
			featureType = type;
		}
	}
}
