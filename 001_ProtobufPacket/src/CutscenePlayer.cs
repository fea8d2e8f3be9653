/*
 * Builds a cutscene character model and drives its animation. CreateAvatar takes the look from the
 * main player or, for subclasses, from their AvatarInfo, then loads it asynchronously.
 * OnLoadAvatarFinish sets up AnimationLogic, plays animation 0 and marks the player ready.
 * PlayAnim calls made before that are held and replayed when loading finishes, and disabling
 * resets this state.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Animation_Modle;
using Games.LogicObj;
using Games.Table;
using Games;

public class CutscenePlayer : MonoBehaviour
{
    /// <summary>
    /// Subclasses set their value in Awake. CreateAvatar and OnLoadHeadInfo cast this object to the
    /// matching subclass, so the value must agree with the real type.
    /// </summary>
    public enum AvatarType
    {
        Player = 0,     //目标为玩家
        Custom = 1,     //自定义单个模型
        CustomPro = 2,  //按职业配置，最多4个职业
    }

    //控制属性
    public bool m_ShowName = false;
    /// <summary>
    /// Copied into CutsceneHeadInfo when it binds to this object.
    /// </summary>
    public float m_HeightRefix;
    public bool m_AutoCreate = true;

    //玩家专用
    private AnimationLogic m_AnimLogic = null;  //动作状态机脚本
    private bool m_bInited = false;             //是否初始化判定
    //动态加载数据
    Games.LogicObj.Avatar m_Avatar = new Games.LogicObj.Avatar();                  //外形数据
    private string m_CommonAnimPath = string.Empty; //通用动作数据
    private string m_SpecificAnimPath = string.Empty;//自定义动作数据

    protected AvatarType m_AvatarType;
    protected CutsceneHeadInfo m_CutsceneHeadInfo = null;
    /// <summary>
    /// -1 means there is no pending animation; only the most recent request is kept.
    /// </summary>
    private int m_AnimIdBuffer = -1;

    /// <summary>
    /// Name pools drawn from by the subclasses' GetHeadInfoName.
    /// </summary>
    protected static string[] m_MaleRandomName = new string[] {
        "#{4240}",
        "#{4241}",
        "#{4242}",
        "#{4243}",
        "#{4244}",
        "#{4245}",
        "#{4246}"
    };

    protected static string[] m_FemaleRandomName = new string[] {
        "#{4233}",
        "#{4234}",
        "#{4235}",
        "#{4236}",
        "#{4237}",
        "#{4238}",
        "#{4239}"
    };

    void Awake()
    {
        m_AvatarType = CutscenePlayer.AvatarType.Player;
    }

    void OnEnable()
    {
        if (!m_AutoCreate)
        {
            return;
        }

        CreatePlayer();
    }

    void OnDisable()
    {
        // Resetting this makes PlayAnim buffer again until the next load completes.
        m_bInited = false;

        m_AnimIdBuffer = -1;

        if (m_CutsceneHeadInfo != null)
        {
            AssetManager.UnLoadHeadInfoPrefab(m_CutsceneHeadInfo.gameObject);
        }
    }

    public void CreatePlayer()
    {
        CreateAvatar();
        CreateHeadInfo();
    }

    #region 模型加载
    protected void CreateAvatar()
    {
        AvatarLoadInfo avInfo = new AvatarLoadInfo();

        // Returns before loading, for every avatar type, when there is no main player.
        if (ObjManager.MainPlayer == null)
            return;

        if (m_AvatarType == CutscenePlayer.AvatarType.Player)
        {
            avInfo.m_BodyId = ObjManager.MainPlayer.CharAvatar.BodyId;
            avInfo.m_WeaponId = ObjManager.MainPlayer.CharAvatar.WeaponId;
        }
        else if (m_AvatarType == CutscenePlayer.AvatarType.Custom)
        {
            CutsceneCustomChar custom = this as CutsceneCustomChar;

            avInfo = custom.AvatarInfo;
        }
        else if (m_AvatarType == CutscenePlayer.AvatarType.CustomPro)
        {
            CutsceneCustomPro customPro = this as CutsceneCustomPro;

            avInfo = customPro.AvatarInfo;
        }

        //模型表数据
        Tab_CharModel DateAsset = TableManager.GetCharModelByID(avInfo.m_BodyId, 0);
        // Without a model row for the body id, nothing is loaded and m_bInited stays false, so
        // PlayAnim keeps buffering.
        if (DateAsset == null)
        {
            return;
        }

        m_AnimLogic = Utils.TryAddComponent<AnimationLogic>(gameObject);
        if (m_AnimLogic == null)
        {
            return;
        }

        m_CommonAnimPath = DateAsset.CommonAnimPath;
        m_SpecificAnimPath = DateAsset.AnimPath;

        // Clears any model left from an earlier enable before loading the new one.
        m_Avatar.DestroyAll(true);
        m_Avatar.Init(avInfo.m_BodyId, transform, m_AnimLogic, true);
        // Loading is asynchronous; OnLoadAvatarFinish completes the setup.
        m_Avatar.ReloadAvatar(avInfo, OnLoadAvatarFinish, 500);
    }

    void OnLoadAvatarFinish(List<string> reloadName = null)
    {
        if (null == m_AnimLogic)
        {
            return;
        }

        Transform bodyRes = m_Avatar.GetAvatarModel("Model");
        if (bodyRes == null)
        {
            return;
        }
        m_AnimLogic.InitAnimInfo(bodyRes.gameObject, m_CommonAnimPath, m_SpecificAnimPath);

        // Gives the loaded model parts this object's layer.
        Utils.SetAllChildLayer(transform, gameObject.layer);
        m_AnimLogic.Stop();
        m_AnimLogic.Play(0);

        m_bInited = true;

        // Example: PlayAnim(5) called before loading stores 5. Here animation 0 starts and is then
        // replaced by 5, and the buffer returns to -1.
        if (m_AnimIdBuffer != -1)
        {
            PlayAnim(m_AnimIdBuffer);

            m_AnimIdBuffer = -1;
        }
    }

    protected void CreateHeadInfo()
    {
        if (!m_ShowName)
        {
            return;
        }
    }

    private void OnLoadHeadInfo(GameObject resHeadInfo)
    {
        if (resHeadInfo == null)
        {
            return;
        }

        m_CutsceneHeadInfo = resHeadInfo.GetComponent<CutsceneHeadInfo>();

        if (m_CutsceneHeadInfo == null)
        {
            return;
        }

        // The label shows the main player's RoleName for Player, or the subclass's chosen name
        // otherwise.
        if (m_AvatarType == CutscenePlayer.AvatarType.Player)
        {
            if (ObjManager.MainPlayer == null)
                return;

            m_CutsceneHeadInfo.ShowHeadInfo(ObjManager.MainPlayer.RoleName);
        }
        else if (m_AvatarType == CutscenePlayer.AvatarType.Custom)
        {
            CutsceneCustomChar custom = this as CutsceneCustomChar;

            m_CutsceneHeadInfo.ShowHeadInfo(custom.GetHeadInfoName());
        }
        else if (m_AvatarType == CutscenePlayer.AvatarType.CustomPro)
        {
            CutsceneCustomPro customPro = this as CutsceneCustomPro;

            m_CutsceneHeadInfo.ShowHeadInfo(customPro.GetHeadInfoName());
        }
    }
    #endregion

    public void PlayAnim(int nAnimId)
    {
        if (m_bInited && m_AnimLogic != null)
        {
            // Stops first so the new animation replaces the current one.
            m_AnimLogic.Stop();
            m_AnimLogic.Play(nAnimId);
        }
        else
        {
            m_AnimIdBuffer = nAnimId;
        }
    }
}
