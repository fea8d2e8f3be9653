/*
 * Runs a model preview stage that holds one preview model under m_ObjModelTrans, child
 * EnvironmentScene backgrounds keyed by their type, and a camera node loaded on first use. Awake
 * must register the backgrounds before HandleSceneLoad shows the starting one at once and loads or
 * reactivates the camera. LoadCardModel and LoadHeroModel each replace the current model and set
 * the root position and camera angle for their mode. SwitchEnv changes the active background
 * either instantly or through a coroutine that plays a render-texture transition or a plain toggle
 * with a timed effect, with m_IsSwitchGoing true while it runs.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ModelBGPointLogic : MonoBehaviour
{
    public enum UIType
    {
        Invalid = -1,
        CardBag = 0,    // 卡牌背包
        HeroRoot = 1,   // 主角养成
    }

    [Header("符灵主角自定义设置位置")]
    public Vector3 m_CardModelRootPos;
    public Vector3 m_HeroModelRootPos;

    [Header("普通和符灵觉醒自定义设置位置")]
    public Vector3 m_NormalPos;
    public Vector3 m_AwakeningPos;

    [Header("符灵主角自定义设置初始角度")]
    public Vector3 m_CardCameraOriginRot;
    public Vector3 m_HeroCameraOriginRot;

    [Header("模型和相机总结点")]
    public Transform m_ModelRootTrans;

    [Header("模型结点")]
    public Transform m_ObjModelTrans;

    [Header("相机节点加载")]
    public CameraLoader m_CameraLoader;

    [Header("相机旋转时瞄准目标")]
    public Transform m_CameraRotateTarget;

    [Header("相机父节点")]
    public Transform m_CameraParent;

    // 切换人妖界特效RT
    [Header("切换人妖界特效RT")]
    public SwitchEffectRT m_SwitchEffectRT;

    private Obj_Fake m_SceneObj;
    /// <summary>
    /// Keyed by each EnvironmentScene's m_EnvirSceneType; a later child with the same type replaces
    /// the earlier entry.
    /// </summary>
    private Dictionary<int, EnvironmentScene> envDict = new Dictionary<int, EnvironmentScene>();

    private CameraNode m_CameraNode;
    private GameObject m_SwitchEffectObject;
    private Coroutine m_SwitchCor;
    /// <summary>
    /// True while a transition coroutine runs; exposed through IsSwitchGoing.
    /// </summary>
    private bool m_IsSwitchGoing;

    /// <summary>
    /// Effect table rows: 1007 goes with the render-texture transition and 1008 with the plain
    /// toggle, as chosen in PlaySwitchEffect.
    /// </summary>
    private const int SwitchEffectId = 1007;
    private const int SwitchEffectId_Low = 1008;

    public Obj_Fake SceneObj { get { return m_SceneObj; } }
    public bool IsSwitchGoing { get { return m_IsSwitchGoing; } }

    public static ModelBGPointLogic Instance;

    private void Awake()
    {
        Instance = this;
        // Only active EnvironmentScene children are found. Each one is registered and hidden, and
        // currEnv ends as the last one found, e.g. types 0 then 1 leave currEnv at type 1 with
        // both hidden.
        var arr = GetComponentsInChildren<EnvironmentScene>();
        envDict.Clear();
        foreach (var env in arr)
        {
            envDict[env.m_EnvirSceneType] = env;
            currEnv = env;
            currEnv.gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// Destroys the switch effect and the preview model but only hides the camera node, which
    /// HandleSceneLoad reactivates on the next load.
    /// </summary>
    private void OnDisable()
    {
        // 关闭场景时，销毁不必要的东西
        if (m_SwitchEffectObject != null)
        {
            Destroy(m_SwitchEffectObject);
            m_SwitchEffectObject = null;
        }
        if (m_CameraNode != null && m_CameraNode.gameObject != null)
        {
            m_CameraNode.gameObject.SetActive(false);
        }
        m_IsSwitchGoing = false;
        DestroySceneObjModel();
    }

    void OnDestroy()
    {
        Instance = null;
    }

    // 初始化
    public void HandleSceneLoad(int startEnv)
    {
        // 环境加载
        DoSwitchEnv(startEnv, true);
        
        // 加载相机节点
        if (m_CameraNode == null)
        {
            // The start environment above goes through DoSwitchEnv, which skips SwitchEnv's
            // same-type check, so it is shown even when it is already currEnv after Awake hid it.
            // The camera node is loaded once and kept; later calls only reactivate it.
            GameObject cameraObject = m_CameraLoader.LoadCamera();
            if (cameraObject != null)
                m_CameraNode = cameraObject.GetComponent<CameraNode>();
            m_SwitchEffectRT.SetTargetCamera(m_CameraNode);
        }
        else
        {
            m_CameraNode.gameObject.SetActive(true);
        }

        // 相机初始化
        if (GyroCamera.Instance != null)
        {
            // When a gyro camera exists, it rotates around m_CameraRotateTarget.
            GyroCamera.Instance.InitRotateTarget(m_CameraRotateTarget);
        }
    }

    // 加载模型
    public void LoadCardModel(int nFakeObjId, int nCharModelId, int nDyeColorId, int nOrnamentEffectTabId, bool bAwakening = false, Obj_Fake.OnLoadFakeObjModelOver delLoadOver = null)
    {
        // Only one preview model is held at a time, so the previous one is destroyed first.
        DestroySceneObjModel();

        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
        avatarLoadInfo.m_BodyId = nCharModelId;
        avatarLoadInfo.LoadDyeColor(nDyeColorId);
        avatarLoadInfo.m_OrnamentEffectTabID = nOrnamentEffectTabId;

        // The model is built under m_ObjModelTrans; the setup below runs only when creation
        // returned an object with a transform.
        m_SceneObj = ObjManager.CreateFakeObj(nFakeObjId, avatarLoadInfo, string.Empty, m_ObjModelTrans, 10, delLoadOver,false);
        if (m_SceneObj != null && m_SceneObj.ObjTransform != null)
        {
            m_SceneObj.IsReplaceShaderForRT = false;
            m_SceneObj.FakeAvatar.SetReplaceShader("KP/Role/Role_testxp", "KP/Role/Role_Preview");
            m_SceneObj.FakeAvatar.SetOutline(true);
            m_SceneObj.FakeAvatar.SetSpringEnable(true);
            if (m_SceneObj.ShadowTrans != null)
            {
                // The model's own shadow object is shown only when display quality is not better
                // than middle.
                m_SceneObj.ShadowTrans.gameObject.SetActive(!Display.BetterThenMiddle());
            }
        }

        // 设置模型初始位置
        m_ModelRootTrans.localPosition = m_CardModelRootPos;
        // The model offset is the awakening or the normal position, while the root and camera use
        // the card settings.
        ChangeModelTransPos(bAwakening);

        m_CameraParent.localEulerAngles = m_CardCameraOriginRot;
    }

    // 加载模型
    public void LoadHeroModel(int nFakeObjId, int nCharModelId, int nDyeColorId, int nOrnamentEffectTabId, Dictionary<int, int> hangPieceDict, int nTalismanSkinId, Obj_Fake.OnLoadFakeObjModelOver delOnLoadOver = null)
    {
        DestroySceneObjModel();

        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
        avatarLoadInfo.m_BodyId = nCharModelId;
        avatarLoadInfo.LoadDyeColor(nDyeColorId);
        avatarLoadInfo.m_OrnamentEffectTabID = nOrnamentEffectTabId;
        avatarLoadInfo.m_HangPieceDict = hangPieceDict;

        m_SceneObj = ObjManager.CreateFakeObj(nFakeObjId, avatarLoadInfo, string.Empty, m_ObjModelTrans, 10, delOnLoadOver,false);
        if (m_SceneObj != null && m_SceneObj.ObjTransform != null)
        {
            m_SceneObj.IsReplaceShaderForRT = false;
            m_SceneObj.FakeAvatar.SetReplaceShader("KP/Role/Role_testxp", "KP/Role/Role_Preview");
            m_SceneObj.FakeAvatar.SetOutline(true);
            if (m_SceneObj.ShadowTrans != null)
            {
                m_SceneObj.ShadowTrans.gameObject.SetActive(!Display.BetterThenMiddle());
            }

            // A talisman skin id of -1 skips the talisman.
            if (nTalismanSkinId != -1)
                m_SceneObj.UpdateCallTalisman(nTalismanSkinId, 10, m_ObjModelTrans);
        }

        // 设置模型初始位置
        m_ModelRootTrans.localPosition = m_HeroModelRootPos;
        // Unlike card models, hero models get no awakening offset; the model node goes back to the
        // root's origin.
        m_ObjModelTrans.localPosition = Vector3.zero;

        m_CameraParent.localEulerAngles = m_HeroCameraOriginRot;
    }

    // 卸载模型
    public void DestroySceneObjModel()
    {
        if (m_SceneObj != null)
        {
            ObjManager.DestroyFakeObj(m_SceneObj);
            m_SceneObj = null;
        }
    }

    #region 切换人妖界相关
    public void ChangeModelTransPos(bool bAwakening)
    {
        if (bAwakening)
        {
            m_ObjModelTrans.localPosition = m_AwakeningPos;
        }
        else
        {
            m_ObjModelTrans.localPosition = m_NormalPos;
        }      
    }
    // 切换环境
    public void SwitchEnv(int target, bool immediate = false)
    {
        // A target of the current type does nothing, e.g. currEnv type 1 and target 1 returns
        // here.
        if (currEnv.m_EnvirSceneType == target)
            return;

        DoSwitchEnv(target, immediate);
    }

    private void DoSwitchEnv(int target, bool immediate)
    {
        // Unregistered types are ignored, and currEnv stays unchanged.
        if (!envDict.ContainsKey(target))
        {
            return;
        }
        SwitchEnv(currEnv, envDict[target], immediate);
    }

    private EnvironmentScene currEnv;
    private void SwitchEnv(EnvironmentScene from, EnvironmentScene to, bool immediate)
    {
        // currEnv moves to the target before any transition runs, so a second switch during a
        // transition starts from this target.
        currEnv = to;
        if (immediate)
        {
            from.gameObject.SetActive(false);
            to.gameObject.SetActive(true);
        }
        else
        {
            // A newer animated switch stops the running transition coroutine before starting its
            // own.
            if (m_SwitchCor != null)
            {
                StopCoroutine(m_SwitchCor);
                m_SwitchCor = null;
            }

            // 播放特效切换和场景切换
            if (Display.IsRtSwitchEffect())
            {
                // Display.IsRtSwitchEffect picks between the render-texture transition and the
                // plain toggle.
                m_SwitchCor = StartCoroutine(_SwitchModelBGRT(from.gameObject, to.gameObject));
            }
            else
            {
                m_SwitchCor = StartCoroutine(_SwitchModelBG(from.gameObject, to.gameObject));
            }                
        }
    }
    
    private IEnumerator _SwitchModelBGRT(GameObject from, GameObject to)
    {
        m_IsSwitchGoing = true;
        if (from == null || to == null)
        {
            m_IsSwitchGoing = false;
            yield break;
        }

        // Clears any leftover render-texture effect and waits one frame before beginning a new
        // one.
        m_SwitchEffectRT.Stop();
        yield return null;

        // 播放RT切换动效果
        // 动效资源加载失败，直接切换
        if (!m_SwitchEffectRT.Begin(from.transform, to.transform))
        {
            yield return _SwitchModelBG(from.gameObject, to.gameObject);
        }
        else
        {
            // On success the normal-path effect plays, and the coroutine waits for the
            // render-texture animation to end.
            PlaySwitchEffect(true);
            yield return m_SwitchEffectRT.Play();
        }

        // 动效结束，结束RT动效
        SwitchModelBGFinish();
        m_IsSwitchGoing = false;
    }
    
    // 切换人妖界
    private IEnumerator _SwitchModelBG(GameObject from, GameObject to)
    {
        m_IsSwitchGoing = true;
        if (from == null || to == null)
        {            
            yield break;
        }
        // The backgrounds swap at once; the low effect plays and m_IsSwitchGoing stays true for
        // one second before finishing.
        from.SetActive(false);
        to.SetActive(true);

        PlaySwitchEffect(false);

        yield return new WaitForSeconds(1f);

        SwitchModelBGFinish();
        m_IsSwitchGoing = false;
    }

    // 播放切换特效
    private void PlaySwitchEffect(bool bNormal)
    {
        // 特效配表读取
        int effectId = bNormal ? SwitchEffectId : SwitchEffectId_Low;
        // A missing table row, effect manager, effect name or camera node each makes this return
        // without an effect.
        Tab_Effect tabEffect = TableManager.GetEffectByID(effectId, 0);
        if (tabEffect == null)
        {
            return;
        }

        // 特效加载
        if (SkillBulletMgr.Ins == null || string.IsNullOrEmpty(tabEffect.EffectName))
        {
            return;
        }

        if (m_CameraNode == null)
        {
            return;
        }

        // Any earlier switch effect is destroyed, so only the newest is kept in
        // m_SwitchEffectObject.
        if (m_SwitchEffectObject != null)
        {
            Destroy(m_SwitchEffectObject);
            m_SwitchEffectObject = null;
        }

        var pos = Vector3.zero;

        //在场景里面只能这样子
        m_SwitchEffectObject = SkillBulletMgr.Ins.PlayAt(tabEffect.EffectName, pos, tabEffect.Duration, true);
        if (m_SwitchEffectObject == null)
        {
            return;
        }

        // The effect is parented to the camera node, then the table's offset and rotation are
        // applied on top of its local pose, e.g. (0, 0, 2) shifts it 2 units along the node's
        // local z.
        AssetManager.SetObjParent(m_SwitchEffectObject, m_CameraNode.transform);

        m_SwitchEffectObject.transform.localPosition += new Vector3(tabEffect.X, tabEffect.Y, tabEffect.Z);
        m_SwitchEffectObject.transform.localRotation *= Quaternion.Euler(tabEffect.RotationX, tabEffect.RotationY, tabEffect.RotationZ);
    }

    // 切换界面
    private void SwitchModelBGFinish()
    {
        // Both transition paths end by stopping the render-texture effect here.
        m_SwitchEffectRT.Stop();

    }
    #endregion
}
