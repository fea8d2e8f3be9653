/*
 * Builds a point-of-interest style from a JSON node, reading the icon index, label id, density,
 * name and inherited scale range; a null node leaves them all at their defaults.
 */
using SimpleJSON;
using UnityEngine;

namespace DorlaTec.DataEngine
{
	public class POIStyle : BaseStyle
	{
		public int iconIndex { get; private set; }
		public string labelID { get; private set; }
		public string styleName { get; private set; }
		public float density { get; private set; }

		public POIStyle (JSONNode node) : base(StyleType.POI)
		{
			if (node == null) {
			} else {
				Extract (node);
			}
		}

		private void Extract (JSONNode node)
		{
			// The icon index is read from the icon_offset key, not from a key of the same name.
			this.iconIndex = node ["icon_offset"].AsInt;
			this.labelID = (string)node ["labelid"];
			this.density = node ["density"].AsFloat;
			this.styleName = (string)node ["stylename"];

			this.minScaleVal = node ["minScaleVal"].AsInt;
			this.maxScaleVal = node ["maxScaleVal"].AsInt;
		}

		public override string ToString()
		{
			return string.Format ("[POIStyle: iconIndex={0}, labelID={1}, styleName={2}, density={3}]", iconIndex, labelID, styleName, density);
		}
	}
}
