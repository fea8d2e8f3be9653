/*
 * Keeps one static instance and its UI root alive across scene loads until OnDestroyScene destroys
 * both. Awake overwrites the static reference with the newest instance, and both OnDestroy and
 * OnDestroyScene clear it.
 */
using UnityEngine;

public class GameSceneLogic: MonoBehaviour
{
    private static GameSceneLogic m_instance = null;

    public GameObject uiRoot;

    public static GameSceneLogic Instance()
    {
        return GameSceneLogic.m_instance;
    }

    private void Awake()
    {
        GameSceneLogic.m_instance = this;
        GameObject.DontDestroyOnLoad(base.gameObject);
        GameObject.DontDestroyOnLoad(this.uiRoot);
    }

    private void OnDestroy()
    {
        GameSceneLogic.m_instance = null;
    }

    public void OnDestroyScene()
    {
        GameSceneLogic.m_instance = null;
        GameObject.DestroyImmediate(base.gameObject);
        GameObject.DestroyImmediate(this.uiRoot);
    }
}
