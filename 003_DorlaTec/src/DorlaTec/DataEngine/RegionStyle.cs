/*
 * Builds a region style from a JSON node: fill and side colors converted through the inherited
 * ColorForValue, side width, name and the inherited scale range.
 */
using SimpleJSON;
using UnityEngine;

namespace DorlaTec.DataEngine
{
    public class RegionStyle : BaseStyle
    {
		public Color colorFill { get; private set; }
		public Color colorSide { get; private set; }
		public float sideWidth { get; private set; }
		public string styleName { get; private set; }

		public RegionStyle (JSONNode node) : base(StyleType.REGION)
		{
			// With a null node nothing is read, so both colors stay all-zero, sideWidth is 0 and
			// styleName is null.
			if (node == null) {
			} else {
				Extract (node);
			}
		}

		private void Extract (JSONNode node)
		{
			this.colorFill = ColorForValue (node ["color_fill"].AsInt);
			this.colorSide = ColorForValue (node ["color_side"].AsInt);
			this.sideWidth = node ["sidewidth"].AsFloat;
			this.styleName = (string)node ["stylename"];

			this.minScaleVal = node ["minScaleVal"].AsInt;
			this.maxScaleVal = node ["maxScaleVal"].AsInt;
		}

		public override string ToString()
		{
			return string.Format ("[RegionStyle: colorFill={0}, colorSide={1}, sideWidth={2}, styleName={3}]", colorFill, colorSide, sideWidth, styleName);
		}
	}
}
