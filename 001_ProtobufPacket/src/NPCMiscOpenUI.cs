/*
 * Opens a UI panel when the main player finishes walking to this NPC. Setup stores the misc table
 * row and SetDialog stores the UI name. Awake hooks the NPC's move-done callback, which either
 * opens the UI directly or, when param 0 is 1, first places the camera from a camera config row,
 * hides monster-fish objects and only then opens the UI. OnDisable restores the monster-fish
 * state.
 */
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class NPCMiscOpenUI : NPCMiscBase
{
    Tab_NPCMisc tabMisc;
    string m_uiName = null;
    Transform m_CameraTrans;
    void Awake()
    {
        objNpc = gameObject.GetComponent<Obj_NPC>();

        if (objNpc == null)
            return;

        if (null == m_CameraTrans && null != CameraPipeline.MainCamera)
            m_CameraTrans = CameraPipeline.MainCamera.transform;

        OnOpenUIByNPC();
    }

    void OnOpenUIByNPC()
    {
        // The delegate reads tabMisc and m_uiName when it fires, not when it is assigned, so Setup
        // and SetDialog calls made after Awake still take effect; it returns true in every case.
        objNpc.onMainPlayerMoveToNpcDone = delegate(Obj_NPC targetnpc)
        {
            if (!IsSetCamState())
            {
                ShowUI();
            }

            return true;
        };
    }

    bool IsSetCamState()
    {
        if (null == tabMisc)
            return false;

        // Param 1 selects the camera path and SetCamState then owns opening the UI, so this
        // returns true even when SetCamera exits early and no UI is shown.
        if (tabMisc.GetParambyIndex(0) == 1)
        {
            SetCamState();
            return true;
        }
        return false;
    }

    void SetCamState()
    {
        if (null == objNpc)
            return;

        SetCamera();
    }

    void SetCamera()
    {
        CameraController mg = GameManager.CameraManager;

        if (null == mg)
            return;

        // Param 1 is the zone key into the open-UI camera config table.
        int zoneid = tabMisc.GetParambyIndex(1);

        Tab_OpenUICameraCfg tabCamera = TableManager.GetOpenUICameraCfgByID(zoneid, 0);

        float posx = tabCamera.CamPosX;
        float posy = tabCamera.CamPosY;
        float posz = tabCamera.CamPosZ;

        float rotx = tabCamera.CamRotX;
        float roty = tabCamera.CamRotY;
        float rotz = tabCamera.CamRotZ;

        // A -1 in any position or rotation component exits before the camera controller is
        // disabled, leaving the camera untouched and the UI unopened.
        if (posx == -1 || posy == -1 || posz == -1)
            return;

        if (rotx == -1 || roty == -1 || rotz == -1)
            return;

        // The controller is disabled so it does not overwrite the transform set below; this class
        // never re-enables it.
        mg.enabled = false;

        m_CameraTrans.localPosition = new Vector3(posx, posy, posz);
        m_CameraTrans.localRotation = Quaternion.Euler(new Vector3(rotx, roty,rotz));

        SetState();
    }

    void SetState()
    {
        if (null == ObjManager.MainPlayer)
            return;

        // The hide flag is set before UpdateHidePlayers so that the update applies it, then the
        // main player's own monster-fish layer is hidden.
        Display.MonsterFishHide = true;
        ObjManager.UpdateHidePlayers();
        ObjManager.MainPlayer.SetVisible(ObjVisibleLayer.MonsterFish, false);

        ShowUI();
    }

    void ShowUI()
    {
        // m_uiName comes from option param 0 of the dialog given to SetDialog; a failed path
        // lookup or a refusal from DialogCore skips opening.
        UIPathData uiPathData = Utils.GetUIPathDataByMemberName(m_uiName);
        if(uiPathData != null && DialogCore.IsCanOpenUI(uiPathData))
        {
            UIManager.ShowUI(uiPathData, null, null, UIStack.StackType.PushAndPop);
        }
    }

    public override void OnSucceed()
    {
        
    }

    public override void Setup(Tab_NPCMisc tab)
    {
        if (null == tab)
            return;

        base.Setup(tab);

        tabMisc = tab;
    }

    public void SetDialog(Tab_NpcDialog dialog)
    {
        if (null == dialog)
            return;

        m_uiName = dialog.GetOptionStringParambyIndex(0);
    }

    void OnDisable()
    {
        MonsterFishManager.RecoverState();
    }
}
