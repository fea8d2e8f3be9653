/*
 * Runs the vigour gathering progress bar. TryGather checks CanGather, sets Doing and opens the
 * window, whose open callback calls Init. Init checks again, stops the player, plays the gather
 * animation and starts the gather cooldown. Update fills the bar with unscaled time until the
 * gathering time is reached; OnGatherOk then notifies the gather point, resets the animation and
 * closes the window. OnGatherCancle resets the cooldown and closes the window instead.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;
using Games.Events;
using Games.Item;
using Games.Rank;

public class UIGatherVigour : UIControllerBase<UIGatherVigour>
{
    public enum GatherType
    {
        Vigour,
    }
    public UISprite m_Progress;
    /// <summary>
    /// Seconds needed to fill the bar; Init overwrites this from the config.
    /// </summary>
    public float m_fGatheringTime = 5.0f;

    private float m_fTime = 0.0f;
    private bool m_bGatherOk = false;
    private NPCMiscGatherPoint m_rGatherPoint = null;
    private GatherType m_GatherType = GatherType.Vigour;
    public int m_nGatherAnimId = 55;

    void Awake()
    {        
        SetInstance(this);
        Doing = true;
    }
    void OnDestroy()
    {
        Release();
        Doing = false;
        m_rGatherPoint = null;
    }

    public void Init(NPCMiscGatherPoint rGather)
    {
        if (rGather == null)
            return;

        // Checked again once the window is ready; a failure closes the window.
        if (!CanGather(rGather.GatherId))
        {
            UIManager.CloseUI(UIInfo.GatherVigourUI);
            return;
        }

        m_GatherType = GatherType.Vigour;
        m_rGatherPoint = rGather;
        m_bGatherOk = false;
        m_fTime = 0.0f;

        // The cooldown config value also sets the fill time; zero or less falls back to 1 second,
        // so Update never divides by zero.
        m_fGatheringTime = GlobeVar._GameConfig.m_nVigourGatherCD;
        if (m_fGatheringTime <= 0f)
        {
            m_fGatheringTime = 1f;
        }
        m_Progress.fillAmount = 0;

        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.StopMove(true);
            ObjManager.MainPlayer.PlayAnim(m_nGatherAnimId, true, true);

            if (GameManager.CameraManager != null)
            {
                GameManager.CameraManager.StartResetScale();
            }
        }

        // The cooldown starts with the gather, so CanGather rejects another try until it ends or
        // OnGatherCancle resets it.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.GATHER_VIGOUR, GlobeVar._GameConfig.m_nVigourGatherCD);
    }

    void Update()
    {
        // 采集中的
        if (m_GatherType == GatherType.Vigour)
        {
            if (m_rGatherPoint == null)
                return;

            if (m_rGatherPoint.GatherId < 0)
                return;

            if (m_bGatherOk)
                return;

            // Unscaled time keeps the bar moving when the time scale is changed. For example, with
            // 5 seconds to fill, 2.5 seconds elapsed fills half the bar.
            m_fTime += Time.unscaledDeltaTime;
            m_Progress.fillAmount = m_fTime / m_fGatheringTime;
            if (m_fTime >= m_fGatheringTime)
            {
                OnGatherOk();
            }
        }
    }

    void OnGatherOk()
    {
        // Set first so that Update stops calling this while the window closes.
        m_bGatherOk = true;
        if (m_rGatherPoint != null)
        {
            m_rGatherPoint.OnGatherOk();
        }
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayAnim(0, true, true);
        }

        UIManager.CloseUI(UIInfo.GatherVigourUI);
    }

    public void OnGatherCancle()
    {
        if (m_GatherType == GatherType.Vigour)
        {
            // Clearing the point stops Update, and resetting the cooldown lets the player try
            // again at once.
            m_rGatherPoint = null;

            GameManager.CDManager.ResetCoolDown(COOLDOWN_TYPE.GATHER_VIGOUR);
            if (ObjManager.MainPlayer != null)
            {
                ObjManager.MainPlayer.PlayAnim(0, true, true);
            }
        }

        UIManager.CloseUI(UIInfo.GatherVigourUI);
    }

    public static bool CanGather(int nGatherId)
    {
        if (nGatherId < 0) return false;

        Tab_GatherPoint pGatherTable = TableManager.GetGatherPointByID(nGatherId, 0);
        if (pGatherTable == null)
            return false;

        // The vigour cost is checked before the cooldown; each failure shows its own center notice
        // and returns false.
        if (GameManager.PlayerDataPool.BaseAttr.Vigour < pGatherTable.CostVigour)
        {
            Utils.CenterNotice("#{6527}", false);
            return false;
        }
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.GATHER_VIGOUR))
        {
            Utils.CenterNotice("#{5951}", false);
            return false;
        }
        return true;
    }

    public static void TryGather(NPCMiscGatherPoint rGather)
    {
        if (rGather == null)
            return;

        if (!CanGather(rGather.GatherId))
            return;
        
        // Set before the window loads; Awake sets it again and OnDestroy clears it.
        Doing = true;
        UIManager.ShowUI(UIInfo.GatherVigourUI, delegate(bool bSuccess, object param)
        {
            if (UIControllerBase<UIGatherVigour>.Instance() != null)
            {
                UIControllerBase<UIGatherVigour>.Instance().Init(rGather);
            }
        });
    }

    public static bool Doing = false;
}
