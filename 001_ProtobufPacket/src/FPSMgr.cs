/*
 * Measures frame rate over windows of 20 seconds of play time. After more than five windows
 * average at or below 18, it offers the player one chance to hide other players in real-time
 * scenes. Accepting sets the shield flag and Display.HidePlayer and refreshes player visibility.
 * CheckCurSceneHide applies the stored choice again on a scene, and UpdateHidePlayers refreshes
 * visibility one second later.
 */
using Games.Table;
using UnityEngine;
using System.Collections;
using Games.GlobeDefine;
using Games.LogicObj;

public class FPSMgr : UIControllerBase<FPSMgr>
{
    private static float m_freqFPSUpdate = 18;

    private float m_timeFlow = 0.0f;

    private float m_AverageTime = 20f;

    private float m_frames = 1;

    private float fps = 0;

    private float m_CurTime = 0;

    private int m_lowCount = 0;

    private bool isNoticed = false;

    void Awake()
    {
        SetInstance(this);
    }

    void Update()
    {
        // Sums per-frame rates scaled by timeScale. For example, a deltaTime of 0.05 at timeScale
        // 1 adds 20. The window value is therefore a mean of per-frame rates, not frames divided
        // by time.
        m_timeFlow += Time.timeScale / Time.deltaTime;
        m_frames++;
        m_CurTime += Time.deltaTime;
        if (m_CurTime > m_AverageTime && m_frames > 0)
        {
            fps = (float)m_timeFlow / m_frames;

            m_frames = 0;
            m_timeFlow = 0;
            m_CurTime = 0;
            if (fps <= m_freqFPSUpdate)
            {
                // Good windows do not reset this count, so any six low windows trigger the check,
                // not only six in a row.
                m_lowCount++;
                if (m_lowCount > 5)
                {
                    m_lowCount = 0;
                    CheckCurScene();
                }
            }
        }
    }


    void CheckCurScene()
    {
        if (GameManager.CurScene == null || !GameManager.CurScene.IsRealTimeScene())
        {
            return;
        }

        if (GameManager.PlayerDataPool.IsShieldPlayer)
        {
            return;
        }

        // The prompt is offered once per component lifetime, whether or not the player accepts it.
        if (isNoticed)
        {
            return;
        }

        if (fps <= m_freqFPSUpdate && ObjManager.ObjOtherPlayerShowList.Count > 0)
        {
            isNoticed = true;
            MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{6886}"),string.Empty, SendGet);
        }
    }

    void SendGet()
    {
        GameManager.PlayerDataPool.IsShieldPlayer = true;
        Display.HidePlayer = true;
        HidePlayers();
    }

    /// <summary>
    /// Needs a live FPSMgr to run the coroutine, so it does nothing until Awake has registered one.
    /// </summary>
    public static void CheckCurSceneHide()
    {
        if (GameManager.CurScene == null || FPSMgr.Instance() == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.IsShieldPlayer && GameManager.CurScene.IsRealTimeScene())
        {
            Games.Utils.CenterNotice(6887);
            Display.HidePlayer = true;
        }
        else
        {
            Display.HidePlayer = false;
        }
        FPSMgr.Instance().StartCoroutine(FPSMgr.UpdateHidePlayers());
    }

    public static IEnumerator UpdateHidePlayers()
    {
        yield return new WaitForSeconds(1f);
        ObjManager.UpdateHidePlayers();
    }

    void HidePlayers()
    {
        ObjManager.UpdateHidePlayers();
    }

    void OnDestroy()
    {
        StopCoroutine(UpdateHidePlayers());
        Release();
    }
}
