/*
 * Arrow feature built from a [styleID, [x0, y0, …]] array, with fewer than two entries leaving it
 * unparsed; its center is the mean of its points.
 */
using System;

using UnityEngine;
using SimpleJSON;

using DorlaTec.Geometry;

namespace DorlaTec.DataEngine
{
	public class ArrowFeature : GeometryFeature
	{
            public ArrowFeature(JSONArray jsonArray) : base(FeatureType.ARROW) {
                if (jsonArray.Count < 2) return;
                Extract(jsonArray);
            }

            public override Vector3 CenterPositon() {
                Vector3 center = AveragePosition(points);
                return center;
            }
		 
	}
}
