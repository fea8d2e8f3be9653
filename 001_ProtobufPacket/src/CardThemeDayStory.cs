/*
 * Fills the story panel of the card theme day and opens the card's story from it. Init looks up
 * the theme rule, the card story, the card and its base-attribute row, stopping at the first
 * missing one, then writes the poem and intro with each "#r" turned into a line break and sets the
 * comment. It shows the notice bubble when this theme's bubble has not been dismissed and one of
 * the rule's story lines is unfinished. OnCardStoryClick checks the unlock and level gates, opens
 * the main or other-card story view, and records the theme so the bubble stays hidden.
 */
using UnityEngine;
using Games;
using Games.Table;


/// <summary>
/// 卡牌主题日 故事
/// </summary>
public class CardThemeDayStory : MonoBehaviour {



    //诗句
    public UILabel m_Poetry;

    //介绍，引言
    public UILabel m_Intro;

    //评价
    public UILabel m_Comment;

    //冒泡
    public GameObject m_BubbleObj;


   private int m_Theme = -1;
    private int m_CardId = -1;
    public void Init()
    {
        m_Theme = CardThemeTool.CurrentTheme();
        m_CardId = CardThemeTool.CurrentCard();

        Tab_CardThemeDayRule rule = TableManager.GetCardThemeDayRuleByID(m_Theme, 0);
        if (rule == null)
            return;

        Tab_CardStory cardStory = TableManager.GetCardStoryByID(m_CardId, 0);
        if (cardStory == null)
            return;

        Tab_Card card = TableManager.GetCardByID(m_CardId, 0);
        if (card == null)
            return;

        // Only checked for existence; a missing row ends Init before any label is written.
        Tab_RoleBaseAttr roleBaseAttr = TableManager.GetRoleBaseAttrByID(
          card.GetRoleBaseIDStepbyIndex(0), 0);

        if (roleBaseAttr == null)
            return;

        m_Poetry.text = cardStory.Poem.Replace("#r", "\n");
        m_Intro.text = cardStory.Intro.Replace("#r", "\n");

        m_BubbleObj.SetActive(false);
        // The bubble counts as dismissed for this theme once LastCardThemeDayBubble equals it;
        // story line entries of -1 are skipped.
        if (PlayerPreferenceData.LastCardThemeDayBubble != m_Theme)
        {
            for (int i = 0; i < rule.getStoryLineIDCount(); ++i)
            {
                if (rule.GetStoryLineIDbyIndex(i) != -1 && GameManager.PlayerDataPool.IsStoryFin(rule.GetStoryLineIDbyIndex(i)) == false)
                {
                    m_BubbleObj.SetActive(true);
                    break;
                }
            }
        }

        Tab_CardThemeDay db = TableManager.GetCardThemeDayByID(m_Theme, 0);
        if (db != null)
        {
            //评价
            m_Comment.text = db.StoryComment;
        }

        
        
    }

    public void OnCardEvaluateClick()
    {
        
        CardStoryEvaluateController.Show(m_CardId);
    }
    public void OnCardStoryClick()
    {
        // Nothing happens until Init has set both the theme and the card.
        if (m_Theme == -1 || m_CardId == -1)
            return;

        if (TutorialManager.IsFunctionUnlock(106, 0) == false)
        {
            Utils.CenterNotice(12860, false);
            return;
        }

        if (StoryTools.IsMainCard(m_CardId))
        {
            Tab_CardIntimacyAward db = TableManager.GetCardIntimacyAwardByID(m_CardId, 0);
            if(db != null)
            {
                // A main card's story is blocked when any story line in its intimacy award row
                // requires a level above the player's; lines with a level of 0 or less set no
                // requirement.
                for(int i = 0; i < db.getStoryLineIDCount(); ++i)
                {
                    Tab_StoryLine line = TableManager.GetStoryLineByID(db.GetStoryLineIDbyIndex(i), 0);
                    if(line != null && LoginData.user != null && line.Level > 0 && LoginData.user.level < line.Level)
                    {
                        Utils.CenterNotice(11327, false);
                        return;
                    }
                }
            }

            GameManager.PlayerDataPool.m_LastReadStoryCardId = m_CardId;
            CardStoryController.Show();
        }
        else if (StoryTools.IsOthersCard(m_CardId))
        {
            GameManager.PlayerDataPool.m_LastReadStoryCardId = m_CardId;
            CardStoryController.ShowOtherStory();
        }

        // The bubble is hidden and the theme recorded even when the card is neither a main nor an
        // other card and no view opens.
        m_BubbleObj.SetActive(false);
        PlayerPreferenceData.LastCardThemeDayBubble = m_Theme;
    }
}
