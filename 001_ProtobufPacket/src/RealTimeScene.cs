/*
 * Handles entering and leaving real-time scenes. On entry it switches player data into real-time
 * move mode. Scene 115 gets extra handling: an optional walk to a requested NPC, a one-time
 * face-the-camera turn, and invite and team UI checks. Other scenes only turn the camera toward
 * its target when the main player exists and no story is running. On leaving, it removes the
 * common scene NPCs and leaves move mode.
 */
using Framework;
using Games;
using Games.Configure;
using Games.LogicObj;
using Games.RealTime;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 实时场景(比如主城,试练场)
/// 1.OnEnterScene()
/// 进入场景时移动角色并设置角色朝向
/// 2.OnLeaveScene()
/// </summary>
public class RealTimeScene : LobbyScene
{
    /// <summary>
    /// An NPC scene ID that scene 115 consumes once on entry; -1 means no pending move.
    /// </summary>
    static public int MoveToNpcSceneID_LUOYANG = -1;
    /// <summary>
    /// 获取场景类型
    /// </summary>
    /// <returns></returns>
    override public GlobeDefine.SCENETYPE GetSceneType()
    {
        return GlobeDefine.SCENETYPE.REALTIME;
    }

    /// <summary>
    /// 特殊处理类场景进入时(此时 对象已创建,可以设置对象一些属性,例如设置相机朝向,隐藏对象,设置场景角色的初始位置等等情况)
    /// </summary>
    /// <param name="bSameSceneResource"></param>
    override public void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);

        GameManager.PlayerDataPool.EnterRTMoveMode();

        if (GameManager.RunningScene == 115)
        {
            if (MoveToNpcSceneID_LUOYANG != -1)
            {
                Games.LogicObj.Obj_NPC npc = Games.LogicObj.ObjManager.GetObjNPCBySceneNPCID(MoveToNpcSceneID_LUOYANG);
                if (npc != null && null != Games.LogicObj.ObjManager.MainPlayer)
                    Games.LogicObj.ObjManager.MainPlayer.MoveTo(npc, -1, 1004);

                // Reset even when the NPC or player was missing, so the request never carries over
                // to a later entry.
                MoveToNpcSceneID_LUOYANG = -1;
            }
            StartCoroutine(SetFaceToOnEnterLuoYang());
            TryEnterInvite();
            TeamWholeRoot.TryShowUI();
        }
        else
        {
            // 如果本场景类型没有在这里进行处理, 跳过进行下一步的设置
            if (null == ObjManager.MainPlayer)
            {
                return;
            }

            if (GameManager.CameraManager != null && !GameManager.storyManager.StoryMode)
            {
                GameManager.CameraManager.FaceToTarget();
            }
        }
    }

    private IEnumerator SetFaceToOnEnterLuoYang()
    {
        // Waiting one frame means the facing is applied after the rest of this frame's entry setup
        // has run.
        yield return null;
        // 第一次初始化人物时,角色朝向 朝镜头(一次性的)
        if (null != ObjManager.MainPlayer && null != GameManager.CameraManager.CameraTransform)
        {
            ObjManager.MainPlayer.FaceTo(GameManager.CameraManager.CameraTransform.position);
        }
    }

    /// <summary>
    /// 通知叛离本场景
    /// </summary>
    override public void OnLeaveScene()
    {
        base.OnLeaveScene();
        RemoveAllSceneCommonNpc();
        // Undoes the EnterRTMoveMode call made in OnEnterScene.
        GameManager.PlayerDataPool.LeaveRTMoveMode();
    }

    #region 进入场景操作
    /// <summary>
    /// Public and static, so other code can run the same invite and shop checks without a scene
    /// instance.
    /// </summary>
    public static void TryEnterInvite()
    {
        DrawCardQuickTeam.GetInstance().EnterDrawCardRoom();
        TeamQuickInvite.GetInstance().TryEnterTeam();
        EmojShopController.TryOpenEmojShop();
    }
    #endregion

}
