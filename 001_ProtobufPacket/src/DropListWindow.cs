/*
 * Shows a reward popup listing dropped currencies and items. Four static Show overloads store
 * their data (a queued drop-list packet, an item list, a board-cell effect packet or a roguelike
 * drop) in static fields and open the DropListRoot UI. When Start runs, it takes one pending
 * source in that priority order, fills the DropItem slots and may schedule an auto-close.
 * HandleClick then either shows the next queued packet in the same window or closes it and fires
 * any recorded tutorial hook. OnDestroy brings back the hero level-up UI that the Show overloads
 * hide.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
/// <summary>
/// 获得物品后显示的掉落物品窗口，可自动关闭
/// </summary>
public class DropListWindow : MonoBehaviour
{
    #region 基本方法
    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The packet overload of Show checks it so that it
    /// opens the UI only when no window exists yet.
    /// </summary>
    static DropListWindow m_Instance = null;
    //自动关闭的时间
    public static float m_AutoCloseTime = -1f;

    /// <summary>
    /// UpdateTutorialOnOpen and UpdateTutorialOnClose both check this group and step. Invalid with
    /// -1 means no hook, and both fields go back to those values after a close is handled.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnClose = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnClose = -1;

    //自动关闭信息队列
    static Queue<ProtobufPacket.GC_DROP_LIST> m_PacketList = new Queue<ProtobufPacket.GC_DROP_LIST>();

    /// <summary>
    /// Pending list from Show(List&lt;Item&gt;). Start shows it only when the packet queue is
    /// empty, then sets it back to null.
    /// </summary>
    public static List<Item> m_CacheItemList;

    /// <summary>
    /// Pending board-cell packet. Start uses it only when both the queue and the item list are
    /// empty.
    /// </summary>
    static ProtobufPacket.GC_RICHMAN_CELLEFFECT m_RichmanCellDrop = null;

    /// <summary>
    /// Pending roguelike drop, the lowest priority in Start. It is always drawn into slot 0 only.
    /// </summary>
    static ProtobufPacket._RoguelikeDrop m_RoguelikeDrop = null;
    /// <summary>
    /// Fixed pool of display slots. Its length caps how many rewards one screen shows, and entries
    /// past it are not displayed.
    /// </summary>
    public DropItem[] m_DropItem;
    public UIGrid m_ItemGrid;
    public GameObject m_TipsObj;
    public UILabel m_Msglb;

    public static DropListWindow Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // Stopping before playing restarts the effect instead of stacking a second copy if it is
        // still playing.
        GameManager.SoundManager.StopSoundEffect(67);
        GameManager.SoundManager.PlaySoundEffect(67);

        // Only one source is shown per opening. Lower-priority data stays stored until a later
        // opening reaches it, unless a new Show call overwrites it.
        if (m_PacketList.Count > 0)
        {
            InitDropListInfo(m_PacketList.Dequeue());
        }
        else if(m_CacheItemList != null)
        {
            InitDropListInfo(m_CacheItemList);
            m_CacheItemList = null;
        }
        else if(m_RichmanCellDrop != null)
        {
            InitDropListInfo(m_RichmanCellDrop);
            m_RichmanCellDrop = null;
        }
        else if (m_RoguelikeDrop != null)
        {
            InitDropListInfo(m_RoguelikeDrop);
            m_RoguelikeDrop = null;
        }
        // Invoke finds the method by its name string, so renaming HandleClick would stop
        // auto-close. The timer is set only here; packets shown later through HandleClick get no
        // timer of their own.
        if (m_AutoCloseTime > 0f && null != m_Instance)
        {
            m_Instance.Invoke("HandleClick", m_AutoCloseTime);
        }
        m_AutoCloseTime = -1f;
    }
    void OnEnable()
    {
        UpdateTutorialOnOpen();
    }
    void OnDestroy()
    {
        m_Instance = null;

        // Every Show overload hides the hero level-up UI, so it is shown again when this window
        // goes away.
        if (HeroLevelUpController.Ins != null)
        {
            HeroLevelUpController.Ins.ShowUI();
        }
        //炸弹出战结束界面退出，则进入主城
        if (GameManager.CurScene != null && GameManager.CurScene.IsBombScene())
        {
            //点击冷却中，则无需再次进入主城
            if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.BOMB_BATTLEEND_CLOSE))
                return;
            // The cooldown set right after this, lasting UIBombBattleEnd.mCloseTime, makes a
            // second destroy within that time return early instead of entering the lobby twice.
            GameManager.EnterMainLobby();
            //点击冷却中
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.BOMB_BATTLEEND_CLOSE, UIBombBattleEnd.mCloseTime);
        }
    }

    /// <summary>
    /// Enqueues rather than replaces, so packets that arrive while the window is open are shown one
    /// per click through HandleClick. Each call still overwrites the shared auto-close time.
    /// </summary>
    public static void Show(ProtobufPacket.GC_DROP_LIST packet, float autoCloseTime = -1f)
    {
        m_AutoCloseTime = autoCloseTime;
        m_PacketList.Enqueue(packet);
        if (null == Instance)
        {
            UIManager.ShowUI(UIInfo.DropListRoot);
        }
        if (HeroLevelUpController.Ins != null)
        {
            HeroLevelUpController.Ins.HideUI();
        }
    }
    /// <summary>
    /// This overload and the next two keep only one pending value each, so a second call before
    /// Start runs replaces the first. Unlike the packet overload, they call ShowUI even when a
    /// window already exists.
    /// </summary>
    public static void Show(List<Item> itemList)
    {
        m_CacheItemList = itemList;
        UIManager.ShowUI(UIInfo.DropListRoot);
        if (HeroLevelUpController.Ins != null)
        {
            HeroLevelUpController.Ins.HideUI();
        }
    }

    public static void Show(ProtobufPacket.GC_RICHMAN_CELLEFFECT packet)
    {
        m_RichmanCellDrop = packet;
        UIManager.ShowUI(UIInfo.DropListRoot);
        if (HeroLevelUpController.Ins != null)
        {
            HeroLevelUpController.Ins.HideUI();
        }
    }

    public static void Show(ProtobufPacket._RoguelikeDrop drop)
    {
        m_RoguelikeDrop = drop;
        UIManager.ShowUI(UIInfo.DropListRoot);
        if (HeroLevelUpController.Ins != null)
        {
            HeroLevelUpController.Ins.HideUI();
        }
    }

    //初始化掉落列表信息
    void InitDropListInfo(ProtobufPacket.GC_DROP_LIST packet)
    {
        if (packet == null)
        {
            return;
        }

        //初始化
        for (int i = 0; i < m_DropItem.Length; ++i)
        {
            // Slots are hidden first so leftovers from a packet shown earlier in the same window
            // disappear.
            m_DropItem[i].gameObject.SetActive(false);
        }

        // The label needs both the presence flag and non-empty text; otherwise it is hidden.
        if (packet.has_extraMsg && !String.IsNullOrEmpty(packet.extraMsg))
        {
            m_Msglb.text = StrDictionary.GetServerDictionaryFormatString(packet.extraMsg);
            m_Msglb.gameObject.SetActive(true);
        }
        else
        {
            m_Msglb.gameObject.SetActive(false);
        }

        //显示
        int index = 0;
        // Fields fill slots in a fixed order: yuanbao, bind yuanbao, gold, exp, stamina, luck,
        // then item drops, then yun1 to yun3. Each takes the next free slot only if one is left.
        // Example with 4 slots, gold, exp and three drops: gold goes to 0, exp to 1, two drops to
        // 2 and 3, and the third drop and any yun fields are not shown.
        if (packet.drop.has_yuanbao && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.YUANBAO, packet.drop.yuanbao);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }
        if (packet.drop.has_bindyuanbao && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.BINDYUANBAO, packet.drop.bindyuanbao);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }
        if (packet.drop.has_gold && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.GOLD, packet.drop.gold);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }
        if (packet.drop.has_exp && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.TEAM_EXP, packet.drop.exp);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }
        if (packet.drop.has_stamina && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.STAMINA, packet.drop.stamina);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }
        if (packet.drop.has_luck && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.LUCK, packet.drop.luck);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        // The loop keeps going after slots run out but does nothing more. If Refresh returns
        // false, index does not advance, so the next drop reuses that slot.
        for (int i = 0; i < packet.drop.drops.Count; ++i)
        {
            if (index >= m_DropItem.Length)
                continue;
            
            if (!m_DropItem[index].Refresh(packet.drop.drops[i]))
                continue;

            m_DropItem[index].gameObject.SetActive(true);
            ++index;
        }
        if (packet.drop.has_yun1 && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.YUN1, packet.drop.yun1);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }
        if (packet.drop.has_yun2 && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.YUN2, packet.drop.yun2);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }
        if (packet.drop.has_yun3 && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.YUN3, packet.drop.yun3);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }
      
        m_ItemGrid.Reposition();
    }

    void InitDropListInfo(List<Item> itemList)
    {
        // This object is switched on before the null check, so it appears even for a null list.
        m_TipsObj.SetActive(true);

        if (itemList == null)
        {
            return;
        }

        //初始化
        for (int i = 0; i < m_DropItem.Length; ++i)
        {
            m_DropItem[i].gameObject.SetActive(false);
        }

        //显示
        for(int i = 0, index = 0; i < itemList.Count && index < m_DropItem.Length; ++i)
        {
            // Null entries are skipped without using a slot; every other entry takes the next slot
            // whatever Refresh returns.
            if (itemList[i] == null)
                continue;
            m_DropItem[index].Refresh(itemList[i]);
            m_DropItem[index].gameObject.SetActive(true);
            ++index;
        }
    }

    /// <summary>
    /// Uses the same slot order as the drop-list overload on the packet's DropList, with the
    /// message label always hidden. After all drop entries it appends the board score and a magic
    /// item if slots remain.
    /// </summary>
    void InitDropListInfo(ProtobufPacket.GC_RICHMAN_CELLEFFECT packet)
    {
        if (packet == null)
        {
            return;
        }

        //初始化
        for (int i = 0; i < m_DropItem.Length; ++i)
        {
            m_DropItem[i].gameObject.SetActive(false);
        }

        m_Msglb.gameObject.SetActive(false);

        //显示
        int index = 0;
        if (packet.DropList != null)
        {
            if (packet.DropList.has_yuanbao && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.YUANBAO, packet.DropList.yuanbao);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
            if (packet.DropList.has_bindyuanbao && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.BINDYUANBAO, packet.DropList.bindyuanbao);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
            if (packet.DropList.has_gold && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.GOLD, packet.DropList.gold);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
            if (packet.DropList.has_exp && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.TEAM_EXP, packet.DropList.exp);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
            if (packet.DropList.has_stamina && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.STAMINA, packet.DropList.stamina);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
            if (packet.DropList.has_luck && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.LUCK, packet.DropList.luck);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
            
            for (int i = 0; i < packet.DropList.drops.Count; ++i)
            {
                if (index >= m_DropItem.Length)
                    continue;

                if (!m_DropItem[index].Refresh(packet.DropList.drops[i]))
                    continue;

                m_DropItem[index].gameObject.SetActive(true);
                ++index;
            }
            if (packet.DropList.has_yun1 && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.YUN1, packet.DropList.yun1);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
            if (packet.DropList.has_yun2 && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.YUN2, packet.DropList.yun2);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
            if (packet.DropList.has_yun3 && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.YUN3, packet.DropList.yun3);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
        }
        
        if (packet.has_AddScore && packet.AddScore > 0 && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh((int)Games.GlobeDefine.RewardType.RICHMAN_SCORE, packet.AddScore);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        // The magic reward needs an id and a count, both present and positive. The id is looked up
        // in the table, and the slot shows that row's item id with the count; if no row exists,
        // nothing is added.
        if (packet.has_AddMagicId && packet.AddMagicId > 0 && packet.has_AddMagicCount && packet.AddMagicCount > 0 && index < m_DropItem.Length)
        {
            Tab_RichmanMagic tabMagic = TableManager.GetRichmanMagicByID(packet.AddMagicId, 0);
            if (tabMagic != null)
            {
                m_DropItem[index].Refresh(tabMagic.ItemId, packet.AddMagicCount);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
        }
        m_ItemGrid.Reposition();
    }

    void InitDropListInfo(ProtobufPacket._RoguelikeDrop drop)
    {
        if (drop == null)
        {
            return;
        }

        // Needed because the drop is written straight into slot 0.
        if(m_DropItem.Length <= 0)
        {
            return;
        }

        //初始化
        for (int i = 0; i < m_DropItem.Length; ++i)
        {
            m_DropItem[i].gameObject.SetActive(false);
        }

        //显示
        m_DropItem[0].Refresh(drop);
        m_DropItem[0].gameObject.SetActive(true);
    }

    #endregion

    /// <summary>
    /// Called by both the auto-close timer and the close button. With an empty queue it runs the
    /// close tutorial hook and closes this window, plus SpotDiffEnd if that one is open. Otherwise
    /// the next queued packet replaces the current slots and the window stays open. The tutorial
    /// check at the end runs in both cases.
    /// </summary>
    public void HandleClick()
    {
        if (m_PacketList.Count == 0)
        {
            //玩家自动关闭窗口
            UpdateTutorialOnClose();
            UIManager.CloseUI(UIInfo.DropListRoot, false);
            if (SpotDiffEndController.Instance != null)
                UIManager.CloseUI(UIInfo.SpotDiffEnd, false);
        }
        else
        {
            ProtobufPacket.GC_DROP_LIST packet = m_PacketList.Dequeue();
            InitDropListInfo(packet);
        }
        ProtobufPacket._Quest tTutorialQuest = QuestBallWindow.GetCurTutorialQuest(TutorialQuestType.Main);//在战役主线第一关引导结算界面关闭显示英雄升级界面
        // CardLevelUp step 1 is shown only when StoryCopyScene_GetAward step 1 is complete and the
        // current main tutorial quest has the id tutorialQuestID_1.
        if (TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene_GetAward, 1) && tTutorialQuest != null
            && tTutorialQuest.id == tutorialQuestID_1)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardLevelUp, 1, null);
        }
    }

    private const int tutorialQuestID_1 = 40001;

    // 按钮关闭窗口
    public void OnCloseClick()
    {
        // Clicks are ignored while the tips object is inactive. In this class only the item-list
        // path turns it on.
        if (!m_TipsObj.activeSelf) return;
        HandleClick();
    }

    void UpdateTutorialOnOpen()
    {
        // Only the Reputation group at step 15 hides the whole tutorial mask when the window
        // becomes enabled.
        if (m_TutorialGroupOnClose == TutorialGroup.Reputation && m_TutorialStepOnClose == 15)
        {
            TutorialRoot.HideMaskWhole();
        }
    }

    void UpdateTutorialOnClose()
    {
        // Exits only when both fields hold their no-hook values. Any other pair falls through and
        // is cleared at the end, even if no branch below matches.
        if (m_TutorialGroupOnClose == TutorialGroup.Invalid && m_TutorialStepOnClose == -1) return;

        //突破任务点转战役里协议处理
        if (m_TutorialGroupOnClose == TutorialGroup.BreachQuest && m_TutorialStepOnClose == 1)
        {
            // If the receiving window is not open, the notification is dropped, but the fields are
            // still reset below, so a hook fires at most once.
            if (QuestBallWindow.Instance != null)
                QuestBallWindow.Instance.UpdateTutorialOnDropListWindowClose(TutorialGroup.BreachQuest, 1);
        }
        else if (m_TutorialGroupOnClose == TutorialGroup.Reputation && m_TutorialStepOnClose == 16)
        {
            if (MissionController.Instance != null)
                MissionController.Instance.UpdateTutorialOnDropListWindowClose(TutorialGroup.Reputation, 16);
        }

        m_TutorialGroupOnClose = TutorialGroup.Invalid;
        m_TutorialStepOnClose = -1;
    }
}
