/*
 * Looks up the sprite name used as the icon for each attribute type, through a static method that
 * needs no instance.
 */
using UnityEngine;
using ProtobufPacket;

public class OrbmentTool
{

	public OrbmentTool()
	{

	}

	public static string GetAttrIcon(AttrType type)
	{
		switch (type)
		{
			case AttrType.MaxHP:
				return "Star_Shengming";
			case AttrType.Attack:
				return "Star_Gongji";
			case AttrType.Defense:
				return "Star_fangyu";
			case AttrType.Speed:
				return "Star_Sudu";
			case AttrType.CritChance:
				return "Star_Baoji";
			case AttrType.CritEffect:
				return "Star_Baoshang";
			case AttrType.ImpactChance:
				return "Star_Mingzhong";
			case AttrType.ImpactResist:
				return "Star_Baokang";
			// Types with no case here give an empty string, so callers should check before loading
			// a sprite.
			default:
				return string.Empty;
		}
	}
}
