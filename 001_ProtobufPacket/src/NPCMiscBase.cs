/*
 * Runs the clickable scene NPCs whose behaviour is configured by a Tab_NPCMisc row; subclasses
 * inherit from this abstract MonoBehaviour. Setup caches the row and its effect and animation ids,
 * and each subclass fills objNpc itself. A click usually goes through CanPlay and _OnClickNpc. The
 * dialog's OK and Cancel buttons then lead by default to OnSucceed or OnFailed, and subclasses
 * decide what success spawns or removes. Static helpers choose a random configured spawn position
 * and test whether the main player is within range of an NPC.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Table;

public abstract class NPCMiscBase : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance. The player must be within 2 world units of the NPC; a distance of
    /// exactly 2 still counts as in range.
    /// </summary>
    private static float EffectiveRange = 2;

    public Tab_NPCMisc Tab;                 // npc杂项配置表

    public int id { get; private set; }

    public int sucEffect { get; set; }

    public int failEffect { get; private set; }      // 失败的特效

    public int clickAnim { get; private set; }       // 点击NPC的动作

    /// <summary>
    /// With a null row, Tab becomes null but id and the effect and animation ids keep their
    /// previous values. Overrides call this first and then read their own params.
    /// </summary>
    public virtual void Setup(Tab_NPCMisc tab)
    {
        Tab = tab;
        if (tab == null)
            return;

        id = tab.Id;
        sucEffect = tab.SucEffect;
        failEffect = tab.FailEffect;
        clickAnim = tab.ClickAnim;
    }

    /// <summary>
    /// Subclasses assign this, for example from GetComponent in Awake. Most members here do nothing
    /// when it is null.
    /// </summary>
    protected Games.LogicObj.Obj_NPC objNpc;

    // 点击NPC
    protected void _OnClickNpc()
    {
        // 先播放点击动作
        if (objNpc != null)
        {
            objNpc.PlayAnim(clickAnim, true);
        }

        // 针对玩家的表现效果
        if (GameManager.PlayerDataPool == null || Tab == null ||
            Games.LogicObj.ObjManager.MainPlayer == null ||
            GameManager.PlayerDataPool.PlayerHeroData == null)
            return;

        // The row pairs hero ids with animation ids by index, and the loop stops at the shorter of
        // the two lists. Every index whose hero id matches the current hero plays its animation.
        // For example, heroes [3,5], animations [101,102] and current hero 5 play animation 102.
        Tab_MiscMainAnim tabMiscMainAnim = TableManager.GetMiscMainAnimByID(Tab.ClickMainAnim, 0);
        if (tabMiscMainAnim == null)
            return;

        for (int i = 0; (i < tabMiscMainAnim.getHeroIdCount() && (i < tabMiscMainAnim.getAnimIdCount())); i++)
        {
            if (GameManager.PlayerDataPool.PlayerHeroData.CurHeroId == tabMiscMainAnim.GetHeroIdbyIndex(i))
            {
                Games.LogicObj.ObjManager.MainPlayer.PlayAnim(tabMiscMainAnim.GetAnimIdbyIndex(i), true);
            }
        }
    }

    public void SendFailTip()
    {
        // A FailTip of -1 means no tip is configured.
        if ((Tab == null) || (Tab.FailTip == -1))
            return;

        // 敲门无人应，提示一下
        MessageBoxController.OpenOK(Tab.FailTip, -1, null, -1, -1);
    }

    public void SendSuccTip()
    {
        // A SucclTip of -1 means no success notice is configured.
        if ((Tab == null) || (Tab.SucclTip == -1))
            return;

        Games.Utils.CenterNotice(Tab.SucclTip, false);
    }

    /// <summary>
    /// By default the dialog buttons map straight to success or failure. Subclasses override them
    /// to count presses first.
    /// </summary>
    public virtual void ClickDialogOk()
    {
        OnSucceed();
    }

    public virtual void ClickDialogCancel()
    {
        OnFailed();
    }

    public abstract void OnSucceed();

    /// <summary>
    /// Only slots whose id is greater than -1 are used, and each becomes a position with y = 0. If
    /// any referenced row is missing, the method logs an error and returns false with pos
    /// unchanged; it also returns false when no slot is usable. Random.Range with ints excludes the
    /// upper bound, so with 3 candidates the index is 0, 1 or 2.
    /// </summary>
    public static bool RandPos(Tab_NPCMisc tab, ref Vector3 pos)
    {
        if (tab == null)
            return false;

        List<Vector3> randPos = new List<Vector3>();
        for (int i = 0; i < tab.getRandPosCount(); i++)
        {
            int npcMiscRandPosID = tab.GetRandPosbyIndex(i);
            if (npcMiscRandPosID > -1)
            {
                Tab_NpcMiscRandPos tabNpcMiscRandPos = TableManager.GetNpcMiscRandPosByID(npcMiscRandPosID, 0);
                if (tabNpcMiscRandPos == null)
                {
                    LogModule.ErrorLog("rand pos " + npcMiscRandPosID + " in npc misc " + tab.Id + " not exist");
                    return false;
                }

                Vector3 npcRandPos = new Vector3(tabNpcMiscRandPos.PosX, 0, tabNpcMiscRandPos.PosZ);
                randPos.Add(npcRandPos);
            }
        }

        if (randPos.Count == 0)
            return false;

        int index = UnityEngine.Random.Range(0, randPos.Count);
        pos = randPos[index];

        return true;
    }

    public bool IsInvalidDistance()
    {
        return IsObjInvalidDistance(objNpc);
    }

    public static bool IsObjInvalidDistance(Games.LogicObj.Obj_NPC obj)
    {
        // A missing player or NPC counts as out of range, so callers that bail on an invalid
        // distance also bail here.
        if (Games.LogicObj.ObjManager.MainPlayer == null || obj == null)
            return true;

        float distance = Vector3.Distance(Games.LogicObj.ObjManager.MainPlayer.Position, obj.Position);
        return (distance > EffectiveRange);
    }

    /// <summary>
    /// On failure the base version plays the configured fail effect and then the fail tip, but only
    /// while the NPC object exists.
    /// </summary>
    public virtual void OnFailed()
    {
        if (objNpc == null)
            return;

        // 敲门失败显示特效 通过miscID获取其中的effect为失败的播放
        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);

        SendFailTip();
    }

    // 如果后置剧情有的话 弹出后置剧情对话框
    public void TryShowMiscDialog()
    {
        if (Tab == null || Tab.AfterRewardDialog == -1)
        {
            return;
        }
        // The dialog controller reads this static id when it opens, so the id must be set before
        // ShowUI.
        NpcMiscDialogController.NpcMiscDialogId = Tab.AfterRewardDialog;
        UIManager.ShowUI(UIInfo.NpcMiscDialogRoot);
    }

    public bool CanPlay(int miscID)
    {
        // Play is refused only when the misc is on cooldown and its after-reward type does not
        // allow continuing. In that case the after-reward dialog is shown instead.
        if (NPCMiscManager.IsMiscInCD(miscID) && (!NPCMiscManager.IsAfterRewardTypeContinue(miscID)))
        {
            TryShowMiscDialog();
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Empty by default. Subclasses override it to re-run their end step.
    /// </summary>
    public virtual void Restore()
    {
    }
}
