/*
 * Plays the augur draw scene as two timed coroutines. StartShowSign loads the sign effect and
 * fills its word tiles from two table rows. It then waits and slides the sign toward
 * m_signFinalPos. Finally it swaps the sign for the vanish effect on the sign anchor and the
 * absorb and glow effects on the character anchor. StartShowCircle plays the circle effect, filled
 * from ids and the grouped effect table, then the blast, then a white screen on the camera. Each
 * new effect is parented to an anchor and given that anchor's layer, and a failed load ends the
 * coroutine early.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

public class AugurDrawEnv : MonoBehaviour
{
    public Camera       m_camera;
    /// <summary>
    /// These delays are in seconds and are read in sequence as the coroutines reach each wait. An
    /// inspector change made during play therefore affects only the steps that have not started
    /// yet.
    /// </summary>
    [Header("签展示时间")]
    public float        m_signDurationTime = 1;
    [Header("切换黑屏空间时转场播放时间")]
    public float        m_flowTime = 2.5f;
    [Header("流光吸收发光特效开始时间")]
    public float        m_tailShineStartTime = 1.1f;
    [Header("流光吸收发光特效后法阵开始时间")]
    public float        m_circleStartTime = 0.1f;
    [Header("法阵播放后爆炸开始时间")]
    public float        m_circleBlastStartTime = 5f;
    [Header("爆炸特效后白屏开始时间")]
    public float        m_fadeOutStartTime = 0.1f;
    [Header("白屏播放时间")]
    public float        m_fadeOutDurationTime = 1f;
    public Transform    m_signPos;
    public Transform    m_charPos;

    [Header("签在黑屏空间开始位置")]
    public Vector3 m_signFinalPos = Vector3.zero;

    Games.LogicObj.Avatar m_avatar = new Games.LogicObj.Avatar();
    Games.LogicObj.Obj_Fake m_heroFake = null;
    /// <summary>
    /// Only End reads this field, and End does nothing while it is null.
    /// </summary>
    Camera m_mainCamera = null;

    public IEnumerator StartShowSign(Tab_AugurEffect jiaziEffect, Tab_AugurEffect starEffect)
    {
        // Without a current scene no effect can be played, so the whole sequence is skipped.
        if(null == GameManager.CurScene)
            yield break;
        
        // The sign anchor's layer is read once and applied to every effect the sign coroutine
        // spawns.
        int layer = m_signPos.gameObject.layer;
        GameObject signEffectObj = AssetManager.LoadObj("e_xuanxueyunshi_qian", m_signPos, string.Empty, false);
        if (signEffectObj == null)
        {
            yield break;
        }
        AssetManager.SetObjParent(signEffectObj, m_signPos);
        Games.Utils.SetAllChildLayer(m_signPos, layer); 
        AugurDrawEffSign signEffect = signEffectObj.GetComponentInChildren<AugurDrawEffSign>();
        if (null == signEffect)
        {
            yield break;
        }
        signEffect.SetData(jiaziEffect, starEffect);
        yield return new WaitForSeconds(m_signDurationTime);

        // 签消逝

        // 给点缓冲时间

        if (m_flowTime > 0)
        {
            // Two thirds of m_flowTime is a still pause and the last third is the slide. With 2.5,
            // that is about 1.67 of waiting and 0.83 of movement.
            float signMoveTime = m_flowTime * 2 / 3;
            yield return new WaitForSeconds(signMoveTime);
            float t = 0;
            float endTime = m_flowTime - signMoveTime;
            // The start position is captured once so Lerp moves along a fixed segment while
            // t/endTime rises from 0 toward 1 by frame time.
            Vector3 pos = m_signPos.localPosition;
            while (t < endTime)
            {
                if (0 < endTime)
                {
                    m_signPos.localPosition = Vector3.Lerp(pos, m_signFinalPos, t / endTime);
                }
                t += Time.deltaTime;
                yield return null;
            }
        }

        // The sign effect is stopped before the vanish effect takes its place under the same
        // anchor.
        UIManager.StopEffect(signEffectObj);
 

        GameObject signDieEffect = GameManager.CurScene.PlayEffect("e_xuanxueyunshi_qian_xiaoshi", Vector3.zero, -1, false);
        if (null == signDieEffect)
            yield break;

        AssetManager.SetObjParent(signDieEffect, m_signPos);
        Games.Utils.SetAllChildLayer(signDieEffect.transform, layer);

        GameObject tailEffect = GameManager.CurScene.PlayEffect("e_xuanxueyunshi_xishou", Vector3.zero, -1, false);
        if (null == tailEffect)
            yield break;

        // The absorb effect, and the glow that follows it, sit on the character anchor rather than
        // the sign anchor.
        AssetManager.SetObjParent(tailEffect, m_charPos);
        Games.Utils.SetAllChildLayer(tailEffect.transform, layer);

        yield return new WaitForSeconds(m_tailShineStartTime);

        // The scene is checked again here because the coroutine was suspended during the wait.
        if (null == GameManager.CurScene)
            yield break;
        GameObject tailShine = GameManager.CurScene.PlayEffect("e_xuanxueyunshi_light", Vector3.zero, -1, false);
        if (null == tailShine)
            yield break;
        AssetManager.SetObjParent(tailShine, m_charPos);
        Games.Utils.SetAllChildLayer(tailShine.transform, layer);

        // This trailing wait holds a caller that yields on this coroutine until the circle is due
        // to start.
        yield return new WaitForSeconds(m_circleStartTime);
    }

    public IEnumerator StartShowCircle(int jiaziID, int starID, Dictionary<int, List<Tab_AugurEffect>> augurEffectTypeDict)
    {
        // Effects in this phase take the character anchor's layer rather than the sign anchor's.
        int layer = m_charPos.gameObject.layer;
        if (null == GameManager.CurScene)
            yield break;

        GameObject circleEffectObj = GameManager.CurScene.PlayEffect("e_xuanxueyunshi_fazhen", Vector3.zero, -1, false);
        if (null == circleEffectObj)
        {
            yield break;
        }
        AssetManager.SetObjParent(circleEffectObj, m_charPos);
        Games.Utils.SetAllChildLayer(circleEffectObj.transform, layer);
            
        AugurDrawEffCircle circleEffect = circleEffectObj.GetComponentInChildren<AugurDrawEffCircle>();
        if (null == circleEffect)
        {
            yield break;
        }
        // The circle fills its own content from the two ids and the grouped effect rows passed in.
        circleEffect.SetData(jiaziID, starID, augurEffectTypeDict);
        yield return new WaitForSeconds(m_circleBlastStartTime);

        GameObject circleBlastEffect = GameManager.CurScene.PlayEffect("e_xuanxueyunshi_baozha", Vector3.zero, -1, false);
        if (null == circleBlastEffect)
            yield break;

        AssetManager.SetObjParent(circleBlastEffect, m_charPos);
        Games.Utils.SetAllChildLayer(circleBlastEffect.transform, layer);

        yield return new WaitForSeconds(m_fadeOutStartTime);
        if (null == GameManager.CurScene)
            yield break;
        GameObject whiteScreenEffect = GameManager.CurScene.PlayEffect("e_xuanxueyunshi_baiping", Vector3.zero, -1, false);
        if (null == whiteScreenEffect)
            yield break;

        // The white screen is parented to the environment camera instead of the character anchor.
        AssetManager.SetObjParent(whiteScreenEffect, m_camera.transform);
        Games.Utils.SetAllChildLayer(whiteScreenEffect.transform, layer);

        // This final wait lets the white screen play before a waiting caller continues.
        yield return new WaitForSeconds(m_fadeOutDurationTime);
    }

    /// <summary>
    /// Turns the loaded model toward the camera, puts it on this object's layer, and copies over
    /// the main player's currently playing animation.
    /// </summary>
    void OnAvatarLoadFinished(List<string> reloadName)
    {
        Transform model = m_avatar.GetAvatarModel("Model");
        if (model == null)
        {
            return;
        }
        model.LookAt(m_camera.transform);
        Games.Utils.SetAllChildLayer(model, base.gameObject.layer);

        Animation mainModelAnimation = model.GetComponent<Animation>();
        if (mainModelAnimation != null)
        {
            // The model keeps its pose unanimated when there is no main player or animation logic
            // to copy from.
            if (null == ObjManager.MainPlayer || null == ObjManager.MainPlayer.AnimLogic)
                return;
            Animation anim = ObjManager.MainPlayer.AnimLogic.Animation;
            // Only the first playing state is copied, and the loop stops there. The clip added is
            // the player's default clip, stored under the playing state's name.
            foreach (AnimationState state in anim)
            {
                string stateName = state.name;       // 当前动画状态名字
                if (anim.IsPlaying(stateName))
                {
                    mainModelAnimation.AddClip(anim.clip, stateName);
                    mainModelAnimation.Play(stateName);
                    break;
                }
            }
        }
    }

    public void End()
    {
        if (null != m_mainCamera)
            m_mainCamera.gameObject.SetActive(true);
    }
}
