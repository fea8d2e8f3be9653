/*
 * Forwards joystick press and drag input to a JoyStick and, in allowed scenes, turns a held press
 * into a gather action. A press starts a pressTime coroutine; if no drag or release cancels it
 * first, isChange is set and the gather controller gets a ChangeEvn callback. In disallowed
 * scenes, a held press shows a center notice after noticeTime instead.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class JoyStickPressDesk : MonoBehaviour
{
    public JoyStick m_JoyStick;
    public float pressTime = 1.5f;
    public float noticeTime = 1.5f;
    public PlayerFrameGatherController m_gatherController;
    private Coroutine ChangeEnvCor;
    private Coroutine noticeCor;
    bool isChange = false;

    private void OnPress(bool press)
    {

        m_JoyStick.HandlePress(press);
        isChange = false;

        // Both pending timers are stopped on every press or release, so an early release cancels
        // the gather and a new press restarts the countdown.
        if (ChangeEnvCor != null)
        {
            StopCoroutine(ChangeEnvCor);
            ChangeEnvCor = null;
        }

        if (noticeCor != null)
        {
            StopCoroutine(noticeCor);
            noticeCor = null;
        }

        if (CheckScene())
        {
            if (press)
            {
                ChangeEnvCor = StartCoroutine(ChangeEnv());
            }
            else
            {
                if (ChangeEnvCor != null) StopCoroutine(ChangeEnvCor);
                // Runs on every release in an allowed scene, whether or not the gather had
                // started.
                m_gatherController.OnGatherRelease();
            }                

        }
        else
        {
            if (press)
            {
                noticeCor = StartCoroutine(ShowNotice());
            }
        }
    }

    private void OnDrag(Vector2 delta)
    {
        // Once the hold has triggered the gather, drags neither move the joystick nor cancel
        // anything.
        if (isChange)
            return;
        m_JoyStick.HandleDrag(delta);
        if (ChangeEnvCor != null)
        {
            StopCoroutine(ChangeEnvCor);
            ChangeEnvCor = null;
        }

        if (noticeCor != null)
        {
            StopCoroutine(noticeCor);
            noticeCor = null;
        }
    }

    public IEnumerator ChangeEnv()
    {
        yield return new WaitForSeconds(pressTime);
        // With pressTime 1.5, holding still for 1.5 seconds sets this even when no ChangeEvn
        // source exists below.
        isChange = true;
        // Story cutscene scenes take ChangeEvn from StoryLevelNewUI, and all other scenes take it
        // from PlayerFrameGatherController.Ins.
        if (GameManager.CurScene != null && GameManager.CurScene.IsStoryCsScene())
        {
            if (StoryLevelNewUI.Ins != null)
            {
                m_gatherController.OnGatherPressed(StoryLevelNewUI.Ins.ChangeEvn);                
            }
        }
        else
        {
            if (PlayerFrameGatherController.Ins != null)
            {
                m_gatherController.OnGatherPressed(PlayerFrameGatherController.Ins.ChangeEvn);
            }
        }
        
    }

    public IEnumerator ShowNotice()
    {
        yield return new WaitForSeconds(noticeTime);
        Games.Utils.CenterNotice(8499, false);
    }


    /// <summary>
    /// Lobby and non-defender real-time scenes allow the gather, and story cutscene scenes allow it
    /// only with loaded data whose IsFullSpirit is true.
    /// </summary>
    public bool CheckScene()
    {

        if (GameManager.CurScene == null) return false;
        if (GameManager.CurScene.IsStoryScene())
        {
            return false;
        }
        if (GameManager.CurScene.IsLobby())
        {
            return true;
        }
        if (GameManager.CurScene.IsRealTimeScene())
        {
            if (GameManager.CurScene.IsDefenderScene()) return false;
            return true;
        }
        if (GameManager.CurScene.IsStoryCsScene())
        {
            StoryLevelData curStoryLevelData = GameManager.PlayerDataPool.m_StoryLevelData;
            if (curStoryLevelData == null) return false;
            return GameManager.PlayerDataPool.m_StoryLevelData.IsFullSpirit;
        }
        return false;

    }
}
