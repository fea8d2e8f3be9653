/*
 * Shows one small level of the SoulStar offline-hook copy scene as locked, free, in battle or
 * finished, using the player's SoulStarCopyScene data. Init stores the table row and level and
 * works out whether the level is open. UpdateUI, rerun about once a second from Update, switches
 * the state objects and fills the result icons and the progress bar. Clicks act on whichever state
 * object is active: locked gives a notice, free opens the team preview for this level, and in
 * battle or finished opens the check window. OnClickGift sends an award request for the level.
 */
using ProtobufPacket;
using Games.GlobeDefine;
using UnityEngine;
using StarOnHook;
using Games.Table;

//*******************************************
//File:OnHookLevelItem保存节点小关
//Date:2016.3.5
//*******************************************

public class OnHookLevelItem : MonoBehaviour
{
    public UILabel Name;
    public GameObject Free;
    public GameObject InBattle;
    public GameObject Finish;
    public GameObject Locked;

    //战斗中、战斗结束，都用来显示进度
    public UISprite ProgressBar;
    //无法驻防
    public GameObject CannotDefence;

    public string IconSuccess = string.Empty;
    public string IconFail = string.Empty;

    //战斗中、战斗结束，用来显示小关战斗结果
    public UISprite[] Icons_InBattle;
    public UISprite[] Icons_Finish;

    private Tab_CopyScene _tab;
    private int _level;
    /// <summary>
    /// Set only in Init: true for level 0, or when the previous level of copy scene 1 is passed.
    /// </summary>
    private bool _open;
    private bool _select;
    /// <summary>
    /// Seconds gathered since the last UI refresh in Update.
    /// </summary>
    private float _updateTime = 0f;

    //**注意 根据小关ID，显示小关数据
    public void Init(Tab_CopyScene tab, int level)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.SoulStarCopyScene == null)
            return;

        _level = level;
        _tab = tab;
        // Level 0 is always open; level 3, for example, opens once level 2 is passed.
        _open = level == 0 || GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass(1, level - 1);
        // The no-defence marker stays visible until this level itself is passed.
        CannotDefence.SetActive(!GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass(1, level)); //要打到当前关才可设置
        if (level == 0)
        {
            CannotDefence.SetActive(!GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass(1, level)); //要打到当前关才可设置
        }
        UpdateUI();
    }

    public void UpdateUI()
    {
        // Without player data or a table row, the item hides itself; Unity then stops calling
        // Update until it is shown again.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SoulStarCopyScene == null)
        {
            gameObject.SetActive(false);
            return;
        }

        if (_tab == null)
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(true);

        Name.text = _tab.CopySceneName;//小关卡名

        // Every state object is reset first, and the branch below turns on at most one of Free,
        // InBattle or Finish.
        Locked.SetActive(!_open);
        Free.SetActive(false);
        InBattle.SetActive(false);
        Finish.SetActive(false);


        if (_open)
        {
            // An open level that is not under defence counts as free.
            Free.SetActive(!GameManager.PlayerDataPool.SoulStarCopyScene.InDefence(_level));

            if (!Free.activeSelf)
            {
                // Under defence, fewer than 3 gifts means still in battle; 3 or more counts as
                // finished. This matches the three cooldowns in the progress formula below.
                InBattle.SetActive(GameManager.PlayerDataPool.SoulStarCopyScene.GetGift(_level) < 3);
                Finish.SetActive(!InBattle.activeSelf);
            }
        }

        //显示战斗中小关
        if (InBattle.activeSelf)
        {
            UpdateIcons(Icons_InBattle);
            _DBSoulstarSceneCopyOfflineDefenceData result = GameManager.PlayerDataPool.SoulStarCopyScene.Get_DBSoulstarSceneCopyOfflineDefenceData(_level);
            if (result != null)
            {
                // Progress is measured in hours: gifts already earned times the cooldown, plus the
                // hours since result.time, divided by three cooldowns. For example, a 3 h
                // cooldown, 1 gift and 1.5 h passed give (3 + 1.5) / 9 = 0.5.
                int has = GameManager.PlayerDataPool.SoulStarCopyScene.GetGift(_level) * GlobeVar._GameConfig.m_nSoulStarCopySceneOpenOfflineCD;
                float past = (float)(Games.Utils.GetCalibratedLoacalTimeStamp() - result.time) * 1.0f / 60.0f / 60.0f; //S-> 小时
                float process = (float)(has + past) / (float)(GlobeVar._GameConfig.m_nSoulStarCopySceneOpenOfflineCD * 3);
                ProgressBar.fillAmount = process;
            }
        }

        //显示战斗结束小关
        if (Finish.activeSelf)
        {
            UpdateIcons(Icons_Finish);
            // A finished level always shows a full bar.
            ProgressBar.fillAmount = 1.0f;
        }
    }

    void Update()
    {
        //1秒刷1次
        _updateTime += Time.deltaTime;
        // Throttles UpdateUI to about once a second; any time beyond one second is dropped when
        // the timer resets.
        if (_updateTime >= 1.0f)
        {
            UpdateUI();
            _updateTime = 0f;
        }
    }

    /// <summary>
    /// 更新战斗结果
    /// </summary>
    /// <param name="icons"></param>
    public void UpdateIcons(UISprite[] icons)
    {
        if (icons == null) return;

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SoulStarCopyScene == null)
            return;

        _DBSoulstarSceneCopyOfflineDefenceData result = GameManager.PlayerDataPool.SoulStarCopyScene.Get_DBSoulstarSceneCopyOfflineDefenceData(_level);
        if (result == null) return;

        for (int i = 0; i < icons.Length; ++i)
        {
            if (i < result.results.Count)
            {
                icons[i].gameObject.SetActive(true);
                if (result.results[i])
                {
                    icons[i].spriteName = IconSuccess;
                }
                else
                {
                    icons[i].spriteName = IconFail;
                }
            }
            else
            {
                icons[i].gameObject.SetActive(false);
            }
        }
    }

    public void OnClickItem()
    {
        // At tutorial step 2 of the StarHook group, the preview is told to resume at step 3 and
        // the current tutorial ends; this runs before the state checks, even for a locked level.
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.StarHook, 2))
        {
            StarOfflineTeampPeviewController.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.StarHook;
            StarOfflineTeampPeviewController.m_TutorialStepOnShow = 3;
            TutorialRoot.TutorialOver();
        }

        // The click state is read from whichever object UpdateUI left active.
        if (Locked.activeSelf)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5649}"));
            return;
        }

        if (Free.activeSelf)
        {
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SoulStarCopyScene == null)
                return;

            // A free level can't be assigned once the defence count reaches StarSoulTeamMax.
            if (GlobeVar.StarSoulTeamMax <= GameManager.PlayerDataPool.SoulStarCopyScene.GetDefenceCount())
            {
                Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5737}"));
                return;
            }
            if (!GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass(1, _level))
            {
                Games.Utils.CenterNotice(5700);
                return;
            }
            // The level is passed through a static field, so it must be set before the preview UI
            // opens.
            StarOfflineTeampPeviewController.Curlevel = _level;
            UIManager.ShowUI(UIInfo.StarOfflineTeamPreviewRoot, null, null);
        }
        else if (InBattle.activeSelf || Finish.activeSelf)
        {
            if (StarOnHookRootController.Instance != null)
            {
                StarOnHookRootController.Instance.SetStarOfflineCheckWindowActive(_level);
            }
        }
    }

    public void OnClickGift()
    {
        //领取礼物
        var pkg = new CG_SOULSTAR_COPY_OFFLLINE_AWARD_PAK();
        // Only the level is sent, and no gift count is checked here.
        pkg.data.level = _level;
        pkg.SendPacket();
    }
}
