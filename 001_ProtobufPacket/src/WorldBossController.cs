/*
 * Runs the world boss screen. OnEnable registers this component as the static Instance, resets the
 * lists and widgets, and sends the boss list and family score requests. It also fills the time,
 * score, fighter and special card labels from config and player data. Server replies come in
 * through the public Handle methods. These rebuild m_WorldBossInfoList from m_ServerWorldBossList
 * and rebind the wrap list, whose callback reads that list by index. Clicking a boss stores it in
 * m_ChooseBossInfo, which the damage rank callback and the battle button then read, so a boss must
 * be chosen before either works. OnDisable clears the instance, both lists and the selection.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class WorldBossController : MonoBehaviour
{

    /// <summary>
    /// Holds a value only while the screen is enabled, so callers of Instance get null once it is
    /// closed.
    /// </summary>
    private static WorldBossController m_Instance = null;

    public static WorldBossController Instance
    {
        get { return m_Instance; }
    }

    public UILabel m_OpenTimeLabel;
    public UILabel m_LevelNameLabel;
    public UISlider m_ScoreSlider;
    public UILabel m_ScoreLabel;
    public ListWrapController m_WorldBossWrap;
    public UILabel m_FighterLabel;
    public PaintNormalizer m_BossPaint;
    public ListWrapController m_DamageRankWrap;
    public GameObject m_BattleBtn;
    public UISprite m_BattleCostIcon;
    public UILabel m_BattleCostLabel;
    public UISlider m_FamilyScoreSlider;
    public UISprite m_FamilyScoreBG;
    public WorldBossFamilyAwardItem[] m_FamilyAwardItem;
    public WorldBossShareWindow m_ShareWindow;
    public GameObject m_HistoryWindow;
    public UISprite m_SpecialCardIcon;
    public UILabel m_SpecialCardLabel;

    public class WorldBossItemInfo
    {
        /// <summary>
        /// Normal rows carry a server boss. Create and NoShare rows are placeholders with a null
        /// m_WorldBoss.
        /// </summary>
        public enum InfoType
        {
            Normal,     // 普通
            Create,     // 创建
            NoShare,    // 无分享
            /// <summary>
            /// BossInfo has the same value as Normal, so any check for Normal also matches
            /// BossInfo.
            /// </summary>
            BossInfo = Normal,
        };

        public InfoType m_InfoType;
        public ProtobufPacket._WorldBoss m_WorldBoss;

        /// <summary>
        /// Follows the table chain from the boss to its battle, then to the first wave, the monster
        /// in the configured red slot, that monster's base attributes and finally the model ID. It
        /// returns -1 as soon as any link is missing, and that includes placeholder rows with no
        /// boss.
        /// </summary>
        public int GetWorldBossCharModel()
        {
            if (m_WorldBoss == null) return -1;

            Games.Table.Tab_WorldBoss tBoss = Games.Table.TableManager.GetWorldBossByID(m_WorldBoss.BossId, 0);
            if (tBoss == null) return -1;

            Games.Table.Tab_Battle tBattle = Games.Table.TableManager.GetBattleByID(tBoss.BattleId, 0);
            if (tBattle == null) return -1;

            Games.Table.Tab_BattleWave tWave = Games.Table.TableManager.GetBattleWaveByID(tBattle.GetWavebyIndex(0), 0);
            if (tWave == null) return -1;

            Games.Table.Tab_Monster tMonster = Games.Table.TableManager.GetMonsterByID(tWave.GetRedbyIndex(Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossBattlePos), 0);
            if (tMonster == null) return -1;

            Games.Table.Tab_RoleBaseAttr tRole = Games.Table.TableManager.GetRoleBaseAttrByID(tMonster.RoleBaseID, 0);
            if (tRole == null) return -1;

            return tRole.CharModelID;
        }
    }
    /// <summary>
    /// Set only by HandleWorldBossItemClick and cleared in OnDisable. OnUpdateDamageRankItem and
    /// OnBattleClick both depend on it.
    /// </summary>
    private WorldBossItemInfo m_ChooseBossInfo;
    public WorldBossItemInfo ChooseBossInfo
    {
        get { return m_ChooseBossInfo; }
    }

    /// <summary>
    /// This is the display order: the player's own boss or a Create placeholder at index 0, then
    /// other players' bosses, then an optional NoShare row. m_ServerWorldBossList is the raw server
    /// copy it is rebuilt from.
    /// </summary>
    private List<WorldBossItemInfo> m_WorldBossInfoList = new List<WorldBossItemInfo>();
    private List<ProtobufPacket._WorldBoss> m_ServerWorldBossList = new List<ProtobufPacket._WorldBoss>();

    public static void Open()
    {
        UIManager.ShowUI(UIInfo.WorldBossRoot, null, null, UIStack.StackType.PushAndPop);
    }

    void OnEnable()
    {
        m_Instance = this;
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.WORLDBOSS, true);

        // Both requests go out before the labels are filled. The replies arrive later through
        // HandlePacket and HandleWorldBossFamily.
        SendReqWorldBoss();
        SendWorldBossFamily();

        InitOpenTime();
        InitScore();
        InitFighterLabel();
        InitSpecialCard();
    }

    void OnDisable()
    {
        m_Instance = null;
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.WORLDBOSS, false);
        m_WorldBossInfoList.Clear();
        m_ServerWorldBossList.Clear();
        m_ChooseBossInfo = null;
    }

    // 发送世界boss查询
    private void SendReqWorldBoss()
    {
        // Binding zero rows empties both lists until the reply arrives. The battle button stays
        // hidden because nothing is chosen yet, and the award items stay hidden until
        // HandleWorldBossFamily activates them.
        m_WorldBossWrap.InitList(0, OnUpdateWorldBossItem);
        m_DamageRankWrap.InitList(0, OnUpdateDamageRankItem);
        m_BattleBtn.SetActive(false);
        m_FamilyScoreSlider.value = 0f;
        for (int i = 0; i < m_FamilyAwardItem.Length; i++)
        {
            m_FamilyAwardItem[i].gameObject.SetActive(false);
        }
        CG_WORLDBOSS_REQ_PAK packet = new CG_WORLDBOSS_REQ_PAK();
        packet.SendPacket();
    }

    // 发送查询家族分数
    private void SendWorldBossFamily()
    {
        CG_WORLDBOSS_FAMILY_PAK packet = new CG_WORLDBOSS_FAMILY_PAK();
        packet.SendPacket();
    }

    // 初始化开放时间
    private void InitOpenTime()
    {
        DateTime dtNow = Games.Utils.GetServerDateTime();
        // Before the begin time, the label is left as it is.
        if (dtNow < Games.Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossBeginTime))
        {
            return;
        }

        DateTime dtBegin = Games.Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossBeginTime);
        DateTime dtBattleEnd = Games.Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossBattleEndTime);
        // While battles are open, the label shows the begin date to the battle end date. After
        // battles end but before the final end, it shows the begin date to the final end date.
        // After that, nothing is written.
        if (dtNow < dtBattleEnd)
        {
            m_OpenTimeLabel.text = StrDictionary.GetDicByID(12832, dtBegin.Year, dtBegin.Month, dtBegin.Day, dtBattleEnd.Year, dtBattleEnd.Month, dtBattleEnd.Day);
            return;
        }

        DateTime dtEnd = Games.Utils.GetNumeralDateTime(Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossAllEndTime);
        if (dtNow < dtEnd)
        {
            m_OpenTimeLabel.text = StrDictionary.GetDicByID(12833, dtBegin.Year, dtBegin.Month, dtBegin.Day, dtEnd.Year, dtEnd.Month, dtEnd.Day);
        }
    }
        
    private void InitScore()
    {
        // Walks the level table in enumeration order. tCurLevel becomes the last level the score
        // reaches, and the loop stops at the first level it does not reach. For example, with
        // ReqScore values 0, 100 and 300 and a score of 150, the current level is 100 and the next
        // is 300.
        Games.Table.Tab_WorldBossLevel tCurLevel = null;
        Games.Table.Tab_WorldBossLevel tNextLevel = null;
        foreach (KeyValuePair<int, List<Games.Table.Tab_WorldBossLevel>> itPair in Games.Table.TableManager.GetWorldBossLevel())
        {
            if (itPair.Value == null || itPair.Value.Count < 1) continue;
            Games.Table.Tab_WorldBossLevel tLevel = itPair.Value[0];
            if (tLevel == null) continue;
            // Levels with a negative requirement are ignored.
            if (tLevel.ReqScore < 0) continue;

            if (GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.Score >= tLevel.ReqScore)
            {
                tCurLevel = tLevel;
            }
            else
            {
                tNextLevel = tLevel;
                break;
            }
        }

        // If the score reaches no level, no label or slider is touched.
        if (tCurLevel == null) return;
        m_LevelNameLabel.text = tCurLevel.Name;
        if (tNextLevel != null)
        {
            // A non-positive next requirement would divide by zero, so the level name stays but
            // the slider and score label are left unchanged.
            if (tNextLevel.ReqScore <= 0) return;
            // The fill is the whole score over the next requirement, not progress within the band.
            // 150 over 300 gives 0.5 and the label "150/300".
            m_ScoreSlider.value = (float)GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.Score / (float)tNextLevel.ReqScore;
            m_ScoreLabel.text = string.Format("{0}/{1}", GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.Score, tNextLevel.ReqScore);
        }
        else
        {
            // At the top level the bar is full, and the label shows the score over the current
            // level's requirement, for example 500/300.
            m_ScoreSlider.value = 1.0f;
            m_ScoreLabel.text = string.Format("{0}/{1}", GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.Score, tCurLevel.ReqScore);
        }
    }

    private void OnUpdateWorldBossItem(GameObject item, int index)
    {
        if (item == null) return;
        // The wrap list can ask for rows outside the data, so out-of-range indices are skipped.
        if (index < 0 || index >= m_WorldBossInfoList.Count) return;

        WorldBossItem info = item.GetComponent<WorldBossItem>();
        if (info == null) return;
        info.Init(m_WorldBossInfoList[index]);
    }

    public void HandlePacket(ProtobufPacket.GC_WORLDBOSS_RET packet)
    {
        // BuildWorldBossInfoList compares against LoginData.user.guid, so nothing is rebuilt
        // without a logged-in user.
        if (packet == null || LoginData.user == null) return;

        m_ServerWorldBossList.Clear();
        // The server list is replaced wholesale, not merged.
        m_ServerWorldBossList.AddRange(packet.WorldBossList);
        BuildWorldBossInfoList();
        m_WorldBossWrap.InitList(m_WorldBossInfoList.Count, OnUpdateWorldBossItem);
    }

    // 构造boss信息列表
    private void BuildWorldBossInfoList()
    {
        m_WorldBossInfoList.Clear();
        
        // 先找自己的boss
        for (int i = 0; i < m_ServerWorldBossList.Count; i++)
        {
            if (m_ServerWorldBossList[i] == null) continue;
            if( m_ServerWorldBossList[i].CreatorGuid == LoginData.user.guid )
            {
                WorldBossItemInfo info = new WorldBossItemInfo();
                info.m_InfoType = WorldBossItemInfo.InfoType.Normal;
                info.m_WorldBoss = m_ServerWorldBossList[i];
                m_WorldBossInfoList.Add(info);
                // Only the first own boss is taken. Any further boss with the same creator is
                // excluded from both loops.
                break;
            }
        }

        // 如果没有自己的boss，创建一个
        if (m_WorldBossInfoList.Count == 0)
        {
            WorldBossItemInfo info = new WorldBossItemInfo();
            info.m_InfoType = WorldBossItemInfo.InfoType.Create;
            m_WorldBossInfoList.Add(info);
        }

        // 把其他boss都放进列表
        for (int i = 0; i < m_ServerWorldBossList.Count; i++)
        {
            if (m_ServerWorldBossList[i] == null) continue;
            if (m_ServerWorldBossList[i].CreatorGuid != LoginData.user.guid)
            {
                WorldBossItemInfo info = new WorldBossItemInfo();
                info.m_InfoType = WorldBossItemInfo.InfoType.Normal;
                info.m_WorldBoss = m_ServerWorldBossList[i];
                m_WorldBossInfoList.Add(info);
            }
        }

        // 如果只存在一个boss，就增加“悬赏记得分享”提示
        if (m_WorldBossInfoList.Count == 1)
        {
            WorldBossItemInfo info = new WorldBossItemInfo();
            info.m_InfoType = WorldBossItemInfo.InfoType.NoShare;
            m_WorldBossInfoList.Add(info);
        }
    }

    // 打开分享窗口
    public void HandleWorldBossShareClick(WorldBossItemInfo info)
    {
        if (info == null) return;
        // For placeholder rows the share window receives a null boss.
        m_ShareWindow.Show(info.m_WorldBoss);
    }

    // 设置boss信息显示
    public void HandleWorldBossItemClick(WorldBossItemInfo info)
    {
        if (info == null || info.m_WorldBoss == null) return;

        // 先设置选中item的ui显示
        WorldBossItem[] itemList = m_WorldBossWrap.GetComponentsInChildren<WorldBossItem>();
        for (int i = 0; i < itemList.Length; i++)
        {
            if (itemList[i] != null)
            {
                itemList[i].UpdateChoose(itemList[i].GetBossGuid() == info.m_WorldBoss.BossGuid);
            }
        }

        // The choice is stored before the table lookups. If a lookup fails, the selection is kept
        // while the paint, rank list and battle button stay as they were.
        m_ChooseBossInfo = info;
        Games.Table.Tab_WorldBoss tWorldBoss = Games.Table.TableManager.GetWorldBossByID(info.m_WorldBoss.BossId, 0);
        if (tWorldBoss == null) return;
        Games.Table.Tab_WorldBossDifficulty tDifficult = Games.Table.TableManager.GetWorldBossDifficultyByID(tWorldBoss.Difficulty, 0);
        if (tDifficult == null) return;
        // The same item ID is passed to the recharge tip in BuyEnergyOK. Its atlas and icon become
        // the battle cost icon.
        Games.Table.Tab_Item tItem = Games.Table.TableManager.GetItemByID(5601, 0);
        if (tItem == null) return;
        // 设置boss照片
        m_BossPaint.Setup(info.GetWorldBossCharModel());
        // 设置伤害排名
        m_DamageRankWrap.InitList(info.m_WorldBoss.DamageRank.Count, OnUpdateDamageRankItem);
        // 显示挑战按钮
        m_BattleBtn.SetActive(true);
        AssetManager.SetSprite(m_BattleCostIcon, tItem.Atlas, tItem.Icon);
        m_BattleCostLabel.text = tDifficult.BattleEnergy.ToString();
    }

    private void OnUpdateDamageRankItem(GameObject item, int index)
    {
        if (item == null || m_ChooseBossInfo == null || m_ChooseBossInfo.m_WorldBoss == null ) return;

        if (index < 0 || index >= m_ChooseBossInfo.m_WorldBoss.DamageRank.Count) return;

        WorldBossDamageRankItem info = item.GetComponent<WorldBossDamageRankItem>();
        if (info == null) return;
        Games.Table.Tab_WorldBoss tWorldBoss = Games.Table.TableManager.GetWorldBossByID(m_ChooseBossInfo.m_WorldBoss.BossId, 0);
        if (tWorldBoss == null) return;

        // The boss's table MaxHP is passed so each row can show damage as a percentage.
        info.Init(m_ChooseBossInfo.m_WorldBoss.DamageRank[index], index, tWorldBoss.MaxHP);
    }

    public void HandleWorldBossFamily()
    {
        // The first pass finds the largest family tier requirement, which serves as the full
        // length of the bar.
        int nMaxScore = 0;
        foreach (KeyValuePair<int, List<Games.Table.Tab_WorldBossFamily>> itPair in Games.Table.TableManager.GetWorldBossFamily())
        {
            if (itPair.Value == null || itPair.Value.Count < 1) continue;
            Games.Table.Tab_WorldBossFamily tFamily = itPair.Value[0];
            if (tFamily == null) continue;
            nMaxScore = Mathf.Max(nMaxScore, tFamily.ReqScore);
        }
        // With no tiers, or with all requirements at zero, the slider and award items stay as
        // SendReqWorldBoss left them.
        if (nMaxScore <= 0) return;

        m_FamilyScoreSlider.value = (float)GameManager.PlayerDataPool.WorldBossData.ServerTotalScore / (float)nMaxScore;

        int nIndex = 0;
        // The second pass activates one award item per tier in enumeration order and stops when
        // the array runs out.
        foreach (KeyValuePair<int, List<Games.Table.Tab_WorldBossFamily>> itPair in Games.Table.TableManager.GetWorldBossFamily())
        {
            if (nIndex < 0 || nIndex >= m_FamilyAwardItem.Length) break;
            if (itPair.Value == null || itPair.Value.Count < 1) continue;
            Games.Table.Tab_WorldBossFamily tFamily = itPair.Value[0];
            if (tFamily == null) continue;
            m_FamilyAwardItem[nIndex].gameObject.SetActive(true);
            m_FamilyAwardItem[nIndex].Init(tFamily, GameManager.PlayerDataPool.WorldBossData.ServerTotalScore);
            Vector3 vPos = m_FamilyAwardItem[nIndex].transform.localPosition;
            // Each item is placed along the bar in proportion to its requirement. For example, a
            // tier of 250,000 with a maximum of 1,000,000 on a 400-wide background gives an x of
            // 100.
            vPos.x = (float)tFamily.ReqScore / (float)nMaxScore * m_FamilyScoreBG.width;
            m_FamilyAwardItem[nIndex].transform.localPosition = vPos;
            nIndex++;
        }
    }

    // 刷新家族奖励更新
    public void HandleFamilyAward()
    {
        // This only refreshes item state, without activating or moving anything. It relies on the
        // same enumeration order so each index matches the item HandleWorldBossFamily placed.
        int nIndex = 0;
        foreach (KeyValuePair<int, List<Games.Table.Tab_WorldBossFamily>> itPair in Games.Table.TableManager.GetWorldBossFamily())
        {
            if (nIndex < 0 || nIndex >= m_FamilyAwardItem.Length) break;
            if (itPair.Value == null || itPair.Value.Count < 1) continue;
            Games.Table.Tab_WorldBossFamily tFamily = itPair.Value[0];
            if (tFamily == null) continue;
            m_FamilyAwardItem[nIndex].Init(tFamily, GameManager.PlayerDataPool.WorldBossData.ServerTotalScore);
            nIndex++;
        }
    }

    // 按下关闭键
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.WorldBossRoot, false);
    }

    public void OnShopClick()
    {
		ShopController.OpenCommonShopWorldBossPage();
    }

    // 处理世界boss创建
    public void HandlePacket(ProtobufPacket.GC_WORLDBOSS_CREATE packet)
    {
        if (packet == null) return;
        if (m_WorldBossInfoList.Count <= 0) return;

        // Only a Create placeholder at index 0 is swapped for the new boss. The row count is
        // unchanged, so UpdateAllItem can refresh the rows in place.
        if (m_WorldBossInfoList[0] != null && m_WorldBossInfoList[0].m_InfoType == WorldBossItemInfo.InfoType.Create)
        {
            m_WorldBossInfoList.RemoveAt(0);
            WorldBossItemInfo info = new WorldBossItemInfo();
            info.m_InfoType = WorldBossItemInfo.InfoType.Normal;
            info.m_WorldBoss = packet.WorldBoss;
            m_WorldBossInfoList.Insert(0, info);
        }

        m_WorldBossWrap.UpdateAllItem();
    }

    public void OnBattleClick()
    {
        // A selection is required, which only HandleWorldBossItemClick sets.
        if (m_ChooseBossInfo == null || m_ChooseBossInfo.m_WorldBoss == null) return;

        Games.Table.Tab_WorldBoss tWorldBoss = Games.Table.TableManager.GetWorldBossByID(m_ChooseBossInfo.m_WorldBoss.BossId, 0);
        if( tWorldBoss == null ) return;

        Games.Table.Tab_WorldBossDifficulty tDifficulty = Games.Table.TableManager.GetWorldBossDifficultyByID(tWorldBoss.Difficulty, 0);
        if( tDifficulty == null ) return;

        // 检查体力
        if (GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.Energy < tDifficulty.BattleEnergy)
        {
            ShowBuyEnergy();
            return;
        }

        // 发送挑战协议
        CG_WORLDBOSS_BATTLE_PAK packet = new CG_WORLDBOSS_BATTLE_PAK();
        packet.data.BossGuid = m_ChooseBossInfo.m_WorldBoss.BossGuid;
        packet.data.BossType = 1;
        packet.SendPacket();
    }

    // 处理boss时间到了
    public void HandleWorldBossItemTimeOver(WorldBossItemInfo info)
    {
        if (info == null || info.m_WorldBoss == null) return;
        // Removes only the first server entry with the matching guid, then rebuilds the rows and
        // rebinds the list with the new count.
        for (int i = 0; i < m_ServerWorldBossList.Count; i++)
        {
            if (m_ServerWorldBossList[i] != null && m_ServerWorldBossList[i].BossGuid == info.m_WorldBoss.BossGuid)
            {
                m_ServerWorldBossList.RemoveAt(i);
                break;
            }
        }
        BuildWorldBossInfoList();
        m_WorldBossWrap.InitList(m_WorldBossInfoList.Count, OnUpdateWorldBossItem);
    }

    public void HandleWorldBossFighter()
    {
        InitFighterLabel();
    }

    private void InitFighterLabel()
    {
        m_FighterLabel.text = StrDictionary.GetDicByID(12766, GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.FighterTimes, Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossFighterDailyCount);
    }

    /// <summary>
    /// This is static so it can be used without an open screen. Confirming leads to BuyEnergyOK,
    /// then the recharge tip, then SendBuy, with cost and amount taken from config.
    /// </summary>
    public static void ShowBuyEnergy()
    {
        string szContent = StrDictionary.GetDicByID(12796, Games.GlobeDefine.GlobeVar._GameConfig.m_nEnergyBuyCostYuanBao, Games.GlobeDefine.GlobeVar._GameConfig.m_nEnergyBuyInc);
        MessageBoxController.OpenOKCancel(szContent, string.Empty, BuyEnergyOK, null);
    }
    private static void BuyEnergyOK()
    {
        RechargeTipContorller.ShowTips(Games.GlobeDefine.RechargeTipType.Energy, 5601,
            Games.GlobeDefine.GlobeVar._GameConfig.m_nEnergyBuyCostYuanBao, false, SendBuy,true,true);
    }
    private static void SendBuy()
    {
        CG_WORLDBOSS_BUYENERGY_PAK packet = new CG_WORLDBOSS_BUYENERGY_PAK();
        packet.SendPacket();
    }

    public void OnHistoryClick()
    {
        m_HistoryWindow.SetActive(true);
    }

    private void InitSpecialCard()
    {
        // Follows the card to its first-step base attributes, then to the model whose head picture
        // is shown. It returns early if any link is missing.
        Games.Table.Tab_Card tCard = Games.Table.TableManager.GetCardByID(Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossSpecialCardId, 0);
        if (tCard == null) return;
        Games.Table.Tab_RoleBaseAttr tRole = Games.Table.TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
        if (tRole == null) return;
        Games.Table.Tab_CharModel tChar = Games.Table.TableManager.GetCharModelByID(tRole.CharModelID, 0);
        if (tChar == null) return;
        AssetManager.SetSprite(m_SpecialCardIcon, tChar.HeadPicAtlas, tChar.HeadPic);
        // The config factor is divided by 100. For example, 150 is shown as 1.5.
        m_SpecialCardLabel.text = StrDictionary.GetDicByID(12906, Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossSpecialCardScoreFactor / 100.0f);
    }

}
