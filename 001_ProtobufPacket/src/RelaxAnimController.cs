/*
 * Lists the relax animations the main player can play alone, toward a selected card or toward
 * another player, and shows them in a wrapped list panel. ShowRelaxAnim opens the UI and passes
 * the auto-play flag through OnOpenRelaxAnim to Init. Init tells the main, house and guild UIs the
 * panel is open, rebuilds the list unless auto-playing, binds the list view, and can send one
 * interaction request at once. The row list is static and shared, so UpdateList can fill it while
 * the panel is closed, and IsHaveAnim reads whatever it last built. While the panel is enabled,
 * Update counts whole seconds, and OnDisable reports that count as an event.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class RelaxAnimController : MonoBehaviour
{
    #region Singleton Members

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so it is null whenever the panel is inactive;
    /// OnOpenRelaxAnim checks for that before calling Init.
    /// </summary>
    private static RelaxAnimController m_Instance = null;

    public static RelaxAnimController Instance
    {
        get
        {
            return m_Instance;
        }
    }

    #endregion

    public enum RelaxAnimType : int
    {
        INVALID = -1,
        PLAYBYSELF = 0,
        PLAYWITHCARD = 1,
        PLAYWITHHERO = 2,
    }

    /// <summary>
    /// One list row. An id of -1 marks a placeholder for a category with no usable target;
    /// OnUpdateRelaxAnimItem draws such a row with InitEmpty, and the sort puts it last.
    /// </summary>
    public struct RelaxAnimInfo
    {
        public int m_RelaxAnimId;
        public RelaxAnimType m_RelaxAnimType;

        public RelaxAnimInfo(int id, RelaxAnimType type)
        {
            m_RelaxAnimId = id;
            m_RelaxAnimType = type;
        }
    }

    /// <summary>
    /// List view that draws the rows; InitList gives it the row count and OnUpdateRelaxAnimItem as
    /// the per-row callback.
    /// </summary>
    public ListWrapController m_ItemWrap = null;

    void OnEnable()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Stops the second counter and reports del, the whole seconds counted, under "JiaoHuTime". del
    /// is not reset here, so if this component is enabled again it keeps counting from the earlier
    /// total.
    /// </summary>
    void OnDisable()
    {
        m_Instance = null;
        isStartTiming = false;
        Dictionary<string, string> customData = new Dictionary<string, string>();
        customData.Add("JiaoHuTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("JiaoHu", customData, true);
    }

    #region Panel

    /// <summary>
    /// bAutoPlay is boxed as the UI callback parameter and unboxed in OnOpenRelaxAnim.
    /// </summary>
    public static void ShowRelaxAnim(bool bAutoPlay = false)
    {
        UIManager.ShowUI(UIInfo.ActionEmojiRoot, OnOpenRelaxAnim, bAutoPlay, UIStack.StackType.None);
    }

    /// <summary>
    /// Undoes what Init did to the main, house and guild UIs before closing the panel; each UI is
    /// touched only if it exists.
    /// </summary>
    public static void CloseRelaxAnim()
    {
        if (MainUI.Ins != null)
        {
            MainUI.Ins.HandleRelaxAnimClose();
        }
        if (UIControllerBase<HouseMainUI>.Instance() != null)
        {
            UIControllerBase<HouseMainUI>.Instance().ShowBottomRight(true);
        }
        if (null != GuildMainRoot.Ins)
        {
            GuildMainRoot.Ins.HandleRelaxAnimClose();
        }
        if (UIControllerBase<ScreenShootController>.Instance() != null && UIControllerBase<ScreenShootController>.Instance().gameObject.activeSelf)
        {
            UIControllerBase<ScreenShootController>.Instance().ClosePlayerHeight(3);
        }
        UIManager.CloseUI(UIInfo.ActionEmojiRoot, false);
    }

    /// <summary>
    /// Runs after the UI finishes opening; a failed open, a missing instance or a null parameter
    /// leaves the panel without its list binding.
    /// </summary>
    private static void OnOpenRelaxAnim(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null || param == null)
        {
            return;
        }
        bool bAutoPlay = (bool)param;
        m_Instance.Init(bAutoPlay);
    }
    private void Init(bool bAutoPlay)
    {
        if (MainUI.Ins != null)
        {
            MainUI.Ins.HandleRelaxAnimOpen();
        }
        if (UIControllerBase<HouseMainUI>.Instance() != null)
        {
            UIControllerBase<HouseMainUI>.Instance().ShowBottomRight(false);
        }
        if (null != GuildMainRoot.Ins)
        {
            GuildMainRoot.Ins.HandleRelaxAnimOpen();
        }
        // With auto-play the static list is not rebuilt here, so AutoRelaxAnim and the list view
        // use whatever UpdateList last built; that call must come before opening with auto-play.
        if (!bAutoPlay)
        {
            UpdateList();
        }            
        InitList();
        if (bAutoPlay)
        {
            AutoRelaxAnim();
        }
        isStartTiming = true;
    }


    /// <summary>
    /// A playable card target takes priority over a player target. The first row of the matching
    /// type is sent, which after the sort is the lowest id of that type.
    /// </summary>
    public void AutoRelaxAnim()
    {
        if (IsSelectTargetCardCanPlay())
        {
            for (int i = 0; i < m_ItemInfoList.Count; i++)
            {
                if (m_ItemInfoList[i].m_RelaxAnimType == RelaxAnimType.PLAYWITHCARD)
                {
                    ObjManager.MainPlayer.ReqPlayRelaxAnimWithCard(m_ItemInfoList[i].m_RelaxAnimId);
                    break;
                }
            }
        }
        else if (ObjManager.MainPlayer.m_selectTarget != null && ObjManager.MainPlayer.m_selectTarget is Obj_Player)
        {
            for (int i = 0; i < m_ItemInfoList.Count; i++)
            {
                if (m_ItemInfoList[i].m_RelaxAnimType == RelaxAnimType.PLAYWITHHERO)
                {
                    ObjManager.MainPlayer.ReqPlayRelaxAnimWithHero(m_ItemInfoList[i].m_RelaxAnimId);
                    break;
                }
            }
        }
    }

    public void CloseRelaxAnimMenu()
    {
        CloseRelaxAnim();
    }

    #endregion Panel

    /// <summary>
    /// Static, so all instances and the static helpers share it. UpdateList fills it; InitList,
    /// IsHaveAnim, AutoRelaxAnim and the row callback only read it.
    /// </summary>
    private static List<RelaxAnimInfo> m_ItemInfoList = new List<RelaxAnimInfo>();

    /// <summary>
    /// Only rebinds the current row count; it does not rebuild the rows.
    /// </summary>
    void InitList()
    {
        m_ItemWrap.InitList(m_ItemInfoList.Count, OnUpdateRelaxAnimItem, false);
    }

    /// <summary>
    /// Builds rows in three groups (solo, card, player) for the main player's current hero, then
    /// sorts them. With no main player it returns before clearing, so the old rows stay.
    /// </summary>
    public static void UpdateList()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        m_ItemInfoList.Clear();

        //动作
        foreach (KeyValuePair<int, List<Tab_RelaxAnim>> iter in TableManager.GetRelaxAnim())
        {
            if (iter.Value == null || iter.Value.Count < 1)
            {
                continue;
            }

            // Only the first entry of each table list is used; later entries under the same key
            // are ignored.
            Tab_RelaxAnim relaxAnimData = iter.Value[0];
            if (relaxAnimData == null)
            {
                continue;
            }
            if (relaxAnimData.HeroId != ObjManager.MainPlayer.GetCurHeroId())
            {
                continue;
            }

            m_ItemInfoList.Add(new RelaxAnimInfo(relaxAnimData.Id, RelaxAnimType.PLAYBYSELF));
        }

        if (IsSelectTargetCardCanPlay())
        {
            //对卡牌的动作
            int cardCurSkinId = GetSelectTargetCardCurSkinId();
            // If the card's skin id is -1 or not in the table, skinData is null, and the card
            // group gets neither real rows nor a placeholder.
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
                    // A card row needs the sender hero to be the player's current hero, the
                    // receiver to be this card id, and the receiver skin sub-id to match the
                    // card's current skin.
                    if (relaxAnimWithCard.SenderHero != ObjManager.MainPlayer.GetCurHeroId() || relaxAnimWithCard.ReceiverCard != cardId)
                    {
                        continue;
                    }
                    if (relaxAnimWithCard.ReceiverSkinSubId != skinData.SkinSubId)
                    {
                        continue;
                    }
                    m_ItemInfoList.Add(new RelaxAnimInfo(relaxAnimWithCard.Id, RelaxAnimType.PLAYWITHCARD));
                }
            }

        }
        else
        {
            // Placeholder row, so the card slot still shows, as empty, when no card can be played
            // with.
            m_ItemInfoList.Add(new RelaxAnimInfo(-1, RelaxAnimType.PLAYWITHCARD));
        }

        if (ObjManager.MainPlayer.m_selectTarget != null && ObjManager.MainPlayer.m_selectTarget is Obj_Player)
        {
            Obj_Player obj_Player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
            foreach (KeyValuePair<int, List<Tab_RelaxAnimWithHero>> iter in TableManager.GetRelaxAnimWithHero())
            {
                if (iter.Value == null || iter.Value.Count < 1)
                {
                    continue;
                }

                Tab_RelaxAnimWithHero relaxAnimWithHero = iter.Value[0];
                if (relaxAnimWithHero == null)
                {
                    continue;
                }
                if (relaxAnimWithHero.SenderHero != ObjManager.MainPlayer.GetCurHeroId())
                {
                    continue;
                }
                // Receiver hero entries of -1 are skipped. The break adds each table row at most
                // once, even if several receiver slots match.
                for (int i = 0; i < relaxAnimWithHero.getReceiverHeroCount(); i++)
                {
                    if (relaxAnimWithHero.GetReceiverHerobyIndex(i) != -1 && relaxAnimWithHero.GetReceiverHerobyIndex(i) == obj_Player.GetCurHeroId())
                    {
                        m_ItemInfoList.Add(new RelaxAnimInfo(relaxAnimWithHero.Id, RelaxAnimType.PLAYWITHHERO));
                        break;
                    }
                }
            }
        }
        else
        {
            // Placeholder row for the player category when no other player is selected.
            m_ItemInfoList.Add(new RelaxAnimInfo(-1, RelaxAnimType.PLAYWITHHERO));
        }


        // Order: real rows before placeholders; among real rows PLAYBYSELF, then PLAYWITHHERO,
        // then PLAYWITHCARD; within a type, ascending id. Example: [(-1,CARD), (7,HERO), (4,SELF),
        // (2,SELF)] becomes [(2,SELF), (4,SELF), (7,HERO), (-1,CARD)]. Two placeholders compare as
        // 0, and List.Sort is not stable, so their relative order is not fixed.
        m_ItemInfoList.Sort(delegate (RelaxAnimInfo a, RelaxAnimInfo b)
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
            else if (a.m_RelaxAnimType == RelaxAnimType.PLAYBYSELF)
            {
                return -1;
            }
            else if (a.m_RelaxAnimType == RelaxAnimType.PLAYWITHHERO)
            {
                return b.m_RelaxAnimType == RelaxAnimType.PLAYBYSELF ? 1 : -1;
            }
            return 1;
        });
    }

    /// <summary>
    /// For PLAYWITHCARD it ignores the list and repeats the IsSelectTargetCardCanPlay checks on the
    /// current target. For the other types it needs a non-placeholder row in the list as UpdateList
    /// last built it.
    /// </summary>
    public static bool IsHaveAnim(RelaxAnimType animType)
    {
        if (animType == RelaxAnimType.PLAYWITHCARD)
        {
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
                Card callCard = GameManager.PlayerDataPool.PlayerCardBag.GetCallCard();
                // Card interactions unlock only once the card's intimacy level reaches the
                // configured threshold.
                if (callCard == null || callCard.GetIntimacyLevel() < GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax)
                {
                    return false;
                }
                return true;
            }
            else if (GameManager.CurScene != null && GameManager.CurScene.IsHouseScene())
            {
                HouseScene houseScene = GameManager.CurScene as HouseScene;
                if (houseScene == null)
                {
                    return false;
                }
                Obj_Card obj_Card = ObjManager.MainPlayer.m_selectTarget as Obj_Card;
                if (obj_Card == null)
                {
                    return false;
                }
                HouseScene.SceneCardInfo cardInfo = houseScene.GetSceneCardInfo(obj_Card);
                if (cardInfo == null)
                {
                    return false;
                }
                Card card = cardInfo.card;
                if (card == null || card.GetIntimacyLevel() < GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        for (int i = 0; i < m_ItemInfoList.Count; i++)
        {
            if (m_ItemInfoList[i].m_RelaxAnimType == animType)
            {
                if (m_ItemInfoList[i].m_RelaxAnimId != -1)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Out-of-range indices and items without a RelaxAnimItem are ignored.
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

    /// <summary>
    /// True only for the player's own summoned card; house-scene cards do not count here.
    /// </summary>
    public static bool IsSelectTargetCard()
    {
        return ObjManager.MainPlayer != null && ObjManager.MainPlayer.m_selectTarget != null && ObjManager.MainPlayer.m_selectTarget.IsMyCallCard();
    }

    /// <summary>
    /// True for the player's own summoned card, or for a card in a house scene, when that card's
    /// intimacy level is at least the configured threshold.
    /// </summary>
    public static bool IsSelectTargetCardCanPlay()
    {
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
            Card callCard = GameManager.PlayerDataPool.PlayerCardBag.GetCallCard();
            if (callCard == null || callCard.GetIntimacyLevel() < GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax)
            {
                return false;
            }
            return true;
        }
        else if (GameManager.CurScene != null && GameManager.CurScene.IsHouseScene())
        {
            HouseScene houseScene = GameManager.CurScene as HouseScene;
            if (houseScene == null)
            {
                return false;
            }
            Obj_Card obj_Card = ObjManager.MainPlayer.m_selectTarget as Obj_Card;
            if (obj_Card == null)
            {
                return false;
            }
            HouseScene.SceneCardInfo cardInfo = houseScene.GetSceneCardInfo(obj_Card);
            if (cardInfo == null)
            {
                return false;
            }
            Card card = cardInfo.card;
            if (card == null || card.GetIntimacyLevel() < GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax)
            {
                return false;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns -1 whenever the card cannot be resolved. For the player's own card it reads
    /// MainPlayer.CallCard, while the intimacy checks read the card bag's call card.
    /// </summary>
    private static int GetSelectTargetCardId()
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
    /// Follows the same path as GetSelectTargetCardId but returns the current skin id, or -1.
    /// </summary>
    private static int GetSelectTargetCardCurSkinId()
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
    /// Only rebinds the row count; the rows stay as UpdateList last built them.
    /// </summary>
    public void HandleChangeTarget()
    {
        InitList();
    }

    /// <summary>
    /// Fraction of the current second, carried between frames.
    /// </summary>
    float _updateTime = 0;

    /// <summary>
    /// Whole seconds counted while timing; this is the value OnDisable reports.
    /// </summary>
    int del = 0;

    bool isStartTiming = false;

    /// <summary>
    /// Example: frames of 0.4 s give 0.4, 0.8, then 1.2, which adds 1 to del and sets the
    /// accumulator to 0. The 0.2 overshoot is dropped, so the count runs slightly behind real time.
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
