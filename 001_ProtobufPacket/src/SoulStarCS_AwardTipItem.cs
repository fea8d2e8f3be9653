/*
 * Countdown entry for a SoulStar level that is still earning offline awards. Init resolves the
 * level's copy scene. UpdateUI, rerun about every second from Update, hides the entry when the
 * data is missing, 3 or more gifts have been counted, or no time remains. Otherwise it writes the
 * remaining time as hh:mm:ss.
 */
using ProtobufPacket;
using Games.Table;
using UnityEngine;
using StarOnHook;

//*******************************************
//File:领取奖励提示
//Date:2016.3.3
//*******************************************


public class SoulStarCS_AwardTipItem : MonoBehaviour
{
    public UILabel Name;
    public UILabel DTime;
    private Tab_CopyScene tabCopyScene;

    private _DBSoulstarSceneCopyOfflineDefenceData _data;
    private float _updateTime = 0f;

    public void Init(_DBSoulstarSceneCopyOfflineDefenceData data, Tab_SoulStarCopyScene curTable)
    {
        //小关卡名
        _data = data;
        // Without data or a table the copy scene stays unset, and UpdateUI then hides the entry.
        if (data != null && curTable != null)
        {
            int idx = curTable.GetCopyScenebyIndex(data.level);
            tabCopyScene = TableManager.GetCopySceneByID(idx,0);
        }
        UpdateUI();
    }

    //默认显示3小时
    void Awake()
    {
        // Before any data arrives, the label shows the full cooldown; a 3 hour cooldown gives
        // 03:00:00.
        DTime.text = string.Format("{0:D2}:{1:D2}:{2:D2}", Games.GlobeDefine.GlobeVar._GameConfig.m_nSoulStarCopySceneOpenOfflineCD, 0, 0);
    }

    //从规定的时间起,再过_GameConfig.m_nSoulStarCopySceneOpenOfflineCD小时,开奖
    public void UpdateUI()
    {
        if (_data == null || tabCopyScene == null)
        {
            SetActive(false);
            return;
        }

        //小关卡名
        Name.text = tabCopyScene.CopySceneName;

        //倒计时
        bool enough = GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SoulStarCopyScene != null
            && GameManager.PlayerDataPool.SoulStarCopyScene.GetGift(_data.level) < 3;
        SetActive(enough);
        if (!enough)
        {
            return;
        }

        int passTime = SoulStarCopyScene.GetAwardTime(_data.time);        //单位：秒
        // Zero or negative means nothing remains, so the entry hides.
        if (passTime <= 0)
        {
            SetActive(false);
            return;
        }

        int hour = 0, min = 0, sec = 0;
        Games.Utils.GetDurationHourFromSec(passTime, ref hour, ref min, ref sec);
        // A duration with more hours than the cooldown keeps the previous text; for example, 4
        // hours left with a 3 hour cooldown.
        if (Games.GlobeDefine.GlobeVar._GameConfig.m_nSoulStarCopySceneOpenOfflineCD < hour)
            return;

        DTime.text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, sec);
        // The entry hides once the countdown reads 00:00:00.
        SetActive(hour != 0 || min != 0 || sec != 0);    //时间已过，不会刷新，隐藏
    }


    void Update()
    {
        //1秒刷1次
        _updateTime += Time.deltaTime;
        // Throttled to about once a second, the same way as the level items.
        if (_updateTime >= 1.0f)
        {
            UpdateUI();
            _updateTime = 0f;
        }
    }

    /// <summary>
    /// Deactivating the object also stops Update, so a hidden entry won't refresh itself until
    /// something reactivates it.
    /// </summary>
    public void SetActive(bool b)
    {
        gameObject.SetActive(b);
    }
}
