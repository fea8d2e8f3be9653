/*
 * Builds a label style from one JSON style object, reading font size, font and background colors,
 * effect values, font weight, name and the inclusive zoom range into read-only properties.
 */
using UnityEngine;
using SimpleJSON;

namespace DorlaTec.DataEngine
{
	public class LabelStyle : BaseStyle
	{
		#region Getter/Setter
		public int fontSize {
			get; 
			private set;
		}

		public Color fontColor {
			get; 
			private set;
		}

		public int effect {
			get; 
			private set;
		}

		public int effectSize {
			get; 
			private set;
		}

		public int fontWeight {
			get; 
			private set;
		}

		public Color backgroundColor {
			get; 
			private set;
		}

		public string styleName {
			get; 
			private set;
		}
		#endregion

		public LabelStyle (JSONNode node) : base (StyleType.LABEL)
		{
			// A null node skips parsing, so every value stays at its default and the zoom range is
			// 0 to 0.
			if (node == null) {
				return;
			}
			Extract (node);
		}
		#region Parsing
		private void Extract (JSONNode node)
		{
			this.fontSize = node["font_size"].AsInt;
			// Each color arrives as one packed integer and ColorForValue unpacks it, with red in
			// the lowest byte and alpha in the highest.
			this.fontColor = ColorForValue(node ["font_color"].AsInt);
			// effect, effect_size and font_weight are stored as raw integers, and nothing here
			// interprets them.
			this.effect = node["effect"].AsInt;
			this.effectSize = node["effect_size"].AsInt;
			this.fontWeight = node["font_weight"].AsInt;
			this.backgroundColor = ColorForValue(node ["background_color"].AsInt);
			this.styleName = node["stylename"];
			// The zoom bounds use camelCase keys, while the other fields use snake_case or
			// stylename.
			this.minScaleVal = node["minScaleVal"].AsInt;
			this.maxScaleVal = node["maxScaleVal"].AsInt;
		}
		#endregion

		#region ToString
		public override string ToString ()
		{
			return string.Format ("[LabelStyle: fontSize={0}, fontColor={1}, effect={2}, effectSize={3}, fontWeight={4}, backgroundColor={5}, styleName={6}]", fontSize, fontColor, effect, effectSize, fontWeight, backgroundColor, styleName);
		}
		#endregion
	}
}
