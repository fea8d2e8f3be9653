/*
 * Parses a label feature from a JSON array into one or more LabelFeatureItem entries, and reports
 * a center computed from their positions by BaseFeature.AveragePosition.
 */
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;

namespace DorlaTec.DataEngine
{
	public class LabelFeature : GeometryFeature
	{
		#region Getter/Setter
		public List<LabelFeatureItem> items {
			get; 
			private set;
		}
		#endregion

		public LabelFeature (JSONArray jsonArray) : base (FeatureType.LABEL)
		{
			items = new List<LabelFeatureItem> ();
			// If slot 0 holds an array, every element is treated as a separate item; otherwise the
			// whole array is parsed as one item.
			if (jsonArray [0].IsArray) {
				for (int i = 0; i < jsonArray.Count; i++) {
					items.Add (new LabelFeatureItem (jsonArray [i].AsArray));
				}
			} else {
				// 若为一重数组, 则形如["", [..., ...], '', '', ...]
				items.Add(new LabelFeatureItem(jsonArray));
			}
		}

		#region BaseMethods
		public override Vector3 CenterPositon ()
		{
			// The list is built in item order with one position per item, so two items give two
			// positions.
			List<Vector3> positions = new List<Vector3> ();
			for (int i = 0; i < items.Count; i++) {
				positions.Add (items [i].position);
			}
			return BaseFeature.AveragePosition (positions);
		}
		#endregion
	}
}
