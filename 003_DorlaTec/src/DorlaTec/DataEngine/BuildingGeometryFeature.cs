/*
 * Extruded building parsed like any geometry feature, plus a height from the array's third
 * element.
 */
using UnityEngine;
using SimpleJSON;

using DorlaTec.Geometry;

namespace DorlaTec.DataEngine
{
    public class BuildingGeometryFeature : GeometryFeature
    {
        public BuildingGeometryFeature(JSONArray jsonArray)
            : base(FeatureType.BUILDING) {
            if (jsonArray.Count < 2) return;
            Extract(jsonArray);
        }

        //建筑高度
        public float height { get; private set; }

        protected override void Extract(JSONArray jsonArray) {
            base.Extract(jsonArray);
            // Bucket picks this class only when that third element exists and is positive.
            height = jsonArray[2].AsFloat;
        }

    }
}
