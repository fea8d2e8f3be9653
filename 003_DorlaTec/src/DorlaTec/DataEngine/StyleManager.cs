/*
 * Loads every style definition from one JSON document and an icon table from another, then answers
 * lookups by kind, ID and zoom. The constructor must call Setup before the two parsing steps,
 * because both write into dictionaries that Setup creates. Each kind has its own dictionary
 * mapping a style ID to a list of candidate styles, and StyleForID returns the first candidate
 * whose zoom range contains the tile's z. The icon table is static, so all instances share it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorlaTec.Geometry;
using SimpleJSON;

namespace DorlaTec.DataEngine
{
	public class StyleManager
	{
		#region Fields
		private Dictionary<string, List<BaseStyle>> m_lineStyleDict;
		private Dictionary<string, List<BaseStyle>> m_regionStyleDict;
		private Dictionary<string, List<BaseStyle>> m_POIStyleDict;
		private Dictionary<string, List<BaseStyle>> m_labelStyleDict;
		private Dictionary<string, List<BaseStyle>> m_arrowStyleDict;

		public static Dictionary<string, List<int>> m_iconStyleDict;
		#endregion

		#region Pulic
		public StyleManager (string jsonString, string iconJsonString)
		{
			this.Setup ();
			this.Extract (jsonString);
			this.ExtractIconInfo(iconJsonString);
		}

		/// <summary>
		/// Returns null when the kind has no dictionary, when the ID is unknown, or when no
		/// candidate's range includes tileID.z. Candidates are tested in JSON array order, so if
		/// ranges overlap the earlier entry wins.
		/// </summary>
		public BaseStyle StyleForID (string styleID, StyleType type, TileID tileID)
		{
			Dictionary<string, List<BaseStyle>> dict = StyleDictForType (type);
			if (dict == null) {
				return null;
			}
			List<BaseStyle> styles;
			dict.TryGetValue (styleID, out styles);
			if (styles == null) {
				return null;
			} else {
				BaseStyle style = null;
				foreach (BaseStyle st in styles) {
					if (st.Matched (tileID.z)) {
						style = st;
						break;
					}
				}
				return style;
			}
		}
		#endregion

		#region Private
		/// <summary>
		/// UNKNOWN and any other unlisted kind fall through to null, and StyleForID turns that into
		/// a null result.
		/// </summary>
		private Dictionary<string, List<BaseStyle>> StyleDictForType (StyleType type)
		{
			Dictionary<string,List<BaseStyle>> dict = null;
			switch (type) {
			case StyleType.LINE:
				dict = m_lineStyleDict;
				break;
			case StyleType.REGION:
				dict = m_regionStyleDict;
				break;
			case StyleType.POI:
				dict = m_POIStyleDict;
				break;
			case StyleType.LABEL:
				dict = m_labelStyleDict;
				break;
			case StyleType.ARROW:
				dict = m_arrowStyleDict;
				break;
			default:
				break;
			}
			return dict;
		}
		#endregion

		#region Parsing
		private void Setup ()
		{
			this.m_lineStyleDict = new Dictionary<string, List<BaseStyle>> ();
			this.m_regionStyleDict = new Dictionary<string, List<BaseStyle>> ();
			this.m_POIStyleDict = new Dictionary<string, List<BaseStyle>> ();
			this.m_labelStyleDict = new Dictionary<string, List<BaseStyle>> ();
			this.m_arrowStyleDict = new Dictionary<string, List<BaseStyle>> ();

			// Reassigning the static field drops any icon data loaded by an earlier instance, so
			// the most recently constructed manager's table is what every caller sees.
			StyleManager.m_iconStyleDict = new Dictionary<string, List<int>>();
		}

		private void ExtractIconInfo(string iconInfoJsonString)
		{
			JSONNode iconInfoJSON = JSON.Parse (iconInfoJsonString);
			// A null parse result leaves the icon table empty.
			if (iconInfoJSON == null) {
				return;
			}

			foreach (KeyValuePair<string, JSONNode> iconInfo in iconInfoJSON.AsObject) {
				string iconName = iconInfo.Key;
				List<int> uvRect = new List<int>();
				// The integers are kept in array order under the icon's name.
				foreach (JSONNode rectInfo in iconInfo.Value.AsArray) {
					uvRect.Add(rectInfo.AsInt);
				}
				StyleManager.m_iconStyleDict[iconName] = uvRect;
			}
		}

		private void Extract (string jsonString)
		{
			JSONNode node = JSON.Parse (jsonString);
			// A null parse result leaves all five style dictionaries empty, so every StyleForID
			// call returns null.
			if (node == null) {
				return;
			}
			// Line
			this.Build<LineStyle> (m_lineStyleDict, node ["line"].AsObject);
			// Region
			this.Build<RegionStyle> (m_regionStyleDict, node ["region"].AsObject);
			// POI
			this.Build<POIStyle> (m_POIStyleDict, node ["point"].AsObject);
			// Label
			this.Build<LabelStyle> (m_labelStyleDict, node ["label"].AsObject);
			// Arrow
			this.Build<ArrowStyle> (m_arrowStyleDict, node ["arrow"].AsObject);

		}

		/// <summary>
		/// The JSON key of each entry becomes the style ID, and its array becomes the candidate
		/// list in the same order.
		/// </summary>
		private void Build<T> (Dictionary<string, List<BaseStyle>> dict, JSONObject node) where T : BaseStyle
		{
			foreach (KeyValuePair<string, JSONNode> styleItem in node) {
				string styleType = styleItem.Key;
				List<BaseStyle> styles = new List<BaseStyle> ();
				foreach (JSONNode styleNode in styleItem.Value.AsArray) {
					object[] o = {styleNode};
					// Activator chooses the constructor from the argument array, so each T needs a
					// public constructor that takes a single JSONNode; otherwise this throws
					// MissingMethodException.
					T style = (T) Activator.CreateInstance (typeof(T), o);
					styles.Add (style);
				}
				// Indexer assignment means a key that is seen again replaces the earlier list
				// instead of merging with it.
				dict [styleType] = styles;
			}
		}
		#endregion
	}
}
