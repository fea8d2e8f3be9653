/*
 * Parses a point-of-interest feature: after the base Extract it splits the text at index 2 on '/'
 * and reads the rank from index 4, skipping index 3.
 */
using System;
using UnityEngine;
using SimpleJSON;

namespace DorlaTec.DataEngine
{
	public class POIFeature : GeometryFeature
	{
		#region Getter/Setter
		public string[] words {
			get; 
			private set;
		}

		public int rank {
			get; 
			private set;
		}
		#endregion

		public POIFeature (JSONArray jsonArray) : base (FeatureType.POI)
		{
			if (jsonArray.Count < 2) {
				return;
			}
			Extract (jsonArray);
		}

		#region ParseMethods
		protected override void Extract (JSONArray jsonArray)
		{
			base.Extract (jsonArray);
			if (jsonArray.Count >= 3) {
				string wordsString = jsonArray[2].Value;
				// "A/B" yields two words. With fewer than three elements, words stays null.
				words = wordsString.Split('/');
			}

			if (jsonArray.Count >= 5) {
				rank = jsonArray [4].AsInt;
			}
		}
		#endregion
	}
}
