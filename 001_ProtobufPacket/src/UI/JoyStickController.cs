using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// The joystick window: the stick that moves the main player, shown or hidden with ShowRocker, and
/// the move tutorial's steps on it.
/// </summary>
public class JoyStickController : MonoBehaviour
{
    private static JoyStickController m_Instance = null;

    public JoyStick m_JoyStick;
    public UISprite m_JoyStickIcon;
    /// <summary>
    /// The stick and its background; ShowRocker shows and hides it.
    /// </summary>
    public GameObject m_RockerRoot;
    public UITweener m_ShowTween;

    public static JoyStickController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        if (m_Instance == this)
        {
            m_Instance = null;
        }
    }

    /// <summary>
    /// bTween plays the show or hide tween, when there is one; a hidden stick lets go first.
    /// </summary>
    public static void ShowRocker(bool bShow, bool bTween = true)
    {
        if (m_Instance == null || m_Instance.m_RockerRoot == null)
        {
            return;
        }
        if (!bShow)
        {
            m_Instance.ReleaseJoyStick();
        }
        m_Instance.m_RockerRoot.SetActive(bShow);
        if (bTween && m_Instance.m_ShowTween != null)
        {
            m_Instance.m_ShowTween.Play(bShow);
        }
    }

    /// <summary>
    /// Lets go of the stick, so the player stops.
    /// </summary>
    public void ReleaseJoyStick()
    {
        if (m_JoyStick != null)
        {
            m_JoyStick.HandlePress(false);
        }
    }

    /// <summary>
    /// The move tutorial goes on as each step closes: turning the camera, then the stick, then the
    /// closing words.
    /// </summary>
    public void UpdateTutorialOnAutoClose()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.MoveRot, GlobeVar.TutorialMoveRot_Step_MoveCamRot))
        {
            if (m_JoyStickIcon != null)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.MoveRot, GlobeVar.TutorialMoveRot_Step_MoveJoyStick, m_JoyStickIcon.gameObject, m_JoyStickIcon.width, m_JoyStickIcon.height);
            }
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.MoveRot, GlobeVar.TutorialMoveRot_Step_MoveJoyStick))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.MoveRot, GlobeVar.TutorialMoveRot_Step_Desc);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.MoveRot, GlobeVar.TutorialMoveRot_Step_Desc))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// With the spirit full in the first story copies, holding the stick changes the scene; the
    /// first of those tutorials not yet done points at the stick.
    /// </summary>
    public void UpdateTutotialOnStoryCopySpiritFull()
    {
        if (m_JoyStickIcon == null)
        {
            return;
        }
        if (!TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene_2, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene_2, 1, null, 0, 0, m_JoyStickIcon.gameObject);
        }
        else if (!TutorialManager.IsTutorialComplete(TutorialGroup.StoryCopyScene_3, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StoryCopyScene_3, 1, null, 0, 0, m_JoyStickIcon.gameObject);
        }
    }
}
