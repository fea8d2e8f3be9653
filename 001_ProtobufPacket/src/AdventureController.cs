/*
 * Drives the adventure boss window. It looks up the boss given by the static BossId and picks a
 * dungeon tier from the hero's level. It then fills the name, description, boss level, stamina
 * cost and drop previews, and starts single or team fights from the buttons. A one-second tick
 * counts down a remaining time set through UpdateTime and also counts the seconds the window is
 * open, which OnDisable reports. Unity runs Awake, OnEnable and then Start, so the prize slots
 * gathered in OnEnable exist before Init fills them.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Events;
using Games.Table;
using Games;

/// <summary>
/// 奇遇
/// </summary>
public class AdventureController : MonoBehaviour
{
    // the boss show of the adventure map: START once it is to be shown, END when it was shown
    public enum ADVENTURE_BOSS_STATUS
    {
        START = 1,
        END = 2,
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is non-null only while a window object exists.
    /// </summary>
    public static AdventureController _instance;
    public UILabel Name;
    public UILabel Desc;
    public UILabel bossLevel;
    
    public UIGrid prizeRoot;

    public PaintNormalizer paint;

    /// <summary>
    /// Drop preview slots gathered under prizeRoot on each enable; Init fills them by index.
    /// </summary>
    List<DropPreviewItem> prizeItems;

    // 计时器
    public UILabel TimeLabel;
    /// <summary>
    /// Seconds gathered toward the next one-second countdown tick.
    /// </summary>
    private float _updateTime = 0;
    /// <summary>
    /// Remaining countdown seconds, set by UpdateTime and lowered by one each tick.
    /// </summary>
    private int del = 0;
    private ProtobufPacket.GC_GIVE_REMAINTIME handleRemain;

    /// <summary>
    /// Boss row id shared with the map entry: Init and both fight handlers stop when it is zero or
    /// less, and the map entry is hidden then.
    /// </summary>
    public static int BossId = -1;

    public static int BattleType = 0;

    public static int ObjId = -1;

    public enum AdventureShowType
    {
        Show = 1,       // 打开窗口
        Close = 2,       // 关闭窗口
    }
    public UILabel TeamTiLi;
    public UILabel SingleTiLi;

    private Obj_Fake objFake = null;

    /// <summary>
    /// Rule row found by Init; its Stamina is the cost shown on both buttons, and the fight
    /// handlers do nothing while it is null.
    /// </summary>
    private Tab_CopySceneRule copySceneRuleTab = null;

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    { 
        _instance = null;
        UIManager.CloseUI(UIInfo.TeamUniteEntryCreatTeamRoot);
    }

    void OnEnable()
    {
        // OnDisable removes this handler, so the two must stay paired or stamina changes would
        // reach a disabled window.
        PlayerData.delegateStaminaChanged += UpdateInfo;
        // Asks the server for the remaining time each time the window opens.
        CG_ASK_REMAINTIME_PAK pak = new CG_ASK_REMAINTIME_PAK();
        pak.SendPacket();
        prizeItems = new List<DropPreviewItem>();
        // Fills the list with the active DropPreviewItem components under prizeRoot, in hierarchy
        // order; Init relies on this list.
        prizeRoot.GetComponentsInChildren<DropPreviewItem>(prizeItems);
    }

    void Start()
    {
        Init();
        isStartTiming = true;
    }

    void Update()
    {
        _updateTime += Time.deltaTime;
        if (_updateTime >= 1)
        {
            // Clamps so the label never shows a negative time; del still drops to -1 below and is
            // clamped again on the next tick.
            if (0 >= del)
            {
                del = 0;
            }
            int nHour = 0;
            int nMin = 0;
            int nSec = 0;
            Utils.GetDurationHourFromSec(del, ref nHour, ref nMin, ref nSec);
            TimeLabel.text = string.Format("{0:D2}:{1:D2}", nMin, nSec);
            del--;
            // Reset rather than reduced by 1, so the time past the full second is dropped on each
            // tick.
            _updateTime = 0;
        }

        // Counts whole seconds for the report sent in OnDisable, only while isStartTiming is true.
        if (isStartTiming)
        {
            _reportupdateTime += Time.deltaTime;
            if (_reportupdateTime >= 1)
            {
                reportdel++;
                _reportupdateTime = 0;
            }
        }
    }

    void UpdateInfo()
    {
        // The single and team labels show the same stamina cost from the rule row.
        SingleTiLi.text = Utils.GetPriceStr(30, copySceneRuleTab.Stamina);
        TeamTiLi.text = Utils.GetPriceStr(30, copySceneRuleTab.Stamina);
    }

    public void UpdateTime(int t = 0)
    {
        // The next tick shows this value before lowering it, so t appears on screen once in full.
        del = t;
    }

    /// <summary>
    /// 多人挑战
    /// </summary>
    public void OnClickTeamFight()
    {
        // Any failed check below ends the click, and this method takes no further action.
        if (TeamHandler.IsHadTeamGo2TeamTab())
        {
            return;
        }
        if (null == copySceneRuleTab)
        {
            return;
        }
        if (!Utils.CheckCopySceneRule(copySceneRuleTab.Id, true, false, true))
        {
            return;
        }
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.IsAqbanPlay(8))
        {
            return;
        }

        if (BossId <= 0)
        {
            return;
        }

        Tab_AdventureBoss pTable = TableManager.GetAdventureBossByID(BossId, 0);
        if (null == pTable)
        {
            return;
        }
        // Team entry for the hero's level bracket; -1 means there is no boss row or no player
        // data.
        int nTeamEntryId = GetTeamEntryIdByLevel();
        if (-1 == nTeamEntryId)
        {
            return;
        }
        int AdventureBossId = nTeamEntryId;
        var pItem = TableManager.GetTeamUniteEntryByID(AdventureBossId, 0);
        if (null == pItem)
        {
            return;
        }
        // Stores the copy scene for the team flow before the scene row itself is checked.
        TeamController.SetCopySceneInfo(pItem.CopySceneId, null);
        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(pItem.CopySceneId, 0);
        if (null == copyScene)
        {
            return;
        }

        // Quartz bag slots needed: 2, or 4 when IsHasQuartzUp is true. If the bag is full for that
        // count, the team window opens only from the prompt's callback; otherwise it opens at
        // once.
        var needEmptyBag = 2;
        if (GameManager.PlayerDataPool.PlayerAugurData.IsHasQuartzUp())
            needEmptyBag *= 2;
        if (GameManager.PlayerDataPool.PlayerQuartzBag.IsFull(needEmptyBag))
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{7177}", needEmptyBag),
                string.Empty, () =>
               {
                   TeamUniteEntryCreateTeamController.Show(copyScene, TeamUniteEntryGroupType.TUEGT_ADVENTURE);
               });
        }
        else
            TeamUniteEntryCreateTeamController.Show(copyScene, TeamUniteEntryGroupType.TUEGT_ADVENTURE);
    }

    /// <summary>
    /// 单人挑战
    /// </summary>
    public void OnClickSingleFight()
    {
        if (null == copySceneRuleTab)
        {
            return;
        }
        if (!Utils.CheckCopySceneRule(copySceneRuleTab.Id, true, false, true))
        {
            return;
        }
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.IsAqbanPlay(8))
        {
            return;
        }

        if (BossId <= 0)
        {
            return;
        }

        // Same bag rule as the team fight: 2 slots, or 4 with IsHasQuartzUp.
        var needEmptyBag = 2;
        if (GameManager.PlayerDataPool.PlayerAugurData.IsHasQuartzUp())
            needEmptyBag *= 2;
        if (GameManager.PlayerDataPool.PlayerQuartzBag.IsFull(needEmptyBag))
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{7177}", needEmptyBag),
                string.Empty, () =>
            {
                CG_ADVENTURE_SINGLE_BATTLE_PAK pak = new CG_ADVENTURE_SINGLE_BATTLE_PAK();
                // A true result from the team check stops the request, so no single battle packet
                // is sent.
                if (TeamHandler.TeamAllCheckOpenOKCancel(() => { }))
                {
                    return;
                }
                pak.SendPacket();
            });
        }
        else
        {
            CG_ADVENTURE_SINGLE_BATTLE_PAK pak = new CG_ADVENTURE_SINGLE_BATTLE_PAK();
            if (TeamHandler.TeamAllCheckOpenOKCancel(() => { }))
            {
                return;
            }
            pak.SendPacket();
        }
    }

    /// <summary>
    /// 数据初始化 
    /// </summary>
    public void Init()
    {
        // Each failed lookup below returns early and leaves the labels as they were.
        if (BossId <= 0)
        {
            return;
        }
        Tab_AdventureBoss pTable = TableManager.GetAdventureBossByID(BossId, 0);
        if (null == pTable)
        {
            return;
        }
        int nTeamEntryId = GetTeamEntryIdByLevel();
        if (-1 == nTeamEntryId)
        {
            return;
        }
        // BossName holds a role attribute row id; that row's Name and CharModelID feed the label
        // and the painting.
        Tab_RoleBaseAttr pAttr = TableManager.GetRoleBaseAttrByID(pTable.BossName, 0);
        if (null == pAttr)
        {
            return;
        }
        Tab_TeamUniteEntry teamUnitEntryTab = TableManager.GetTeamUniteEntryByID(nTeamEntryId, 0);
        if (null == teamUnitEntryTab)
        {
            return;
        }

        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(teamUnitEntryTab.CopySceneId, 0);
        if (null == copyScene)
        {
            return;
        }

        // Kept for the stamina labels and the fight handlers.
        copySceneRuleTab = TableManager.GetCopySceneRuleByID(copyScene.CopySceneRule, 0);
        if (null == copySceneRuleTab)
        {
            return;
        }

        Name.text = pAttr.Name;
        Desc.text = pTable.BossDesc;
        bossLevel.text = StrDictionary.GetClientDictionaryString("#{9831}", GetBossLevel().ToString());

        SingleTiLi.text = Utils.GetPriceStr(30, copySceneRuleTab.Stamina);
        TeamTiLi.text = Utils.GetPriceStr(30, copySceneRuleTab.Stamina);

        int dropCount = pTable.getDropPreviewCount();

        // Slots past the boss's drop count get id -1; for example, 3 drops and 5 slots refresh
        // slots 3 and 4 with -1.
        for (int i = 0; i < prizeItems.Count; ++i)
        {
            int dropItemId = -1;
            DropPreviewItem item = prizeItems[i];
            if (dropCount > i)
            {
                dropItemId = pTable.GetDropPreviewbyIndex(i);
            }
            item.Refresh(dropItemId, 0);
        }

        paint.Setup(pAttr.CharModelID);
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.AdventureRoot);
        if (MapUI.Ins != null)
        {
            // Refreshes the map's story level list after closing, when the map UI exists.
            MapUI.Ins.storyLevelList.Refresh(true);
        }
    }

    /// <summary>
    /// 根据等级获取多人副本
    /// </summary>
    public int GetTeamEntryIdByLevel()
    {
        Tab_AdventureBoss pTable = TableManager.GetAdventureBossByID(BossId, 0);
        if (null != pTable)
        {
            if (null == GameManager.PlayerDataPool)
            {
                return -1;
            }
            // Level bracket by tens, capped at index 5: level 37 gives index 3, and any level of
            // 60 or above gives 5.
            int level = GameManager.PlayerDataPool.PlayerHeroData.Level / 10;
            if (level >= 6)
            {
                return pTable.GetBattleIdbyIndex(5);
            }
            return pTable.GetBattleIdbyIndex(level);
        }
        return -1;
    }

    /// <summary>
    /// 根据等级获取boss等级
    /// </summary>
    public int GetBossLevel()
    {
        Tab_AdventureBoss pTable = TableManager.GetAdventureBossByID(BossId, 0);
        if (null != pTable)
        {
            if (null == GameManager.PlayerDataPool)
            {
                return -1;
            }
            // Same bracket as GetTeamEntryIdByLevel, so the boss level shown matches the dungeon
            // chosen.
            int level = GameManager.PlayerDataPool.PlayerHeroData.Level / 10;
            if (level >= 6)
            {
                return pTable.GetBossLevelbyIndex(5);
            }
            return pTable.GetBossLevelbyIndex(level);
        }
        return GameManager.PlayerDataPool.PlayerHeroData.Level;
    }

    public void OnClickPlayVoiceAndAnim()
    {
        Tab_AdventureBoss pTable = TableManager.GetAdventureBossByID(BossId, 0);
        if (null != pTable)
        {
            // The animation plays only if objFake is set; the sound plays either way.
            if (null != objFake)
            {
                objFake.PlayAnimation(pTable.BossAnim, true);
            }
            GameManager.SoundManager.PlaySoundEffect(pTable.BossSound);
        }
    }

    /// <summary>
    /// Report counter state: Start turns timing on and OnDisable turns it off.
    /// </summary>
    private float _reportupdateTime = 0;
    private int reportdel = 0;
    private bool isStartTiming = false;

    void OnDisable()
    {
        // Unhooks the handler added in OnEnable, then sends the counted seconds as QiYuTime in a
        // QiYu event.
        PlayerData.delegateStaminaChanged -= UpdateInfo;
        isStartTiming = false;
        Dictionary<string, string> dic = new Dictionary<string, string>();
        dic.Add("QiYuTime", MsdkController.GetReportTime(reportdel));
        MsdkController.WGReportEvent("QiYu", dic, true);
    }
}
