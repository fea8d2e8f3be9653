/*
 * Shared base for the style classes: it holds the style kind and an inclusive zoom range that
 * subclasses fill while parsing. It also offers static helpers that unpack a packed color integer
 * and map a numeric style ID to its kind.
 */
using UnityEngine;
using DorlaTec.Geometry;
using SimpleJSON;

namespace DorlaTec.DataEngine
{
	public class BaseStyle
	{
		#region Getter/Setter
		public StyleType type {
			get; 
			private set;
		}

		public int minScaleVal {
			get; 
			protected set;
		}

		public int maxScaleVal {
			get; 
			protected set;
		}
		#endregion

		public BaseStyle (StyleType type)
		{
			this.type = type;
		}

		#region Styling
		/// <summary>
		/// Both bounds are inclusive: with min 5 and max 10, zoom 5 and zoom 10 match but zoom 11
		/// does not.
		/// </summary>
		public bool Matched (int zoom)
		{
			return zoom >= minScaleVal && zoom <= maxScaleVal;
		}
		#endregion

		/// <summary>
		/// Bytes are read from low to high as red, green, blue, alpha, so 0x80FF0000 gives blue
		/// 1.0, alpha 128/255 and red and green 0; the masks keep this right for negative ints.
		/// </summary>
		public static Color ColorForValue (int val)
		{
			int r = ((val >> 0) & 0xff);
			int g = ((val >> 8) & 0xff);
			int b = ((val >> 16) & 0xff);
			int alpha = ((val >> 24) & 0xff);
			return new Color (r / 255.0f, g / 255.0f, b / 255.0f, alpha / 255.0f);
		}

		public static StyleType StyleTypeForID (int styleID)
		{
			StyleType styleType;
			// Only bits 16–19 decide the kind, so 0x2ABCD masks to 0x20000 and gives LINE, while 0
			// or 0x60000 and above give UNKNOWN.
			switch (styleID & 0xF0000) {
			case 0x10000:
				styleType = StyleType.POI;
				break;
			case 0x20000:
				styleType = StyleType.LINE;
				break;
			case 0x30000:
				styleType = StyleType.REGION;
				break;
			case 0x40000:
				styleType = StyleType.LABEL;
				break;
			case 0x50000:
				styleType = StyleType.ARROW;
				break;
			default:
				styleType = StyleType.UNKNOWN;
				break;
			}
			return styleType;
		}

		#region ToString
		public override string ToString ()
		{
			return string.Format ("[BaseStyle: type={0}, minScaleVal={1}, maxScaleVal={2}]", type, minScaleVal, maxScaleVal);
		}
		#endregion
	}
}
