/*
 * Builds an arrow style from one JSON style object, reading fill color, width, length, name and
 * the zoom range into read-only properties that the inherited Matched test uses.
 */
using UnityEngine;
using SimpleJSON;

namespace DorlaTec.DataEngine
{
	public class ArrowStyle : BaseStyle
	{
		#region Getter/Setter
		public Color colorFill {
			get; 
			private set;
		}

		public float width {
			get; 
			private set;
		}

		public float length {
			get; 
			private set;
		}

		public string styleName {
			get; 
			private set;
		}
		#endregion

		public ArrowStyle (JSONNode node) : base (StyleType.ARROW)
		{
			// A null node skips parsing, so every value stays at its default; minScaleVal and
			// maxScaleVal are both 0 and Matched then accepts only zoom 0.
			if (node == null) {
				return;
			}
			Extract (node);
		}

		#region Parsing
		private void Extract (JSONNode node)
		{
			this.colorFill = ColorForValue (node ["color_fill"].AsInt);
			this.width = node["width"].AsFloat;
			this.length = node["length"].AsFloat;
			this.styleName = node["stylename"];
			this.minScaleVal = node["minScaleVal"].AsInt;
			this.maxScaleVal = node["maxScaleVal"].AsInt;
		}
		#endregion

		public override string ToString()
		{
			return string.Format ("[ArrowStyle: colorFill={0}, width={1}, length={2}, styleName={3}]", colorFill, width, length, styleName);
		}	
	}
}
