using UnityEngine;

/// <summary>
/// Colours the map uses that no style carries.
/// </summary>
public class ColorUtil
{
	private static ColorUtil m_instance;

	// Light grey, so roofs stand out from the region fills below them.
	private Color m_buildingRoofColor = new Color(0.85f, 0.85f, 0.87f, 1f);

	public static ColorUtil getInstance()
	{
		if (m_instance == null)
		{
			m_instance = new ColorUtil();
		}
		return m_instance;
	}

	public Color getBuildingRoofColor()
	{
		return m_buildingRoofColor;
	}
}
