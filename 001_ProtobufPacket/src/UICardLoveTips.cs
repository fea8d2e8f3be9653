/*
 * Explains a bond level. Awake registers the controller instance, and Init lights the level icons,
 * shows the matching level marker and fills the effect and upgrade texts from the love-level table
 * row.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;

// 卡牌羁绊效果说明
public class UICardLoveTips : UIControllerBase<UICardLoveTips>
{
	public GameObject[] m_EnableLevObj;
	public GameObject[] m_DisableLevObj;
	public UILabel m_EffectDesc;
	public UILabel m_LevelUpDesc;
	public GameObject[] m_LevelObj;
	#region method

	void Awake()
	{
		UIControllerBase<UICardLoveTips>.SetInstance(this);
	}

	public void Init(int nLevel)
	{
		for (int i = 0; i < m_EnableLevObj.Length; i++)
		{
			if (m_EnableLevObj[i] == null)
			{
				continue;
			}

			// Icons below the level show as enabled and the rest as disabled, so level 2 enables
			// icons 0 and 1. m_DisableLevObj needs at least as many entries.
			m_EnableLevObj[i].SetActive(i < nLevel);
			m_DisableLevObj[i].SetActive(i >= nLevel);
		}

		for (int i = 0; i < m_LevelObj.Length; i++)
		{
			m_LevelObj[i].SetActive(i == nLevel);
		}

		Tab_CardLoveLevel tabLove = TableManager.GetCardLoveLevelByID(nLevel, 0);
		if (null == tabLove)
		{
			return;
		}
		m_EffectDesc.text = tabLove.EffectDesc;
		m_LevelUpDesc.text = tabLove.LevelUpNeedDesc;
	}
	

	#endregion


	public void OnClickClose()
	{
		UIManager.CloseUI(UIInfo.CardPredestinedLoveTips);
	}
}
