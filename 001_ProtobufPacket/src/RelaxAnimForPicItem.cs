/*
 * Button for one intimacy-unlocked animation of the summoned card, chosen by m_index. Init sets
 * the unlock level, looks up the animation id in the card's default extend data, and tints the
 * icon white when unlocked and cyan otherwise. OnPlayRelaxAnim then plays that animation on the
 * card or shows a notice explaining why it can't.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;

using proto = com.proto;

public class RelaxAnimForPicItem : MonoBehaviour {
	public UILabel m_NameLabel;
	public UISprite m_RelaxAnimIcon;
	public UISprite m_TypeIcon;

	int m_AnimId = -1;
	public int m_index = -1;
	private int m_UnlockLevel;

	void OnEnable()
	{
		Init();
	}
	
	public void Init()
	{
		// Slot 0 unlocks at intimacy level 1 and slot 2 at level 3. IsUnLockFakeAnim compares this
		// against the summoned card taken from the card bag.
		m_UnlockLevel = m_index + 1;

		if (null == ObjManager.MainPlayer)
			return;

		if (null == m_RelaxAnimIcon || null == m_NameLabel)
			return;

		m_RelaxAnimIcon.color = Color.cyan;

		if (null != ObjManager.MainPlayer.CallCard)
		{
			InitCardAnim(ObjManager.MainPlayer.CallCard.CardId);
			bool bShouldBeGray = false;
			if (-1 != m_AnimId)
			{
				bShouldBeGray = IsUnLockFakeAnim();
			}

			m_RelaxAnimIcon.color = bShouldBeGray ? Color.white : Color.cyan;
		}
	}
	
	public void OnPlayRelaxAnim()
	{		
		if (null == ObjManager.MainPlayer)
			return;

		if (null != ObjManager.MainPlayer.CallCard)
		{
			if (IsUnLockFakeAnim())
			{
				if (ObjManager.MainPlayer.IsRelaxWithCard) //防止带着假动作
				{
					Utils.CenterNotice(6487);
				}
				else //只有主角有符灵出战时才能表现符灵假动作
				{
					ObjManager.MainPlayer.CallCard.PlayAnim(m_AnimId, true, true);
				}
			}
			else
			{
				Utils.CenterNotice(StrDictionary.GetDicByID(8784, m_UnlockLevel));
			}
		}
		else
		{
			Utils.CenterNotice(8783);
		}
	}

	private bool IsUnLockFakeAnim()
	{
		Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCallCard();
		if (null == card)
			return false;

		int nCurIntimacyLevel = card.GetIntimacyLevel();
		if (m_UnlockLevel <= nCurIntimacyLevel)
			return true;
		else
			return false;
	}

	public void InitCardAnim(int cardId)
	{
		Tab_Card _card = TableManager.GetCardByID(cardId, 0);
		if (_card == null) {
			LogModule.ErrorLog ("符灵不存在", true);
			return;
		}
		
		// The role base row comes from the card's first step entry, and a missing row stops before
		// the animation lookup.
		Tab_RoleBaseAttr roleBase = TableManager.GetRoleBaseAttrByID (_card.GetRoleBaseIDStepbyIndex (0), 0);
		if (roleBase == null) {
			LogModule.ErrorLog ("Rolebase不存在", true);
			return;
		}

		Tab_CardExtend card_extend = TableManager.GetCardExtendByID (CardTool.GetCardDefaultExtendId (cardId), 0);
		if (card_extend == null) 
		{
			LogModule.ErrorLog ("符灵不存在", true);
			return;
		}

		int[] intResult = CardTool.GetAnimList (card_extend);
		// When m_index falls outside the animation list, m_AnimId keeps its earlier value and only
		// an error is logged.
		if (m_index >= 0 && m_index < intResult.Length) {
			m_AnimId = intResult [m_index];			
		} else {
			LogModule.ErrorLog ("亲密度动作不存在", true);
		}
	}
}
