/*
 * Slides a chat panel root up and down with one position tween, and exposes the live instance
 * through Instance() while enabled. OnEnable records the root's current position as the resting
 * point and computes a raised target. flag tracks which way the next OnBegin moves, and Up and
 * Down each act only from the matching state.
 */
using UnityEngine;

public class ChatTween : MonoBehaviour 
{
    static ChatTween m_Instance = null;
    public GameObject root;
    public TweenPosition m_tween;
    public UISprite m_mainBG;
    public UISprite m_needShowBG;

    private const float KeyboardHeightRefix = 1.2f;  //键盘替补高度修正

    Vector3 SrcPostion = new Vector3();
    Vector3 DecPostion = new Vector3();

    bool flag = true;


    public static ChatTween Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;

        SrcPostion = this.root.transform.position;
        // The target y works out to half the main background height times 1.2. For example, logic
        // height 1000 and background 600 give (500 - (1000 - 600) / 2) * 1.2 = (500 - 200) * 1.2 =
        // 360.
        DecPostion = new Vector3(0, (UIRootAdapter.GetLogicHeight() / 2f - (UIRootAdapter.GetLogicHeight() - m_mainBG.height) / 2f) * KeyboardHeightRefix, 0);
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnBegin()
    {
        if (flag == true)
        {
            //up
            Up();
        }
        else
        {
            //down
            Down();
        }
    }

    public void Up()
    {
        if (flag == true)
        {
            OnEnable();
            m_tween.ResetToBeginning();
            m_tween.from = SrcPostion;
            m_tween.to = DecPostion;
            m_tween.PlayForward();
            flag = false;
        }
    }

    public void Down()
    {
        if (flag == false)
        {
            // The root now sits at the raised point, so the recompute would record that as the
            // source. The earlier resting position is saved here and restored after it.
            Vector3 src = SrcPostion;
            OnEnable();
            SrcPostion = src;
            m_tween.ResetToBeginning();
            m_tween.from = DecPostion;
            m_tween.to = SrcPostion;
            m_tween.PlayForward();
            flag = true;
        }
    }
	
}
