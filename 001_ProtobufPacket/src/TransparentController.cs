/*
 * Fades renderers between the camera (this object) and the target to low alpha, and fades them
 * back once they stop occluding. Each Update collects renderers from a ray along the camera's
 * forward direction, cut at the target's distance, plus renderers under colliders inside this
 * object's trigger. Renderers new this frame get FadeOut. Renderers present last frame but not
 * this frame get a FadeIn coroutine. Per-renderer state in m_AllEffs holds the original shared
 * materials and tween copies. Originals are restored at the end of a fade-in, in StopAllEff (also
 * run from OnDisable) and in OnTransparentSwitch(false).
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TransparentController : MonoBehaviour
{
    /// <summary>
    /// Tween state for one renderer. step is sent as _Step, between _Beg 1 and _End
    /// m_TransparentAlpha. delta is +1 while fading out and -1 while fading in.
    /// </summary>
    class TweenEffectInfo
    {
        public float step;                                  // 渐变步进
        public Material[] mats;                             // 渐变中间材质
        public Material[] orgMats;                          // 渐变原材质
        public Coroutine curCoroutine;                      // 当前协程
        public float delta;                                 // 渐变方向
        public Renderer renderer;

        /// <summary>
        /// Saves the shared materials, then gives the renderer per-instance copies that use the
        /// tween shader; step starts at 0. Because initCutOff lives outside the loop, a material
        /// without _Cutoff takes the last value read from an earlier slot, or 0 if there was none.
        /// </summary>
        public TweenEffectInfo(Renderer r)
        {
            Material[] srcMat = r.sharedMaterials;
            orgMats = new Material[srcMat.Length];
            System.Array.Copy(srcMat, orgMats, srcMat.Length);
            float initCutOff = 0.0f;
            mats = new Material[srcMat.Length];
            for (int i = 0; i < srcMat.Length; ++i)
            {
                Material shader = srcMat[i];
                // Null slots stay null in mats, and TweenAlpha skips them.
                if (null == shader )
                {
                    continue;
                } 
                if (shader.HasProperty("_Cutoff"))
                {
                    initCutOff = shader.GetFloat("_Cutoff");
                }
                Material mat = new Material(shader);
                mat.shader = AssetManager.FindShader("KP/Transparent/TweenAlpha");
                mat.SetFloat("_Cutoff", initCutOff);
                mats[i] = mat;
            }
            step = 0.0f;
            renderer = r;
            renderer.materials = mats;
        }
    }

    private Transform m_MainCameraTransform;
    public LayerMask mask;

    private float m_TransparentAlpha = 0.1f;

    //动画速度
    public float tweenSpeed = 1.2f;

    /// <summary>
    /// Keyed by Renderer.GetInstanceID. An entry lives from the first FadeOut until its fade-in
    /// completes or everything is reset.
    /// </summary>
    private Dictionary<int, TweenEffectInfo> m_AllEffs = new Dictionary<int, TweenEffectInfo>();

    //这一帧命中的Renderer列表
    private HashSet<Renderer> m_ThisFrameRendererList = new HashSet<Renderer>();
    //上一帧命中的Renderer列表
    private HashSet<Renderer> m_LastFrameRendererList = new HashSet<Renderer>();

    //碰撞体
    private Collider m_Collider;
    //碰撞中的物体
    private HashSet<Collider> m_EnteredObjs = new HashSet<Collider>();

    //相机看着的物体
    public Transform lookAtTarget = null;
    
    void Awake()
    {
        m_Collider = this.GetComponent<Collider>();
        // The camera is this object itself.
        m_MainCameraTransform = this.gameObject.transform;
        // Overrides any mask set in the inspector, so this value governs every layer test in the
        // component.
        mask.value = 5;
    }

    void OnDisable()
    {
        //过渡中禁用则恢复到最开始
        StopAllEff();
    }

    /// <summary>
    /// Called every frame while the collider overlaps; the set keeps one entry per collider.
    /// </summary>
    void OnTriggerStay(Collider col)
    {
        int colLayerMask = 1 << col.gameObject.layer;
        if ((colLayerMask & mask.value) == 0)
        {
            return;
        }
        m_EnteredObjs.Add(col);
    }
    
    /// <summary>
    /// Update separately skips entries whose collider has since been destroyed.
    /// </summary>
    public void OnTriggerExit(Collider col)
    {
        int colLayerMask = 1 << col.gameObject.layer;
        if ((colLayerMask & mask.value) == 0)
        {
            return;
        }
        m_EnteredObjs.Remove(col);
    }

    void Update()
    {
        if (null == m_MainCameraTransform)
        {
            return;
        }
        Transform tar = this.lookAtTarget;
        if (tar == null && Games.LogicObj.ObjManager.MainPlayer != null)
        {
            tar = Games.LogicObj.ObjManager.MainPlayer.ObjTransform;
        }
        if (tar == null)
        {
            return;
        }

        //清空缓存
        m_LastFrameRendererList.Clear();
        // This frame's set becomes last frame's set, so the comparison at the end of Update can
        // spot renderers that stopped occluding.
        foreach (Renderer render in m_ThisFrameRendererList)
        {
            m_LastFrameRendererList.Add(render);
        }
        m_ThisFrameRendererList.Clear();

        Vector3 rayDir = m_MainCameraTransform.forward.normalized;

        // The ray length is the camera-to-target distance, so objects behind the target stay
        // opaque. For example, a camera at (0,10,-10) and a target at the origin give about 14.14.
        RaycastHit[] rays = Physics.RaycastAll(m_MainCameraTransform.position, rayDir
      , Vector3.Distance(tar.position, m_MainCameraTransform.position)
      , mask);
        for (int raysIdx = 0; raysIdx < rays.Length; raysIdx++)
        {
            GameObject obj = rays[raysIdx].collider.gameObject;
            #region
            // 取孩子节点
            Renderer[] tmpRenderers = obj.GetComponentsInChildren<Renderer>();
            for (int rendererIdx = 0, rendererLen = tmpRenderers.Length; rendererIdx < rendererLen; ++rendererIdx)
            {
                Renderer r = tmpRenderers[rendererIdx];
                if (null == r)
                {
                    continue;
                }

                if (null == r.gameObject)
                {
                    continue;
                }

                int colLayerMask = 1 << r.gameObject.layer;
                if ((colLayerMask & mask.value) == 0)
                {
                    continue;
                }

                // The set check keeps FadeOut to one call per renderer per frame.
                if (!m_ThisFrameRendererList.Contains(r))
                {
                    m_ThisFrameRendererList.Add(r);
                    FadeOut(r);
                }
            }
            #endregion
        }
        // 跟踪碰撞到的物体
        foreach (var col in m_EnteredObjs)
        {
            if (null == col)
            {
                continue;
            }
            var go = col.gameObject;
            if (null == go)
            {
                continue;
            }

            #region
            // 取孩子节点
            Renderer[] tmpRenderers = go.GetComponentsInChildren<Renderer>();
            // Renderers here are not filtered by layer; only the collider's layer was checked, in
            // OnTriggerStay.
            for (int rendererIdx = 0, rendererLen = tmpRenderers.Length; rendererIdx < rendererLen; ++rendererIdx)
            {
                Renderer r = tmpRenderers[rendererIdx];
                if (!m_ThisFrameRendererList.Contains(r))
                {
                    m_ThisFrameRendererList.Add(r);
                    FadeOut(r);
                }
            }
            #endregion
        }

        foreach (Renderer r in m_LastFrameRendererList)
        {
            if (!m_ThisFrameRendererList.Contains(r))
            {
                StartCoroutine(FadeIn(r));
            }
        }
    }

    /// <summary>
    /// Turning off stops all tweens, restores original materials and forgets all state. Both values
    /// also enable or disable the trigger collider.
    /// </summary>
    public void OnTransparentSwitch(bool bOpen)
    {
        if (!bOpen)
        {
            StopAllCoroutines();
            m_LastFrameRendererList.Clear();
            m_ThisFrameRendererList.Clear();
            m_EnteredObjs.Clear();

            foreach (var info in m_AllEffs)
            {
                if (null != info.Value.renderer)
                {
                    info.Value.renderer.sharedMaterials = info.Value.orgMats;
                }
            }
            m_AllEffs.Clear();
        }
        m_Collider.enabled = bOpen;
    }

    /// <summary>
    /// Writes step to every material, then advances it by tweenSpeed × deltaTime × delta × speed.
    /// speed starts at 1 and grows by 10 per second, so the fade accelerates. At tweenSpeed 1.2 and
    /// 60 fps, the first frame adds about 0.02. The loop ends once step leaves [0,1], and the
    /// out-of-range value is never written. Clamping at the start lets a reversed tween resume from
    /// the current step.
    /// </summary>
    IEnumerator TweenAlpha(TweenEffectInfo info)
    {
        float speed = 1;
        info.step = Mathf.Clamp(info.step, 0.0f, 1.0f);
        do
        {
            Material[] mats = info.mats;
            if (mats == null)
            {
                yield break;
            }

            foreach (Material mat in mats)
            {
                if (mat == null) continue;
                mat.SetFloat("_Beg", 1);
                mat.SetFloat("_End", m_TransparentAlpha);
                mat.SetFloat("_Step", info.step);
            }

            info.step += tweenSpeed * Time.deltaTime * info.delta * speed;
            speed += Time.deltaTime * 10;
            yield return null;
        } while (0.0 <= info.step && info.step <= 1.0);
    }

    /// <summary>
    /// Does nothing if the renderer was never faded or is already fading in. Otherwise it reverses
    /// the tween and waits for it to finish. If FadeOut set delta positive during the wait, it
    /// leaves the entry alone; otherwise it restores the original materials and drops the entry.
    /// </summary>
    IEnumerator FadeIn(Renderer r)
    {
        if (null == r)
        {
            yield break;
        }

        //恢复材质
        int renderID = r.GetInstanceID();
        TweenEffectInfo info = null;
        if (!m_AllEffs.TryGetValue(renderID, out info))
        {
            yield break;
        }
        if (info.delta < 0)
        {
            yield break;
        }
        StopCor(info);

        info.delta = -1;
        info.curCoroutine = StartCoroutine(TweenAlpha(info));
        yield return info.curCoroutine;
        if (info.delta > 0)
        {
            yield break;
        }
        //中间等待可能被销毁了
        if (null == r)
        {
            m_AllEffs.Remove(renderID);
            yield break;
        }

        r.sharedMaterials = info.orgMats;
        m_AllEffs.Remove(renderID);
    }

    /// <summary>
    /// An entry already fading out is left running. A fading-in entry is stopped and reversed from
    /// its current step. A new renderer gets fresh tween materials starting at step 0.
    /// </summary>
    void FadeOut(Renderer r)
    {
        if (null == r)
        {
            return;
        }
        int renderID = r.GetInstanceID();
        TweenEffectInfo info = null;
        if (m_AllEffs.TryGetValue(renderID, out info))
        {
            if (info.delta > 0)
            {
                return;
            }
            StopCor(info);
        }
        else
        {
            info = new TweenEffectInfo(r);
            m_AllEffs[renderID] = info;
        }

        info.delta = 1;
        info.curCoroutine = StartCoroutine(TweenAlpha(info));
    }

    /// <summary>
    /// Stops only the TweenAlpha coroutine recorded for this entry.
    /// </summary>
    private void StopCor(TweenEffectInfo info)
    {
        if (info.curCoroutine != null)
        {
            // stop effect
            StopCoroutine(info.curCoroutine);
            info.curCoroutine = null;
        }
    }

    //停止透将时的协程.并还原物体's渲染.
    public void StopAllEff()
    {
        // Original materials are restored before StopAllCoroutines, which also halts pending
        // FadeIn coroutines so they cannot touch the cleared state.
        foreach (var info in m_AllEffs)
        {
            if (info.Value == null)
            {
                continue;
            }

            if (null == info.Value.renderer)
            {
                continue;
            }

            info.Value.renderer.sharedMaterials = info.Value.orgMats;
        }

        StopAllCoroutines();
        m_ThisFrameRendererList.Clear();
        m_LastFrameRendererList.Clear();
        m_EnteredObjs.Clear();
        m_AllEffs.Clear();
    }
}
