/*
 * Fills one row of a points-based reward list: a point-range label, preview slots for the award's
 * own items plus any extra-rule drop items, and one of three button states (claimable, not reached
 * yet, already taken). Init reads the shared circle-quest data and the award table row. While the
 * row is enabled, UpdateUI re-runs Init from the stored id whenever the day-change event fires.
 * OnPointAwardClick sends the claim request for that id and switches the buttons straight away.
 */
using UnityEngine;

public class CircleQuestAwardItem : MonoBehaviour {

    public UILabel m_RangeLabel;
    public DropPreviewItem[] m_AwardItem;
    public GameObject m_CanAwardBtnObj;
    public GameObject m_CannotAwardBtnObj;
    public GameObject m_AlreadyTakeBtnObj;

    /// <summary>
    /// Award id from the last completed Init; it stays -1 until then, and UpdateUI skips refreshing
    /// while it is -1.
    /// </summary>
    private int m_Id = -1;

    /// <summary>
    /// Subscribing here and unsubscribing in OnDisable means a hidden row is not refreshed on a day
    /// change.
    /// </summary>
    public void OnEnable()
    {
        UIDelegate.OnDiffDay00 += UpdateUI;
    }

    public void OnDisable()
    {
        UIDelegate.OnDiffDay00 -= UpdateUI;
    }
   
    public void Init(Games.Table.Tab_CircleQuestAward tAward)
    {
        // Returns before touching any widget when the quest data or the table row is missing, so
        // m_Id keeps its previous value.
        ProtobufPacket._CircleQuest questData = CircleQuestTool.GetData();
        if (questData == null)
        {
            return;
        }

        if(tAward == null)
        {
            return;
        }

        m_RangeLabel.text = StrDictionary.GetClientDictionaryString("#{6280}", tAward.PointBegin, tAward.PointEnd);

        // Every slot is hidden first so that slots this award doesn't use don't keep items from an
        // earlier Init.
        for(int i=0;i<m_AwardItem.Length;++i)
        {
            m_AwardItem[i].gameObject.SetActive(false);
        }

        // nIndex counts the award's own shown items, and the extra drop items fill the slots after
        // them; e.g. with 5 slots and 2 shown items, drop preview entries 0..2 go into slots 2..4.
        int nIndex = 0;
        for(int i=0;i<m_AwardItem.Length && i<tAward.getShowAwardItemCount();++i)
        {
            int nItemId = tAward.GetShowAwardItembyIndex(i);
            int nItemCount = tAward.GetShowAwardItemCountbyIndex(i);
            if(nItemId != -1)
            {
                m_AwardItem[i].gameObject.SetActive(true);
                m_AwardItem[i].Refresh(nItemId, nItemCount, false, false);
                nIndex++;
            }
        }

        // The extra rule adds items only when AwardExtraTool reports it valid; its drop preview
        // then fills the remaining slots, skips entries whose id is not positive, and tags those
        // items with dictionary entry 8386.
        int nType, nRule;
        if (AwardExtraTool.GetAwardExtraValid(tAward.AwardExtraId, out nType, out nRule) == false)
        {
        }
        else
        {
            Games.Table.Tab_AwardExtraRule tItem = Games.Table.TableManager.GetAwardExtraRuleByID(nRule, 0);
            if (tItem != null && tItem.DropPreviewId >= 0)
            {
                Games.Table.Tab_DropPreview tDrop = Games.Table.TableManager.GetDropPreviewByID(tItem.DropPreviewId, 0);
                if (tDrop != null)
                {
                    for (int i = nIndex; i < m_AwardItem.Length; ++i)
                    {
                        int nItemId = tDrop.GetDropPreviewbyIndex(i - nIndex);
                        int nItemCount = tDrop.GetDropPreviewNumbyIndex(i - nIndex);
                        if (nItemId > 0)
                        {
                            m_AwardItem[i].gameObject.SetActive(true);
                            m_AwardItem[i].Refresh(nItemId, nItemCount, false, false, StrDictionary.GetDicByID(8386));
                        }
                    }
                }
            }
        }

        // 隐藏按钮判断，先判断有没有领取过，然后判断点数是否足够
        bool bHasTaken = false;
        // A null takenAward is treated as no award taken.
        if (questData.takenAward != null)
        {
            foreach (int id in questData.takenAward)
            {
                if (id == tAward.Id)
                {
                    bHasTaken = true;
                    break;
                }
            }
        }

        if (bHasTaken)
        {
           m_CanAwardBtnObj.SetActive(false);
           m_CannotAwardBtnObj.SetActive(false);
           m_AlreadyTakeBtnObj.SetActive(true);
        }
        else
        {
            // The claim button is enabled once points reach the range start; PointEnd appears only
            // in the label and is not checked. E.g. with PointBegin 100, a player with 100 points
            // can claim.
            if(questData.point >= tAward.PointBegin)
            {
                m_CanAwardBtnObj.SetActive(true);
                m_CannotAwardBtnObj.SetActive(false);
            }
            else
            {
                m_CanAwardBtnObj.SetActive(false);
                m_CannotAwardBtnObj.SetActive(true);
            }
            m_AlreadyTakeBtnObj.SetActive(false);
        }

        m_Id = tAward.Id;
    }

    public void UpdateUI()
    {
        if (m_Id <= -1)
        {
            return;
        }

        // Fetches the row again by id so the buttons follow the current quest data; rows with a
        // negative AwardExtraId are left as they are.
        Games.Table.Tab_CircleQuestAward tAward = Games.Table.TableManager.GetCircleQuestAwardByID(m_Id, 0);
        if (tAward == null || tAward.AwardExtraId < 0)
        {
            return;
        }

        Init(tAward);
    }

    public void OnPointAwardClick()
    {
        // The buttons switch to the taken state without waiting for a reply; the next Init
        // recomputes them from the quest data.
        CG_CIRCLE_QUEST_POINT_AWARD_PAK msg = new CG_CIRCLE_QUEST_POINT_AWARD_PAK();
        msg.data.awardId = m_Id;
        msg.SendPacket();

        m_CanAwardBtnObj.SetActive(false);
        m_CannotAwardBtnObj.SetActive(false);
        m_AlreadyTakeBtnObj.SetActive(true);
    }
}
