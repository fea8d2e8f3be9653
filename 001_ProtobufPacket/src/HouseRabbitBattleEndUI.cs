/*
 * Shows the result screen after the rabbit-feeding battle: Show switches between the win and lose
 * panels and, on a win with a result present, lays out one chest slot per team member from the
 * static battleRet. Awake stores the component in the static _instance, and OnDestroy clears both
 * statics. battleRet must be assigned before Show is called, or the win details are skipped.
 * UpdateUserDrop moves the team leader's drop entry to the front and then gives each slot its
 * entry, or null when there are fewer entries than members. OnCloseClick sends the quit packet and
 * leaves the scene.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.LogicObj;
using Games.Team;

using ProtobufPacket;

// 喂兔子战斗结算界面
public class HouseRabbitBattleEndUI : MonoBehaviour {
    // 单例
    public static HouseRabbitBattleEndUI _instance = null;
    // 战斗结算数据
    public static GC_RABBIT_BATTLE_RET battleRet = null;
    
    /// UI控件
    // 存储宝箱UI对象的UIGrid
    public UIGrid m_uiGrid;
    // 战斗结算UI对象
    public HouseRabbitBattleEndUIItem[] battleEndUIArray;
    // 胜利UI
    public GameObject m_win;
    // 失败UI
    public GameObject m_lose;
    // 普通胜利标题
    public GameObject m_winTitle;
    // 完美胜利标题
    public GameObject m_perfectWinTitle;
    // 是否点击关闭按钮
    public bool isClickClose = false;
	
    private void Awake() {
		_instance = this;
	}

    private void OnDestroy() {
        // Clears the shared result as well, so a later instance does not pick up this battle's
        // data.
        battleRet = null;
        _instance = null;
    }

	public void Show(bool isWin) {
        m_win.SetActive(isWin);
        m_lose.SetActive(!isWin);
        // 如果胜利，开始初始化结算信息
        if (isWin && battleRet != null) {
            // A kill-all result shows the perfect title and hides the normal one; any other win
            // does the reverse.
            m_perfectWinTitle.SetActive(battleRet.isKillAll);
            m_winTitle.SetActive(!battleRet.isKillAll);
            Init();
        }
	}

    // 点击返回
    public void OnCloseClick() {
        BattleController battleController = BattleController.CurBattleController;
         // 如果battleController为null直接关闭界面退出
        if (battleController == null) {
            UIManager.CloseUI(UIInfo.SiZhaiBattleEnd,false);
        } else {
            battleController.SendQuitPak();
            if (null != battleController.CurScene) {
                battleController.CurScene.QuitScene();
                UIManager.CloseUI(UIInfo.SiZhaiBattleEnd,false);
                isClickClose = true;
            }
        }    
    }
    
    // 初始化UI显示信息 
    private void Init() {
        // 初始化结算中的用户及掉落信息
        UpdateUserDrop();
    }

    /// <summary>
    /// 初始化结算中的用户及掉落信息
    /// </summary>
    private void UpdateUserDrop() {
        // 特殊宝箱的数量
        int uiArrayCount = battleEndUIArray.Length;
        // 掉落信息的数量
        int dropCount = battleRet.dropInfoList.Count;
        // 宝箱队伍的成员数量
        int memberCount = battleRet.memberCount;
        // 掉落信息数量超过宝箱队伍成员数直接退出
        if (dropCount > memberCount) {
            // Returns before any slot is touched, so every item keeps whatever state it already
            // had.
            return;
        }
        // 重要排序掉落信息, 把队长掉落信息放在第一个位置
        List<_RabbitUserDropInfo> sortList = new List<_RabbitUserDropInfo>();
        // 是否查找到队长掉落信息
        bool isFindLeader = false;
        for (int i = 0; i < dropCount; ++i) {
            // 把队长掉落信息插入列表中
            if (battleRet.dropInfoList[i].guid == battleRet.teamLeaderGuid) {
                sortList.Add(battleRet.dropInfoList[i]);
                // Removes the leader's entry from battleRet's own list, so the loop below copies
                // only the other members' entries after it.
                battleRet.dropInfoList.RemoveAt(i);
                isFindLeader = true;
                break;
            }
        }
        // 如果没有队长的掉落信息  说明队长离线了
        if (!isFindLeader && dropCount < memberCount) {
            // Placeholder with guid 0 in slot 0, which SetData shows as offline. E.g. 3 members
            // and 2 entries with none for the leader: sortList becomes the placeholder followed by
            // the two entries, filling all 3 slots.
            _RabbitUserDropInfo info = new _RabbitUserDropInfo();
            info.guid = 0;
            sortList.Add(info);
        }
        // 把剩余非队长的掉落信息插入列表中
        for (int i = 0; i < battleRet.dropInfoList.Count; ++i) {
            sortList.Add(battleRet.dropInfoList[i]);
        }
        dropCount = sortList.Count;

        // 初始化有掉落信息的成员
        for (int i = 0; i < uiArrayCount; ++i) {
            // 特殊宝箱的数量小于真实宝箱队伍中的成员数量 关闭多余特殊宝箱对象
            if (i >= memberCount) {
                battleEndUIArray[i].gameObject.SetActive(false);
            } else {
                battleEndUIArray[i].gameObject.SetActive(true);
                // Members past the available entries get null and show the offline view.
                if (i >= dropCount) {
                    battleEndUIArray[i].SetData(null, battleRet.isKillAll, battleRet.isTeamLeaderOffline);
                } else {
                    battleEndUIArray[i].SetData(sortList[i], battleRet.isKillAll, battleRet.isTeamLeaderOffline);
                }
            }
        }
        // 宝箱排序
        m_uiGrid.repositionNow = true;
    }
}
