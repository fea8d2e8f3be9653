/*
 * Runs the story-boss reward panel at the end of a battle. When the gift bag is opened, a
 * one-second animation plays. Then either the drop cards held by UIBattleEnd are shown, or the
 * window opens, fills the reward slots from the static drop packets and may show the back-home
 * tutorial step. Navigation buttons forward to UIBattleEnd.Ins and ask for confirmation first
 * while the treasure feature is open. OnDestroy clears both packets.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Module.Log;
using Games.GlobeDefine;
using ProtobufPacket;
using Module;

[AddComponentMenu("战斗/UI/UIBattleEndStoryBoss")]
public class UIBattleEndStoryBoss : MonoBehaviour
{
    #region STATIC METHODS & FIELD

    public static UIBattleEndStoryBoss _instance = null;

    #endregion
    #region EDITOR FIELD
	public UnityEngine.GameObject   m_giftBagOpen;
	public UnityEngine.GameObject   m_giftBagClose;
    public DropItem[]               m_DropItem;
    public StateGroup m_stateGroup;
    public UIGrid                   m_dropGrid;
    #endregion
    #region PUBLIC STATIC FIELD

    /// <summary>
    /// Drop packet whose rewards fill the slots; being static, it is shared across instances and
    /// kept until ResetDropList.
    /// </summary>
    public static GC_DROP_LIST m_DropListPacket = null;

    /// <summary>
    /// Fallback packet, copied into m_DropListPacket when that one is null at display time.
    /// </summary>
    public static GC_DROP_LIST m_DropListExpirePacket = null;

    #endregion
    #region PRIVATE FIELD

    /// <summary>
    /// Widget used as the highlighted target for the back-home tutorial step.
    /// </summary>
    public UIWidget                 _tutorialBackHomeBtn;

    #endregion
    #region MONOBEHAVIOUR
    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
        // Clearing the static packets here keeps a later panel from showing this battle's drops.
        UIBattleEndStoryBoss.ResetDropList();
    }

    void Start()
    {
        // While the assistant is running, the gift bag opens by itself without a click.
        if (StoryCopyAssistantManager.IsAssistanting())
        {
            this.OnGiftBagClick();
        }
    }
    #endregion
    #region PUBLIC METHOD

    public void OnClickBackHome()
    {
        if (null != UIBattleEnd.Ins)
        {
            if (GameManager.PlayerDataPool.IsOpenTreasure)
            {
                // With the treasure feature open, the return runs only as the OK callback of a
                // confirmation box. The tutorial update below runs only on the direct path.
                MessageBoxController.OpenOKCancel(6358, -1, UIBattleEnd.Ins.OnClickBackHome, null);
            }
            else
            {
                UIBattleEnd.Ins.OnClickBackHome();
                UpdateTutorialOnClickReturnMapBtn();
            }
        }
    }

    /// <summary>
    /// 点击“继续”按钮，由于副本连着的冲突，只是打一场战斗需要返回副本，所以规定从剧情副本进入战斗才调用这个方法。
    /// </summary>
    public void OnClickReturnMap()
    {
        if (null != UIBattleEnd.Ins)
        {
            if (GameManager.PlayerDataPool.IsOpenTreasure)
            {
                MessageBoxController.OpenOKCancel(6358, -1, UIBattleEnd.Ins.OnClickReturnMap, null);
            }
            else
            {
                UIBattleEnd.Ins.OnClickReturnMap();
            }
        }
    }

    public void OnClickReturnStoryScene()
    {
        if (null != UIBattleEnd.Ins)
        {
            UIBattleEnd.Ins.OnClickAwardContinue();
        }
    }

    public void OnGiftBagClick()
    {
        StartCoroutine(OpenBagIEnumerator());
    }

    IEnumerator OpenBagIEnumerator()
    {
        m_stateGroup.ChangeState("on");
        yield return new WaitForSeconds(1f);
        this.m_giftBagClose.SetActive(false);

        // UIBattleEnd.Ins must still exist when the one-second wait ends.
        if (UIBattleEnd.Ins.m_dropCardList != null && UIBattleEnd.Ins.m_dropCardList.Count > 0)
        {
            CardGainShowController.Show(UIBattleEnd.Ins.m_dropCardList);
        }
        else
        {
            ShowOpenWindow();
        }
    }

    public void ShowOpenWindow()
    {
        m_giftBagOpen.SetActive(true);
        ShowDropList();

        UpdateTutorialOnShow();
    }

    public void ShowDropList()
    {
        // All slots are hidden first so that slots unused by this drop don't keep a previous item.
        for (int i = 0; i < m_DropItem.Length; i++)
        {
            m_DropItem[i].gameObject.SetActive(false);
        }

        if (m_DropListPacket == null)
        {
            m_DropListPacket = m_DropListExpirePacket;
        }

        if (m_DropListPacket != null)
        {
            // Next free slot. Rewards fill slots in a fixed order: the fixed fields first, then
            // item drops, then the three yun fields. Anything past the last slot is not shown.
            // Example: with 8 slots, gold and exp set and 7 item drops, gold and exp take slots 0
            // and 1, and the first 6 drops take slots 2 to 7. The last drop and any yun fields are
            // then left out.
            int index = 0;

            if (m_DropListPacket.drop.has_yuanbao && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(29, m_DropListPacket.drop.yuanbao);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }

            if (m_DropListPacket.drop.has_bindyuanbao && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(644, m_DropListPacket.drop.bindyuanbao);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }

            if (m_DropListPacket.drop.has_gold && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(28, m_DropListPacket.drop.gold);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }

            if (m_DropListPacket.drop.has_exp && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(134, m_DropListPacket.drop.exp);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }

            if (m_DropListPacket.drop.has_stamina && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(30, m_DropListPacket.drop.stamina);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }

            if (m_DropListPacket.drop.has_luck && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(144, m_DropListPacket.drop.luck);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }

            for (int i = 0; i < m_DropListPacket.drop.drops.Count; i++)
            {
                if (index < m_DropItem.Length)
                {
                    m_DropItem[index].Refresh(m_DropListPacket.drop.drops[i]);
                    m_DropItem[index].gameObject.SetActive(true);
                    index++;
                }
            }

            if (m_DropListPacket.drop.has_yun1 && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(190, m_DropListPacket.drop.yun1);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }

            if (m_DropListPacket.drop.has_yun2 && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(191, m_DropListPacket.drop.yun2);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }

            if (m_DropListPacket.drop.has_yun3 && index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(192, m_DropListPacket.drop.yun3);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }

            // Repositions the grid so the shown slots close up.
            m_dropGrid.repositionNow = true;
        }
    }

    private void UpdateTutorialOnShow()
    {
        // Runs only when UIBattleEnd has queued this exact step. Both markers are reset
        // afterwards, so the step shows once.
        if (UIBattleEnd.m_TutorialGroupOnShow == TutorialGroup.StoryCopyScene
            && UIBattleEnd.m_TutorialStepOnShow == (int)StepOnFirstBoss.CLICK_BACKHOME_BTN)
        {
            if (this._tutorialBackHomeBtn == null)
            {
                return;
            }

            UIManager.CloseUI(UIInfo.ChangeLineRoot, false);
            UIManager.CloseUI(UIInfo.DigitalKeyboard, false);
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene, (int)StepOnFirstBoss.CLICK_BACKHOME_BTN, this._tutorialBackHomeBtn.gameObject, this._tutorialBackHomeBtn.width, this._tutorialBackHomeBtn.height, null);
            UIBattleEnd.m_TutorialGroupOnShow = TutorialGroup.Invalid;
            UIBattleEnd.m_TutorialStepOnShow = -1;
        }
    }

    private void UpdateTutorialOnClickReturnMapBtn()
    {
        // If the back-home step is active, it is ended here and the same step is handed to
        // MainUI's menu-button markers so the tutorial carries on after the return.
        if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene, (int)StepOnFirstBoss.CLICK_BACKHOME_BTN))
        {
            TutorialRoot.TutorialOver();

            MainUI.m_TutorialGroupOnMenuBtn = TutorialGroup.StoryCopyScene;
            MainUI.m_TutorialStepOnMenuBtn = (int)StepOnFirstBoss.CLICK_BACKHOME_BTN;
        }
    }

    public static void ResetDropList()
    {
        m_DropListPacket = null;
        m_DropListExpirePacket = null;
    }

    #endregion
}
