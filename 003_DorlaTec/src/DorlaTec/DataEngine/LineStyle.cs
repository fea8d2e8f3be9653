/*
 * Builds a line style from a JSON node. The constructor tags the base as a LINE style and, given a
 * non-null node, reads fixed keys for the fill and side colors, widths, dash settings, join
 * values, levels, name and the inherited scale range.
 */
using SimpleJSON;
using UnityEngine;

namespace DorlaTec.DataEngine
{
    public class LineStyle : BaseStyle
    {
		public Color colorFill { get; private set; }
		public float width { get; private set; }
		public bool hasSide { get; private set; }
		public float sideWidth { get; private set; }
		public Color colorSide { get; private set; }
		public bool hasDash { get; private set; }
		public float dashLength { get; private set; }
		public float dashSpace { get; private set; }
		public int joinRound { get; private set; }
		public int joinCap { get; private set; }
		public int zLineLevel { get; private set; }
		public string styleName { get; private set; }
		public int lineLevel { get; private set; }

		public LineStyle (JSONNode node) : base(StyleType.LINE)
		{
			// A null node skips extraction, so every property keeps its default: zero numbers,
			// false flags, a null name and Color's default of all-zero components.
			if (node == null) {
			} else {
				Extract (node);
			}
		}

		private void Extract (JSONNode node)
		{
			// Colors arrive as integers and are turned into Color through the inherited
			// ColorForValue.
			this.colorFill = ColorForValue (node ["color_fill"].AsInt);
			this.width = node ["width"].AsFloat;
			this.hasSide = node ["has_side"].AsBool;
			this.sideWidth = node ["sidewidth"].AsFloat;
			this.colorSide = ColorForValue (node ["color_side"].AsInt);
			this.hasDash = node ["has_dash"].AsBool;
			this.dashLength = node ["dash_length"].AsFloat;
			this.dashSpace = node ["dash_space"].AsFloat;
			this.joinRound = node ["joinround"].AsInt;
			this.joinCap = node ["joincap"].AsInt;
			this.zLineLevel = node ["zlinelevel"].AsInt;
			this.styleName = (string)node ["stylename"];
			this.lineLevel = node ["linelevel"].AsInt;

			// These set the inherited scale range and are read as integers, although the sizes
			// above are floats.
			this.minScaleVal = node ["minScaleVal"].AsInt;
			this.maxScaleVal = node ["maxScaleVal"].AsInt;
		}

		public override string ToString()
		{
			return string.Format ("[LineStyle: colorFill={0}, width={1}, hasSide={2}, sideWidth={3}, colorSide={4}, hasDash={5}, dashLength={6}, dashSpace={7}, joinRound={8}, joinCap={9}, zLineLevel={10}, styleName={11}, lineLevel={12}]", colorFill, width, hasSide, sideWidth, colorSide, hasDash, dashLength, dashSpace, joinRound, joinCap, zLineLevel, styleName, lineLevel);
		}
	}
}
