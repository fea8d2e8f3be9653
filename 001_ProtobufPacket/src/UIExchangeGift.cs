using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// The gift-exchange window: a menu, then a page to give a gift to a friend or to beg one of a
/// friend; the friend is picked in the invite list. None means the window's pages are closed
/// while the window itself stays (as when a recharge tip covers it).
/// </summary>
public class UIExchangeGift : UIControllerBase<UIExchangeGift>
{
    public enum EShowType
    {
        None = 0,
        Menu,
        Give,
        Beg,
    }

    // One page per show type, in the order of EShowType (None has no page).
    public GameObject[] m_PageObjs;
    public UILabel m_FriendName;

    private EShowType m_CurShowType = EShowType.None;
    public EShowType CurShowType
    {
        get { return m_CurShowType; }
    }

    public static void ShowExchangeGift(EShowType eShowType)
    {
        if (!GlobeVar._GameConfig.m_IsOpenExchangeGift)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.ExchangeGiftRoot, OnOpenExchangeGift, eShowType);
    }

    private static void OnOpenExchangeGift(bool bSuccess, object param)
    {
        if (!bSuccess || Instance() == null || param == null)
        {
            return;
        }
        Instance().SwithShowType((EShowType)param);
    }

    void Awake()
    {
        SetInstance(this);
    }

    void OnDestroy()
    {
        if (Instance() == this)
        {
            SetInstance(null);
        }
    }

    public void SwithShowType(EShowType eShowType)
    {
        m_CurShowType = eShowType;
        if (m_PageObjs == null)
        {
            return;
        }
        for (int i = 0; i < m_PageObjs.Length; ++i)
        {
            if (m_PageObjs[i] != null)
            {
                m_PageObjs[i].SetActive(i == (int)eShowType);
            }
        }
    }

    public void OnClickGive()
    {
        OpenFriendList(EExchangeGiftOPT.Give);
    }

    public void OnClickBeg()
    {
        OpenFriendList(EExchangeGiftOPT.Beg);
    }

    private void OpenFriendList(EExchangeGiftOPT eOpt)
    {
        List<BaseInviteLogic> logics = new List<BaseInviteLogic>();
        logics.Add(new ExchangeGiftInviteLogic(eOpt));
        InviteRootController.Open(logics);
    }

    // userData is the EExchangeGiftOPT that the friend list was opened for.
    public void OnChooseFriend(InviteItem item, object userData)
    {
        if (item == null || !(userData is EExchangeGiftOPT))
        {
            return;
        }
        if (m_FriendName != null && item.m_RelationName != null)
        {
            m_FriendName.text = item.m_RelationName.text;
        }
        UIManager.CloseUI(UIInfo.InviteRoot);
        SwithShowType((EExchangeGiftOPT)userData == EExchangeGiftOPT.Give ? EShowType.Give : EShowType.Beg);
    }

    public void OnClickClose()
    {
        m_CurShowType = EShowType.None;
        UIManager.CloseUI(UIInfo.ExchangeGiftRoot);
    }
}
