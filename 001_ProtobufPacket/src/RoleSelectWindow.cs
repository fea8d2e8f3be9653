/*
 * Drives the role-select screen: it starts a scene model for each profession that has a usable
 * skin, then ties each model to its UI slot. Start builds the models through LoginSceneLogic,
 * passing PlayShowingAnimation as the callback for when each one is ready. That callback plays the
 * default animation, links the model to its slot, and a frame later sizes a capsule collider.
 * While the window is enabled, a GameTimer runs PlayCustomAnim on model 0. OnClose and OnShow hide
 * or show all models together with their slot effects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.LogicObj;
using Games.Animation_Modle;

public class RoleSelectWindow : MonoBehaviour
{
    public SelectRoleItem[] roleItem;
    public TweenGroup windowTween;
    public GameObject closeBtn;

    /// <summary>
    /// Holds the id from OnEnable so OnDisable can remove that same timer.
    /// </summary>
    uint m_timerId = 0;
    
    const int m_index = 0;
    const int m_animId = 6007;
    const int m_soundId = 114;

    /// <summary>
    /// Keeps the profession chosen for each model, in the same index order as the models that
    /// LoginSceneLogic creates.
    /// </summary>
    List<Games.Table.Tab_ProfessionConfig> tabData = new List<Games.Table.Tab_ProfessionConfig>();

    void Start()
    {
        //所有模型都显示出来
        for (int loop = 0; loop < roleItem.Length; loop++)
        {
            roleItem[loop].Init(loop);
        }
        //循环创建fake的模型
        var professionDic = Games.Table.TableManager.GetProfessionConfig();
        Dictionary<int, List<Games.Table.Tab_ProfessionConfig>>.Enumerator enumerator = professionDic.GetEnumerator();
        // Advances only when a model is requested, so a model's index always matches its entry in
        // tabData; skipped professions leave no gaps.
        int loop2 = 0;
        while (enumerator.MoveNext())
        {
            // A profession with no config entries, or whose first skin can't be found, gets no
            // model and no slot index.
            if (enumerator.Current.Value.Count <= 0)
            {
                continue;
            }
            //模型和动画先求出播放索引，再加载模型。
            var skinData = Games.Table.TableManager.GetHeroSkinDataByID(enumerator.Current.Value[0].GetSkinbyIndex(0), 0);
            if (skinData == null)
            {
                continue;
            }
            if (LoginSceneLogic.loginScene != null)
            {
                LoginSceneLogic.loginScene.UpdateFakeObj(PlayShowingAnimation, loop2, skinData.CharModelId, enumerator.Current.Value[0].FakeObjId, false);
            }
            tabData.Add(enumerator.Current.Value[0]);
            ++loop2;
        }   
    }

    void OnEnable()
    {
        //两秒后播放自定义动画
        m_timerId = GameTimer.AddTimer(2000, 6000, PlayCustomAnim, m_index);
    }

    void OnDisable()
    {
        // Stops any sound the animations started, so it does not carry over once the window is
        // hidden.
        GameTimer.DelTimer(m_timerId);
        GameManager.SoundManager.StopAllSoundEffect();
    }

    /// <summary>
    /// Runs as the ready callback for model index. Every guard returns early, and an index outside
    /// roleItem still gets its animation but no UI link.
    /// </summary>
    public void PlayShowingAnimation(int index)
    {
        if (LoginSceneLogic.loginScene == null)
        {
            return;
        }
        if (LoginSceneLogic.loginScene.objFakes == null)
        {
            return;
        }
        if (index >= LoginSceneLogic.loginScene.objFakes.Count)
        {
            return;
        }
        if (LoginSceneLogic.loginScene.objFakes[index] == null)
        {
            return;
        }
        if (index >= tabData.Count)
        {
            return;
        }
        if (tabData[index] == null)
        {
            return;
        }
        var fake = LoginSceneLogic.loginScene.objFakes[index];
        fake.PlayAnimation(tabData[index].GetAnimationIDbyIndex(0), false);
		SelectRole3DItem uiItemTag = Games.Utils.TryAddComponent<SelectRole3DItem>(fake.gameObject);
        if (index >= 0 && index < roleItem.Length)
        {
            uiItemTag.uiItem = roleItem[index].uiData;
        }

        // The callback can fire after this window has been destroyed or hidden, and StartCoroutine
        // needs an active object.
        if (this == null || !this.gameObject.activeSelf)
        {
            return;
        }

        StartCoroutine(SetColPos(index));
    }

    IEnumerator SetColPos(int index)
    {
        // Waits until the end of the frame so the model's hierarchy is in place before the
        // Avatar/Model/All child is looked up.
        yield return new WaitForEndOfFrame();
        var fake = LoginSceneLogic.GetFake(index);
        if (fake == null)
        {
            yield break;
        }
        var avater = fake.transform.Find("Avatar/Model/All");
        if (avater != null)
        {
            var col = Games.Utils.TryAddComponent<CapsuleCollider>(fake.gameObject);
            if (col == null)
            {
                yield break;
            }

            // Puts the capsule under the avatar horizontally and raises it by half its height. On
            // the default vertical axis, a height of 2 gives a centre y of 1, so the capsule spans
            // 0 to 2 from the model's origin.
            col.center = new Vector3(avater.localPosition.x, col.height / 2f, avater.localPosition.z);
        }
    }

    public void OnClose()
    {
        if (LoginSceneLogic.loginScene == null)
        {
            return;
        }
        if (LoginSceneLogic.loginScene.objFakes == null)
        {
            return;
        }
        // TryAddComponent reuses the tag that PlayShowingAnimation added, or adds a new one if it
        // is missing.
        for (int loop = 0; loop < LoginSceneLogic.loginScene.objFakes.Count; ++loop)
        {
            LoginSceneLogic.Hide(LoginSceneLogic.loginScene.objFakes[loop]);
            if (LoginSceneLogic.loginScene.objFakes[loop] == null)
            {
                continue;
            }
            SelectRole3DItem uiTag = Games.Utils.TryAddComponent<SelectRole3DItem>(LoginSceneLogic.loginScene.objFakes[loop].gameObject);
            if (null != uiTag)
            {
                uiTag.SetEnable(false);
                if (uiTag.uiItem != null && uiTag.uiItem.effect != null)
                {
                    uiTag.uiItem.effect.SetActive(false);
                }
            }
        }
    }

    public void OnShow()
    {
        if (LoginSceneLogic.loginScene == null)
        {
            return;
        }
        if (LoginSceneLogic.loginScene.objFakes == null)
        {
            return;
        }
        for (int loop = 0; loop < LoginSceneLogic.loginScene.objFakes.Count; ++loop)
        {
            LoginSceneLogic.Show(LoginSceneLogic.loginScene.objFakes[loop]);
            if (LoginSceneLogic.loginScene.objFakes[loop] == null)
            {
                continue;
            }
            SelectRole3DItem uiTag = Games.Utils.TryAddComponent<SelectRole3DItem>(LoginSceneLogic.loginScene.objFakes[loop].gameObject);
            if (null != uiTag)
            {
                uiTag.SetEnable(true);
                if (uiTag.uiItem != null && uiTag.uiItem.effect != null)
                {
                    uiTag.uiItem.effect.SetActive(true);
                }
            }
        }
    }

    public void SetCloseBtn(bool show)
    {
        closeBtn.SetActive(show);
    }

    public void BackCreateRole()
    {
        if (UIControllerBase<LoginController>.Instance() == null)
        {   
            return;
        }

        UIControllerBase<LoginController>.Instance().BackCreateRole();
    }

    /// <summary>
    /// Timer callback; index is always m_index (0). It does nothing unless the window is active in
    /// the hierarchy and the login camera is in its DEFAULTC state.
    /// </summary>
    public void PlayCustomAnim(int index)
    {
        if (this == null || this.gameObject == null || !this.gameObject.activeInHierarchy || 
            LoginSceneLogic.loginScene == null || LoginSceneLogic.loginScene.m_CameraState != Games.GlobeDefine.CameraHuangYe.StartState.DEFAULTC)
        {
            return;
        }

        //播放选人动画
        Obj_Fake tmpObj = LoginSceneLogic.GetFake(index);
        if (tmpObj != null)
        {
            // When the notify fires, for any reason, the model goes back to its profession's first
            // animation. The index check keeps a model with no tabData entry from throwing.
            tmpObj.PlayAnimWithNotify(m_animId, (int nAnimId, bool callByStop, bool hasNext) => 
                {
                    //播放默认动画
                    if (0 <= index && index < tabData.Count && tabData[index] != null)
                    {
                        tmpObj.PlayAnimation(tabData[index].GetAnimationIDbyIndex(0), false);
                    }
                });
        }

    }
}
