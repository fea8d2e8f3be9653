/*
 * Shows one card in the queue of upcoming bills. Init loads the card's portrait through the card
 * and role tables, chooses which magic icons are visible, and sets up a position tween that slides
 * the card left by two grid cells, or by one cell when its bill carries magic. The controller
 * calls Init whenever it rebuilds the queue and PlayTween when the next bill starts. It then polls
 * IsTweenOver to learn when every card has stopped moving.
 */
using UnityEngine;

using Games.Table;

public class FairBillCardItem : MonoBehaviour
{
	
	public TweenPosition m_PosTween;
	public UI2DSprite m_CardSprite;
	public UIPanel m_ClipPanel;
	public UIPanel m_NoClipPanel;
	public UISprite[] m_MagicUnknownIcon;
	public UISprite[] m_MagicIcon;
	
	private int m_CardId;
	private bool m_HaveMagic;
	
	public void Init(int nCardId, bool bHaveMagic, float fItemWidth, Vector3 vecFirstItemPos)
	{
		m_CardId = nCardId;
		m_HaveMagic = bHaveMagic;
		
		// If either table lookup fails, Init returns here and the sprite, icons and tween keep
		// whatever the previous Init left.
		Tab_Card tCard = TableManager.GetCardByID(m_CardId, 0);
		if(tCard == null)
		{
		    return;
		}
		Tab_RoleBaseAttr tRoleBase = TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
		if(tRoleBase == null)
		{
		    return;
		}
		m_CardSprite.sprite2D = Res2DManager.getInstance().LoadSprite(Tab_CustomIndex.RoleCard(tRoleBase.CharModelID, 0));
		GlobeDefine.ResolutionHelper.Set2DSpriteForResolution(m_CardSprite, 890, 655, GlobeDefine.FitForResolution.ScaleNarrow, GlobeDefine.FitForResolution.ScaleWide);
		
		m_MagicIcon[0].gameObject.SetActive(true);
		m_MagicIcon[1].gameObject.SetActive(true);
		m_MagicIcon[2].gameObject.SetActive(true);
		m_MagicUnknownIcon[0].gameObject.SetActive(false);
		m_MagicUnknownIcon[1].gameObject.SetActive(false);
		
		m_PosTween.ResetToBeginning();
		m_PosTween.from = transform.localPosition;
		if(m_HaveMagic)
		{
		    m_PosTween.to = new Vector3(m_PosTween.from.x - fItemWidth, m_PosTween.from.y);
			
			// Takes the whole seconds elapsed since the stored enter time; a missing pref defaults
			// to now, which gives 0. An even count puts the clipping panel below the unclipped one
			// and an odd count puts it above. The depths are swapped only when the current order
			// disagrees.
			if(((GaldenoEngine.VNTime.timeInGame - TALLEDEX.UnityNative.GetIntPrefs(GlobeDefine.PlayerPrefsName.EnterFairTime, (int)GaldenoEngine.VNTime.timeInGame)) % 2 == 0) != (m_ClipPanel.depth < m_NoClipPanel.depth))
			{
				int nDepth = m_ClipPanel.depth;
				m_ClipPanel.depth = m_NoClipPanel.depth;
				m_NoClipPanel.depth = nDepth;
			}
			// Magic icons light up only for cards that start left of the position passed in, which
			// is the last queue slot. Other cards show the two unknown icons instead.
			bool bNeedPlayMagicEffect = m_PosTween.from.x < vecFirstItemPos.x;
		    m_MagicIcon[0].enabled = bNeedPlayMagicEffect;
		    m_MagicIcon[1].enabled = bNeedPlayMagicEffect;
		    m_MagicIcon[2].enabled = bNeedPlayMagicEffect;
		    m_MagicUnknownIcon[0].enabled = !bNeedPlayMagicEffect;
		    m_MagicUnknownIcon[1].enabled = !bNeedPlayMagicEffect;
		}
		else
		{
		    // A card without magic moves two cells, always keeps the clipping panel one step under
		    // the unclipped one, and enables only the first magic icon.
		    m_PosTween.to = new Vector3(m_PosTween.from.x - 2 * fItemWidth, m_PosTween.from.y);
			
			m_ClipPanel.depth = m_NoClipPanel.depth - 1;
		    m_MagicIcon[0].enabled = true;
		    m_MagicIcon[1].enabled = false;
		    m_MagicIcon[2].enabled = false;
		    m_MagicUnknownIcon[0].enabled = false;
		    m_MagicUnknownIcon[1].enabled = false;
		}
		
	}
	
	public bool IsTweenOver
	{
		// A finished TweenPosition disables itself, so the card counts as done when that happens.
		// It also counts as done when its object is inactive, so hidden cards never hold up the
		// queue rotation.
		get { return !m_PosTween.gameObject.activeInHierarchy || !m_PosTween.enabled; }
	}
	
	public void PlayTween()
	{
		m_PosTween.ResetToBeginning();
		m_PosTween.PlayForward();
	}
	
}
