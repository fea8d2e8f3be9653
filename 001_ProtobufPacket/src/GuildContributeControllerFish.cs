/*
 * Drives the guild fish-feeding contribution screen. Start registers the component as the static
 * instance, fills the counters, the daily box row and the yesterday button, and moves the main
 * camera to the pond's fish camera; OnDestroy restores the camera. While the screen is enabled,
 * guild info update events re-run RefreshUI. A contribution sends the request, plays the pond
 * animation and, after the animation time, opens the award window. That window's content comes
 * from RefreshAwardWindow and SetDropList, and OnClickGetAward shows the drop list and clears
 * both. Most buttons are ignored while the fish animation plays.
 */
using System;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games.Item;
using Games;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// 公会吐泡泡 喂鱼界面
/// </summary>
public class GuildContributeControllerFish : MonoBehaviour
{
    /// <summary>
    /// Static handle for the open screen: null before Start and again after OnDestroy.
    /// </summary>
    public static GuildContributeControllerFish instance = null;

    public UILabel m_personCount;
    public UILabel m_todayGuildCount;
    public GuildContributeFishTodayAward[] m_todayAwards;
    public UISlider m_todaySlider;            // 今日经费进度条
    public GameObject m_BtnYesterday;       //显示查询的按钮
    public GuildContributeFishYesterdayAward m_WinYesterday;     // 领取昨日宝箱窗口

    public GameObject m_FishWindowRoot;//领取宝箱窗口root
    public UISprite m_FishWindowIcon;//图标
    public UILabel m_FishWindowName;   //名字

    /// <summary>
    /// Award from the last server reply; while it is null, the award window shows neither icon nor
    /// name.
    /// </summary>
    ProtobufPacket._GuildContributeAward m_award;
    /// <summary>
    /// Main camera pose saved in Start and written back in OnDestroy, both only when a pond and a
    /// main camera exist.
    /// </summary>
    private Vector3 cacheMainCameraPos;
    private Quaternion cacheMainCameraRot;
    /// <summary>
    /// Drop list held until the player takes the award; OnClickGetAward shows it and then clears
    /// it.
    /// </summary>
    ProtobufPacket.GC_DROP_LIST gc_Drop_List;
    private int m_LastAwardPoint;

    public UIWidget _tutorialWidget;

    void Start()
    {
        // The convenient notice stays hidden while this screen exists; OnDestroy shows it again.
        ConvenientNoticeController.Close();

        instance = this;
        RefreshUI();

        //打开UI 相机聚焦到鱼的UI
        if (null != GuildFishPond.instance)
        {
            GuildFishPond.instance.UpdateFishObjs();

            if (GameManager.CameraManager.MainCamera != null)
            {
                cacheMainCameraPos = GameManager.CameraManager.MainCamera.transform.position;
                cacheMainCameraRot = GameManager.CameraManager.MainCamera.transform.rotation;

                // The camera manager stays disabled while the screen is open and is re-enabled in
                // OnDestroy after the saved pose is restored.
                GameManager.CameraManager.enabled = false;
                GameManager.CameraManager.MainCamera.transform.position = GuildFishPond.instance.fishCamera.transform.position;
                GameManager.CameraManager.MainCamera.transform.rotation = GuildFishPond.instance.fishCamera.transform.rotation;
            }
        }

        this.UpdateTutorial();
    }

    void OnDestroy()
    {
        ConvenientNoticeController.Show();

        instance = null;
        //关闭UI 重置相机位置
        if (null != GuildFishPond.instance && GameManager.CameraManager.MainCamera != null)
        {
            GameManager.CameraManager.MainCamera.transform.position = cacheMainCameraPos;
            GameManager.CameraManager.MainCamera.transform.rotation = cacheMainCameraRot;

            GameManager.CameraManager.enabled = true;
        }
    }

    void OnEnable()
    {
        // Subscribing in OnEnable and unsubscribing in OnDisable keeps exactly one handler
        // registered across enable and disable toggles.
        Guild.sDelGuildInfoUpdated += OnGuildInfoUpdated;
    }
    void OnDisable()
    {
        Guild.sDelGuildInfoUpdated -= OnGuildInfoUpdated;
    }
    void OnGuildInfoUpdated(GuildInfoSyncType usage, ulong id, GuildInfoSubSyncType subUsage)
    {
        RefreshUI();
    }

    /// <summary>
    /// Runs through Invoke after the fish animation; the window root is activated before its
    /// content is filled.
    /// </summary>
    void WaitShowAwardWindow()
    {
        m_FishWindowRoot.SetActive(true);
        ShowAwardWindow();
    }

    /// <summary>
    /// 显示奖励物品窗口
    /// </summary>
    public void ShowAwardWindow()
    {
        if (null == m_award)
        {
            m_FishWindowIcon.enabled = false;
            m_FishWindowName.enabled = false;
            return;
        }

        // 显示给的赞助的奖励
        Tab_GuildContribute tabContribute = TableManager.GetGuildContributeByID(m_award.ContributeId, 0);
        if (null == tabContribute )
        {
            // 重置显示
            m_FishWindowIcon.enabled = false;
            m_FishWindowName.enabled = false;
            return;
        }
        m_FishWindowIcon.enabled = true;
        m_FishWindowName.enabled = true;

        m_FishWindowIcon.spriteName = tabContribute.Icon;
        m_FishWindowName.text = string.Format("{0}{1}", CardTool.GetColorStrByRare(tabContribute.Rare), tabContribute.Name);
        // Kept for OnClickGetAward, which shows a contribution notice when the value is positive.
        m_LastAwardPoint = tabContribute.GuildGold;
    }

    public void RefreshUI()
    {
        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.GuildData)
        {
            return;
        }

        Guild guild = GameManager.PlayerDataPool.GuildData;

        // Remaining personal contributions are MaxContributeCount minus PersonScore; e.g. 10 and 3
        // give 7.
        m_personCount.text = StrDictionary.GetClientDictionaryString("#{8618}",GameManager.PlayerDataPool.GuildData.MaxContributeCount-GameManager.PlayerDataPool.GuildData.PersonScore);
        m_todayGuildCount.text = StrDictionary.GetClientDictionaryString("#{8601}",GameManager.PlayerDataPool.GuildData.GuildScore);

        int maxContributeBox = Guild.GetTabMaxContributeBox();
        if (maxContributeBox == 0) maxContributeBox = 1;       // avoid divide by 0
        // Today's guild score as a fraction of the largest box threshold; e.g. a score of 150
        // against 300 gives 0.5.
        m_todaySlider.value = (float)guild.GuildScore / (float)maxContributeBox;
        Dictionary<int, List<Tab_GuildContributeBox>> all = TableManager.GetGuildContributeBox();
        int idx = 0;
        // Each non-empty box list fills the next award slot with its first row. Lists beyond the
        // slot count are ignored, and idx only advances after a slot has been filled.
        foreach (List<Tab_GuildContributeBox> boxes in all.Values)
        {
            if (boxes.Count == 0)
            {
                continue;
            }
            if (idx >= m_todayAwards.Length)
            {
                break;
            }
            if (m_todayAwards[idx] == null)
            {
                continue;
            }

            m_todayAwards[idx].Refresh(boxes[0]);
            idx++;
        }

        // 昨日贡献信息
        {
            // The yesterday button shows only when yesterday's award is claimable and at least one
            // box earned by yesterday's score is missing from YesterDayGetChest.
            if (!guild.IsCanGetYesterdayAward)
            {
                m_BtnYesterday.SetActive(false);
            }
            else
            {
                List<int> awards = guild.GetContributeAwardList(guild.YesterdayGuildScore);
                bool find = false;
                foreach (int award in awards)
                {
                    if (!guild.YesterDayGetChest.Contains(award))
                    {
                        find = true;
                        break;
                    }
                }
                m_BtnYesterday.SetActive(find);
            }

            // An open yesterday window is refreshed as well, so boxes claimed since it opened drop
            // out of it.
            if(m_WinYesterday.gameObject.activeSelf)
            {
                m_WinYesterday.Refresh();
            }
        }
    }

    /// <summary>
    /// 收到服务器（公会喂鱼）返回的信息
    /// </summary>
    public void RefreshAwardWindow(ProtobufPacket._GuildContributeAward award)
    {
        // Stores the award and fills the window at once. If the root is still hidden,
        // WaitShowAwardWindow fills it again when it opens.
        m_award = award;
        ShowAwardWindow();
    }

    public void SetDropList(ProtobufPacket.GC_DROP_LIST drop_list)
    {
        gc_Drop_List = drop_list;
    }


    public void OnClickContributeFish()
    {
        // The button path passes a zero position with rand set, while OnClickMask passes the
        // clicked point with rand false.
        OnClickContribute(Vector3.zero, true);
    }
    void OnClickContribute(Vector3 effectPos, bool rand = false)
    {
        // Ignored while a fish animation plays, so a second contribution cannot start during one.
        if(null != GuildFishPond.instance && GuildFishPond.instance.IsPlayFishAnim)
        {
            return;
        }

        // When no contributions remain (max minus personal score is zero or less), a center notice
        // is shown and nothing is sent.
        if (null != GameManager.PlayerDataPool && 
            null != GameManager.PlayerDataPool.GuildData && 
            GameManager.PlayerDataPool.GuildData.MaxContributeCount - GameManager.PlayerDataPool.GuildData.PersonScore <= 0)
        {
            Games.Utils.CenterNotice(8627);
            return;
        }
        // The request goes out before the animation starts. The award window opens after AnimTime
        // seconds, or with zero delay when no pond exists.
        Guild.SendContribute();

        float time = 0;
        if(null != GuildFishPond.instance)
        {
            GuildFishPond.instance.PlayFishAnimation(effectPos, rand);
            time = GuildFishPond.instance.AnimTime;
        }
        Invoke("WaitShowAwardWindow", time);
    }

    public void OnClickGetYesterday()
    {
        if (null != GuildFishPond.instance && GuildFishPond.instance.IsPlayFishAnim)
        {
            return;
        }
        m_WinYesterday.gameObject.SetActive(true);
    }

    public void OnClickClose()
    {
        if (null != GuildFishPond.instance && GuildFishPond.instance.IsPlayFishAnim)
        {
            return;
        }
        UIManager.CloseUI(UIInfo.GuildContributeFish);
    }

    public void OnClickPreviewAll()
    {
        if (null != GuildFishPond.instance && GuildFishPond.instance.IsPlayFishAnim)
        {
            return;
        }

        // Builds one preview entry per non-empty box list from its first row: the title carries
        // the row's fish count and the entry takes the row's drop preview id.
        List<DropPreviewList.PreviewInfo> all = new List<DropPreviewList.PreviewInfo>();
        Dictionary<int, List<Tab_GuildContributeBox>>.Enumerator etor = TableManager.GetGuildContributeBox().GetEnumerator();
        while (etor.MoveNext())
        {
            if (etor.Current.Value.Count <= 0)
            {
                continue;
            }

            Tab_GuildContributeBox box = etor.Current.Value[0];
            if (null == box)
            {
                continue;
            }

            DropPreviewList.PreviewInfo info = new DropPreviewList.PreviewInfo();
            // 轮转盘数量说明： {8626}
            // 需要投入{0}条鱼以上
            info.title = StrDictionary.GetClientDictionaryString("#{8626}", box.FishCount);
            info.dropPreviewId = box.DropPreviewID;

            all.Add(info);
        }

        DropPreviewAllWindow.Show(all);
    }

    public void OnClickGetAward()
    {
        // The window closes even when no drop list has arrived; the award and the drop list are
        // cleared only after a list has been shown.
        m_FishWindowRoot.SetActive(false);
        if (gc_Drop_List == null)
        {
            return;
        }
        DropListWindow.Show(gc_Drop_List);
        m_award = null;
        gc_Drop_List = null;

        if (m_LastAwardPoint > 0)
        {
            // 公会贡献+{0}
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(9007, m_LastAwardPoint));
        }
    }

    /// <summary>
    /// Ray and hit fields reused by OnClickMask.
    /// </summary>
    private Ray sceneRay;
    private RaycastHit hit;

    public void OnClickMask()
    {
        if (GameManager.CameraManager.MainCamera == null)
        {
            return;
        }

        Camera cam = GameManager.CameraManager.MainCamera;
        sceneRay = cam.ScreenPointToRay(Input.mousePosition);
        // Raycasts up to 100 units; mask 1 selects layer 0 only. A hit contributes with the hit
        // point as the effect position.
        if (Physics.Raycast(sceneRay, out hit, 100, 1))
        {
            OnClickContribute(hit.point);
        }
    }

    private void UpdateTutorial()
    {
        // Starts step 1 of the feed-the-fish tutorial without a target widget.
        TutorialRoot.ShowTutorial(TutorialGroup.FeedTheFish, 1, null, 0, 0);
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        // Step 1 moves on to step 2, which points at _tutorialWidget using its size; a mask click
        // during step 2 then ends the tutorial.
        if (TutorialRoot.IsGroupStep(TutorialGroup.FeedTheFish, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.FeedTheFish, 2, _tutorialWidget.gameObject, _tutorialWidget.width, _tutorialWidget.height);
        }
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.FeedTheFish, 2))
        {
            TutorialRoot.TutorialOver();
        }
    }
	
}
