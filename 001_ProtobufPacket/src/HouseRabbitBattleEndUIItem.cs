/*
 * Fills one member's chest slot on the battle result screen. SetData is the entry point: a null
 * entry or a guid of zero or less shows only the offline view. Otherwise it sets the win mark,
 * name, level, frame and head, and then either shows the leader-offline text or starts a coroutine
 * that opens the chest after two seconds and lists the drops. The head texture loads
 * asynchronously, and OnLoadIconFinish swaps the default sprite for it on success. ShowDropList
 * fills the DropItem slots in a fixed order and leaves out anything past the last slot.
 */
using UnityEngine;
using System.Collections;
using Games.Table;
using Games.LogicObj;
using Games.Team;

using ProtobufPacket;

// 喂兔战斗结束界面特殊宝箱UI
public class HouseRabbitBattleEndUIItem : MonoBehaviour {
    /// UI控件
    // 玩家头像
    public UISprite m_HeadIcon;
    // 玩家头像
    public UITexture m_PlayerHead;
    // 玩家头像头像框
    public UISprite m_HeadFrame;
    // 名字UI对象
    public UILabel m_NameLabel;
    // 等级UI对象
    public UILabel m_LevelLabel;
    // 特殊宝箱掉落道具
    public DropItem[] m_DropItem;
    // 掉落的网格
    public UIGrid m_dropGrid;
    // 玩家离线对象
    public GameObject m_offlineUser;
    // 玩家在线对象
    public GameObject m_onlineUser;
    // 宝箱紧闭状态
    public GameObject m_giftBagClose;
    // 宝箱打开状态
    public GameObject m_giftBagOpen;
    // 击杀Boss
    public GameObject m_KillBoss;
    // 完美胜利
    public GameObject m_PerfectWin;
    // 队长离线文字描述
    public GameObject m_TeamLeaderOfflineDesc;
    // 获得奖励
    public GameObject m_Award;

    public void SetData(_RabbitUserDropInfo userInfo, bool isKillAll, bool isTeamLeaderOffline) {
        // 如果为空离线状态
        if (userInfo == null || userInfo.guid <= 0) {
            m_offlineUser.SetActive(true);
            m_onlineUser.SetActive(false);
            // Returns before the win mark, name, head and chest are touched, so those keep their
            // previous state.
            return;
        }
        m_offlineUser.SetActive(false);
        m_onlineUser.SetActive(true);
        // 更新胜利描述
        UpdateWinBox(isKillAll);
        // 初始化用户相关显示
        InitNameAndLevel(userInfo.name, userInfo.level);
        InitHeadFrame(userInfo.headframe);
        InitHead(userInfo.icon);
        
        // 如果队长离线了就生成离线文字
        if (isTeamLeaderOffline) {
            m_giftBagClose.SetActive(false);
            m_giftBagOpen.SetActive(false);
            m_TeamLeaderOfflineDesc.SetActive(true);
        } else {
            m_giftBagClose.SetActive(true);
            m_giftBagOpen.SetActive(false);
            // 开启掉落
            StartCoroutine(OpenBagIEnumerator(userInfo.drop));
        }
    }

    // 更新赢描述
    private void UpdateWinBox(bool isKillAll) {
        // Kill-all shows the perfect-win mark; otherwise the kill-boss mark is shown.
        m_KillBoss.SetActive(!isKillAll);
        m_PerfectWin.SetActive(isKillAll);
    }

    // 打开宝箱协成
    private IEnumerator OpenBagIEnumerator(_DROP_LIST dropList) {
        // The chest stays closed for two seconds before it switches to open and the rewards
        // appear.
        yield return new  WaitForSeconds(2.0f);
        m_giftBagClose.SetActive(false);
        m_giftBagOpen.SetActive(true);
        UpdateAward(dropList);
    }

    // 更新奖励显示
    private void UpdateAward(_DROP_LIST dropList) {
        m_Award.SetActive(true);
        // 显示掉落
        ShowDropList(dropList);
    }
    
    /// <summary>
    /// 初始化呢称和等级
    /// </summary>
    /// <param name="name"></param>
    /// <param name="level"></param>
    public void InitNameAndLevel(string name, int level) {
        // Concatenating with an empty string turns the int level into its text form.
        m_LevelLabel.text = level + "";
        m_NameLabel.text = name;
    }
    
    /// <summary>
    /// 初始化头像框
    /// </summary>
    /// <param name="headFrame"></param>
    public void InitHeadFrame(int headFrame) {
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, headFrame);
    }
    
    /// <summary>
    /// 根据头像ID下载  并加载高清头像
    /// </summary>
    /// <param name="picName"></param>
    public void InitHead(ulong picName) {
        // 加载高清头像
        LoadTextureController.LoadTexture(picName, LoadTextureController.BucketType.Head, m_PlayerHead,
                                          m_HeadIcon, OnLoadIconFinish,
                                          LoadTextureController.LoadImageStyle.MEDIUM);
    }

    /// <summary>
    /// 头像下载完成回调，下载好了就显示下载的头像，下载错了就显示默认头像
    /// </summary>
    /// <param name="bSucc"></param>
    /// <param name="textureName"></param>
    public void OnLoadIconFinish(bool bSucc, string textureName) {
        // Unity's overloaded equality makes this true when the component was destroyed before the
        // load finished, so the late callback does nothing.
        if (this == null) {
            return;
        }

        if (bSucc == false || m_HeadIcon == null) {
            m_HeadIcon.gameObject.SetActive(true);
            return;
        }
        // On success the downloaded texture replaces the default head sprite.
        m_HeadIcon.gameObject.SetActive(false);
        m_PlayerHead.gameObject.SetActive(true);
    }

    /// <summary>
    /// 初始化掉落道具
    /// </summary>
    /// <param name="dropListPacket"></param>
    public void ShowDropList(_DROP_LIST dropListPacket) {
        // 重置掉落物品界面
        for (int i = 0; i < m_DropItem.Length; i++) {
            // Every slot is hidden first, so entries from an earlier call do not remain visible.
            m_DropItem[i].gameObject.SetActive(false);
        }
        
        // With a null list every slot stays hidden and the grid is not repositioned.
        if (dropListPacket != null) {
            // 显示下落道具
            int dropIndex = 0;
            // Slots are filled in a fixed order: six flagged amounts, each with its own fixed id,
            // then the item drops list, then the three yun amounts. Each step checks dropIndex
            // against the slot count, so once every slot is used the rest are skipped. E.g. with 4
            // slots, gold and exp set and 3 item drops: gold and exp take slots 0 and 1, drops[0]
            // and drops[1] take slots 2 and 3, and drops[2] and any yun amounts are not shown.
            if (dropListPacket.has_yuanbao && dropIndex < m_DropItem.Length) {
                m_DropItem[dropIndex].Refresh(
                            29,
                            dropListPacket.yuanbao,
                            false,false,string.Empty);
                m_DropItem[dropIndex].gameObject.SetActive(true);
                dropIndex++;
            }

            if (dropListPacket.has_bindyuanbao && dropIndex < m_DropItem.Length) {
                m_DropItem[dropIndex].Refresh(
                            644,
                            dropListPacket.bindyuanbao,
                            false,false,string.Empty);
                m_DropItem[dropIndex].gameObject.SetActive(true);
                dropIndex++;
            }

            if (dropListPacket.has_gold && dropIndex < m_DropItem.Length) {
                m_DropItem[dropIndex].Refresh(
                            28,
                            dropListPacket.gold,
                            false,false,string.Empty);
                m_DropItem[dropIndex].gameObject.SetActive(true);
                dropIndex++;
            }

            if (dropListPacket.has_exp && dropIndex < m_DropItem.Length) {
                m_DropItem[dropIndex].Refresh(
                            134,
                            dropListPacket.exp,
                            false,false,string.Empty);
                m_DropItem[dropIndex].gameObject.SetActive(true);
                dropIndex++;
            }
            
            if (dropListPacket.has_stamina && dropIndex < m_DropItem.Length) {
                m_DropItem[dropIndex].Refresh(
                            30,
                            dropListPacket.stamina,
                            false,false,string.Empty);
                m_DropItem[dropIndex].gameObject.SetActive(true);
                dropIndex++;
            }
            
            if (dropListPacket.has_luck && dropIndex < m_DropItem.Length) {
                m_DropItem[dropIndex].Refresh(
                            144,
                            dropListPacket.luck,
                            false,false,string.Empty);
                m_DropItem[dropIndex].gameObject.SetActive(true);
                dropIndex++;
            }
            for (int listId = 0; listId < dropListPacket.drops.Count; listId++) {
                 // 在长度范围内可以循环显示
                if (dropIndex < m_DropItem.Length) {
                    // Item drops use the Refresh overload that takes the drop entry itself rather
                    // than an id and amount.
                    m_DropItem[dropIndex].Refresh(dropListPacket.drops[listId]);
                    m_DropItem[dropIndex].gameObject.SetActive(true);
                    dropIndex++;
                }
            }

            if (dropListPacket.has_yun1 && dropIndex < m_DropItem.Length) {
                m_DropItem[dropIndex].Refresh(
                            190,
                            dropListPacket.yun1,
                            false,false,string.Empty);
                m_DropItem[dropIndex].gameObject.SetActive(true);
                dropIndex++;
            }

            if (dropListPacket.has_yun2 && dropIndex < m_DropItem.Length) {
                m_DropItem[dropIndex].Refresh(
                            191,
                            dropListPacket.yun2,
                            false,false,string.Empty);
                m_DropItem[dropIndex].gameObject.SetActive(true);
                dropIndex++;
            }

            if (dropListPacket.has_yun3 && dropIndex < m_DropItem.Length) {
                m_DropItem[dropIndex].Refresh(
                            192,
                            dropListPacket.yun3,
                            false,false,string.Empty);
                m_DropItem[dropIndex].gameObject.SetActive(true);
                dropIndex++;
            }
            // 宝箱排序
            m_dropGrid.repositionNow = true;
        }
    }
}
