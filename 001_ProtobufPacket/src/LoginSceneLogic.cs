/*
 * Drives the role-selection login scene. On entry it shows the login window, plays background
 * music when a sound manager exists, adds one empty model slot and one UI data entry per non-empty
 * profession config, and sets up gyro control on the scene camera. UpdateFakeObj creates role
 * models into those slots, and a per-load callback object later positions each model, sizes a
 * capsule collider from the model table and reports the slot index. Camera moves between the
 * select view and the per-role create views are coroutines that play named animation clips and
 * track progress in cameraState, which CameraToCreateCore and CameraToSelectCore both check and
 * set. A static loginScene reference, set in Awake and cleared in OnDestroy, lets the static
 * helpers and the load callbacks reach the live instance.
 */
#pragma warning disable 0219
#pragma warning disable 0414
using Games;
using Games.Events;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoginSceneLogic : Scene
{
    public Transform[] rolePositions;
    public Transform[] cameraPositions;
    public Transform rolePos;

    public Camera m_camera;

    public enum CameraState
    {
        Select,
        ToCreate,
        Create,
        ToSelect,
        None
    }

    public Animation cameraAnimation;
    public AnimationState lastCameraState;
    public const int SelectShowAnimation = 0;
    public const int ToCreate = 2;
    public const int ToSelect = 3;
    public const int CreateShowAni = 4;
    public const string CloseMaskEffect = "e_debuff_xuanyun";

    public const string CameraAnimationName = "Character_Select_Cam";
    public const string CameraAnimationName1 = "Character_Select_Xiaoqi_Cam_";
    public const string CameraAnimationName2 = "Character_Select_Direnjie_Cam_";
    public const string CameraAnimationName3 = "Character_Select_Yunmengzhang_Cam_";
    public const string CameraAnimationName4 = "Character_Select_Zhuque_Cam_";
    /// <summary>
    /// Each entry is a prefix; the camera coroutines append 1, 2 or 3 to pick a clip, so index 0
    /// with suffix 1 plays the first entry followed by "1".
    /// </summary>
    public string[] CameraAnimationNameAry = new string[] { CameraAnimationName1, CameraAnimationName2, CameraAnimationName3, CameraAnimationName4 };

    /// <summary>
    /// One slot per non-empty profession config, added as null in OnEnterScene; UpdateFakeObj,
    /// CleanFakeObj and the load callback index into it, so slots are set back to null rather than
    /// removed.
    /// </summary>
    public List<Obj_Fake> objFakes;

    private Coroutine cameraMoveCor;
	/// <summary>
	/// Moves between Select, ToCreate and Create while the camera coroutines run;
	/// CameraToCreateCore and CameraToSelectCore read it to decide whether to animate.
	/// </summary>
	private CameraState cameraState;
    private GyroCamera m_gyroCamera;

    /// <summary>
    /// Camera pose captured at the end of OnEnterScene and restored by ResetCameraToSelect.
    /// </summary>
    private Vector3 cameraPos;
    private Vector3 cameraRotation;

    // 当前登陆界面相机状态
    public LoginSceneLogic.CameraState m_CameraState
    {
        get { return cameraState; }
    }

    /// <summary>
    /// 是否已经加载过创建界面的场景
    /// </summary>
    public bool HasLoadSubScene { get; private set; }

    /// <summary>
    /// 强制加载创建界面场景
    /// </summary>
    public bool ForceLoadScene { get; set; }

    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);

        if (GameManager.EnvManager != null)
        {
            GameManager.EnvManager.SetDefault();
        }

        UIManager.ShowUI(UIInfo.LoginWindow,null, null, UIStack.StackType.None);
        if (SwitchEffectMgr.Ins != null)
        {
            SwitchEffectMgr.Ins.UseEffect(1);
        }

        GameManager.InputManager.onClickScene = null;

        var professionDic = TableManager.GetProfessionConfig();
        var itor = professionDic.GetEnumerator();
        // i counts only configs that have at least one entry, so configs with 2, 0 and 1 entries
        // give slots 0 and 1, each described by the first entry of its list.
        int i = 0;
        while(itor.MoveNext())
        {
            if(itor.Current.Value.Count > 0)
            {
                objFakes.Add(null);

                if (!roleItemUIDataDic.ContainsKey(i))
                {
                    roleItemUIDataDic.Add(i, new SelectRoleItemUIData(i, itor.Current.Value[0]));
                }
                i++;
            }
        }
        if (GameManager.SoundManager != null)
        {
            Tab_Sounds sounds = TableManager.GetSoundsByID(GlobeVar.LOGIN_DEFAULT_BG_MUSIC, 0);
            if (sounds == null)
            {
                return;
            }
            GameManager.SoundManager.PlayBGMusic(GlobeVar.LOGIN_DEFAULT_BG_MUSIC, sounds.FadeOutTime, sounds.FadeInTime);
        }
        PlayerPreferenceData.KeyClickSreenSleep = PlatformHelper.GetBrightness();

        if (m_camera == null)
            return;
        // Gyro control starts closed; InitCameraPos and the end of CameraToSelectCore open it.
        m_gyroCamera = m_camera.gameObject.TryAddComponent<GyroCamera>();
        if (m_gyroCamera != null)
        {
            GyroCamera.SetOpen(false);
            m_gyroCamera.InitRotateTarget(m_camera.transform);
        }

        cameraPos = cameraAnimation.transform.position;
        cameraRotation = cameraAnimation.transform.eulerAngles;
    }

    private void OnApplicationPause(bool paused)
    {
        if (!paused)
        {
            StartCoroutine(My3dTouchInfo());
        }
    }

    private IEnumerator My3dTouchInfo()
    {
        yield return new WaitForSeconds(1f);
    }

    static public LoginSceneLogic loginScene = null;
    /// <summary>
    /// Publishes this instance for the static helpers and for FakeCreateOverCallback, which reach
    /// the scene only through loginScene.
    /// </summary>
    private void Awake()
    {
        loginScene = this;

        UIEffectsManager.CreateRoot();
        UIEffectsManager.Show();

        HasLoadSubScene = false;
    }

    /// <summary>
    /// Clearing loginScene makes any model load that finishes later return early in its callback.
    /// </summary>
    private void OnDestroy()
    {
        SetGroyCameraOpen(false);
        loginScene = null;
        UIEffectsManager.Close();

    }

    override public IEnumerator CustomLoading()  //loading 到某阶段时，停顿（如果有loading界面，此时应更新loading）
    {
        // 重复进入角色选择场景
        if (BeforeLoginSceneLogic.m_isShowCreateRoleWindow || ForceLoadScene)
        {
            // When the create-role scene must be loaded, the main camera is turned off during the
            // additive load and turned back on once it completes; otherwise the coroutine ends at
            // once and HasLoadSubScene stays false.
            var cam = CameraPipeline.MainOrFirstCamera;
            if (cam != null)
            {
                cam.enabled = false;
            }

            yield return new WaitForEndOfFrame();

            yield return SceneManager.LoadSceneAsync("yw_hetang_n_e", LoadSceneMode.Additive);

            // 进入创建场景
            if (cam != null)
            {
                cam.enabled = true;
            }
            HasLoadSubScene = true;
        }
    }

    public void SetGroyCameraOpen(bool enable)
    {
        if (m_gyroCamera != null)
        {
            GyroCamera.SetOpen(enable);
        }
    }

    /// <summary>
    /// Stops any running camera transition, restores the pose saved on scene entry and starts the
    /// default select clip, leaving the state at Select with no transition.
    /// </summary>
    public void ResetCameraToSelect()
    {
        StopAllCoroutines();

        if (cameraAnimation != null)
        {
            cameraAnimation.transform.position = cameraPos;
            cameraAnimation.transform.eulerAngles = cameraRotation;
        }

        if (cameraAnimation != null)
        {
            cameraAnimation.Play(CameraAnimationName);
        }
        cameraState = CameraState.Select;
    }

    public void InitCameraPos()
    {
        ResetCameraToSelect();
        SetGroyCameraOpen(true);
    }

    public void CameraToCreate(int preIndex, int index, System.Action callback1, System.Action callback2)
    {
        // Gyro is closed and earlier coroutines on this object are stopped, so only this
        // transition drives the camera.
        SetGroyCameraOpen(false);
        StopAllCoroutines();
        cameraMoveCor = StartCoroutine(CameraToCreateCore(preIndex, index, callback1, callback2));
    }

    public void CameraToCutscene(int index, System.Action callback)
    {
        // Stops other camera coroutines and runs the return-to-select sequence for the role at
        // index.
        StopAllCoroutines();
        cameraMoveCor = StartCoroutine(CameraToSelectCore(index, callback));
    }

    public IEnumerator CameraToCreateCore(int preIndex, int index, System.Action callback1, System.Action callback2)
    {
        // First returns from the previous role's create view; callback1 runs when that return
        // ends, or right away if the camera was not in Create.
        yield return CameraToSelectCore(preIndex, callback1);
        SetGroyCameraOpen(false);
        // Goes on only if the return left the camera at Select.
        if (cameraState != CameraState.Select)
            yield break;

        if (UIControllerBase<LoginController>.Instance() != null)
        {
            UIControllerBase<LoginController>.Instance().SetCanBack(false);
        }

        // An out-of-range index skips the clips but still ends in Create and calls callback2.
        if (index >= 0 && index < CameraAnimationNameAry.Length)
        {
            if (index == 0)
            {
                PlatformHelper.RecordEvent("创建小祈角色");
            }

            var state = cameraAnimation[CameraAnimationNameAry[index] + 1];
            if (state != null)
            {
                cameraState = CameraState.ToCreate;
                if (!cameraAnimation.Play(CameraAnimationNameAry[index] + 1))
                    yield break;

                float time = state.length;
                // Counts the clip length down by each frame's delta time, e.g. a 1.5 s clip lasts
                // about 90 frames at 60 fps.
                while (time > 0)
                {
                    yield return new WaitForEndOfFrame();
                    time -= Time.deltaTime;
                }
            }

            // The suffix-2 clip is started without waiting for it to end.
            state = cameraAnimation[CameraAnimationNameAry[index] + 2];
            if (state != null)
            {
                cameraAnimation.Play(CameraAnimationNameAry[index] + 2);
            }
        }

        cameraState = CameraState.Create;
        if (UIControllerBase<LoginController>.Instance() != null)
        {
            UIControllerBase<LoginController>.Instance().SetCanBack(true);
        }

        if (callback2 != null)
        {
            callback2();
        }
    }

    public IEnumerator CameraToSelectCore(int index, System.Action callback)
    {
        // Unless the camera is in Create, this only runs the callback.
        if (cameraState != CameraState.Create)
        {
            if (callback != null)
            {
                callback();
            }
            yield break;
        }

        if (UIControllerBase<LoginController>.Instance() != null)
        {
            UIControllerBase<LoginController>.Instance().SetCanBack(false);
        }

        // Plays the role's suffix-3 clip and waits its full length before returning to the default
        // select clip; an invalid index or a missing clip goes straight there.
        if (index >= 0 && index < CameraAnimationNameAry.Length)
        {
            var aniName = CameraAnimationNameAry[index] + 3;
            var state = cameraAnimation[aniName];
            if (state != null)
            {
                cameraState = CameraState.ToCreate;
                if (index >= 0 && index < CameraAnimationNameAry.Length)
                {
                    // Play动画
                    if (!cameraAnimation.Play(aniName))
                        yield break;


                    float time = state.length;


                    yield return new WaitForSeconds(time);
                }
            }
        }
        cameraAnimation.Play(CameraAnimationName);
        cameraState = CameraState.Select;
        if (UIControllerBase<LoginController>.Instance() != null)
        {
            UIControllerBase<LoginController>.Instance().SetCanBack(true);
        }

        if (callback != null)
        {
            callback();
        }
        yield return null;
        // Gyro control reopens one frame after the select clip starts and the callback has run.
        SetGroyCameraOpen(true);
    }

    public Dictionary<int, SelectRoleItemUIData> roleItemUIDataDic = new Dictionary<int, SelectRoleItemUIData>();

    /// <summary>
    /// Returns null when index is past either rolePositions or objFakes. An existing model is
    /// destroyed and rebuilt when Refresh is true, or returned unchanged when it is false. The new
    /// model is parented to the role position for that index and finished by a
    /// FakeCreateOverCallback.
    /// </summary>
    public Obj_Fake UpdateFakeObj(Action<int> loadOver,int index, int modelId, int fakeId, bool Refresh = true)
    {
        if (rolePositions.Length <= index || index >= objFakes.Count)
            return null;

        if (null != objFakes[index])
        {
            if (Refresh)
            {
                ObjManager.DestroyFakeObj(objFakes[index]);
                objFakes[index] = null;
            }
            else
            {
                return objFakes[index];
            }
        }

        AvatarLoadInfo info = new AvatarLoadInfo();
        info.m_BodyId = modelId;

        FakeCreateOverCallback callback = new FakeCreateOverCallback();
        callback.loadOver = loadOver;
        callback.index = index;
        callback.modelId = modelId;

        objFakes[index] = ObjManager.CreateFakeObj(fakeId, info, "SelectRole_" + index, loginScene.rolePositions[index], 12, new Obj_Fake.OnLoadFakeObjModelOver(callback.CallBack));

        return objFakes[index];
    }

    /// <summary>
    /// Carries the slot index, model id and the caller's callback into the model-loaded delegate.
    /// </summary>
    public class FakeCreateOverCallback {
        public Action<int> loadOver;
        public int index;
        public int modelId;

        public void CallBack()
        {
            // Stops if the scene is gone, the slot list has shrunk, or the slot was cleared by
            // CleanFakeObj or a refresh before loading finished.
            if (LoginSceneLogic.loginScene == null)
                return;

            if (index >= LoginSceneLogic.loginScene.objFakes.Count)
                return;


            if (LoginSceneLogic.loginScene.objFakes[index] == null)
                return;

            var obj = LoginSceneLogic.loginScene.objFakes[index];
            // Snaps the model onto its role position.
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = Vector3.one;

            // With dynamic shadows off (Simple quality), the model's own shadow object is shown in
            // their place.
            if (Display.GetShadowQuality() == CharShadowQuality.Simple && obj.ShadowTrans != null)
            {
                obj.ShadowTrans.gameObject.SetActive(true);
            }

            Utils.SetAllChildLayer(obj.transform, 11);
            var col = obj.gameObject.TryAddComponent<CapsuleCollider>();
            if (col == null)
                return;
            var gameModel = TableManager.GetCharModelByID(modelId, 0);
            if (gameModel == null)
                return;
            col.radius = gameModel.ColliderRadius;
            col.height = gameModel.Height;
            // A centre at half the height puts the capsule's base at the model origin, e.g. height
            // 2 gives centre y 1, spanning 0 to 2.
            col.center = new Vector3(0, col.height / 2f, 0);

            var item3d = obj.gameObject.TryAddComponent<SelectRole3DItem>();

            item3d.col = col;

            // loadOver is reached only when both the collider and the model table row exist.
            if (loadOver != null)
            {
                loadOver(index);
            }
        }
    }

    /// <summary>
    /// Destroys the loaded models but keeps every slot, so indices and the list count stay valid.
    /// </summary>
    public void CleanFakeObj()
    {
        for (int i = 0; i < objFakes.Count; i++)
        {
            if (objFakes[i] == null)
                continue;
            ObjManager.DestroyFakeObj(objFakes[i]);
            objFakes[i] = null;
        }
    }

    public static Obj_Fake GetFake(int index)
    {
        if (loginScene == null)
            return null;
        // Also yields null for a slot that has no model yet.
        if (index >= loginScene.objFakes.Count)
            return null;
        return loginScene.objFakes[index];
    }

    public static void Hide(Obj_Fake obj)
    {
        if (obj == null)
            return;

        // Without the includeInactive argument only renderers on active objects are found; Show
        // passes true, so it also re-enables renderers under inactive children.
        Renderer[] rs = obj.gameObject.GetComponentsInChildren<Renderer>();
        for (int i = 0; i < rs.Length; i++)
        {
            rs[i].enabled = false;
        }
        obj.gameObject.SetActive(false);
    }

    public static void Show(Obj_Fake obj)
    {
        if (obj == null)
            return;

        Renderer[] rs = obj.gameObject.GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < rs.Length; i++)
        {
            rs[i].enabled = true;
        }
        obj.gameObject.SetActive(true);
    }
}
