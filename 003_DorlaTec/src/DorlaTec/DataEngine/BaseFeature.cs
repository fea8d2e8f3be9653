/*
 * Base for map features: holds the feature type and shared helpers that turn flat tile-space
 * number arrays into Unity points and average them.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJSON;

using DorlaTec.Geometry;

namespace DorlaTec.DataEngine
{
	public abstract class BaseFeature
	{
		public FeatureType type { get; set; }

		public BaseFeature (FeatureType type)
		{
			this.type = type;
		}

		//JSONArray objects convert to points
		public static List<Vector3> ParsePoints (JSONArray pointsArray, bool differenceCorrection = false)
		{
			// array count -- error
			if (pointsArray == null || pointsArray.Count == 0 || pointsArray.Count % 2 != 0) {
				// Null, empty or odd-length arrays give null, not an empty list, because the
				// values must come as x,y pairs.
				return null;
			}

			List<Vector3> vector3s = new List<Vector3>();

			for (int i = 0; i < pointsArray.Count / 2; i++) {
				float x = pointsArray[i * 2].AsFloat;
				float y = pointsArray[i * 2 + 1].AsFloat;
				// Recenters the 256-unit tile on the origin and turns tile y into negative z. For
				// example, (0,0) becomes (-128,0,128) and (256,256) becomes (128,0,-128).
				vector3s.Add(new Vector3(x - kFeatureTileSize / 2, 0, kFeatureTileSize / 2 - y));

			}
			
			return vector3s;
		}

		public virtual Vector3 CenterPositon() {
			return Vector3.zero;
		}

		public static Vector3 AveragePosition(List<Vector3> positions) {
			// An empty list yields the origin instead of dividing by zero.
			if(positions.Count == 0) {
				return Vector3.zero;
			}
			Vector3 averagePosition = Vector3.zero;
			for (int i = 0; i < positions.Count; i++) {
				averagePosition += positions[i];
			}
			averagePosition /= positions.Count;
			return averagePosition;
		}

		public static int kFeatureTileSize = 256;
	}
}
