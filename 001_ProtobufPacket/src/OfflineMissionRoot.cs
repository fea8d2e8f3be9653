/*
 * Lists the player's offline missions with a remaining-accept counter and a countdown to the next
 * mission refresh. Awake collects the child item slots once and fills them through RefreshInfo.
 * Update redraws only the countdown, about once per second. The static Ins points at the live
 * window while it exists and is cleared in OnDestroy.
 */
using UnityEngine;

public class OfflineMissionRoot : MonoBehaviour
{
    public static OfflineMissionRoot Ins;
    public GameObject OfflineMissionItemsRoot;
    public UILabel CanUse;
    public UILabel NextRefreshTime;
    public GameObject EmptyBg;
    OfflineMissionItem[] OfflineMissionItems;

    public static void Show()
    {
        UIManager.ShowUI(UIInfo.OfflineMissionRoot, null, null, UIStack.StackType.PushAndPop);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.OfflineMissionRoot);
    }

    void Awake()
    {
        Ins = this;

        OfflineMissionItems = OfflineMissionItemsRoot.GetComponentsInChildren<OfflineMissionItem>();

        RefreshInfo();
    }

    void OnDestroy()
    {
        Ins = null;
    }

    public void RefreshInfo()
    {
        // Slot i is given the mission at index i of the player's offline missions, so the slot
        // order under OfflineMissionItemsRoot decides which mission each slot shows.
        for (int i = 0; i < OfflineMissionItems.Length; ++i)
        {
            OfflineMissionItem Item = OfflineMissionItems[i];

            if (Item == null)
                continue;

            Item.Init(GameManager.PlayerDataPool.OfflineMissions.GetMissionByIndex(i), i);
        }

        var _tb = Games.Table.TableManager.GetLevel2OfflineMissionsByID(GameManager.PlayerDataPool.PlayerHeroData.Level, 0);
        // Shows remaining/total accepts for the hero's level, e.g. CanAcceptNum 5 with 2 current
        // missions gives "3/5". With no level row it shows "0".
        if(_tb != null)
            CanUse.text = (_tb.CanAcceptNum - GameManager.PlayerDataPool.OfflineMissions.GetCurMissionNum()).ToString() + "/" + _tb.CanAcceptNum;
        else
            CanUse.text = (0).ToString();


        EmptyBg.SetActive(false);

        UpdateTime();
    }

    public void OnClose()
    {
        Close();
    }

    float _updateTime;
    void Update()
    {
        // Accumulates frame time and redraws when a full second has built up, then resets the
        // counter rather than carrying over the remainder.
        _updateTime += Time.deltaTime;

        if(_updateTime >= 1.0f)
        {
            UpdateTime();
            _updateTime = 0f;
        }
    }
    void UpdateTime()
    {
        // Skips the redraw while player or mission data is missing, leaving the last text in
        // place.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.OfflineMissions == null || GameManager.PlayerDataPool.OfflineMissions.Infos == null) 
            return;

        //时间能重新开始刷新
        long _intervalTime = Games.GlobeDefine.GlobeVar._GameConfig.m_OfflineMissionRefreshInterval * 60 * 60 - (Games.Utils.GetCalibratedLoacalTimeStamp() - GameManager.PlayerDataPool.OfflineMissions.Infos.refreshTime);

        // Once the refresh time has passed, the countdown holds at "00:00:00" instead of going
        // negative.
        if (0 >= _intervalTime)
            _intervalTime = 0;

        int _h = 0;
        int _m = 0;
        int _s = 0;

        // The config interval is multiplied by 3600 and reduced by the elapsed time since
        // refreshTime. For example, an interval of 4 with 3600 elapsed leaves 10800 seconds, shown
        // as "03:00:00".
        Games.Utils.GetDurationHourFromSec((int)_intervalTime, ref _h, ref _m, ref _s);

        NextRefreshTime.text = string.Format("{0:D2}:{1:D2}:{2:D2}", _h, _m, _s);
    }
}
