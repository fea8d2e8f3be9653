/*
 * Opens a UI when the main player arrives at this NPC, optionally first moving the camera to a
 * fixed view. Awake installs the arrival callback, Setup stores the table row, and SetDialog
 * stores the UI name. On arrival, parameter 0 equal to 1 selects camera mode. Camera mode checks a
 * level unlock, disables the camera controller, moves the main camera to the configured position
 * and rotation, and hides players before showing the UI. Disabling the component hands recovery to
 * MonsterFishManager.RecoverState.
 */
using Games;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class NPCMiscMonsterFish : NPCMiscBase
{
    /// <summary>
    /// Read by the arrival callback, so Setup must have run before the player arrives.
    /// </summary>
    Tab_NPCMisc tabMisc;
    /// <summary>
    /// Resolved to UI path data when shown; set by SetDialog from the dialog's first option string.
    /// </summary>
    string m_uiName;
    /// <summary>
    /// Cached once from the main camera at Awake; camera mode moves it directly.
    /// </summary>
    private Transform m_CameraTrans;
    void Awake()
    {
        objNpc = this.GetComponent<Obj_NPC>();

        if (objNpc == null)
        {
            return;
        }

        if (m_CameraTrans == null)
        {
            if (CameraPipeline.MainCamera != null)
            {
                m_CameraTrans = CameraPipeline.MainCamera.transform;
            }
        }

        OnOpenUIByNPC();
    }

    void OnOpenUIByNPC() 
    {
        // The callback always returns true. Camera mode shows the UI itself from SetState, so the
        // direct path runs only when parameter 0 is not 1.
        objNpc.onMainPlayerMoveToNpcDone = (Obj_NPC targetnpc) =>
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
        if (tabMisc == null)
        {
            return false;
        }

        // Returns true even when SetCamera stops early, so in that case no UI opens.
        if (tabMisc.GetParambyIndex(0) == 1)
        {
            SetCamState();
            return true;
        }
        return false;
    }

    void SetCamState()
    {
        if (objNpc == null)
        {
            return;
        }

        SetCamera();
    }

    void SetCamera()
    {
        // Below the level required by unlock row 84, the player gets notice 9397 and neither the
        // camera change nor the UI happens.
        Tab_FunctionUnlock func = TableManager.GetFunctionUnlockByID(84, 0);
        if (func == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData.Level < func.ReqLevel)
        {
            Utils.CenterNotice(9397);
            return;
        }
        CameraController Cam = GameManager.CameraManager;
        if(Cam == null)
            return;

        // Parameter 1 selects the camera configuration row. Any position or rotation component
        // equal to -1 cancels the change.
        int camID = tabMisc.GetParambyIndex(1);
        Tab_OpenUICameraCfg openUICamCfg = TableManager.GetOpenUICameraCfgByID(camID, 0);
        float camPosX = openUICamCfg.CamPosX;
        float camPosY = openUICamCfg.CamPosY;
        float camPosZ = openUICamCfg.CamPosZ;
        float camRotX = openUICamCfg.CamRotX;
        float camRotY = openUICamCfg.CamRotY;
        float camRotZ = openUICamCfg.CamRotZ;
        if (camPosX == -1 || camPosY == -1 || camPosZ == -1)
        {
            return;
        }

        if (camRotX == -1 || camRotY == -1 || camRotZ == -1)
        {
            return;
        }

        // The controller is disabled first so that it does not override the transform set on the
        // next lines.
        Cam.enabled = false;
        m_CameraTrans.localPosition = new Vector3(camPosX, camPosY, camPosZ);
        m_CameraTrans.localRotation = Quaternion.Euler(new Vector3(camRotX, camRotY, camRotZ));

        SetState();
    }

    void SetState()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // Sets the global hide flag before refreshing hidden players, then hides the main player
        // on its own layer.
        Display.MonsterFishHide = true;
        ObjManager.UpdateHidePlayers();
        ObjManager.MainPlayer.SetVisible(Games.GlobeDefine.ObjVisibleLayer.MonsterFish, false);

        ShowUI();
    }

    void ShowUI()
    {
        UIPathData data = Utils.GetUIPathDataByMemberName(m_uiName);
        if (data != null)
        {
            if (!DialogCore.IsCanOpenUI(data))
            {
                return;
            }
            // PushAndPop places the window on the UI stack, and nothing opens if DialogCore
            // refuses the path data.
            UIManager.ShowUI(data, null, null, UIStack.StackType.PushAndPop);
        }
    }

    // 完成
    public override void OnSucceed()
    {
    }

    public override void Setup(Tab_NPCMisc tab)
    {
        if (tab == null)
        {
            return;
        }
        // A null row returns before base.Setup, so tabMisc stays null and the callback falls back
        // to showing the UI directly.
        base.Setup(tab);
        tabMisc = tab;
    }

    public void SetDialog(Tab_NpcDialog dialog)
    {
        if (dialog == null)
        {
            return;
        }

        m_uiName = dialog.GetOptionStringParambyIndex(0);
    }

    void OnDisable()
    {
        // Runs whenever the component is disabled, even if camera mode never ran.
        MonsterFishManager.RecoverState();
    }
}
