/*
 * Controls the award popup. OnEnable decides whether sharing is offered and which platform's share
 * buttons appear. It also shows the open button when the data is in the AWARD state and finished.
 * OnAwardBtnClick sends the award request. HandlerPacket shows the returned item, or a notice when
 * itemID is -1. bReceive and bShare record whether a reply came and whether a share button was
 * pressed. OnCloseBtnClick asks for confirmation until both are done; the share check applies only
 * when sharing is open. The four share handlers differ only in the platform checked and the share
 * type.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Item;
using Games.GlobeDefine;
using Msdk;
using Games;

public class UILuckEmperorAward : MonoBehaviour
{
    public GameObject m_OpenBtnObj;
    public GameObject m_itemObj;
    public ItemSlot m_item;
    public GameObject m_WinXinPlatformObj;
    public GameObject m_QQPlatformObj;
    public BlessBagShare m_blessBagShare;
    public GameObject m_ShareObj;//分享按钮

    public static UILuckEmperorAward m_Ins;
    /// <summary>
    /// True only when the bless bag config flag is on and today falls inside the configured date
    /// window. It gates the share button and all four share handlers.
    /// </summary>
    private bool m_activityopen;
    private bool bReceive = false;
    private bool bShare = false;
    void OnEnable()
    {
        m_Ins = this;

        m_activityopen = Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenBlessBag && IsOpenluckemperorShare();
        // The share button depends on m_activityopen alone, while the platform panels below also
        // need bCanShare.
        m_ShareObj.SetActive(m_activityopen);

        // Without RetData the two platform panels keep whatever active state they already had.
        if (PlatformHelper.RetData != null)
        {
           // Adds to m_activityopen the conditions that the bless bag is open and the
           // ENTER_BLESSINGBAG function is unlocked.
           bool bCanShare = m_activityopen && Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenBlessBag
                && BlessBagController.IsBlessBagOpen() && TutorialManager.IsFunctionUnlock((int)ModuleFunction.ENTER_BLESSINGBAG);
            // Only the panel matching the logged-in platform is shown. Any other platform, or
            // bCanShare being false, hides both panels.
            if (PlatformHelper.RetData.platform == (int)ePlatform.ePlatform_Weixin && bCanShare)
            {
                m_WinXinPlatformObj.SetActive(true);
                m_QQPlatformObj.SetActive(false);
            }
            else if (PlatformHelper.RetData.platform == (int)ePlatform.ePlatform_QQ && bCanShare)
            {
                m_WinXinPlatformObj.SetActive(false);
                m_QQPlatformObj.SetActive(true);
            }
            else
            {
                m_WinXinPlatformObj.SetActive(false);
                m_QQPlatformObj.SetActive(false);
            }
        }

        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.LuckEmperorData == null)
        {
            return;
        }
        _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
        if (data == null)
        {
            return;
        }

        // Only the AWARD-and-finished case toggles these objects; in other states they keep their
        // prior active state.
        if (data.state == luckmperopState.AWARD && data.bFinish)
        {
            m_OpenBtnObj.SetActive(true);
            m_itemObj.SetActive(false);
        }
    }

    public void OnDisable()
    {
        m_Ins = null;
    }

    public void OnAwardBtnClick()
    {
        CG_LUCKEMPEROR_AWARD_PAK packet = new CG_LUCKEMPEROR_AWARD_PAK();
        packet.SendPacket();
    }
    public void HandlerPacket(GC_LUCKEMPEROR_AWARD packet)
    {
        // Set before the null check, so even a null reply counts as received when closing.
        bReceive = true;
        if (packet != null)
        {
            // An itemID of -1 is treated as no award: notice 9920 is shown and the open button
            // stays visible.
            if (packet.itemID != -1)
            {
                m_OpenBtnObj.SetActive(false);
                m_itemObj.SetActive(true);
                //显示物品
                Item item = new Item();
                // Builds a local Item from the reply's type, id and count. The count is also
                // passed as the slot's text.
                item.Init(packet.awardType, packet.itemID, packet.itemCount);
                m_item.Init(item, null, null, ItemSlot.OnClickOpenTips,true,packet.itemCount.ToString());
            }
            else
            {
                Utils.CenterNotice(9920);
            }
        }
    }

    public void OnCloseBtnClick()
    {
        // Confirmation order: first ask if no award reply has come, then ask if sharing is open
        // but no share button was pressed, otherwise close at once.
        if (!bReceive)
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(9918), string.Empty, ClsoeUI);
        }
        else if (!bShare && m_activityopen) 
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(9919), string.Empty, ClsoeUI);
        }
        else
        {
            ClsoeUI();
        }
    }

    private void ClsoeUI()
    {
        UIManager.CloseUI(UIInfo.AugurRedBagGotRoot);
    }

    public void OnQQBtnClick()
    {
        if (!m_activityopen) return;

        // Set before the install check, so pressing the button counts as shared even when the app
        // is missing and message 6368 is shown.
        bShare = true;

        if (WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_QQ))
        {
            m_blessBagShare.Share_LuckEmperor(GlobeDefine.BlessBagShareType.Friend, Games.GlobeDefine.Share_INDEX.SHARE_INDEX_LUCKEMPERORREADY);
        }
        else
        {
            MessageBoxController.OpenOK(6368);
        }
    }
    public void OnQZoneBtnClick()
    {
        if (!m_activityopen) return;
        
        // Same QQ check as OnQQBtnClick, but uses the Space share type instead of Friend.
        bShare = true;

        if (WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_QQ))
        {
            m_blessBagShare.Share_LuckEmperor(GlobeDefine.BlessBagShareType.Space, Games.GlobeDefine.Share_INDEX.SHARE_INDEX_LUCKEMPERORREADY);
        }
        else
        {
            MessageBoxController.OpenOK(6368);
        }
    }

    public void OnWeixinBtnClick()
    {
        if (!m_activityopen) return;

        // Weixin version of the share flow. A missing app shows message 6369.
        bShare = true;

        if (WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
        {
            m_blessBagShare.Share_LuckEmperor(GlobeDefine.BlessBagShareType.Friend, Games.GlobeDefine.Share_INDEX.SHARE_INDEX_LUCKEMPERORREADY);
        }
        else
        {
            MessageBoxController.OpenOK(6369);
        }
    }

    public void OnWinxinQuanBtnClick()
    {
        if (!m_activityopen) return;

        bShare = true;

        if (WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
        {
            m_blessBagShare.Share_LuckEmperor(GlobeDefine.BlessBagShareType.Space, Games.GlobeDefine.Share_INDEX.SHARE_INDEX_LUCKEMPERORREADY);
        }
        else
        {
            MessageBoxController.OpenOK(6369);
        }
    }

    /// <summary>
    /// Compares the current numeric day with both configured bounds inclusively. With start 20 and
    /// end 25, days 20 through 25 return true.
    /// </summary>
    public  static bool IsOpenluckemperorShare()
    {
        int curduringDay = Games.Utils.GetCurrentNumeralDay();
        if (curduringDay < Games.GlobeDefine.GlobeVar._GameConfig.m_LuckemperorStartDate ||
           curduringDay > Games.GlobeDefine.GlobeVar._GameConfig.m_LuckemperorEndDate)
        {
            return false;
        }
        return true;
    }
}
