/*
 * Represents one environment variant of a scene (ambient light, fog, reflection cubemap, sounds)
 * and applies it to Unity's global RenderSettings whenever it is enabled. Awake registers the node
 * with GameManager.EnvManager and binds its audio. It then keeps the node active only when
 * m_EnvirSceneType matches the default environment in the running scene's table. Overlay instances
 * skip registration; when disabled, they hand the global settings back to the static lastEnv, the
 * most recently enabled non-overlay environment. Without an EnvAdditive parent, the first enable
 * also passes the current lightmaps to LightmapMgr at the end of that frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;

/// <summary>
/// 环境场景
/// </summary>
public class EnvironmentScene : MonoBehaviour
{
    /// <summary>
    /// 环境类型
    /// </summary>
    public int m_EnvirSceneType = -1;
    /// <summary>
    /// 开启雾气
    /// </summary>
    public bool m_bOpenFog = false;

    /// <summary>
    /// 环境光R
    /// </summary>
    public float m_AmbientR = -1f;

    /// <summary>
    /// 环境光G
    /// </summary>
    public float m_AmbientG = -1f;

    /// <summary>
    /// 环境光B
    /// </summary>
    public float m_AmbientB = -1f;

    /// <summary>
    /// 环境光强度
    /// </summary>
    public float m_AmbientIntensity = -0.1f;

    /// <summary>
    /// Euler angles that Update copies onto the current scene's shadow projector root every frame.
    /// </summary>
    public Vector3 shadowProjectorRot;

    /// <summary>
    /// 雾气R
    /// </summary>
    public float m_FogR = -1f;

    /// <summary>
    /// 雾气G
    /// </summary>
    public float m_FogG = -1f;

    /// <summary>
    /// 雾气B
    /// </summary>
    public float m_FogB = -1f;

    /// <summary>
    /// 雾起始
    /// </summary>
    public float m_FogStart = -1f;

    /// <summary>
    /// 雾结束
    /// </summary>
    public float m_FogEnd = -1f;

    public Transform cubeMapRender;
    /// <summary>
    /// Published to shaders as the global _gReflMap texture each time InitSceneLightAndFog runs.
    /// </summary>
    public Cubemap cubemap;

    /// <summary>
    /// Marks a layered environment: it skips registration with EnvManager and the OnDestroy
    /// cleanup, never becomes lastEnv, and reapplies lastEnv's lighting when disabled.
    /// </summary>
    public bool isOverlay;

    protected virtual void Awake()
    {
        // Looked up before the overlay early return, so OnEnable can route overlays through
        // EnvAdditive as well.
        additive = GetComponentInParent<EnvAdditive>();

        if (isOverlay)
            return;

        if (null != GameManager.EnvManager)
        {
            // Registers this node under its type; audio is bound only while EnvManager exists.
            GameManager.EnvManager.SetEnvirNode(m_EnvirSceneType, gameObject);
            //初始化环境的背景音效
            InitSceneSound();
        }

        // static combine
        if(additive == null)
        {
            // Static combining runs only for stand-alone environments; under an EnvAdditive parent
            // it is skipped.
            StaticCombine[] array = GetComponentsInChildren<StaticCombine>();
            foreach (var ele in array)
            {
                ele.Combine();
            }
        }

        // The running scene's row decides visibility; if either the scene row or the environment
        // row is missing, the active state is left as authored.
        Tab_SceneClass SceneTable = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
        if (null != SceneTable)
        {
            // A DefaultEnv of -1 hides this node whatever its type.
            if (SceneTable.DefaultEnv == -1)
            {
                gameObject.SetActive(false);
                return;
            }

            Tab_Environment EnvTable = TableManager.GetEnvironmentByID(SceneTable.DefaultEnv, 0);
            if (null != EnvTable)
            {
                // Only the node whose type equals the default environment's EnvirType stays
                // active; e.g. if DefaultEnv resolves to EnvirType 2, the type-2 node stays and
                // nodes of types 0 and 1 are hidden.
                if (EnvTable.EnvirType == m_EnvirSceneType)
                {
                    gameObject.SetActive(true);
                }
                else
                {
                    gameObject.SetActive(false);
                }
            }
        }
    }

    protected virtual void OnDestroy()
    {
        if (isOverlay)
            return;
        
        // Destroying a non-overlay node clears the manager's environment state.
        if (GameManager.EnvManager != null)
        {
            GameManager.EnvManager.ClearEnv();
        }
    }

    /// <summary>
    /// Most recently enabled non-overlay environment; an overlay reapplies this one's lighting when
    /// the overlay is disabled.
    /// </summary>
    private static EnvironmentScene lastEnv;

    protected EnvAdditive additive;
    /// <summary>
    /// Ensures the lightmap save coroutine starts at most once per instance, even across repeated
    /// enable and disable cycles.
    /// </summary>
    private bool saved;

    protected virtual void OnEnable()
    {
        if (!isOverlay)
        {
            lastEnv = this;
        }

        // Runs for overlays too, so an enabled overlay's non-negative values override the base
        // environment until the overlay is disabled.
        InitSceneLightAndFog();

        // With an EnvAdditive parent, that component receives this node's type; otherwise the
        // lightmaps are registered once.
        if (additive != null)
            additive.Use(m_EnvirSceneType, true, false);
        else if (!saved)
        {
            saved = true;
            StartCoroutine(SaveLightmap());
        }
    }

    protected virtual void OnDisable()
    {
        if(isOverlay)
        {
            // Restores the base environment's globals over whatever the overlay wrote; if no base
            // is recorded, the overlay's settings remain.
            if (lastEnv != null)
                lastEnv.InitSceneLightAndFog();
        }
        else if (lastEnv == this)
            lastEnv = null;
    }

    protected IEnumerator SaveLightmap()
    {
        // The read of LightmapSettings.lightmaps is delayed to the end of the frame in which the
        // node was enabled.
        yield return new WaitForEndOfFrame();

        int[] index;
        // The assigned slot indices are discarded. LightmapMgr keeps the references and creates
        // new slots if too few are free.
        LightmapMgr.Ins.AddLightmap(LightmapSettings.lightmaps, out index);
    }

    public void WarmUp()
    {
        // Renders once through a temporary camera that copies this camera's settings into a 4x4
        // temporary texture, so nothing reaches the screen; the texture is released and the camera
        // object destroyed immediately. Without a camera it does nothing.
        Camera cam = CameraPipeline.MainOrFirstCamera;
        if (cam != null)
        {
            GameObject obj = new GameObject("tmp_camera");
            Camera tmpCamera = obj.AddComponent<Camera>();

            var temp = RenderTexture.GetTemporary(4, 4);
            tmpCamera.CopyFrom(cam);
            tmpCamera.targetTexture = temp;
            tmpCamera.Render();
            tmpCamera.targetTexture = null;
            RenderTexture.ReleaseTemporary(temp);

            GameObject.DestroyImmediate(obj);
        }
    }

    protected virtual void Update()
    {
        // Runs every frame, so a runtime change to shadowProjectorRot shows on the next frame.
        if ((GameManager.CurScene != null) && (GameManager.CurScene.ShadowProjectorRootTrans != null))
        {
            GameManager.CurScene.ShadowProjectorRootTrans.rotation = Quaternion.Euler(shadowProjectorRot);
        }
    }

    /// <summary>
    /// 初始化场景灯光和雾气
    /// </summary>
    public void InitSceneLightAndFog()
    {
        RenderSettings.fog = m_bOpenFog;
        
        // Negative values mean 'unset': each distance is applied only when it is >= 0 and each
        // colour only when all three components are >= 0. The default intensity of -0.1 is skipped
        // too.
        if (m_FogStart >= 0f)
        {
            RenderSettings.fogStartDistance = m_FogStart;
        }
        
        if (m_FogEnd >= 0f)
        {
            RenderSettings.fogEndDistance = m_FogEnd;
        }
        
        if (m_FogR >= 0f && m_FogG >= 0f && m_FogB >= 0f)
        {
            RenderSettings.fogColor = new Color(m_FogR, m_FogG, m_FogB, 1f);
        }
        
        if (m_AmbientR >= 0f && m_AmbientG >= 0f && m_AmbientB >= 0f)
        {
            RenderSettings.ambientLight = new Color(m_AmbientR, m_AmbientG, m_AmbientB, 1f);
        }
        
        if (m_AmbientIntensity >= 0f)
        {
            RenderSettings.ambientIntensity = m_AmbientIntensity;
        }

        // Set unconditionally, so each applied environment replaces the global reflection map with
        // its own cubemap field.
        Shader.SetGlobalTexture("_gReflMap", cubemap);
    }

    /// <summary>
    /// 初始化场景音效
    /// </summary>
    public void InitSceneSound()
    {
        // Without the current scene's SFX array there is nowhere to store sources, so neither
        // effects nor music are set up.
        if (null == GameManager.CurScene || null == GameManager.CurScene.m_SceneEnvSFX)
        {
            return;
        }

        Transform SoundEffectTran = gameObject.transform.Find("SceneSoundEffect");
        if (null == SoundEffectTran)
        {
            // Returning here also skips the SceneSoundBG setup below.
            return;
        }
        else
        {
            // The type is used as an index into the per-type arrays; out-of-range types, including
            // the default -1, are skipped. Each found source takes the sound manager's current SFX
            // enable flag and volume.
            if (m_EnvirSceneType >= 0 && m_EnvirSceneType < GameManager.CurScene.m_SceneEnvSFX.Length)
            {
                GameManager.CurScene.m_SceneEnvSFX[m_EnvirSceneType] = SoundEffectTran.GetComponentsInChildren<AudioSource>();

                for (int i = 0; i < GameManager.CurScene.m_SceneEnvSFX[m_EnvirSceneType].Length; i++)
                {
                    if (GameManager.CurScene.m_SceneEnvSFX[m_EnvirSceneType][i] != null)
                    {
                        GameManager.CurScene.m_SceneEnvSFX[m_EnvirSceneType][i].enabled = GameManager.SoundManager.EnableSFX;
                        GameManager.CurScene.m_SceneEnvSFX[m_EnvirSceneType][i].volume = GameManager.SoundManager.m_sfxVolume;
                    }
                }
            }
        }

        Transform BGMTran = gameObject.transform.Find("SceneSoundBG");
        if (null == BGMTran)
        {
            return;
        }
        else
        {
            // Same pattern for music, using the BGM enable flag and volume.
            if (m_EnvirSceneType >= 0 && m_EnvirSceneType < GameManager.CurScene.m_SceneEnvBGM.Length)
            {
                GameManager.CurScene.m_SceneEnvBGM[m_EnvirSceneType] = BGMTran.GetComponentsInChildren<AudioSource>();

                for (int i = 0; i < GameManager.CurScene.m_SceneEnvBGM[m_EnvirSceneType].Length; i++)
                {
                    if (GameManager.CurScene.m_SceneEnvBGM[m_EnvirSceneType][i] != null)
                    {
                        GameManager.CurScene.m_SceneEnvBGM[m_EnvirSceneType][i].enabled = GameManager.SoundManager.EnableBGM;
                        GameManager.CurScene.m_SceneEnvBGM[m_EnvirSceneType][i].volume = GameManager.SoundManager.m_bgmVolume;
                    }
                }
            }
        }
    }
}
