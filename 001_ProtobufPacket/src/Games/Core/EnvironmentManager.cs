using System.Collections.Generic;
using Games.Table;
using UnityEngine;

/// <summary>
/// The environment of the running scene (GameManager.EnvManager): day, night and the other
/// looks. Each look is a node of the scene (an EnvironmentScene registers itself by its type);
/// switching to a Tab_Environment row shows the node of its type and hides the others. A switch
/// that is not immediate takes SWITCH_TIME seconds, during which IsSwitching is true.
/// </summary>
public class EnvironmentManager : MonoBehaviour
{
    private const float SWITCH_TIME = 1f;

    private Dictionary<int, GameObject> m_EnvirNodes = new Dictionary<int, GameObject>();
    private float m_SwitchTimeLeft = 0f;
    private bool m_bNodeVisible = true;

    public Tab_Environment CurEvnTable { get; private set; }
    public int CurEnvId { get; private set; }
    // the fog of the shown node
    public FakeGlobalFog Fog { get; private set; }

    public static bool IsSameEnvType(int envId1, int envId2)
    {
        Tab_Environment env1 = TableManager.GetEnvironmentByID(envId1, 0);
        Tab_Environment env2 = TableManager.GetEnvironmentByID(envId2, 0);
        return null != env1 && null != env2 && env1.EnvirType == env2.EnvirType;
    }

    public void SetEnvirNode(int envirType, GameObject node)
    {
        m_EnvirNodes[envirType] = node;
    }

    public GameObject GetEnvirNode(int envirType)
    {
        GameObject node;
        return m_EnvirNodes.TryGetValue(envirType, out node) ? node : null;
    }

    // the scene's default environment, at once
    public void SetDefault()
    {
        Tab_SceneClass sceneClass = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
        if (null != sceneClass && sceneClass.DefaultEnv != -1)
        {
            Switch(sceneClass.DefaultEnv, true);
        }
    }

    public void Switch(int envId, bool bImmediate = false)
    {
        Tab_Environment env = TableManager.GetEnvironmentByID(envId, 0);
        if (null == env)
        {
            return;
        }
        bool bChange = null == CurEvnTable || CurEvnTable.EnvirType != env.EnvirType;
        CurEvnTable = env;
        CurEnvId = envId;
        ShowCurNode();
        if (!bImmediate && bChange)
        {
            m_SwitchTimeLeft = SWITCH_TIME;
            if (env.SwitchSoundID > 0 && null != GameManager.SoundManager)
            {
                GameManager.SoundManager.PlaySoundEffect(env.SwitchSoundID);
            }
        }
    }

    public bool IsSwitching()
    {
        return m_SwitchTimeLeft > 0f;
    }

    public void FinishSwitching()
    {
        m_SwitchTimeLeft = 0f;
    }

    public void SetCurEnvNodeVisible(bool bVisible)
    {
        m_bNodeVisible = bVisible;
        ShowCurNode();
    }

    private void ShowCurNode()
    {
        Fog = null;
        foreach (KeyValuePair<int, GameObject> pair in m_EnvirNodes)
        {
            if (null == pair.Value)
            {
                continue;
            }
            bool bCur = null != CurEvnTable && pair.Key == CurEvnTable.EnvirType;
            pair.Value.SetActive(bCur && m_bNodeVisible);
            if (bCur)
            {
                Fog = pair.Value.GetComponentInChildren<FakeGlobalFog>(true);
            }
        }
    }

    // the scene's nodes are gone
    public void ClearEnv()
    {
        m_EnvirNodes.Clear();
        Fog = null;
    }

    public void OnLeaveScene()
    {
        FinishSwitching();
        ClearEnv();
        CurEvnTable = null;
        CurEnvId = -1;
        m_bNodeVisible = true;
    }

    void Update()
    {
        if (m_SwitchTimeLeft > 0f)
        {
            m_SwitchTimeLeft -= Time.deltaTime;
        }
    }
}

public static partial class GameManager
{
    public static EnvironmentManager EnvManager { get; private set; }

    static partial void InitEnvManager(GameObject host)
    {
        EnvManager = host.AddComponent<EnvironmentManager>();
    }
}
