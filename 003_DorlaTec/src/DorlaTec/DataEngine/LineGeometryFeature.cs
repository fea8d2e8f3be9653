/*
 * Parses a line feature from a JSON array: the base Extract runs first, then an optional line type
 * is read from index 2 and an encoded rank from index 3.
 */
using System;
using UnityEngine;
using SimpleJSON;

namespace DorlaTec.DataEngine {
	public class LineGeometryFeature : GeometryFeature {
		#region Getter/Setter
		public int lineType {
			get; 
			private set;
		}

		public int rank;
		#endregion

		public LineGeometryFeature (JSONArray jsonArray) : base (FeatureType.LINE)
		{
			// Arrays with fewer than two elements are not parsed, so lineType and rank stay 0.
			if (jsonArray.Count < 2) {
				return;
			}
			Extract (jsonArray);
		}

		#region Parsing
		protected override void Extract (JSONArray jsonArray)
		{
			base.Extract (jsonArray);

			if (jsonArray.Count >= 3) {
				lineType = jsonArray [2].AsInt;
			}

			if (jsonArray.Count >= 4) {
				int rankNum = jsonArray[3].AsInt;
				// Joins the decimal digits of the high and low 16-bit halves, so 0x0003000C gives
				// "3" + "12" and rank becomes 312.
				rank = int.Parse ((rankNum >> 16 & 0xFFFF).ToString () + (rankNum & 0xFFFF).ToString ());
			}
		}
		#endregion
	}
}
