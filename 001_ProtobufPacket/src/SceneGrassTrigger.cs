/*
 * Drives a grass material's wind shader values and adds a short, fading gust when a
 * character-controller object enters the trigger. `Awake` takes this renderer's first material.
 * Outside the cooldown, `OnTriggerEnter` sets the gust from the character's forward direction, the
 * cooldown timer and the starting amplitudes, then starts a single `StartWind` coroutine. About
 * every 0.02 s the coroutine calls `UpdateWind`, which blends the fading gust with `IdleWind` and
 * swings the result with the sine of a growing angle. It writes `_GrassWindLocal` and the
 * amplitude floats. The coroutine ends once the timer runs out and `IdleWind` is zero; idle wind
 * only animates after a first gust.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SceneGrassTrigger : MonoBehaviour
{
    /// <summary>
    /// 静态风力
    /// </summary>
    public Vector3 IdleWind = new Vector4(0,0,0);
    public float IdleWindPower = 1.0f;
    public float TouchWindPower = 0.45f;
    public float fCoolDown = 1.5f;
    public float fFreqDefault = 0.3f;
    public float fDetailAmp;
    public float fBranchAmp;

    //运行时依赖变量
    private Material m_curMaterial;
    //风向
    private Vector3 m_curWind;
    //风力衰减时间
    private float m_windTimer = 0;
    //风力摆动幅度1
    private float m_angle = 0;
    //风力摆动幅度2
    private float m_curDetailAmp = 0;
    //风力摆动幅度3
    private float m_curBranchAmp = 0;
    private float m_detailAmpDelta = 0;
    private float m_branchAmpDelta = 0;

    private Coroutine m_grassCoroutine;

    void Awake()
    {
        MeshRenderer render = this.gameObject.GetComponent<MeshRenderer>();
        if (null != render && (render.materials.Length>0))
        {
            // `materials` gives this renderer its own material instances, so changes here do not
            // touch other grass using the same asset.
            m_curMaterial = render.materials[0];
        }
    }

    void OnTriggerEnter(Collider col)
    {
        if (m_curMaterial == null)
        {
            return; 
        }

        //角色会产生风
        if (col.gameObject.layer == (int)Games.GlobeDefine.GameLayer.CharacterCtrl)
        {
            //CD时间内不可再次产生风
            if (m_windTimer > 0)
            {
                // While `m_windTimer` is above zero, new entries are ignored and the current gust
                // keeps fading.
                return;
            }

            m_curWind = col.transform.forward * TouchWindPower;
            m_angle = 0;
            m_windTimer = fCoolDown;
            m_curDetailAmp = fDetailAmp;
            m_curBranchAmp = fBranchAmp;
            // These rates bring both amplitudes to zero over the cooldown. For example,
            // `fBranchAmp` 0.6 and `fCoolDown` 1.5 give a drop of 0.4 per second.
            m_branchAmpDelta = fBranchAmp / fCoolDown;
            m_detailAmpDelta = fDetailAmp / fCoolDown;

            // Only one coroutine runs; an entry after the cooldown resets the values and the
            // running coroutine picks them up.
            if (m_grassCoroutine == null)
            {
                m_grassCoroutine = StartCoroutine(StartWind());
            }
        }
    }

    IEnumerator StartWind()
    {
        // Deltas come from real time, so the timer and amplitude decay are not affected by
        // `Time.timeScale`.
        float lastTime = Time.realtimeSinceStartup;

        while (true)
        {
            float curTime = Time.realtimeSinceStartup;
            float delaTime = curTime - lastTime;
            m_windTimer -= delaTime;
            lastTime = curTime;

            UpdateWind(delaTime);

            // With a nonzero `IdleWind`, the coroutine keeps running after the gust to animate
            // idle wind.
            if (m_windTimer <= 0.0f && IdleWind == Vector3.zero)
            {
                if (m_grassCoroutine != null)
                {
                    StopCoroutine(m_grassCoroutine);
                }
                m_grassCoroutine = null;

                break;
            }

            yield return new WaitForSeconds(0.02f);
        }
    }

    private void UpdateWind(float deltaTime)
    {
        if (null == m_curMaterial)           
        {
            return; 
        }
       
        Vector4 windLocal = m_curWind;

        if (m_windTimer > 0 && fCoolDown > 0)
        {
            // The angle grows by `fFreqDefault` per tick, not per second, so the swing speed is
            // set by the roughly 0.02 s tick.
            m_angle += fFreqDefault;

            //风力逐渐变小，方向也逐渐趋于稳定
            windLocal = m_curWind * (m_windTimer/fCoolDown) + IdleWind * IdleWindPower;

            // Detail amplitude loses an extra 0.1 per second while positive. For example,
            // `fDetailAmp` 0.3 over a 1.5 s cooldown falls at 0.3 per second and reaches zero at
            // 1.0 s.
            if (m_curDetailAmp > 0)
            {
                m_curDetailAmp -= deltaTime * 0.1f;
            }

            m_curDetailAmp -= deltaTime * m_detailAmpDelta;
            m_curBranchAmp -= deltaTime * m_branchAmpDelta;

            // Clamping keeps the decay from writing negative amplitudes to the shader.
            if (m_curDetailAmp < 0)
            {
                m_curDetailAmp = 0;
            }
            if (m_curBranchAmp < 0)
            {
                m_curBranchAmp = 0;
            }

            // Amplitudes are written only when configured above zero; otherwise the material's own
            // values are left alone.
            if (fDetailAmp > 0)
            {
                m_curMaterial.SetFloat("_fDetailAmp", m_curDetailAmp);
            }
            if (fBranchAmp > 0)
            {
                m_curMaterial.SetFloat("_fBranchAmp", m_curBranchAmp);
            }
        }
        else           
        {
            //风的运行参数
            windLocal = IdleWind * IdleWindPower;
            // After the gust, the full configured amplitudes are restored.
            m_angle += fFreqDefault;

            if (fDetailAmp > 0)
            {
                m_curMaterial.SetFloat("_fDetailAmp", fDetailAmp);
            }
            if (fBranchAmp > 0)
            {
                m_curMaterial.SetFloat("_fBranchAmp", fBranchAmp);
            }
        }

        // The sine runs from −1 to 1, so the wind vector flips direction each half period.
        Color vWind = windLocal *(Mathf.Sin(m_angle));

        //当使用LinearSpace时，Shader中取出的数值需要伽玛两次先支持传入的数值为Setting颜色
        //序，则需处理后再传入。
        if (QualitySettings.activeColorSpace == ColorSpace.Linear)
        {
            vWind.r = Mathf.LinearToGammaSpace(vWind.r);
            vWind.g = Mathf.LinearToGammaSpace(vWind.g);
            vWind.b = Mathf.LinearToGammaSpace(vWind.b);
        }

        m_curMaterial.SetColor("_GrassWindLocal", vWind);
  
    }
}
