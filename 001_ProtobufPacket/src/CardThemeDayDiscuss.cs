/*
 * Drives the discussion panel of the card theme day. Init reads the current theme and card through
 * CardThemeTool, fills the comment label from the theme-day table row and hides the contribution
 * panel. The evaluate click either shows recent cached evaluation data or asks the server for it,
 * and the contribute clicks toggle the contribution panel.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;


/// <summary>
/// 卡牌主题日 讨论
/// </summary>
public class CardThemeDayDiscuss : MonoBehaviour {

    /// <summary>
    /// Set in OnEnable and reset to null in OnDisable, so Ins is null while no instance is enabled;
    /// a second enabled instance overwrites the first.
    /// </summary>
    private static CardThemeDayDiscuss _Ins = null;

    public static CardThemeDayDiscuss Ins { get { return _Ins; } }

    //评价
    public UILabel m_Comment;

    public GameObject m_ContributeObj;

    private int m_Theme = -1;
    private int m_CardId = -1;

    void OnEnable()
    {
        _Ins = this;
    }


    void OnDisable()
    {
        _Ins = null;
    }


    public void Init()
    {
        m_Theme = CardThemeTool.CurrentTheme();
        m_CardId = CardThemeTool.CurrentCard();

        // A missing rule row, for example when the current theme is -1, ends Init before any label
        // or panel is touched.
        Tab_CardThemeDayRule rule = TableManager.GetCardThemeDayRuleByID(m_Theme, 0);
        if (rule == null)
            return;

        Tab_CardThemeDay db = TableManager.GetCardThemeDayByID(m_Theme, 0);
        if (db != null)
        {
            //评价
            m_Comment.text = db.CardComment;
        }

        m_ContributeObj.SetActive(false);

        
    }


    public void OnCardEvaluateClick()
    {
        // The card is stored in EvaluateController.CardId before either branch, so both the cached
        // view and the request path work from the same id.
        EvaluateController.CardId = m_CardId;
        // Cached evaluations are reused only while younger than GlobeVar.EvaluateIntervalUpdate,
        // measured against Utils.GetTimeStamp; a missing pool, a missing entry or an older entry
        // sends a request packet instead.
        if (GameManager.PlayerDataPool != null 
            && GameManager.PlayerDataPool.Evaluates != null
            && GameManager.PlayerDataPool.Evaluates.IsIn(EvaluateController.CardId)
            && Utils.GetTimeStamp() - GameManager.PlayerDataPool.Evaluates.Evaluates[m_CardId].LastUpdateTime < GlobeVar.EvaluateIntervalUpdate)
        {
            //直接显示
            UIManager.ShowUI(UIInfo.EvaluateRoot);
        }
        else
        {
            //请求数据
            CG_CARD_EVALUATE_PAK pak = new CG_CARD_EVALUATE_PAK();
            pak.data.cardId = EvaluateController.CardId;
            pak.SendPacket();
        }
    }


    public void OnContributeClick()
    {
        m_ContributeObj.SetActive(true);
    }

    public void OnContributeCloseClick()
    {
        m_ContributeObj.SetActive(false);
    }




    
}
