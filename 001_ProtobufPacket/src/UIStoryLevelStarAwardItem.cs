/*
 * One row of the star award list. Init shows the star requirement, the button for the award's
 * state and the reward preview slots. GetAwardState works out that state from the table row, the
 * stars earned in the award's chapter and mode, and the claimed flag. OnClickAward sends the claim
 * request only when the award is in the CanGet state.
 */
using System.Collections.Generic;
using Games.Table;
using UnityEngine;
using Games;
using Games.TableDate;

public class UIStoryLevelStarAwardItem : MonoBehaviour
{
    /// <summary>
    /// Values double as indexes into m_Btn; Get has the same value as CanGet.
    /// </summary>
    public enum E_BtnState
    {
        CanGet = 0,
        Disabel = 1,
        Got = 2,
        Get = CanGet,
    }
    public UILabel m_StarNum;
    public UIGrid m_ItemGrid;
    public GameObject[] m_Btn;

    public UISprite m_Tutorial_AwardBtnSprite;

    List<ItemSlot> m_DropItems = new List<ItemSlot>();
    int m_nAwardId = -1;

    void Awake()
    {
        // Slots are collected once; their count caps how many preview items can show.
        m_ItemGrid.GetComponentsInChildren<ItemSlot>(m_DropItems);
    }

    public void Init(int nAward)
    {
        m_nAwardId = nAward;

        Tab_StoryStarAward tab = TableManager.GetStoryStarAwardByID(nAward, 0);
        if (tab == null)
        {
            return;
        }

        StoryCopySceneData data = GameManager.PlayerDataPool.StoryCopySceneData;
        if (data == null)
        {
            return;
        }

        m_StarNum.text = StrDictionary.GetClientDictionaryString("#{7493}", tab.StarLimit);
        SetBtnState(GetAwardState(m_nAwardId));

        Games.Table.Tab_DropPreview dropTab = Games.Table.TableManager.GetDropPreviewByID(tab.DropPreviewID, 0);
        // A slot shows when the preview has a non-negative item at that index; the count text
        // shows only when the count is above 0.
        for (int i = 0; i < m_DropItems.Count; i++)
        {
            if (dropTab == null || dropTab.GetDropPreviewbyIndex(i) < 0)
            {
                m_DropItems[i].gameObject.SetActive(false);
            }
            else
            {
                m_DropItems[i].gameObject.SetActive(true);
                m_DropItems[i].Init(dropTab.GetDropPreviewbyIndex(i), null, null, ItemSlot.OnClickOpenTips, (dropTab.GetDropPreviewNumbyIndex(i) > 0), dropTab.GetDropPreviewNumbyIndex(i).ToString());
            }
        }
    }

    /// <summary>
    /// Only the button whose index equals the state stays active, so m_Btn needs three entries for
    /// every state to have a button.
    /// </summary>
    public void SetBtnState(E_BtnState eState)
    {
        for (int i = 0; i < m_Btn.Length; i++)
        {
            m_Btn[i].SetActive(i == (int)eState);
        }
    }

    public void OnClickAward()
    {
        if (GetAwardState(m_nAwardId) != E_BtnState.CanGet)
        {
            return;
        }

        CG_STORY_STAR_AWARD_PAK pak = new CG_STORY_STAR_AWARD_PAK();
        pak.data.AwardId = m_nAwardId;
        pak.SendPacket();
    }

    /// <summary>
    /// Returns Disabel for a negative id, a missing row, an id that doesn't parse, missing data or
    /// too few stars. Example: with StarLimit 12, 10 stars give Disabel; 12 stars give Got if the
    /// flag is set, else CanGet.
    /// </summary>
    public static E_BtnState GetAwardState(int nAwardId)
    {
        E_BtnState eState = E_BtnState.Disabel;
        if (nAwardId < 0)
        {
            return eState;
        }

        Tab_StoryStarAward tab = TableManager.GetStoryStarAwardByID(nAwardId, 0);
        if (tab == null)
        {
            return eState;
        }

        int nChapter, nMode, nIndex;
        // Chapter, mode and index are parsed out of the award id; they select which stars are
        // counted and which flag is checked.
        if (!StoryLevelTools.ParseStarAwardId(nAwardId, out nChapter, out nMode, out nIndex))
        {
            return eState;
        }


        StoryCopySceneData data = GameManager.PlayerDataPool.StoryCopySceneData;
        if (data == null)
        {
            return eState;
        }

        int nStarCount = data.GetStoryStarCount(nChapter, nMode);
        if (nStarCount < tab.StarLimit)
        {
            return eState;
        }

        if (data.IsStoryStarAwardFlag(nChapter, nMode, nIndex))
        {
            return E_BtnState.Got;
        }

        return E_BtnState.CanGet;
    }
}
