/*
 * Drives one simple-activity page: its banner, a go button enabled only while the activity is
 * running, a preparing flag, and the go action. ActivityRootController assigns ID after
 * instantiating the page. Init therefore runs both on OnEnable and on Start, returns early while
 * ID is still -1, and otherwise loads the ActivitySimple and its table rows, then reports the
 * open-UI day to ActivityManager. OnDisable reports again with the current running state.
 * OnGotoClick either shows the start time or dispatches on GoToType in DoGoto.
 */
using Games.Table;
using Games;
using UnityEngine;

public class UIActivitySimple : MonoBehaviour
{
    public UITexture m_Texture;
    public GameObject m_FlagPre;
    public GameObject m_BtnNomal;
    public GameObject m_BtnDis;

    /// <summary>
    /// -1 means no activity assigned yet; Init and OnDisable do nothing in that state.
    /// </summary>
    int m_nID = -1;
    ActivitySimple m_Activity;

    public int ID
    {
        get
        {
            return m_nID;
        }
        set
        {
            m_nID = value;
        }
    }

    private void OnEnable()
    {
        // On the first enable, during instantiation, ID is usually still -1; later re-enables
        // refresh the page with the known ID.
        Init();
    }

    void Start()
    {
        // Start runs after the creator has had the chance to set ID, so this call performs the
        // first real setup.
        Init();
    }

    private void OnDisable()
    {
        if (m_nID == -1)
        {
            return;
        }
        if (m_Activity == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.ActivityManager == null)
        {
            return;
        }

        // Reports whether the activity was running when the page closed, matching the report made
        // in Init.
        GameManager.PlayerDataPool.ActivityManager.UpdateActivityOpenUIDay(m_nID, m_Activity.IsDoing());
    }

    void Init()
    {
        if (m_nID == -1)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.ActivityManager == null)
        {
            return;
        }

        m_Activity = GameManager.PlayerDataPool.ActivityManager.GetActivity(m_nID) as ActivitySimple;
        if (m_Activity == null)
        {
            return;
        }

        Tab_Activity cfg = TableManager.GetActivityByID(m_nID, 0);
        if (cfg == null)
        {
            return;
        }

        // The activity table's Param column selects the row in the simple-activity table.
        Tab_ActivitySimple tas = TableManager.GetActivitySimpleByID(cfg.Param, 0);
        if (tas == null)
        {
            return;
        }

        AssetManager.SetTexture(m_Texture, tas.Banner);

        UpdateState();

        GameManager.PlayerDataPool.ActivityManager.UpdateActivityOpenUIDay(m_nID, m_Activity.IsDoing());
    }

    void UpdateState()
    {
        // A missing activity counts as not running and not preparing, so the disabled button is
        // shown.
        bool bDoing = m_Activity != null ? m_Activity.IsDoing() : false;
        m_BtnNomal.SetActive(bDoing);
        m_BtnDis.SetActive(!bDoing);

        bool bPre = m_Activity != null ? m_Activity.IsPrepareing() : false;
        m_FlagPre.SetActive(bPre);
    }

    public void OnGotoClick()
    {
        if (m_Activity == null)
        {
            return;
        }

        Tab_Activity cfg = TableManager.GetActivityByID(m_Activity.ID, 0);
        if(cfg == null)
        {
            return;
        }

        Tab_ActivitySimple tas = TableManager.GetActivitySimpleByID(cfg.Param, 0);
        if (tas == null)
        {
            return;
        }

        // When not running, only the start time is shown and no navigation happens.
        if (!m_Activity.IsDoing())
        {            
            int beginDate = tas.BeginDate;
            // The last four digits of BeginDate are read as month then day: % 10000 keeps them, /
            // 100 takes the month, and % 100 takes the day.
            int month = beginDate % 10000 / 100;//月
            int day = beginDate % 100;//日

            int beginTime = tas.BeginHour;
            // BeginHour holds hour, minute and second as digit pairs. For example, 143000 gives
            // hour 143000 / 10000 = 14 and minute 3000 / 100 = 30.
            int hour = beginTime / 10000;//时
            int min = beginTime % 10000 / 100;//分
                        
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{9057}", month, day, hour, min), false);
            return;
        }
        DoGoto(tas);
    }

    private void DoGoto(Tab_ActivitySimple info)
    {
        if (info == null)
        {
            return;
        }

        switch (info.GoToType)
        {
            // Type 1 opens GoToUrl through PlatformHelper after server-dictionary formatting; an
            // empty URL aborts.
            case 1:
                {                    
                    if (string.IsNullOrEmpty(info.GoToUrl))
                    {
                        return;
                    }
                    PlatformHelper.OpenMsdkUrl(StrDictionary.GetServerDictionaryFormatString(info.GoToUrl), false);                
                }

                break;
            // Type 2 passes the formatted URL to WGOpenWeiXinDeeplink; it aborts when the URL is
            // empty or the platform instance is missing.
            case 2:
                {
                    if (string.IsNullOrEmpty(info.GoToUrl))
                    {
                        return;
                    }
                    if(Msdk.WGPlatform.Instance == null)
                    {
                        return;
                    }
                    Msdk.WGPlatform.Instance.WGOpenWeiXinDeeplink(StrDictionary.GetServerDictionaryFormatString(info.GoToUrl));
                }
                break;
            default:
                // Any other type jumps by GainId, and only when GainId is positive.
                if (info.GainId > 0)
                {
                    ItemGain.ItemGainJumpByGainId(info.GainId);
                }
                break;
        }
    }

}
