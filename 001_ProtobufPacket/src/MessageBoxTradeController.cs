/*
 * Shows a purchase confirmation box. The static showUI packs the cost, recharge tip type,
 * parameters and callbacks into a TradeInfo and asks UIManager to show MessageBoxTradeRoot.
 * OpenTradeUI then copies that data into the live instance's public fields. On buy, the OK
 * callback runs directly when DirCallback is set, and otherwise runs through
 * RechargeTipContorller.ShowTips; in both cases the UI then closes. OpenTradeUI returns without
 * applying anything when no instance is registered.
 */
using UnityEngine;


public class MessageBoxTradeController : MonoBehaviour
{

    /// <summary>
    /// Carries the arguments of showUI to OpenTradeUI through the untyped UIManager parameter.
    /// </summary>
    class TradeInfo
    {
        public TradeInfo()
        {
            Clear();
        }

        /// <summary>
        /// Gives the cost type BindYuanbao as its default and turns direct callback off.
        /// </summary>
        public void Clear()
        {
            Cost = 0;
            Content = string.Empty;
            Title = string.Empty;
            Param1 = 0;
            Param2 = 0;
            _del = null;
            CostType = Games.GlobeDefine.SpecialItemID.BindYuanbao;
            DirCallback = false;
        }

        public int Cost { get; set; }

        public Games.GlobeDefine.SpecialItemID CostType { get; set; }

        public string Content { get; set; }

        public string Title { get; set; }

        public int Param1 { get; set; }

        public int Param2 { get; set; }

        public bool DirCallback { get; set; }

        public System.Action _del { get; set; }

        public System.Action _delCancel { get; set; }

        public Games.GlobeDefine.RechargeTipType type { get; set; }
    
    }



    // UI components
    public UILabel m_ContentLabel;
    public UILabel m_TitleLabel;

    

   
    public int m_Cost;
    public Games.GlobeDefine.SpecialItemID m_CostType;

    public int m_Param1;
    public int m_Param2;
    public System.Action _del;
    public System.Action _delCancel;

    public Games.GlobeDefine.RechargeTipType type;

    public bool m_DirCallback;

    /// <summary>
    /// Set in Awake and cleared in OnDisable, so OpenTradeUI only writes to an enabled box.
    /// </summary>
    static MessageBoxTradeController m_Instance = null;

    public static MessageBoxTradeController Instance
    {
        get { return m_Instance; }
    }
    
    #region Mono Methods
    void Awake()
    {
        m_Instance = this;
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    #endregion

  

    void UpdateInfo()
    {

    }

    /// <summary>
    /// With m_DirCallback set, the OK delegate runs at once. Otherwise ShowTips receives the tip
    /// type, m_Param1 and the cost, and the delegate runs from its callback. The UI closes right
    /// after either call.
    /// </summary>
    public void OnClickBuyBtn()
    {       

        if (m_DirCallback)
        {
            if (_del != null) _del();
        }
        else
        {
            int costmark = m_Cost;            

            RechargeTipContorller.ShowTips(type, m_Param1, costmark, false, () =>
            {
                // The lambda reads the _del field when the tip's callback fires, not when ShowTips
                // is called.
                if (_del != null) _del();
            }, true,true);
        }
        UIManager.CloseUI(UIInfo.MessageBoxTradeRoot,false);



    }

    /// <summary>
    /// The cancel callback runs before the UI closes.
    /// </summary>
    public void OnClose()
    {
        if (_delCancel != null)
            _delCancel();

        UIManager.CloseUI(UIInfo.MessageBoxTradeRoot,false);
    }


    /// <summary>
    /// param1 and param2 default to -1. Only param1 reaches ShowTips; param2 is just copied into
    /// m_Param2.
    /// </summary>
    public static void showUI(int cost, Games.GlobeDefine.RechargeTipType type, string content = "", string title = "", int param1 = -1, int param2 = -1, System.Action delOK = null,
        System.Action delCancel = null, Games.GlobeDefine.SpecialItemID costType = Games.GlobeDefine.SpecialItemID.BindYuanbao, bool dirCallback = false)
    {
        TradeInfo info = new TradeInfo();
        info.Content = content;
        info.Title = title;
        info.Cost = cost;
        info.Param1 = param1;
        info.Param2 = param2;
        info._del = delOK;
        info._delCancel = delCancel;
        info.type = type;
        info.CostType = costType;        
        info.DirCallback = dirCallback;


        UIManager.ShowUI(UIInfo.MessageBoxTradeRoot, OpenTradeUI, info, UIStack.StackType.None);
    }

    static void OpenTradeUI(bool bSuccess, object param)
    {
        if (!bSuccess)
            return;

        TradeInfo info = param as TradeInfo;
        if (info == null)
            return;

        if (m_Instance == null)
        {
            return;
        }

        // Copies the data into the fields that OnClickBuyBtn and OnClose read later.
        m_Instance.m_Cost = info.Cost;
        m_Instance.m_CostType = info.CostType;
        m_Instance.m_ContentLabel.text = info.Content;
        m_Instance.m_Param1 = info.Param1;
        m_Instance.m_Param2 = info.Param2;
        m_Instance._del = info._del;
        m_Instance.type = info.type;
        m_Instance.m_DirCallback = info.DirCallback;
        m_Instance._delCancel = info._delCancel;
    }
}
