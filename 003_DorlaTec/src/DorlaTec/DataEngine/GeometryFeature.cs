/*
 * Geometry feature read from a [styleID, [x0, y0, x1, y1, …]] array. Subclasses override Extract
 * to read more fields and call the base version first.
 */
using UnityEngine;
using System.Collections.Generic;

using SimpleJSON;

namespace DorlaTec.DataEngine
{
	public abstract class GeometryFeature : BaseFeature
	{
		public GeometryFeature (FeatureType type) : base(type){}

		//几何点信息
		public List<Vector3> points { get; protected set; }

		//数据PB中的样式ID，需要查表获取对应样式
		public int styleID { get; protected set; }

		// JSONArray to GeometryFeature
		protected virtual void Extract (JSONArray jsonArray)
		{
			// GeometryPoints
			points = ParsePoints(jsonArray[1].AsArray);
			// StyleID
			styleID = jsonArray[0].AsInt;
		}

		public override string ToString ()
		{
			return string.Format("[GeometryFeature: points={0}]", points);
		}
	}
}
