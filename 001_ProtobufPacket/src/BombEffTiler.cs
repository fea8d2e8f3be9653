/*
 * Stretches a tiled effect over an x-by-y area. Setup scales the texture tiling and the
 * transform's x and z, then sets each listed particle system's emission to its default rate times
 * the area. RefreshEmitter, run from the editor menu, builds that list from child particle systems
 * not named in mExceptionNames.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary> 修正PS的发射率来匹配背景的大小
/// </summary>
public class BombEffTiler : MonoBehaviour
{
    [SerializeField] private Renderer mRend;
    private float mX, mY;
    [HeaderAttribute("DebugField==========")]
    [SerializeField] private float mTestX = 1;
    [SerializeField] private float mTestZ = 1;

    [SerializeField] private List<EmitterRater> mEmitterRates = new List<EmitterRater>();
    [SerializeField] private List<string> mExceptionNames = new List<string>();

    public void Setup(float x, float y)
    {
        mX = x;
        mY = y;
        if (mRend != null && mRend.material != null)
        {// 重新制作材质
            // Reading Renderer.material gives this renderer its own material instance, so the
            // tiling change does not touch the shared asset.
            mRend.material.SetTextureScale("_MainTex", new Vector2(mX, mY));
        }
        transform.localScale = new Vector3(mX, 1, mY);

        // 自己计算PS的发射率
        // mX * mY * perScaleRate
        if (mEmitterRates != null)
        {
            foreach (var jtem in mEmitterRates)
            {
                var e = jtem.particle.emission;
                var rate = e.rateOverTime;
                // For example, 2 by 3 with a default rate of 10 gives 60 per second, which keeps
                // particle density per unit area constant.
                rate.constant = mX * mY * jtem.defaultEmissionRate;
                e.rateOverTime = rate;
            }
        }
    }

    [ContextMenu("测试发射率")]
    public void TestRate()
    {
        gameObject.SetActive(false);
        Setup(mTestX, mTestZ);
        gameObject.SetActive(true);
    }


    [ContextMenu("刷新ps节点")]
    public void RefreshEmitter()
    {
        // Takes the current constant rates as defaults, so it must run while the systems hold
        // unscaled rates; running it after Setup would build the scale into the defaults.
        mEmitterRates.Clear();
        var ps = GetComponentsInChildren<ParticleSystem>();
        foreach (var item in ps)
        {
            if (mExceptionNames != null && mExceptionNames.Contains(item.gameObject.name))
                continue;

            EmitterRater er = new EmitterRater();
            er.particle = item;
            er.defaultEmissionRate = item.emission.rateOverTime.constant;
            mEmitterRates.Add(er);
        }
    }

    [System.Serializable]
    private class EmitterRater
    {
        public ParticleSystem particle;
        public float defaultEmissionRate;
    }
}
