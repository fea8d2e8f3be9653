/*
 * Fills one skill card in the awakening skill panel from the skill tables and passes taps on it to
 * the open window. Init resolves the skill through three table lookups and draws its icon, name,
 * damage types, description and level. It then sets the choose, chosen and in-use markers and
 * stores the card, skill id, mode and button flag, which OnChooseClick, UpdateChoose and
 * OnCloseClick read later. A choice goes to whichever of the two growth windows is open. OnDisable
 * clears the stored state, so a hidden tip ignores the choose button until Init runs again.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Item;
using ProtobufPacket;
using Games;

public class CardAwakeningSkillTips : MonoBehaviour
{
    /// <summary>
    /// Sets how the tip behaves: Change hides the choose button, Original makes the close button
    /// hide only this tip, and the value is passed on with each choice to the root awakening
    /// window.
    /// </summary>
    public enum ShowType
    {
        Info = 0,
        Awakening,
        Original,
        Change,
    }

    public UITexture m_SkillIcon;
    public UILabel m_SkillNameLabel;
    public UILabel[] m_SkillDamageTypeLabel;
    public GameObject m_ChooseBtn;
    public GameObject m_ChosenObject;
    public GameObject m_UsingObject;
    public UIScrollView m_DescScroll;
    public UILabel m_DescLabel;
    public UILabel m_LevelLabel;
    public GameObject m_AwakenFlag;

    private Card m_Card = null;
    private int m_SkillId = -1;
    public int SkillId
    {
        get { return m_SkillId; }
    }

    private ShowType m_ShowType = ShowType.Info;

    /// <summary>
    /// Stays false until an Init call gets through its checks; OnChooseClick does nothing while it
    /// is false.
    /// </summary>
    private bool m_IsShowBtn = false;

    /// <summary>
    /// 显示界面
    /// </summary>
    public void Init(Card card, int nSkillId, bool bShowBtn, ShowType showType, int nChooseSkill, bool bAwaken)
    {
        // Any failed lookup returns before the stored fields are written, so the tip keeps the
        // values from its previous Init.
        if (card == null)
        {
            return;
        }

        Tab_SkillEx tSkillEx = TableManager.GetSkillExByID(nSkillId, 0);
        if (tSkillEx == null)
        {
            return;
        }

        Tab_SkillBase tSkillBase = TableManager.GetSkillBaseByID(tSkillEx.BaseID, 0);
        if (tSkillBase == null)
        {
            return;
        }

        Tab_SkillDesc tSkillDesc = TableManager.GetSkillDescByID(tSkillEx.Id, 0);
        if (tSkillDesc == null)
        {
            return;
        }

        AssetManager.SetIconSkillTexture(m_SkillIcon, tSkillBase.Icon);
        m_SkillNameLabel.text = tSkillBase.Name;

        // All labels are cleared first so that a skill with fewer damage types than labels leaves
        // no old text; the second loop stops at whichever count is smaller.
        for (int i = 0; i < m_SkillDamageTypeLabel.Length; i++)
        {
            m_SkillDamageTypeLabel[i].text = string.Empty;
        }
        for (int i = 0; i < tSkillDesc.getDamageTypeCount() && i < m_SkillDamageTypeLabel.Length; i++)
        {
            m_SkillDamageTypeLabel[i].text = Utils.GetSkillDamageTypeName(tSkillDesc.GetDamageTypebyIndex(i));
        }

        // Each "#r" in the table text becomes a line break before display.
        m_DescLabel.text = tSkillDesc.SkillInfo.Replace("#r", "\n");

        // Resetting the scroll keeps a long description from an earlier skill from leaving the
        // view scrolled down.
        m_DescScroll.ResetPosition();

        if (m_ChooseBtn != null && m_ChosenObject != null && m_UsingObject != null)
        {
            if (showType == ShowType.Change)
            {
                m_ChooseBtn.SetActive(false);
            }
            else
            {
                // The button appears only on a skill that is not already chosen; for example,
                // nChooseSkill 1002 hides it on the tip for skill 1002.
                m_ChooseBtn.SetActive(bShowBtn && !(nSkillId == nChooseSkill));
            }
            // The chosen and in-use markers never show together: the same selection reads as
            // chosen while the card is below its maximum awakening, and as in use once it has
            // reached it.
            m_ChosenObject.SetActive(card.Awakening < card.GetMaxAwakening() && bShowBtn && nSkillId == nChooseSkill);
            m_UsingObject.SetActive(card.Awakening >= card.GetMaxAwakening() && bShowBtn && nSkillId == nChooseSkill);
        }

        if (m_LevelLabel != null)
        {
            // A level of 0 or less hides the label.
            m_LevelLabel.gameObject.SetActive(tSkillEx.Level > 0);
            m_LevelLabel.text = tSkillEx.Level.ToString();
        }

        if (m_AwakenFlag != null)
        {
            m_AwakenFlag.SetActive(bAwaken);
        }

        m_Card = card;
        m_SkillId = nSkillId;
        m_ShowType = showType;
        m_IsShowBtn = bShowBtn;
    }

    public void OnChooseClick()
    {
        if (!m_IsShowBtn)
        {
            return;
        }

        if (CardAwakeningRootWindow.Instance != null)
        {
            CardAwakeningRootWindow.Instance.HandleAwakeningSkillChoose(m_SkillId, m_ShowType);
        }
        else if (RoguelikeCardGrowthWindow.Instance != null)
        {
            RoguelikeCardGrowthWindow.Instance.HandleAwakeningSkillChoose(m_SkillId);
        }
    }

    public void UpdateChoose(bool bChoose)
    {
        if (m_ChooseBtn != null)
        {
            m_ChooseBtn.SetActive(!bChoose);
        }
        if (m_ChosenObject != null)
        {
            // Recomputed from the card stored by Init; before any Init, both markers stay off.
            m_ChosenObject.SetActive(m_Card != null && m_Card.Awakening < m_Card.GetMaxAwakening() && bChoose);
        }
        if (m_UsingObject != null)
        {
            m_UsingObject.SetActive(m_Card != null && m_Card.Awakening >= m_Card.GetMaxAwakening() && bChoose);
        }
    }

    public void OnCloseClick()
    {
        // Original tips are opened inside the skill window, so they only hide themselves; other
        // modes close the whole window.
        if (m_ShowType == ShowType.Original)
        {
            gameObject.SetActive(false);
        }
        else if (CardAwakeningSkillWindow.Instance != null)
        {
            CardAwakeningSkillWindow.Instance.HandleTipsCloseClick();
        }
    }

    private void OnDisable()
    {
        m_SkillId = -1;
        m_ShowType = ShowType.Info;
        m_IsShowBtn = false;
    }
}
