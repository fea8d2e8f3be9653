/*
 * Draws one awakening step in the awakening window's list and passes its taps on. Init sets the
 * step's background from how far the card has awakened. It then shows either that step's attribute
 * bonus or, for the final step, the awakening skill. The tap handlers forward to
 * CardAwakeningRootWindow when an instance exists; the general and attribute handlers pass the
 * stored step number. UpdateChoose only toggles the selection icon.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;

/// <summary>
/// 卡片觉醒界面的左侧选择条目
/// </summary>
public class CardAwakeningTabItem : MonoBehaviour
{
    public GameObject m_DoingBG;
    public GameObject m_LockedBG;
    public GameObject m_FinishBG;

    public UISprite m_AttrIcon;
    public UILabel m_AttrLabel;

    public GameObject m_SkillObject;
    public UITexture m_SkillIcon;
    public UILabel m_SkillLabel;

    public GameObject m_ChooseIcon;

    public UIGrid m_IconGrid;

    /// <summary>
    /// Step number from Init, counted from 1; it stays -1 until Init gets past its table checks,
    /// and clicks report -1 in that case.
    /// </summary>
    private int m_Awakening = -1;
    public int Awakening
    {
        get { return m_Awakening; }
    }

    public void Init(Card card, int nAwakening)
    {
        if (card == null)
        {
            return;
        }

        Tab_Card tCard = card.GetTable_Card();
        if (tCard == null)
        {
            return;
        }

        Tab_CardAwakeningDesc tDesc = TableManager.GetCardAwakeningDescByID(card.CardId, 0);
        if (tDesc == null)
        {
            return;
        }

        m_Awakening = nAwakening;

        m_ChooseIcon.SetActive(false);

        // Exactly one background is active: with card.Awakening 2, step 3 is in progress, steps 4
        // and up are locked, and steps 1 and 2 are finished.
        m_DoingBG.SetActive(nAwakening == card.Awakening + 1);
        m_LockedBG.SetActive(nAwakening > card.Awakening + 1);
        m_FinishBG.SetActive(nAwakening <= card.Awakening);

        // Steps below the card's maximum show an attribute; the table arrays start at 0, so step 1
        // reads index 0.
        if (nAwakening < card.GetMaxAwakening())
        {
            if (m_AttrIcon != null)
            {
                m_AttrIcon.spriteName = tDesc.GetAttrIconbyIndex(nAwakening - 1);
            }
            if (m_AttrLabel != null)
            {
                m_AttrLabel.text = tDesc.GetAttrDescbyIndex(nAwakening - 1);
            }
        }
        else
        {
            // The final step needs a skin entry before anything is drawn; without it the skill
            // area keeps whatever it showed before.
            Tab_CardSkinData tSkin = TableManager.GetCardSkinDataByID(tCard.AwakeningSkin, 0);
            if (tSkin == null)
            {
                return;
            }

            if (m_SkillIcon != null && m_SkillLabel != null)
            {
                // Only the first awakening skill is shown, and a -1 there hides the skill area.
                if (tCard.GetAwakeningSkillbyIndex(0) == -1)
                {
                    m_SkillObject.SetActive(false);
                }
                else
                {
                    m_SkillObject.SetActive(true);

                    Tab_SkillEx tSkillEx = TableManager.GetSkillExByID(tCard.GetAwakeningSkillbyIndex(0), 0);
                    if (tSkillEx == null)
                    {
                        return;
                    }

                    Tab_SkillBase tSkillBase = TableManager.GetSkillBaseByID(tSkillEx.BaseID, 0);
                    if (tSkillBase == null)
                    {
                        return;
                    }

                    AssetManager.SetIconSkillTexture(m_SkillIcon, tSkillBase.Icon);
                    m_SkillLabel.text = tSkillBase.Name;
                }

                // The grid is repositioned because the skill area may have just been shown or
                // hidden.
                if (m_IconGrid != null)
                {
                    m_IconGrid.Reposition();
                }
            }
        }
    }

    private void OnClick()
    {
        if (CardAwakeningRootWindow.Instance != null)
        {
            CardAwakeningRootWindow.Instance.HandleTabItemClick(m_Awakening);
        }
    }

    public void UpdateChoose(bool bChoose)
    {
        // Only the icon changes; the backgrounds set by Init stay as they are.
        m_ChooseIcon.SetActive(bChoose);
    }

    public void OnAwakeningSkillClick()
    {
        if (CardAwakeningRootWindow.Instance != null)
        {
            CardAwakeningRootWindow.Instance.HandleAwakeningSkillClick();
        }
    }

    public void OnAwakeningAttrClick()
    {
        if (CardAwakeningRootWindow.Instance != null)
        {
            CardAwakeningRootWindow.Instance.HandleAwakeningTabAttrClick(m_Awakening);
        }
    }

    public void OnAwakeningSkinClick()
    {
        if (CardAwakeningRootWindow.Instance != null)
        {
            CardAwakeningRootWindow.Instance.HandleAwakeningTabSkinClick();
        }
    }
}
