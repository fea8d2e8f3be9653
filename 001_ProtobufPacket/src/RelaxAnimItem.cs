/*
 * Button for one relax animation in the list, of one of three kinds: played alone, with a card, or
 * with a hero. Init fills the name, icon and kind marker from that kind's table and remembers the
 * id and kind; InitEmpty shows a placeholder with id -1 instead. OnPlayRelaxAnim then sends the
 * player's request for that kind or, for a placeholder, shows a notice explaining why nothing can
 * be played.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;

using proto = com.proto;

public class RelaxAnimItem : MonoBehaviour {
	public UILabel m_NameLabel;
	public UISprite m_RelaxAnimIcon;
	public UISprite m_TypeIcon;

	RelaxAnimController.RelaxAnimType m_relaxAnimType;
	int m_RelaxAnimId = -1;

	public void Init(int nRelaxAnimId, RelaxAnimController.RelaxAnimType relaxAnimType)
	{
		if (null == ObjManager.MainPlayer)
			return;

		if (nRelaxAnimId == -1 || relaxAnimType == RelaxAnimController.RelaxAnimType.INVALID
		    || null == m_RelaxAnimIcon || null == m_NameLabel)
			return;

		// The id and kind are stored before the table lookup, so a missing row still leaves the
		// button playable with this id.
		m_RelaxAnimId = nRelaxAnimId;
		m_relaxAnimType = relaxAnimType;

		switch (relaxAnimType)
		{
		case RelaxAnimController.RelaxAnimType.PLAYBYSELF:
		{
			Tab_RelaxAnim relaxAnim = TableManager.GetRelaxAnimByID(nRelaxAnimId, 0);
			if (null == relaxAnim)
				return;
				
			m_RelaxAnimIcon.color = Color.white;
			m_RelaxAnimIcon.spriteName = relaxAnim.IconName;
			m_NameLabel.text = relaxAnim.Name;
			
			m_TypeIcon.spriteName ="BigEmoji_Mark01";
			break;
		}
		case RelaxAnimController.RelaxAnimType.PLAYWITHCARD:
		{
			Tab_RelaxAnimWithCard relaxAnim = TableManager.GetRelaxAnimWithCardByID(nRelaxAnimId, 0);
			if (null == relaxAnim)
				return;
				
			m_RelaxAnimIcon.spriteName = relaxAnim.IconName;
			m_NameLabel.text = relaxAnim.Name;

			m_TypeIcon.spriteName = "BigEmoji_Mark03";

			// A card animation turns white only once it is unlocked by intimacy. The level checked
			// is the summoned card's when it is the selected target, or the selected house card's
			// in a house scene; in any other case the icon keeps its current colour.
			if (null != ObjManager.MainPlayer.m_selectTarget && ObjManager.MainPlayer.m_selectTarget.IsMyCallCard())
			{
				m_RelaxAnimIcon.color = IsCallCardUnlockRelaxAnim() ? Color.white : Color.cyan;
			}
			else if(null != GameManager.CurScene && GameManager.CurScene.IsHouseScene())
			{
				m_RelaxAnimIcon.color = IsHouseCardUnlockRelaxAnim() ? Color.white : Color.cyan;
			}
			break;
		}
        case RelaxAnimController.RelaxAnimType.PLAYWITHHERO:
		{
			Tab_RelaxAnimWithHero relaxAnim = TableManager.GetRelaxAnimWithHeroByID(nRelaxAnimId, 0);
			if (null == relaxAnim)
				return;
				
			m_RelaxAnimIcon.color = Color.white;
			m_RelaxAnimIcon.spriteName = relaxAnim.IconName;
			m_NameLabel.text = relaxAnim.Name;

			m_TypeIcon.spriteName = "BigEmoji_Mark02";
			break;
		}
		default:
		{
			LogModule.ErrorLog("RelaxAnim Init Error!",true);
			break;
		}
			
		}

	}

	/// <summary>
	/// Placeholder for an empty card or hero list. Any other kind gets no text or sprite change,
	/// only the cyan tint and the cleared id.
	/// </summary>
	public void InitEmpty(RelaxAnimController.RelaxAnimType relaxAnimType)
	{
		if (relaxAnimType == RelaxAnimController.RelaxAnimType.PLAYWITHCARD)
		{
			m_NameLabel.text = StrDictionary.GetDicByID(8127);
			m_RelaxAnimIcon.spriteName = "BigEmoji_01";
			m_TypeIcon.spriteName = "BigEmoji_Mark03";
		}
		else if (relaxAnimType == RelaxAnimController.RelaxAnimType.PLAYWITHHERO)
		{
			m_NameLabel.text = StrDictionary.GetDicByID(8126);
			m_RelaxAnimIcon.spriteName = "BigEmoji_08";
			m_TypeIcon.spriteName = "BigEmoji_Mark02";
		}

		m_RelaxAnimIcon.color = Color.cyan;
		m_RelaxAnimId = -1;
		m_relaxAnimType = relaxAnimType;
	}

	public void OnPlayRelaxAnim()
	{
		if (null == ObjManager.MainPlayer)
			return;
		if (RelaxAnimController.RelaxAnimType.INVALID == m_relaxAnimType)
			return;

		// An id of -1 marks a placeholder. For cards, the notice says whether no card is selected
		// or the selected card can't play yet, citing the configured intimacy threshold; hero
		// placeholders always show one fixed notice.
		if (m_RelaxAnimId == -1)
		{
			if (m_relaxAnimType == RelaxAnimController.RelaxAnimType.PLAYWITHCARD)
			{
				if (!RelaxAnimController.IsSelectTargetCard ())
				{
					Utils.CenterNotice(8129);
				}
				else if (!RelaxAnimController.IsSelectTargetCardCanPlay ())//只有选中符灵才可以播放
				{
					Utils.CenterNotice (StrDictionary.GetDicByID(7012, GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax));
				}
			}
			else if (m_relaxAnimType == RelaxAnimController.RelaxAnimType.PLAYWITHHERO)
			{
				Utils.CenterNotice(8128);
			}
			
			return;
		}

		switch (m_relaxAnimType)
		{
		case RelaxAnimController.RelaxAnimType.PLAYBYSELF:
		{
			ObjManager.MainPlayer.ReqHeroPlayRelaxAnim(m_RelaxAnimId);
			break;
		}
		case RelaxAnimController.RelaxAnimType.PLAYWITHCARD:
		{
			// Card and hero requests need a selected target; without one, the click does nothing.
			if (null == ObjManager.MainPlayer.m_selectTarget)
				return;
				
			ObjManager.MainPlayer.ReqPlayRelaxAnimWithCard(m_RelaxAnimId);
			break;
		}
        case RelaxAnimController.RelaxAnimType.PLAYWITHHERO:
		{
			if (null == ObjManager.MainPlayer.m_selectTarget)
				return;
				
			ObjManager.MainPlayer.ReqPlayRelaxAnimWithHero(m_RelaxAnimId);
			break;
		}
		default:
		{
			LogModule.ErrorLog("RelaxAnim play Error!",true);
			break;
		}
		}
	}

	private bool IsCallCardUnlockRelaxAnim()
	{
		Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCallCard();
		if (null == card)
			return false;

		int nCurIntimacyLevel = card.GetIntimacyLevel();

		// Both unlock checks use the same configured threshold: with it at 5, level 4 stays locked
		// and level 5 unlocks.
		return nCurIntimacyLevel >= GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax;
	}

	private bool IsHouseCardUnlockRelaxAnim()
	{
		if (null == GameManager.CurScene)
			return false;
		// Returns false unless the current scene is a HouseScene that holds info and a card for
		// the selected target.
		HouseScene houseScene = GameManager.CurScene as HouseScene;
		if (null == houseScene)
			return false;

		HouseScene.SceneCardInfo cardInfo = houseScene.GetSceneCardInfo(ObjManager.MainPlayer.m_selectTarget as Obj_Card);
		if (cardInfo == null || cardInfo.card == null)
			return false;

		int nCurIntimacyLevel = cardInfo.card.GetIntimacyLevel();
		return (nCurIntimacyLevel >= GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax);
	}
}
