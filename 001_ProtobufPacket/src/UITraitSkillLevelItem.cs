/*
 * Draws one level row of a hero's trait skill. Init stores the hero, trait type and level, then
 * UpdateUI derives the level table row and colours the attribute text. UpdateUI also shows any
 * unmet unlock conditions and turns on exactly one state object. While the row is enabled, it
 * redraws on the level and trait-skill-level UI events. OnClickLevelUp checks a cooldown and that
 * this is the next level before sending a level-up packet.
 */
using UnityEngine;
using System.Text;
using Games.Table;

public class UITraitSkillLevelItem : MonoBehaviour {
	
	/// <summary>
	/// These are colour prefixes placed in label text, so the text after each prefix takes that
	/// colour.
	/// </summary>
	public const string COLORNOMAL = "[9a7262]";
	public const string COLORGRAY = "[857e7a]";
	public const string COLORRED = "[e22511]";
	public const string COLORGREEN = "[15da2f]";

	public UILabel m_UnlockCondition;
	public UILabel m_AttrLab;
	public UIGrid m_Grid;
	public UISprite m_IconItem;
	public UILabel m_NumItemLb;
	public UILabel m_NumItemLbDis;
	public GameObject m_BtnObj;
	public GameObject m_BtnObjDis;
	/// <summary>
	/// Indexed by EState values, so the array order must match the enum.
	/// </summary>
	public GameObject[] m_StateObj;

	private int m_nHeroId = -1;
	private int m_nTraitType = -1;
	private int m_nLevel = -1;

	public enum EState
	{
		LevelUp = 0,
		Lock = 1,
		Active = 2,
		ToLevelUp = 3,
	}
	
	public void OnEnable()
	{
		UIDelegate.OnUpdateLevel+=UpdateUI;
		UIDelegate.OnTraitSkillLevel+=UpdateUI;
	}

	public void OnDisable()
	{
		UIDelegate.OnUpdateLevel-=UpdateUI;
		UIDelegate.OnTraitSkillLevel-=UpdateUI;
	}

	public void Init(int nHeroId, int nTraitType, int nLevel)
	{
		m_nHeroId = nHeroId;
		m_nTraitType = nTraitType;
		m_nLevel = nLevel;
		UpdateUI();
	}

	public void UpdateUI()
	{
		int nTraitSkillId = HeroTraitTool.ToTraitSkillId(m_nHeroId, m_nTraitType);
		// The level row id is the skill id times 100 plus the level. For example, skill 12 at
		// level 3 gives 1203, so levels must stay below 100.
		int nTraitSkillLvId = nTraitSkillId * 100 + m_nLevel;
		Tab_TraitSkillLevel level = TableManager.GetTraitSkillLevelByID(nTraitSkillLvId, 0);
		if(level == null) return;
		HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
		int nSelerLv = heroData.GetTraitSkillLevel(nTraitSkillId);

		string strColor = COLORNOMAL;
		// Rows for levels above the skill's current level show their attribute text in gray.
		if(m_nLevel > heroData.GetTraitSkillLevel(nTraitSkillId))  strColor = COLORGRAY;

		//激发条件
		int nTraitGrouth = heroData.GetTraitGrouth(m_nHeroId);
		m_UnlockCondition.gameObject.SetActive(false);
		// The condition text appears only when a requirement is unmet. Each requirement with a
		// positive minimum is shown red if unmet and green if met.
		if(heroData.Level < level.LevelMin || nTraitGrouth < level.GrouthMin)
		{
			//等级不满足
			StringBuilder strUnlock = new StringBuilder();
			strUnlock.Append(StrDictionary.GetDicByID(7764));
			if(level.LevelMin > 0)
			{
				strUnlock.Append(heroData.Level < level.LevelMin?COLORRED:COLORGREEN);
				strUnlock.Append(StrDictionary.GetClientDictionaryString("#{7829}",level.LevelMin));
				strUnlock.Append(" ");
			}
			if(level.GrouthMin > 0)
			{
				strUnlock.Append(nTraitGrouth < level.GrouthMin?COLORRED:COLORGREEN);
				strUnlock.Append(StrDictionary.GetClientDictionaryString("#{7830}", level.GrouthMin));
			}
			m_UnlockCondition.gameObject.SetActive(true);
			m_UnlockCondition.text = strUnlock.ToString();
		}

		//未解锁
		bool bTraitUnLock = GameManager.PlayerDataPool.PlayerHeroData.IsTraitSkillUnlock(nTraitSkillId);
		// The order of checks matters. A locked skill shows ToLevelUp, a level already reached
		// shows Active, unmet requirements show Lock, and only the exact next level shows LevelUp.
		if(!bTraitUnLock)
		{
			SetState((int)EState.ToLevelUp);
		}
		//已解锁
		else if(nSelerLv >= m_nLevel)
		{
			SetState((int)EState.Active);
		}
		//等级不够
		else if(heroData.Level < level.LevelMin || nTraitGrouth < level.GrouthMin)
		{
			SetState((int)EState.Lock);
		}
		//可以升级
		else if (m_nLevel == nSelerLv+1)
		{
			SetState((int)EState.LevelUp);
			// The cost comes from the row one id lower. For example, row 1203 uses 1202's item id
			// and count. If that row is missing, the buttons and icon are left as they were.
			Tab_TraitSkillLevel preLv = TableManager.GetTraitSkillLevelByID(level.Id-1, 0);
			if(preLv != null)
			{
				int itemCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(preLv.NeedItemId);
				// Exactly one of the enabled or disabled upgrade buttons is shown, depending on
				// whether the pack holds enough items.
				m_BtnObj.SetActive(itemCount >= preLv.NeedItemNum);
				m_BtnObjDis.SetActive(itemCount < preLv.NeedItemNum);
				m_NumItemLb.text = preLv.NeedItemNum.ToString();
				m_NumItemLbDis.text = preLv.NeedItemNum.ToString();

				Tab_Item item = TableManager.GetItemByID(preLv.NeedItemId, 0);
				if(item != null)
				{
					AssetManager.SetSprite(m_IconItem,item.Atlas,item.Icon);
					m_IconItem.spriteName = item.Icon;
				}
			}
		}
		else
		{
			SetState((int)EState.ToLevelUp);
		}

		StringBuilder attr = new StringBuilder();
		attr.Append(strColor);
		attr.Append(StrDictionary.GetClientDictionaryString("#{5199}",m_nLevel));
		attr.Append(HeroTraitTool.GetTraitSkillAttrStr(nTraitSkillLvId));
		m_AttrLab.text = attr.ToString();
		m_Grid.Reposition();
	}

	public void SetState(int nState)
	{
		for(int i=0; i<m_StateObj.Length; ++i)
		{
			// Deactivates every state object except the one at index nState. An out-of-range value
			// hides them all.
			m_StateObj[i].SetActive(i == nState);
		}
	}

	//点击升级
	public void OnClickLevelUp()
	{
		if(GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.TRAITSKILL_LEVELUP))
			return;
		if(GameManager.PlayerDataPool == null)
			return;
		HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
		if(heroData ==  null)
			return;
		int nSelerLv = heroData.GetTraitSkillLevel(m_nHeroId , m_nTraitType);
		// Only the row for the next level can send a request.
		if(nSelerLv+1 != m_nLevel)
			return;
		if(!heroData.CanTraitSkillLevelUp(m_nHeroId, m_nTraitType, true))
			return;

		int nTraitSkillId = HeroTraitTool.ToTraitSkillId(m_nHeroId, m_nTraitType);
		// The cooldown is set before sending, so repeat clicks within 0.5 seconds are dropped by
		// the check at the top.
		GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.TRAITSKILL_LEVELUP, 0.5f);
		CG_HERO_TRAIT_SKILL_LEVELUP_PAK pak = new CG_HERO_TRAIT_SKILL_LEVELUP_PAK();
		pak.data.TraitSkillId = nTraitSkillId;
		pak.data.TraitSkillLevel = m_nLevel;
		pak.SendPacket();
	}
}
