/*
 * Drives an augur draw as a single coroutine and cleans up the draw environment it loads.
 * BeginDraw stops any running coroutine before starting a new one. BreakDraw stops the current
 * coroutine and runs the same cleanup as a normal finish. SwitchEnviroment loads the environment
 * prefab and keeps its AugurDrawEnv. DrawFinished ends that environment, destroys its object and
 * clears the field, so repeated calls do nothing. InitData groups the effect table rows by type.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class AugurDrawEffect : MonoBehaviour
{
    public float[] m_EffectTime;
    public UIPlayEffect[] m_AugurEffect;
    public UIPlayEffect m_DisappearEffect;
    public UIPlayEffect m_BagEffect;
    //just for record
    enum EffectStage
    {
        Qian,       //启动黑屏, 签展示
        Xiaoshi,    //签消逝
        Circle,     //法阵
        Explode,    //小爆炸与白光
        Max,
    }
    
    AugurDrawEnv m_augurDrawEnv = null;
    Coroutine m_coroutine = null;
    /// <summary>
    /// Holds the valid effect rows grouped by their Type. InitData fills it once.
    /// </summary>
    Dictionary<int, List<Tab_AugurEffect>> m_augurEffectTypeDict = new Dictionary<int, List<Tab_AugurEffect>>();

    public void BeginDraw(int buffID, int starID)
    {
        // Stopping the old coroutine first keeps two draws from running on this component at the
        // same time.
        if (null != m_coroutine) StopCoroutine(m_coroutine);
        m_coroutine = StartCoroutine(DrawAugur(buffID, starID));
    }

    public void BreakDraw()
    {
        if (null != m_coroutine)
        {
            StopCoroutine(m_coroutine);
            m_coroutine = null;
            // Cleanup runs only when a draw was in progress. A second BreakDraw call finds
            // m_coroutine null and does nothing.
            DrawFinished();
        }
    }

    IEnumerator DrawAugur(int buffID, int starID)
    {
        yield break;
    }

    void InitData()
    {
        // The dictionary is built only while it is empty, so later calls reuse the existing
        // grouping.
        if (m_augurEffectTypeDict.Count == 0)
        {
            Dictionary<int, List<Tab_AugurEffect>> dict = TableManager.GetAugurEffect();
            foreach (var pair in dict)
            {
                // Only the first row of each table entry is used, and only when its IsValid is
                // exactly 1. Null or empty lists are skipped.
                if (null == pair.Value || pair.Value.Count <= 0 || null == pair.Value[0] || 1 != pair.Value[0].IsValid)
                    continue;
                List<Tab_AugurEffect> list = null;
                if (m_augurEffectTypeDict.TryGetValue(pair.Value[0].Type, out list))
                {
                    list.Add(pair.Value[0]);
                }
                else
                {
                    m_augurEffectTypeDict.Add(pair.Value[0].Type, new List<Tab_AugurEffect>() { pair.Value[0] });
                }
            }
        }
    }

    IEnumerator SwitchEnviroment()
    {
        GameObject enviromentObj = AssetManager.LoadObj("ScenePoint/AugurDrawEnvRoot", string.Empty, false);//解算场景资源包
        if (null == enviromentObj)
        {
            LogModule.ErrorLog("Load AugurDrawEnvRoot.prefab Failed", true);
            yield break;
        }

        m_augurDrawEnv = enviromentObj.GetComponent<AugurDrawEnv>();
        // With depth-only clearing, the environment camera draws over whatever the other cameras
        // have already rendered.
        if(null != m_augurDrawEnv && null != m_augurDrawEnv.m_camera)
            m_augurDrawEnv.m_camera.clearFlags = CameraClearFlags.Depth;
    }

    IEnumerator BackEnviroment()
    {
        DrawFinished();
        yield return null;
    }

    void DrawFinished()
    {
        if (null != m_augurDrawEnv)
        {
            // End re-enables the environment's stored main camera, if it has one, before the
            // environment object is destroyed.
            m_augurDrawEnv.End();
            Destroy(m_augurDrawEnv.gameObject);
            m_augurDrawEnv = null;
        }
    }

}
