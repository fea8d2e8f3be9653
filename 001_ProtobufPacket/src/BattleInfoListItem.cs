/*
 * Detail row of the battle inspector; BattleInfoController fills it with one attribute name and
 * its value.
 */
using UnityEngine;

public class BattleInfoListItem : MonoBehaviour
{
	public UILabel	m_AttrName;
	public UILabel	m_AttrValue;

	public	void	Init(string szAttrName, string szAttrValue)
	{
		m_AttrName.text = szAttrName;
		m_AttrValue.text = szAttrValue;
	}
}
