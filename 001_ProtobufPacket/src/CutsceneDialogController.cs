/*
 * Shows a cutscene's timed subtitle rows and drives its skip and speed buttons. InitUI loads the
 * rows for an id and records the cutscene start time. Update then waits for each row's StartTime,
 * counted from the cutscene start, and calls Play to show its text and voice. Once Duration has
 * passed since Play, it calls Stop, which moves to the next row until none remain. Callers can set
 * ms_initData before the UI is enabled to choose speed options; it is consumed once. Instance
 * returns the controller only while it is enabled.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;
using Games;
using Games.Table;

public class CutsceneDialogController : MonoBehaviour
{
    public UILabel m_szContentLabel;
    public GameObject m_SkipBtn;
    public UISprite m_SpeedBtnIcon;
    public GameObject m_btnSpeed;

    private List<Tab_CutsceneDialog> m_CutsceneDialog = null;
    /// <summary>
    /// Index into m_CutsceneDialog; it stays -1 until InitUI loads rows.
    /// </summary>
    int m_nCurIndex = -1;
    /// <summary>
    /// Play does nothing while this is 0 or less, so rows show only after InitUI supplies a
    /// positive start time.
    /// </summary>
    float m_fCurCutsceneStartTime = 0.0f;
    float m_fCurStepStartTime = 0.0f;
    Tab_CutsceneDialog m_curCutSceneDialog = null;
    bool m_bPlaying = false;
    bool m_bCanSkip = false;

    public bool m_bEnableSpeedUp = false;
    public bool m_bSyncWithStory = false;

    bool m_bIsSpeeding = false;
    public bool IsSpeeding{get{return m_bIsSpeeding;}}

    public class InitData
    {
        public bool enableSpeedUp = false;
        public bool useStorySpeed = false;
    }

    /// <summary>
    /// Read and cleared by UpdateWithStaticData, so each InitData affects only the next enable or
    /// InitUI.
    /// </summary>
    public static InitData ms_initData = null;


    static CutsceneDialogController m_Instance = null;
    public static CutsceneDialogController Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;

        UpdateWithStaticData();
        // OnSpeedClick stores level 3 for normal speed and 5 for high, so a stored level above 3
        // starts the cutscene at high speed.
        if (m_bSyncWithStory && PlayerPreferenceData.StorySpeedLv > 3)
        {
            ChangeHighSpeed();
        }
        else
        {
            ChangeNormalSpeed();
        }
    }

    void OnDisable()
    {
        m_Instance = null;
        // With the current row cleared, Update does nothing until InitUI runs again.
        m_CutsceneDialog = null;
        m_curCutSceneDialog = null;
        m_bPlaying = false;
    }

    void Update()
    {
        if (m_curCutSceneDialog == null)
            return;

        if (!m_bPlaying)
        {
            // StartTime is measured from the cutscene start, not from the previous row. Example:
            // start at Time.time 100 and StartTime 2.5 means the row plays at 102.5 or later.
            if (Time.time - m_fCurCutsceneStartTime >= m_curCutSceneDialog.StartTime)
            {
                Play();
            }
        }
        else
        {
            // Duration is measured from when Play showed the row.
            if (Time.time - m_fCurStepStartTime >= m_curCutSceneDialog.Duration)
            {
                Stop();
            }
        }
    }

    void Play()
    {
        if (m_nCurIndex < 0 || m_nCurIndex >= m_CutsceneDialog.Count)
            return;

        if (m_fCurCutsceneStartTime <= 0.0f) // 故事没开始播放
            return;

        m_curCutSceneDialog = m_CutsceneDialog[m_nCurIndex];
        if (m_curCutSceneDialog != null)
        {
            // An empty speaker shows the content alone. Speaker "-9999" is replaced by the main
            // player's role name, and nothing is written if there is no main player. Any other
            // speaker is formatted with the content through dictionary entry "#{32}".
            if (m_curCutSceneDialog.Speaker.Length == 0)
                m_szContentLabel.text = m_curCutSceneDialog.Content;
            else
            {
                if (m_curCutSceneDialog.Speaker == "-9999")
                {
                    if (null != ObjManager.MainPlayer)
                    {
                        m_szContentLabel.text = StrDictionary.GetClientDictionaryString("#{32}", ObjManager.MainPlayer.RoleName, m_curCutSceneDialog.Content);
                    }
                }
                else
                {
                    m_szContentLabel.text = StrDictionary.GetClientDictionaryString("#{32}", m_curCutSceneDialog.Speaker, m_curCutSceneDialog.Content);
                }
            }
            //声音
            if (m_curCutSceneDialog.VoiceSound > 0)
            {
                GameManager.SoundManager.PlayRealSound(m_curCutSceneDialog.VoiceSound);
            }
        }

        // Records when this row started, for the Duration check in Update.
        m_fCurStepStartTime = Time.time;
        m_bPlaying = true;
    }
    void Stop()
    {
        if (m_curCutSceneDialog != null && m_curCutSceneDialog.VoiceSound > -1)
        {
            GameManager.SoundManager.StopRealSound();
        }
        // Moves to the next row; after the last row the current row becomes null, which stops
        // Update.
        ++m_nCurIndex;
        if (m_nCurIndex < m_CutsceneDialog.Count)
        {
            m_curCutSceneDialog = m_CutsceneDialog[m_nCurIndex];
        }
        else
        {
            m_curCutSceneDialog = null;
        }

        m_szContentLabel.text = string.Empty;
        m_bPlaying = false;
    }

    /// <summary>
    /// Applies any pending static options and sets the visibility of the skip and speed buttons.
    /// Then it loads the rows for the id. An id of -1 with no rows returns quietly; any other
    /// missing id logs an error. Both return before the start time and index are set.
    /// </summary>
    public void InitUI(int nCutsceneDialogID, float fCurCutSceneStartTime, bool bCanSkip)
    {
        UpdateWithStaticData();

        m_bCanSkip = bCanSkip;
        m_SkipBtn.SetActive(m_bCanSkip);
        m_btnSpeed.SetActive(m_bEnableSpeedUp);

        m_CutsceneDialog = TableManager.GetCutsceneDialogByID(nCutsceneDialogID);
        if (m_CutsceneDialog == null)
        {
            if (nCutsceneDialogID != -1)
                LogModule.ErrorLog("CutSceneDialog Error", true);

            return;
        }
        m_fCurCutsceneStartTime = fCurCutSceneStartTime;
        m_nCurIndex = 0;
        m_bPlaying = false;
        // An empty row list returns here, before a current row is chosen.
        if (m_nCurIndex < 0 || m_nCurIndex >= m_CutsceneDialog.Count)
            return;

        m_curCutSceneDialog = m_CutsceneDialog[m_nCurIndex];
    }

    void UpdateWithStaticData()
    {
        // Copies the pending options once, then clears them so later enables keep the current
        // field values.
        if (ms_initData != null)
        {
            m_bEnableSpeedUp = ms_initData.enableSpeedUp;
            m_bSyncWithStory = ms_initData.useStorySpeed;
            ms_initData = null;
        }
    }

    public void Skip()
    {
        if (!m_bCanSkip)
            return;

        // A skip is ignored while the STORY cooldown is running; otherwise it ends the cutscene
        // through the scene's CutsceneManager with true.
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.STORY))
        {
            return;
        }

        if (null != GameManager.CurScene && null != GameManager.CurScene.CutsceneManager)
            GameManager.CurScene.CutsceneManager.OnCutsceneOver(true);
    }

    public void OnSpeedClick()
    {
        if (GameManager.CurScene == null)
            return;

        // Toggles the speed. With story sync on, it also stores story speed level 3 or 5, which
        // OnEnable reads the next time the UI is enabled.
        if (m_bIsSpeeding)
        {
            ChangeNormalSpeed();
            if (m_bSyncWithStory == true)
                PlayerPreferenceData.StorySpeedLv = 3;
        }
        else
        {
            ChangeHighSpeed();
            if (m_bSyncWithStory == true)
                PlayerPreferenceData.StorySpeedLv = 5;
        }
        // Scales the running cutscene to the game speed that results from the level just set.
        GameManager.CurScene.CutsceneManager.SpeedCurCutscene(GameManager.GetGameSpeed());
    }

    void ChangeNormalSpeed()
    {
        m_bIsSpeeding = false;
        // Level 0 is normal speed and level 2 is high; the playing voice is re-timed to the new
        // game speed and the button icon is swapped.
        GameManager.GameSpeedLv = 0;
        GameManager.SoundManager.SpeedCurRealSound(GameManager.GetGameSpeed());
        m_SpeedBtnIcon.spriteName = "Synopsis_08";
    }

    void ChangeHighSpeed()
    {
        m_bIsSpeeding = true;
        GameManager.GameSpeedLv = 2;
        GameManager.SoundManager.SpeedCurRealSound(GameManager.GetGameSpeed());
        m_SpeedBtnIcon.spriteName = "Synopsis_09";
    }
}
