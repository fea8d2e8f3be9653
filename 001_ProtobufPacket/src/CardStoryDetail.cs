/*
 * Fills a card's story detail panel. It sets up one item per unlocked story line, and for the
 * current theme card it replaces unlock values with those from the theme day rule. It lays the
 * award previews of all those lines into a fixed set of slots and hides the unused ones. Init
 * activates the panel, and OnEnable then replays the opening tweens. The button handlers route
 * through CardStoryController.Instance.
 */
using UnityEngine;
using Games.Table;
using Games;
using Games.UI;
using Games.GlobeDefine;

public class CardStoryDetail : MonoBehaviour
{
    public CardStoryDetailItem[] m_StoryLineItem;
    public ItemSlot[] m_DropPreview;
    public UIGrid m_Grid;
    public OpenType mOpenType = OpenType.Main;

    private int m_CardId = 0;
    public int CardId { get { return m_CardId; } }

    // 动画父物体
    public UITweener[] m_OpenTween;

    void OnEnable()
    {
        if (m_OpenTween != null)
        {
            for (int i = 0; i < m_OpenTween.Length; ++i)
            {
                m_OpenTween[i].ResetToBeginning();
                m_OpenTween[i].PlayForward();
            }
        }
    }

    /// <summary>
    /// m_CardId is stored before the early returns, so CardId reports the requested card even when
    /// the controller or table row is missing and the panel is left unchanged.
    /// </summary>
    public void Init(int cardid)
    {
        int nGridCnt = 0;
        m_CardId = cardid;

        if (null == CardStoryController.Instance)
            return;

        Tab_CardIntimacyAward cardStory = TableManager.GetCardIntimacyAwardByID(cardid, (0));
        if (null == cardStory)
            return;

        for (int i = 0; i < m_StoryLineItem.Length; ++i)
        {
            // Only indices below both the story-line count and the unlock count are filled. Extra
            // items keep their previous state and are not hidden.
            if (i < cardStory.getStoryLineIDCount())
            {
                if (i < cardStory.getUnLockStoryLineCount())
                {
                    int nStoryId = cardStory.GetStoryLineIDbyIndex(i);
                    Tab_StoryLine TabStoryLine = TableManager.GetStoryLineByID(nStoryId, 0);
                    int UnLockStoryLine = cardStory.GetUnLockStoryLinebyIndex(i);
                    // 卡牌主题服关卡解锁礼包时，显示适应主题服的关卡解锁礼包
                    if (cardid == CardThemeTool.CurrentCard())
                    {
                        var ruleData = TableManager.GetCardThemeDayRuleByID(CardThemeTool.CurrentTheme(), 0);
                        if (null != ruleData)
                        {
                            for (int j = 0; j < ruleData.getStoryLineIDCount(); j++)
                            {
                                if (nStoryId == ruleData.GetStoryLineIDbyIndex(j))
                                {
                                    UnLockStoryLine = ruleData.GetUnLockStoryLinebyIndex(j);
                                    break;
                                }
                            }
                        }
                    }
                    m_StoryLineItem[i].Init(TabStoryLine, UnLockStoryLine, m_CardId);

                    if (null != TabStoryLine)
                    {
                        // Types and values are paired by index, and only types above -1 are shown.
                        // Slots fill in order across all lines, so lines with 3 and 2 awards and 4
                        // slots show the first 4 awards.
                        for (int j = 0; j < TabStoryLine.getAwardTypeCount() && j < TabStoryLine.getAwardValueCount(); ++j)
                        {
                            if (TabStoryLine.GetAwardTypebyIndex(j) > (-1))
                            {
                                if (nGridCnt < m_DropPreview.Length)
                                {
                                    m_DropPreview[nGridCnt].gameObject.SetActive(true);
                                    m_DropPreview[nGridCnt++].Init(TabStoryLine.GetAwardTypebyIndex(j), null, null, ItemSlot.OnClickOpenTips, isShowNumber: true, i_param_str: TabStoryLine.GetAwardValuebyIndex(j).ToString());
                                }
                            }
                        }
                    }
                }
            }
        }
        // Hides every slot not used above, so previews from a previously shown card do not remain.
        for (; nGridCnt < m_DropPreview.Length; ++nGridCnt)
        {
            m_DropPreview[nGridCnt].gameObject.SetActive(false);
        }

        m_Grid.Reposition();
        this.gameObject.SetActive(true);
    }

    public void OnClickEvaluate()
    {
        if (null != CardStoryController.Instance)
        {
            // Uses the controller's active-tab card id rather than this panel's own CardId.
            CardStoryEvaluateController.Show(CardStoryController.Instance.NowDetailCardId);
        }
    }
    public void OnClickLeft()
    {
        if (null != CardStoryController.Instance)
        {
            // Only the Other-type detail handles this button; for Main it does nothing.
            if (mOpenType == OpenType.Other)
            {
                CardStoryController.Instance.HandleOnOthersDetailReturn();
            }
        }
    }


    public enum OpenType
    {
        Main,
        Other,
    }
}
