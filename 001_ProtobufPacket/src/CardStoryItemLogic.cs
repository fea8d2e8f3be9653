/*
 * One story line entry in a card's story list. InitData looks up the line, collects the reasons it
 * cannot be entered, and toggles the enabled and disabled nodes and the red dot. A click on an
 * available line asks for confirmation and then requests entry. Press and release on a locked line
 * show and hide a tip listing the reasons.
 */
using UnityEngine;
using Games.GlobeDefine;
using System.Collections.Generic;
using Games.Table;

public class CardStoryItemLogic : MonoBehaviour
{
    public GameObject m_EnableNode;
    public GameObject m_DisableNode;
    public GameObject m_RedPoint;
    private int m_nStoryLindID = 0;
    private ulong mCardGuid;

    public CardStoryLockTips     m_LockTips;
    /// <summary>
    /// An empty set means the line is available; InitData replaces it on each call.
    /// </summary>
    HashSet<StoryManager.StoryLineNAReason> m_StoryLineNAReasons = new HashSet<StoryManager.StoryLineNAReason>();

    public void InitData(int nStoryLineID, ulong card)
    {
        m_nStoryLindID = nStoryLineID;
        mCardGuid = card;

        // A negative id is still stored, so OnClickEnterLineOK sees -1 and does nothing.
        if (m_nStoryLindID < 0)
        {
            gameObject.SetActive(false);
            return;
        }

        Tab_StoryLine tStory = Games.Table.TableManager.GetStoryLineByID(m_nStoryLindID, 0);
        if (tStory == null)
        {
            gameObject.SetActive(false);        
            return;
        }
        gameObject.SetActive(true);

        m_StoryLineNAReasons = StoryManager.StoryLineAvailableWithAllReason(tStory.Id);

        m_DisableNode.SetActive(m_StoryLineNAReasons.Count > 0);
        m_EnableNode.SetActive(m_StoryLineNAReasons.Count == 0);

        bool  newStory = StoryManager.IsNewStoryLine(m_nStoryLindID, false, mCardGuid);
        m_RedPoint.SetActive(newStory);
        // Only available lines are recorded as clicked, so locked lines keep their red dot.
        if(m_StoryLineNAReasons.Count == 0)
        {
            //记录点过的，内部会检查是否之前点过，方便红点提示
            PlayerPreferenceData.SaveClickedCardStory(nStoryLineID);
        }
    }

    public void OnClickEnterLine()
    {
        if (m_StoryLineNAReasons.Count > 0)
        {
            return;
        }

        Tab_StoryLine line = Games.Table.TableManager.GetStoryLineByID(m_nStoryLindID, 0);
        if (line == null)
        {
            return;
        }

        MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{5292}", line.LineName), string.Empty, OnClickEnterLineOK, null, string.Empty, string.Empty, -1, -1, true);
    }

    void OnClickEnterLineOK()
    {
        if (m_nStoryLindID == -1)
        {
            return;
        }

        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.StopFakeVoice();
        }

        // The entry source is set before the request so the story manager knows it came from the
        // card story.
        GameManager.storyManager.SetPrecondition(ENTER_STORY_MODE_SOURCE.CARD_STORY);
        StoryHandler.ReqEnterStory(m_nStoryLindID, false);
    }

    public void OnPress()
    {
        // No tip for available lines, and none while a tip is already showing.
        if (m_StoryLineNAReasons.Count==0 || m_LockTips.gameObject.activeSelf)
        {
            return;
        }

        Tab_StoryLine line = Games.Table.TableManager.GetStoryLineByID(m_nStoryLindID, 0);
        if (line == null)
        {
            return;
        }

        Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(mCardGuid, true);
        if (card == null)
        {
            return; 
        }

        string tips = string.Empty;
        bool first = true;
        // Reasons are joined by newlines in set enumeration order; unknown reasons show their enum
        // name.
        foreach (StoryManager.StoryLineNAReason reason in m_StoryLineNAReasons)
        {
            if (first)
            {
                first = false;
            }
            else
            {
                tips += "\n";
            }
            switch (reason)
            {
            case StoryManager.StoryLineNAReason.CARD_AWAKE:
                tips += StrDictionary.GetDicByID(602, card.GetName());
                break;
            case StoryManager.StoryLineNAReason.CARD_INTIMACY:
                tips += StrDictionary.GetDicByID(600, card.GetName(), line.CardIntimacy);
                break;
            case StoryManager.StoryLineNAReason.CARD_LEVEL:
                tips += StrDictionary.GetDicByID(601, card.GetName(), line.CardLevel);
                break;
            default:
                tips += reason.ToString();
                break;
            }
        }

        m_LockTips.gameObject.SetActive(true);
        m_LockTips.Init(transform.position, tips);
    }

    public void OnRelease()
    {
        m_LockTips.gameObject.SetActive(false);
    }
}
