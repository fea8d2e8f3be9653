/*
 * Parses a region feature with the inherited Extract and keeps only the high 16 bits of index 3 as
 * its rank.
 */
using SimpleJSON;

namespace DorlaTec.DataEngine {
	public class RegionGeometryFeature : GeometryFeature {
		public int rank;

		public RegionGeometryFeature (JSONArray jsonArray) : base (FeatureType.REGION)
		{
			if (jsonArray.Count < 2) {
				return;
			}
			Extract (jsonArray);

			if (jsonArray.Count >= 4) {
				int rankNum = jsonArray [3].AsInt;
				// 0x0005000A gives rank 5, because the low half is discarded.
				rank = (rankNum >> 16) & 0xFFFF;
			}
		}
	}
}
