/*
 * Runs the window that compares a card's awakening skills at its replaceable skill slot and pays
 * for swapping them. Show and ShowRoguelikeCard open the UI through UIManager and reach Init
 * through a callback that uses the static instance, which exists only while the window is enabled.
 * Init builds a list of awakening skill ids matched to the slot's current level, then picks a
 * layout and fills two CardAwakeningSkillTips from it. A change runs from OnChangeClick through a
 * confirmation and a cost prompt to the change packet, and HandleCardUpdate closes the window once
 * the card changes.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;
using ProtobufPacket;

/// <summary>
/// 卡片觉醒技能替换界面
/// </summary>
public class CardAwakeningSkillWindow : MonoBehaviour
{
    //标题名
    public UILabel m_TitleLabel;

    public GameObject m_MultiSkillObject;
    public GameObject m_ReplaceIcon;

    public CardAwakeningSkillTips[] m_SkillTips;

    public GameObject m_OriginalSkillBtn;
    public CardAwakeningSkillTips m_OriginalSkillTip;

    public GameObject m_GoldCurrency;

    public GameObject m_ChangeBtn;
    public UILabel m_ChangeCostLabel;

    /// <summary>
    /// Set only after Init passes its checks, and cleared on disable; the original-skill button and
    /// the change request do nothing without it.
    /// </summary>
    private Card m_Card = null;

    private void OnEnable()
    {
        m_Instance = this;
    }

    private void OnDisable()
    {
        m_Instance = null;
        m_Card = null;
    }

    private static CardAwakeningSkillWindow m_Instance = null;
    public static CardAwakeningSkillWindow Instance
    {
        get { return m_Instance; }
    }


    public static void Show(Card card, CardAwakeningSkillTips.ShowType showType, int nChooseSkill = -1)
    {
        // OnShow reads these back by position and casts them, so the order card, mode, chosen id
        // must stay the same.
        List<object> param = new List<object>() { card, showType, nChooseSkill };
        UIManager.ShowUI(UIInfo.AwakeningSkillChoose, OnShow, param);
    }

    private static void OnShow(bool bSuccess, object param)
    {
        // Gives up if the UI failed to open or no instance is enabled to receive the data.
        if (!bSuccess || m_Instance == null)
        {
            return;
        }

        List<object> objList = param as List<object>;
        if (objList == null || objList.Count != 3)
        {
            return;
        }

        Card card = objList[0] as Card;
        CardAwakeningSkillTips.ShowType showType = (CardAwakeningSkillTips.ShowType)objList[1];
        int nChoose = (int)objList[2];

        m_Instance.Init(card, showType, nChoose);
    }

    public static void ShowRoguelikeCard(_RoguelikeCard roguelikeCard)
    {
        UIManager.ShowUI(UIInfo.AwakeningSkillChoose, OnShowRoguelikeCard, roguelikeCard);
    }

    private static void OnShowRoguelikeCard(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
        {
            return;
        }

        _RoguelikeCard roguelikeCard = param as _RoguelikeCard;

        // A roguelike card is converted to a normal card and shown in Awakening mode with nothing
        // chosen.
        Card card = RoguelikeTool.BuildNormalCardByRoguelikeCard(roguelikeCard);
        m_Instance.Init(card, CardAwakeningSkillTips.ShowType.Awakening, -1);
    }

    /// <summary>
    /// 显示界面
    /// </summary>
    private void Init(Card card, CardAwakeningSkillTips.ShowType showType, int nChooseSkill)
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

        // ReplaceSkillPos counts from 1; for example, 3 maps to index 2 and needs SkillLevel to
        // hold at least three entries.
        if (tCard.ReplaceSkillPos - 1 < 0 || tCard.ReplaceSkillPos - 1 >= card.SkillLevel.Length)
        {
            return;
        }

        // The window becomes visible before the tip-count check, so with fewer than two tips it
        // opens but stays unfilled.
        gameObject.SetActive(true);

        m_Card = card;

        if (m_SkillTips.Length < 2)
        {
            return;
        }

        // For each configured awakening skill, the scan finds the table entry with the same base
        // skill whose level equals the card's level at the replace slot; a slot at level 4 yields
        // the level-4 id of each awakening skill. Ids of -1, unknown ids and skills with no entry
        // at that level add nothing.
        List<int> awakeningSkillIdList = new List<int>();
        for (int i = 0; i < tCard.getAwakeningSkillCount(); i++)
        {
            int nSkillId = tCard.GetAwakeningSkillbyIndex(i);
            if (nSkillId == -1)
            {
                continue;
            }
            Tab_SkillEx tAwaknSkillEx = TableManager.GetSkillExByID(nSkillId, 0);
            if (tAwaknSkillEx == null)
            {
                continue;
            }

            foreach (var pair in TableManager.GetSkillEx())
            {
                if (pair.Value == null || pair.Value.Count < 1)
                {
                    continue;
                }
                // Only the first entry of each id's list is compared.
                Tab_SkillEx tSkillEx = pair.Value[0];
                if (tSkillEx == null || tSkillEx.BaseID != tAwaknSkillEx.BaseID)
                {
                    continue;
                }
                if (tSkillEx.Level == card.SkillLevel[tCard.ReplaceSkillPos - 1])
                {
                    awakeningSkillIdList.Add(tSkillEx.Id);
                    break;
                }
            }
        }

        if (showType == CardAwakeningSkillTips.ShowType.Change)
        {
            // Change mode needs exactly two candidates to swap between.
            if (awakeningSkillIdList.Count != 2)
            {
                return;
            }

            // The current skill goes in the first tip and is also passed as the chosen id, so it
            // gets the chosen or in-use marker; the second tip gets the other candidate. If the
            // current id matches neither candidate, the first candidate is shown.
            int nOrigin = m_Card.GetCurSkillExId(tCard.ReplaceSkillPos - 1, true);
            m_SkillTips[0].Init(m_Card, nOrigin, true, showType, nOrigin, true);
            int nAwakening = -1;
            if (nOrigin == awakeningSkillIdList[0])
            {
                nAwakening = awakeningSkillIdList[1];
            }
            else
            {
                nAwakening = awakeningSkillIdList[0];
            }
            m_SkillTips[1].Init(m_Card, nAwakening, true, showType, nOrigin, true);

            m_GoldCurrency.SetActive(true);

            m_ChangeBtn.SetActive(true);
            m_ChangeCostLabel.text = GlobeVar._GameConfig.m_nCardAwakeningSkillChangeCost.ToString();

            m_TitleLabel.text = StrDictionary.GetDicByID(8463);

            m_MultiSkillObject.SetActive(false);
            m_ReplaceIcon.SetActive(true);

            m_OriginalSkillBtn.SetActive(false);
        }
        else
        {
            m_GoldCurrency.SetActive(false);

            m_ChangeBtn.SetActive(false);

            //标题设置
            m_TitleLabel.text = StrDictionary.GetDicByID(8083);

            // With one candidate, the original skill is shown beside the awakening skill, without
            // buttons.
            if (awakeningSkillIdList.Count == 1)
            {
                m_SkillTips[0].Init(m_Card, m_Card.GetOriginSkillId(tCard.ReplaceSkillPos - 1), false, showType, nChooseSkill, false);
                m_SkillTips[1].Init(m_Card, awakeningSkillIdList[0], false, showType, nChooseSkill, true);

                m_MultiSkillObject.SetActive(false);
                m_ReplaceIcon.SetActive(true);

                m_OriginalSkillBtn.SetActive(false);
            }
            else if (awakeningSkillIdList.Count == 2)
            {
                // With two candidates below maximum awakening, both are shown; choose buttons
                // appear only at the last step before maximum, for example max 5 and Awakening 4.
                if (m_Card.Awakening < m_Card.GetMaxAwakening())
                {
                    m_SkillTips[0].Init(m_Card, awakeningSkillIdList[0], card.Awakening == card.GetMaxAwakening() - 1, showType, nChooseSkill, true);
                    m_SkillTips[1].Init(m_Card, awakeningSkillIdList[1], card.Awakening == card.GetMaxAwakening() - 1, showType, nChooseSkill, true);

                    m_MultiSkillObject.SetActive(true);
                    m_ReplaceIcon.SetActive(false);

                    m_OriginalSkillBtn.SetActive(true);
                }
                else
                {
                    // Once fully awakened, the original skill is shown beside the skill now in
                    // use.
                    m_SkillTips[0].Init(m_Card, m_Card.GetOriginSkillId(tCard.ReplaceSkillPos - 1), false, showType, nChooseSkill, false);
                    m_SkillTips[1].Init(m_Card, m_Card.GetCurSkillExId(tCard.ReplaceSkillPos - 1, true), false, showType, nChooseSkill, true);

                    m_MultiSkillObject.SetActive(false);
                    m_ReplaceIcon.SetActive(true);

                    m_OriginalSkillBtn.SetActive(false);
                }
            }
        }
    }

    public void HandleAwakeningSkillChoose(int nSkillId)
    {
        // Only the tip with the matching id is marked; all the others show their choose button
        // again.
        for (int i = 0; i < m_SkillTips.Length; i++)
        {
            m_SkillTips[i].UpdateChoose(m_SkillTips[i].SkillId == nSkillId);
        }
    }

    public void HandleTipsCloseClick()
    {
        UIManager.CloseUI(UIInfo.AwakeningSkillChoose);
    }

    public void OnOriginalSkillClick()
    {
        if (m_Card == null)
        {
            return;
        }

        Tab_Card tCard = m_Card.GetTable_Card();
        if (tCard == null)
        {
            return;
        }

        if (tCard.ReplaceSkillPos - 1 < 0 || tCard.ReplaceSkillPos - 1 >= m_Card.SkillLevel.Length)
        {
            return;
        }

        m_OriginalSkillTip.gameObject.SetActive(true);
        // Opened in Original mode with no buttons, so its close button only hides this tip.
        m_OriginalSkillTip.Init(m_Card, m_Card.GetOriginSkillId(tCard.ReplaceSkillPos - 1), false, CardAwakeningSkillTips.ShowType.Original, -1, false);
    }

    public void OnChangeClick()
    {
        string str = StrDictionary.GetDicByID(8498, GlobeVar._GameConfig.m_nCardAwakeningSkillChangeCost);
        // Confirming leads to the cost prompt in TryChange, which calls ChangeOK with the chosen
        // currency.
        MessageBoxController.OpenOKCancel(str, string.Empty, TryChange);
    }

    private void TryChange()
    {
        UIRechargeTipEx.ShowTips(GlobeVar._GameConfig.m_nCardAwakeningSkillChangeCost, ChangeOK);
    }

    /// <summary>
    /// The cost type defaults to gold coin when no argument is given.
    /// </summary>
    private void ChangeOK(COST_TYPE eCostType = COST_TYPE.GoldCoin)
    {
        if (m_Card == null)
        {
            return;
        }

        CG_CARD_AWAKENING_CHANGESKILL_PAK packet = new CG_CARD_AWAKENING_CHANGESKILL_PAK();
        // The request carries only the card guid and the cost type.
        packet.data.Guid = m_Card.Guid;
        packet.data.CostType = (int)eCostType;
        packet.SendPacket();
    }

    /// <summary>
    /// Any card update closes the window instead of redrawing it, so the window does not keep
    /// showing the old skill data.
    /// </summary>
    public void HandleCardUpdate()
    {
        UIManager.CloseUI(UIInfo.AwakeningSkillChoose);
    }
}
