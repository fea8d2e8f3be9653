using Games.Table;
using UnityEngine;

/// <summary>
/// Plays the scene's cutscenes by their Cutscene table id: the row's prefab (MainCilpName, under
/// Cutscene/) and sound, for the row's Duration at the current speed. When it ends, or is ended
/// early by OnCutsceneOver, the prefab goes and the caller's callback gets its parameter.
/// </summary>
public class CutsceneManager : MonoBehaviour
{
    public delegate void OnCutsceneFinish(object param);

    private Tab_Cutscene m_CurCutscene = null;
    private GameObject m_CutsceneObj = null;
    private OnCutsceneFinish m_OnFinish = null;
    private object m_FinishParam = null;
    private float m_Elapsed = 0f;
    private float m_Speed = 1f;
    private bool m_IsFinish = true;

    public bool IsFinish
    {
        get { return m_IsFinish; }
    }

    public void PlayCutscene(int cutsceneId, OnCutsceneFinish onFinish = null, object param = null, bool bFromStory = false, CutsceneDialogController.InitData initData = null)
    {
        if (!m_IsFinish)
        {
            OnCutsceneOver(false);
        }
        m_OnFinish = onFinish;
        m_FinishParam = param;
        m_Elapsed = 0f;
        m_Speed = 1f;
        m_CurCutscene = TableManager.GetCutsceneByID(cutsceneId, 0);
        if (m_CurCutscene == null)
        {
            LogModule.ErrorLog("CutsceneManager: no cutscene " + cutsceneId);
            m_IsFinish = false;
            OnCutsceneOver(false);
            return;
        }
        m_IsFinish = false;
        if (!string.IsNullOrEmpty(m_CurCutscene.MainCilpName))
        {
            m_CutsceneObj = AssetManager.LoadObj("Cutscene/" + m_CurCutscene.MainCilpName, transform, m_CurCutscene.MainCilpName);
        }
        if (m_CurCutscene.SoundId > 0 && GameManager.SoundManager != null)
        {
            GameManager.SoundManager.PlaySoundEffect(m_CurCutscene.SoundId);
        }
    }

    public void SpeedCurCutscene(float speed)
    {
        m_Speed = speed;
    }

    void Update()
    {
        if (m_IsFinish || m_CurCutscene == null)
        {
            return;
        }
        m_Elapsed += Time.deltaTime * m_Speed;
        if (m_Elapsed >= m_CurCutscene.Duration)
        {
            OnCutsceneOver(true);
        }
    }

    // bNormal: the cutscene ran to its end rather than being stopped
    public void OnCutsceneOver(bool bNormal)
    {
        if (m_IsFinish)
        {
            return;
        }
        m_IsFinish = true;
        m_CurCutscene = null;
        if (m_CutsceneObj != null)
        {
            Destroy(m_CutsceneObj);
            m_CutsceneObj = null;
        }
        OnCutsceneFinish onFinish = m_OnFinish;
        object param = m_FinishParam;
        m_OnFinish = null;
        m_FinishParam = null;
        if (onFinish != null)
        {
            onFinish(param);
        }
    }
}
