/*
 * Reads one label entry from a positional JSON array: id at index 0, point data at index 1, text
 * at index 2, angle at index 3 and rank at index 4.
 */
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;

namespace DorlaTec.DataEngine
{
	public class LabelFeatureItem
	{
		#region Getter/Setter
		public string labelID { 
			get; 
			private set;
		}

		public Vector3 position {
			get; 
			private set;
		}

		public string word {
			get; 
			private set;
		}

		public int angle {
			get; 
			private set;
		}

		public int rank {
			get; 
			private set;
		}
		#endregion

		public LabelFeatureItem (JSONArray jsonArray)
		{
			Extract (jsonArray);
		}

		#region Parsing
		void Extract (JSONArray jsonArray)
		{
			labelID = jsonArray [0];
			// Only the first parsed point is kept as the label position. If ParsePoints returns no
			// points, indexing positions[0] throws.
			List<Vector3> positions = BaseFeature.ParsePoints (jsonArray [1].AsArray, false);
			position = positions [0];
			word = jsonArray [2];
			angle = jsonArray [3].AsInt;
			rank = jsonArray [4].AsInt;
		}
		#endregion

		public override string ToString ()
		{
			return string.Format ("[LabelFeatureItem: labelID={0}, position={1}, word={2}, angle={3}, rank={4}]", labelID, position, word, angle, rank);
		}

	}
}
