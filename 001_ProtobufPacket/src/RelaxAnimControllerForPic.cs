/*
 * A variant of the relax animation panel that keeps its own per-instance list and rebuilds it on
 * every enable. m_PanelType selects the content: solo animations plus card interactions, or card
 * interactions only, and never player rows. ShowRelaxAnim opens the UI with no callback, so all
 * setup happens in OnEnable, which tells the main and guild UIs, builds and binds the list, and
 * starts the second counter; OnDisable undoes this and reports the count. Rows use
 * RelaxAnimController's row struct and type enum. The card check here has no intimacy requirement.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.LogicObj;
using Games.Table;

public class RelaxAnimControllerForPic : MonoBehaviour
{

    #region Singleton Members

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so it is null while the panel is inactive.
    /// </summary>
    static RelaxAnimControllerForPic m_Instance = null;

    public static RelaxAnimControllerForPic Instance
    {
        get
        {
            return m_Instance;
        }
    }

    #endregion
    /// <summary>
    /// Chooses which row groups InitList builds for this panel.
    /// </summary>
    public enum RelexPanelType
    {
        SELFANDCARD,
        CARD
    }
    public enum RelaxAnimType : int
    {
        INVALID = -1,
        PLAYBYSELF = 0,   //自身
        PLAYWITHCARD = 1,   //对卡牌
        PLAYWITHHERO = 2,   //对武将
    }

    public RelexPanelType m_PanelType;

    public ListWrapController m_ItemWrap = null;

    /// <summary>
    /// The list is rebuilt from the current target each time the panel becomes active.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;
        if (MainUI.Ins != null)
        {
            MainUI.Ins.HandleRelaxAnimOpen();
        }
        if (null != GuildMainRoot.Ins)
        {
            GuildMainRoot.Ins.HandleRelaxAnimOpen();
        }
        InitList();
        isStartTiming = true;

    }

    /// <summary>
    /// The counter del is not reset, so a later enable of the same component continues from the
    /// earlier total.
    /// </summary>
    void OnDisable()
    {
        m_Instance = null;
        if (MainUI.Ins != null)
        {
            MainUI.Ins.HandleRelaxAnimClose();
        }
        if (null != GuildMainRoot.Ins)
        {
            GuildMainRoot.Ins.HandleRelaxAnimClose();
        }
        isStartTiming = false;
        Dictionary<string, string> customData = new Dictionary<string, string>();
        customData.Add("JiaoHuTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("JiaoHu", customData, true);
    }

    #region Panel shown
    /// <summary>
    /// No callback and no parameter; OnEnable does the setup instead.
    /// </summary>
    public static void ShowRelaxAnim()
    {
        UIManager.ShowUI(UIInfo.ActionEmojiRoot, null, null, UIStack.StackType.None);
    }

    /// <summary>
    /// Only closes the UI; restoring the main and guild UIs happens in OnDisable.
    /// </summary>
    public static void CloseRelaxAnim()
    {
        UIManager.CloseUI(UIInfo.ActionEmojiRoot, false);
    }

    public void CloseRelaxAnimMenu()
    {
        CloseRelaxAnim();
    }
    #endregion

    /// <summary>
    /// Per instance, unlike RelaxAnimController's static list, so it is not shared with that
    /// class's static helpers.
    /// </summary>
    private List<RelaxAnimController.RelaxAnimInfo> m_ItemInfoList = new List<RelaxAnimController.RelaxAnimInfo>();

    /// <summary>
    /// Rebuilds, sorts and binds in one call. With no main player it returns before clearing or
    /// binding, so the view keeps its earlier rows.
    /// </summary>
    void InitList()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        m_ItemInfoList.Clear();
        if (m_PanelType == RelexPanelType.SELFANDCARD)
        {
            //动作
            foreach (KeyValuePair<int, List<Tab_RelaxAnim>> iter in TableManager.GetRelaxAnim())
            {
                if (iter.Value == null || iter.Value.Count < 1)
                {
                    continue;
                }

                // Only the first entry of each table list is used.
                Tab_RelaxAnim relaxAnimData = iter.Value[0];
                if (relaxAnimData == null)
                {
                    continue;
                }
                if (relaxAnimData.HeroId != ObjManager.MainPlayer.GetCurHeroId())
                {
                    continue;
                }

                m_ItemInfoList.Add(new RelaxAnimController.RelaxAnimInfo(relaxAnimData.Id, RelaxAnimController.RelaxAnimType.PLAYBYSELF));
            }

            if (IsSelectTargetCardCanPlay())
            {
                //对卡牌的动作
                int cardCurSkinId = GetSelectTargetCardCurSkinId();
                // A null skin entry yields no card rows and no placeholder.
                Tab_CardSkinData skinData = TableManager.GetCardSkinDataByID(cardCurSkinId, 0);
                if (skinData != null)
                {
                    int cardId = GetSelectTargetCardId();
                    foreach (KeyValuePair<int, List<Tab_RelaxAnimWithCard>> iter in TableManager.GetRelaxAnimWithCard())
                    {
                        if (iter.Value == null || iter.Value.Count < 1)
                        {
                            continue;
                        }

                        Tab_RelaxAnimWithCard relaxAnimWithCard = iter.Value[0];
                        if (relaxAnimWithCard == null)
                        {
                            continue;
                        }
                        // A card row needs the current hero as sender, this card id as receiver,
                        // and a matching skin sub-id.
                        if (relaxAnimWithCard.SenderHero != ObjManager.MainPlayer.GetCurHeroId() || relaxAnimWithCard.ReceiverCard != cardId)
                        {
                            continue;
                        }
                        if (relaxAnimWithCard.ReceiverSkinSubId != skinData.SkinSubId)
                        {
                            continue;
                        }
                        m_ItemInfoList.Add(new RelaxAnimController.RelaxAnimInfo(relaxAnimWithCard.Id, RelaxAnimController.RelaxAnimType.PLAYWITHCARD));
                    }
                }

            }
            else
            {
                // Placeholder so the card slot shows as empty when the target cannot be played
                // with.
                m_ItemInfoList.Add(new RelaxAnimController.RelaxAnimInfo(-1, RelaxAnimController.RelaxAnimType.PLAYWITHCARD));
            }
        }
        else if (m_PanelType == RelexPanelType.CARD)
        {
            // Card-only mode builds the same card rows as above, without solo rows.
            if (IsSelectTargetCardCanPlay())
            {
                //对卡牌的动作
                int cardCurSkinId = GetSelectTargetCardCurSkinId();
                Tab_CardSkinData skinData = TableManager.GetCardSkinDataByID(cardCurSkinId, 0);
                if (skinData != null)
                {
                    int cardId = GetSelectTargetCardId();
                    foreach (KeyValuePair<int, List<Tab_RelaxAnimWithCard>> iter in TableManager.GetRelaxAnimWithCard())
                    {
                        if (iter.Value == null || iter.Value.Count < 1)
                        {
                            continue;
                        }

                        Tab_RelaxAnimWithCard relaxAnimWithCard = iter.Value[0];
                        if (relaxAnimWithCard == null)
                        {
                            continue;
                        }
                        if (relaxAnimWithCard.SenderHero != ObjManager.MainPlayer.GetCurHeroId() || relaxAnimWithCard.ReceiverCard != cardId)
                        {
                            continue;
                        }
                        if (relaxAnimWithCard.ReceiverSkinSubId != skinData.SkinSubId)
                        {
                            continue;
                        }
                        m_ItemInfoList.Add(new RelaxAnimController.RelaxAnimInfo(relaxAnimWithCard.Id, RelaxAnimController.RelaxAnimType.PLAYWITHCARD));
                    }
                }

            }
            else
            {
                m_ItemInfoList.Add(new RelaxAnimController.RelaxAnimInfo(-1, RelaxAnimController.RelaxAnimType.PLAYWITHCARD));
            }
        }

        // Same order as RelaxAnimController: real rows first, then by type, then ascending id.
        // Only PLAYBYSELF and PLAYWITHCARD rows are built here, so solo rows come before card
        // rows.
        m_ItemInfoList.Sort(delegate (RelaxAnimController.RelaxAnimInfo a, RelaxAnimController.RelaxAnimInfo b)
        {
            if (a.m_RelaxAnimId == -1 && b.m_RelaxAnimId != -1)
            {
                return 1;
            }
            else if (a.m_RelaxAnimId != -1 && b.m_RelaxAnimId == -1)
            {
                return -1;
            }
            else if (a.m_RelaxAnimId == -1 && b.m_RelaxAnimId == -1)
            {
                return 0;
            }
            if (a.m_RelaxAnimType == b.m_RelaxAnimType)
            {
                if (a.m_RelaxAnimId < b.m_RelaxAnimId)
                {
                    return -1;
                }
                else if (a.m_RelaxAnimId > b.m_RelaxAnimId)
                {
                    return 1;
                }
                return 0;

            }
            else if (a.m_RelaxAnimType == RelaxAnimController.RelaxAnimType.PLAYBYSELF)
            {
                return -1;
            }
            else if (a.m_RelaxAnimType == RelaxAnimController.RelaxAnimType.PLAYWITHHERO)
            {
                return b.m_RelaxAnimType == RelaxAnimController.RelaxAnimType.PLAYBYSELF ? 1 : -1;
            }
            return 1;
        });

        // Binding happens after the sort, so row indices match the sorted order.
        m_ItemWrap.InitList(m_ItemInfoList.Count, OnUpdateRelaxAnimItem, false);
    }

    /// <summary>
    /// Placeholder rows (id -1) are drawn empty; bad indices and items without a RelaxAnimItem are
    /// skipped.
    /// </summary>
    void OnUpdateRelaxAnimItem(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }

        if (index < 0 || index >= m_ItemInfoList.Count)
        {
            return;
        }

        RelaxAnimItem anim = item.GetComponent<RelaxAnimItem>();
        if (null == anim)
        {
            return;
        }
        if (m_ItemInfoList[index].m_RelaxAnimId != -1)
        {
            anim.Init(m_ItemInfoList[index].m_RelaxAnimId, m_ItemInfoList[index].m_RelaxAnimType);
        }
        else
        {
            anim.InitEmpty(m_ItemInfoList[index].m_RelaxAnimType);
        }
    }

    //判断主角当前选中目标是否可以进行对卡牌的互动
    private bool IsSelectTargetCardCanPlay()
    {
        // Any card target passes if it is the player's own summoned card or if the scene is a
        // house scene, even when the card is missing from that scene's card info. In that case the
        // id and skin lookups below return -1.
        if (ObjManager.MainPlayer == null)
        {
            return false;
        }
        if (ObjManager.MainPlayer.m_selectTarget == null || !ObjManager.MainPlayer.m_selectTarget.IsCard())
        {
            return false;
        }
        if (ObjManager.MainPlayer.m_selectTarget.IsMyCallCard())
        {
            return true;
        }
        else if (GameManager.CurScene != null && GameManager.CurScene.IsHouseScene())
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns -1 whenever the card cannot be resolved; the player's own card is read from
    /// MainPlayer.CallCard.
    /// </summary>
    private int GetSelectTargetCardId()
    {
        if (ObjManager.MainPlayer == null)
        {
            return -1;
        }
        if (ObjManager.MainPlayer.m_selectTarget == null || !ObjManager.MainPlayer.m_selectTarget.IsCard())
        {
            return -1;
        }
        if (ObjManager.MainPlayer.m_selectTarget.IsMyCallCard())
        {
            if (ObjManager.MainPlayer.CallCard == null)
            {
                return -1;
            }
            return ObjManager.MainPlayer.CallCard.CardId;
        }
        else if (GameManager.CurScene != null && GameManager.CurScene.IsHouseScene())
        {
            HouseScene houseScene = GameManager.CurScene as HouseScene;
            if (houseScene == null)
            {
                return -1;
            }
            HouseScene.SceneCardInfo cardInfo = houseScene.GetSceneCardInfo(ObjManager.MainPlayer.m_selectTarget as Obj_Card);
            if (cardInfo == null || cardInfo.card == null)
            {
                return -1;
            }
            return cardInfo.card.CardId;
        }
        return -1;
    }

    /// <summary>
    /// Same resolution path as GetSelectTargetCardId, returning the current skin id or -1.
    /// </summary>
    private int GetSelectTargetCardCurSkinId()
    {
        if (ObjManager.MainPlayer == null)
        {
            return -1;
        }
        if (ObjManager.MainPlayer.m_selectTarget == null || !ObjManager.MainPlayer.m_selectTarget.IsCard())
        {
            return -1;
        }
        if (ObjManager.MainPlayer.m_selectTarget.IsMyCallCard())
        {
            if (ObjManager.MainPlayer.CallCard == null)
            {
                return -1;
            }
            return ObjManager.MainPlayer.CallCard.CurSkinId;
        }
        else if (GameManager.CurScene != null && GameManager.CurScene.IsHouseScene())
        {
            HouseScene houseScene = GameManager.CurScene as HouseScene;
            if (houseScene == null)
            {
                return -1;
            }
            HouseScene.SceneCardInfo cardInfo = houseScene.GetSceneCardInfo(ObjManager.MainPlayer.m_selectTarget as Obj_Card);
            if (cardInfo == null || cardInfo.card == null)
            {
                return -1;
            }
            return cardInfo.card.CurSkinId;
        }
        return -1;
    }

    /// <summary>
    /// Unlike RelaxAnimController, a target change here fully rebuilds and rebinds the rows.
    /// </summary>
    public void HandleChangeTarget()
    {
        InitList();
    }

    float _updateTime = 0;

    int del = 0;

    bool isStartTiming = false;

    /// <summary>
    /// Adds a second to del each time the accumulator reaches one, then resets it to 0 and drops
    /// any overshoot.
    /// </summary>
    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1)
            {
                del++;
                _updateTime = 0;
            }
        }
    }
}
