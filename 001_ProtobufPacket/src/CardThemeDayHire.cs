/*
 * Fills the hire panel of the card theme day and sends the hire request. Init looks up the theme
 * rule, the hire template CardThemeTool picks for the player's level and the theme card, then
 * shows the template's level and star count and picks label texts from the stored hire count.
 * OnHireClick compares the hire count with the table maximum and prices the next hire from the
 * hire row keyed by hire count plus one, sending the packet at once when free or from a recharge
 * confirmation otherwise. The tutorial methods move the CardTheme tutorial group from step 1 to
 * step 2 and end it on a hire click.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// 卡牌主题日 聘用
/// </summary>
public class CardThemeDayHire : MonoBehaviour
{

    private static CardThemeDayHire _Ins = null;

    public static CardThemeDayHire Ins { get { return _Ins; } }


    //聘用次数
    public UILabel m_HireBattleTimesLabel;

    //聘用按钮文字
    public UILabel m_HireButtonLabel;

    //模板开出等级的数字
    public UILabel m_LevelLabel;
    
    //星级
    public GameObject[] m_Star = null;

    //允诺的卡
    private Card m_Card;

    private int m_Theme = -1;
    private int m_CardId = -1;

    public UIWidget _tutorialWidget;
    
    void OnEnable()
    {
        _Ins = this;

        UpdateTutorial();
    }


    void OnDisable()
    {
        _Ins = null;
    }

    //数值显示控件
    public void Init()
    {
        m_Theme = CardThemeTool.CurrentTheme();
        m_CardId = CardThemeTool.CurrentCard();

        Tab_CardThemeDayRule rule = TableManager.GetCardThemeDayRuleByID(m_Theme, 0);
        if (rule == null)
            return;

        Tab_CardThemeTemplate db = TableManager.GetCardThemeTemplateByID(CardThemeTool.GetHireTemplateId(), 0);
        if (db == null)
            return;

        Tab_Card card = TableManager.GetCardByID(m_CardId, 0);
        if (card == null)
            return;

        //知识等级 星级
        int level = db.CardLevel;
        int star = db.CardStar;

        m_LevelLabel.text = level.ToString();
        // All stars are hidden first, then the first star entries are shown; a count above the
        // array length stops at the break, so a template with 7 stars and 5 objects shows 5.
        for (int i = 0; i < m_Star.Length; ++i)
        {
            m_Star[i].SetActive(false);
        }
        for (int i = 0; i < star; ++i)
        {
            if (i < m_Star.Length)
                m_Star[i].SetActive(true);
            else
                break;
        }

        //领取历史记录
        CardTheme ct = CardThemeTool.Data();
        if (ct == null)
            return;

        // The labels change only for a count of 0 or above zero; any other value leaves their
        // previous text.
        if (ct.HireCount == 0)
        {
            m_HireBattleTimesLabel.text = StrDictionary.GetDicByID(11328);
            m_HireButtonLabel.text = StrDictionary.GetDicByID(11330);
        }
        else if (ct.HireCount > 0)
        {
            //次数
            m_HireBattleTimesLabel.text = StrDictionary.GetDicByID(11329, ct.BattleCount);
            m_HireButtonLabel.text = StrDictionary.GetDicByID(11331);
        }
    }
    

    /// <summary>
    /// 聘用按钮
    /// </summary>
    public void OnHireClick()
    {
        // The tutorial is closed before any check, so it ends even when the hire itself is
        // refused.
        OnClickUpdateTutorial();
        CardTheme ct = CardThemeTool.Data();
        if (ct == null)
            return;

        // Example: with a hire table keyed 1 to 3, a count of 3 is refused with a notice, while a
        // count of 2 looks up row 3.
        int maxHireCount = CardThemeTool.MaxHireCount();
        if (ct.HireCount >= maxHireCount)
        {

            Utils.CenterNotice(11332, false);
            return;
        }

        Tab_CardThemeHire db = TableManager.GetCardThemeHireByID(ct.HireCount + 1, 0);
        if (db == null)
            return;

        int cost = db.Cost;

        // A cost of zero or less sends the request directly; otherwise the same packet is sent
        // from the callback of the recharge tip, which is given the next hire number and the cost.
        if (cost <= 0)
        {
            CG_HIRE_THEME_DAY_CARD_PAK pak = new CG_HIRE_THEME_DAY_CARD_PAK();
            pak.SendPacket();
        }
        else
        {
            //消耗钻石
            RechargeTipContorller.ShowTips(RechargeTipType.CardThemeDayHire, ct.HireCount + 1, cost, false, () =>
            {
                CG_HIRE_THEME_DAY_CARD_PAK pak = new CG_HIRE_THEME_DAY_CARD_PAK();
                pak.SendPacket();
            }, true, true);
        }
    }


    public void UpdateTutorial()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.CardTheme, 1);
    }

    /// <summary>
    /// 当Bottom被点击，如果是卡牌主题日那边的引导，让它激活下一步
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        // Step 2 is anchored to _tutorialWidget with its width and height, and only when the group
        // is currently at step 1.
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardTheme, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardTheme, 2, _tutorialWidget.gameObject, 
                _tutorialWidget.width, _tutorialWidget.height);
        }
    }

    public void OnClickUpdateTutorial()
    {
        if(TutorialRoot.IsGroupStep(TutorialGroup.CardTheme, 2))
        {            
            TutorialRoot.TutorialOver();
        }
    }
}
