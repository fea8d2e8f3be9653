/*
 * A panel of five photo-mode visibility toggles: the main player, other players, NPCs, NPC
 * overhead boards and the scene. Each click handler flips its bool, swaps its on/off indicator
 * objects and applies the change to the game. The bools start false, and Init calls every handler
 * once. As a result the view opens with the main player, other players, NPCs and scene shown and
 * the overhead boards hidden. OnDestroy presets the flags and calls each handler again, so the
 * same flips leave everything visible when the panel goes away.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.LogicObj;
using Games.PhotoStudio;
using Games.GlobeDefine;

//设置选项
public class SettingOption : MonoBehaviour {

    public GameObject m_SelefOn;
    public GameObject m_SelefOff;
    public GameObject m_OtherOn;
    public GameObject m_OtherOff;
    public GameObject m_NpcOn;
    public GameObject m_NpcOff;
    public GameObject m_SceneOn;
    public GameObject m_SceneOff;
    public GameObject m_NpcBoardOn;
    public GameObject m_NpcBoardOff;
    private Camera m_Camera;
    /// <summary>
    /// Each flag is changed only by its click handler, which toggles it; ClearInfo presets them so
    /// the next toggle lands on a known value.
    /// </summary>
    private bool bPlayer;//主角
    private bool bOther;//玩家
    private bool bNpc;//npc
    private bool bNpcBoard;//npc头顶显示
    private bool bScene;//场景

    void Awake()
    {
        Init();
    }

    public void Init()
    {
        m_Camera = Camera.main;
        
        // A handler's guard returns before the flip, so a missing widget or a missing main player
        // leaves that flag false.
        OnMainPlayerClick();
        OnPlayerClick();
        OnNpcClick();
        OnNpcBoardClick();
        OnSceneClick();
    }
    //主角
    public void OnMainPlayerClick()
    {
        if (m_SelefOn == null || m_SelefOff == null || ObjManager.MainPlayer == null)
        {
            return;
        }
        bPlayer = !bPlayer;
        m_SelefOn.SetActive(bPlayer);
        m_SelefOff.SetActive(!bPlayer);

        if (bPlayer)
        {
            ObjManager.MainPlayer.gameObject.SetActive(true);
        }
        else
        {
            ObjManager.MainPlayer.gameObject.SetActive(false);
        }
    }

    //玩家
    public void OnPlayerClick()
    {
        if (m_OtherOn == null || m_OtherOff == null)
        {
            return;
        }
        bOther = !bOther;
        m_OtherOn.SetActive(bOther);
        m_OtherOff.SetActive(!bOther);

        if (bOther)
        {
            Display.PhotoHidePlayer = false;
            // The hide state is written to Display before asking ObjManager to reapply it, so both
            // branches only differ in the value set.
            ObjManager.UpdateHidePlayers();          
        }
        else
        {
            Display.PhotoHidePlayer = true;
            ObjManager.UpdateHidePlayers();
        }

    }
    //npc
    public void OnNpcClick()
    {
        if (m_NpcOff == null || m_NpcOn == null)
        {
            return;
        }
        bNpc = !bNpc;
        m_NpcOn.SetActive(bNpc);
        m_NpcOff.SetActive(!bNpc);

        if (bNpc)
        {
            ObjManager.SetAllNpcVisible(ObjVisibleLayer.PhotoNpc, true);
        }
        else
        {
            ObjManager.SetAllNpcVisible(ObjVisibleLayer.PhotoNpc, false);
        }
    }
    //npc头顶
    public void OnNpcBoardClick()
    {
        if (m_NpcBoardOn == null || m_NpcBoardOff == null)
        {
            return;
        }
        bNpcBoard = !bNpcBoard;
        m_NpcBoardOn.SetActive(!bNpcBoard);
        m_NpcBoardOff.SetActive(bNpcBoard);
        if (m_Camera == null)
        {
            return;
        }

        if (bNpcBoard)
        {
            // Clears the bits of this mask from the main camera's culling mask so objects on those
            // layers stop rendering; the other branch ORs them back in.
            m_Camera.cullingMask &= ~4194304;
        }
        else
        {
            m_Camera.cullingMask |= 4194304;
        }
    }
    //场景
    public void OnSceneClick()
    {
        if (m_SceneOn == null || m_SceneOff == null || Camera.main == null)
        {
            return;
        }
        bScene = !bScene;
        m_SceneOn.SetActive(bScene);
        m_SceneOff.SetActive(!bScene);
      
        if (bScene)
        {//开启场景      
            GameManager.EnvManager.SetCurEnvNodeVisible(true);
        }
        else
        {//关闭场景
            GameManager.EnvManager.SetCurEnvNodeVisible(false);
        }
    }

    void OnDestroy()
    {
        ClearInfo();
    }

    //清空信息
    private void ClearInfo()
    {
        // With no main player the whole reset is skipped, and anything hidden stays hidden.
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        bOther = false;
        bNpc = false;
        bScene = false;
        // Unlike the other flags, bNpcBoard is preset true, so its toggle turns it false and
        // restores the culling bits; the rest toggle to true and show their objects again.
        bNpcBoard = true;
        bPlayer = false;

        OnMainPlayerClick();
        OnPlayerClick();
        OnNpcClick();
        OnNpcBoardClick();
        OnSceneClick();
    }
}
