/*
 * Pairs one parsed geometry feature with its resolved style and owning tile. CreateBucket reads
 * the style ID from a feature array and looks up the style type and style object. It then picks a
 * feature class by name and builds it by reflection, passing the same array. POI buckets also get
 * their label style through the POI style's labelID. Any failed step returns null, and the caller
 * drops that feature.
 */
using UnityEngine;
using System;
using SimpleJSON;

using DorlaTec.Geometry;

namespace DorlaTec.DataEngine
{
	public class Bucket
	{
		//几何特征
		public GeometryFeature feature { get; private set; }

		//样式
		public BaseStyle style { get; private set; }

		//POI Label的属性
		public LabelStyle POIExtendedStyle;

		//bucket所在的瓦片
		public TileID tileID { get; private set; }

		public Bucket(GeometryFeature feature, BaseStyle style, TileID tileID)
		{
			this.feature = feature;
			this.style = style;
			this.tileID = tileID;
		}

		public Vector3 CenterPoint() {
			Vector3 centerPosition;
			if(feature.type != FeatureType.POI) {
				centerPosition = feature.CenterPositon();
			}
			else {
				centerPosition = CalculatePOICenterPoint((POIFeature)feature, (POIStyle)style);
			}
			return centerPosition;
		}

		private Vector3 CalculatePOICenterPoint(POIFeature poiFeature, POIStyle poiStyle) {
			Vector3 centerPosition;
			//icon except
			if(poiStyle.iconIndex != -1) {
				centerPosition = poiFeature.points[0];
			}
			else {        
				centerPosition = BaseFeature.AveragePosition(poiFeature.points);
			}
			return centerPosition;
		}

		public static Bucket CreateBucket (JSONArray featureNode, TileID tileID, StyleManager styleManager)
		{
			//容错
			if(featureNode.Count == 0)
			{
				return null;
			}

			//特征信息
			int styleID = 0;
			bool isArray = false;
			// A nested first element such as [[42, …], …] marks a label; the style ID is its first
			// item.
			if(featureNode[0].IsArray) {
				//标注
				styleID = featureNode[0][0].AsInt;
				isArray = true;
			}
			else {
				styleID = featureNode[0].AsInt;
			}
			//样式信息
			StyleType styleType = BaseStyle.StyleTypeForID(styleID);
			// An unknown style ID maps to default(StyleType) and is rejected. The nested form is
			// accepted only when the style type is LABEL.
			if(styleType == default(StyleType) || (isArray && styleType != StyleType.LABEL)) {
				return null;
			}
			BaseStyle style = styleManager.StyleForID(styleID.ToString(), styleType, tileID);
			if (style == null) {
				return null;
			}

			string featureClassName = FeatureClassNameFor(styleType, featureNode);
			if (featureClassName == null) {
				return null;
			}

			object[] paramList = new object[]{featureNode};
			// The feature class needs a public constructor that takes one JSONArray, since the
			// whole feature node is passed to it.
			GeometryFeature feature = (GeometryFeature)Activator.CreateInstance(Type.GetType(featureClassName), paramList);
			if (feature == null) {
				return null;
			}

			Bucket bucket = new Bucket(feature, style, tileID);
			if (feature.type == FeatureType.POI) {
				LabelStyle labelStyle = (LabelStyle)styleManager.StyleForID(((POIStyle)style).labelID, StyleType.LABEL, tileID);
				if (labelStyle == null) {
					return null;
				}
				bucket.POIExtendedStyle = labelStyle;
			}

			return bucket;
		}



		/// <summary>
		/// Factory
		/// </summary>
		private static string FeatureClassNameFor (StyleType styleType, JSONArray featureNode)
		{
			String className = null;
			switch (styleType) {
			case StyleType.LINE:
				className = "LineGeometryFeature";
				break;
                case StyleType.REGION:
                    // A region whose third element is positive becomes a building. For example,
                    // [7, [...], 12] is a building 12 high, while [7, [...]] or a third element of
                    // 0 stays a flat region.
                    if(featureNode.Count >= 3 && featureNode[2].AsInt > 0) {
                        className = "BuildingGeometryFeature";
                    }
                    else {
                        className = "RegionGeometryFeature";
                    }
                    
                    break;
			case StyleType.POI:
				className = "POIFeature";
				break;
			case StyleType.LABEL:
				className = "LabelFeature";
				break;
			case StyleType.ARROW:
				className = "ArrowFeature";
				break;
			default:
				break;
			}
			// The namespace is added so that Type.GetType can find the class by its full name.
			className = "DorlaTec.DataEngine." + className;
			return className;
		}

	}
}
