/*
 * Raises and lowers an emoji panel together with the main chat panel, using two position tweens.
 * OnEnable measures both backgrounds and derives an up point and a down point for each tween.
 * OnBegin sets from and to on each tween according to flag, plays both forward and toggles flag,
 * so calls alternate between raising and lowering. In OnBegin a null tween is skipped.
 */
using UnityEngine;

public class EmojTween : MonoBehaviour
{
    static EmojTween m_Instance = null;
    public GameObject m_MainRoot;//主页面Root
    public TweenPosition m_tweenMain;
    public TweenPosition m_tweenEmoj;
    public UISprite m_mainBG;
    public UISprite m_needShowBG;

    float m_EmojBGHeight;
    float m_MainBGHeight;
    float m_distence;

    Vector3 UPPostionMain = new Vector3();
    Vector3 DownPostionMain = new Vector3();
    Vector3 UPPostion = new Vector3();
    Vector3 DownPostion = new Vector3();

    bool flag = true;

    public static EmojTween Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        m_EmojBGHeight = m_needShowBG.height;
        m_MainBGHeight = m_mainBG.height;

        // Spare height beside the main background minus the emoji panel height. For example, logic
        // height 1000, main 600 and emoji 300 give 200 - 300 = -100, and a negative value takes
        // the branch below that also moves the main panel.
        m_distence = (UIRootAdapter.GetLogicHeight() - m_MainBGHeight) / 2 - m_EmojBGHeight;

        // A positive start y is pulled back to 0, or to -68 when x is nonzero, before the up and
        // down points are taken from it.
        if (m_tweenEmoj.from.y > 0)
        {
            if (m_tweenEmoj.from.x == 0)
            {
                m_tweenEmoj.from = new Vector3(m_tweenEmoj.from.x, 0, m_tweenEmoj.from.z);
            }
            else
            {
                m_tweenEmoj.from = new Vector3(m_tweenEmoj.from.x, -68, m_tweenEmoj.from.z);
            }
        }
        // The raised emoji point sits one emoji-panel height above the start y.
        UPPostion = new Vector3(m_tweenEmoj.from.x, m_EmojBGHeight + m_tweenEmoj.from.y, 0);
        DownPostion = new Vector3(m_tweenEmoj.from.x, m_tweenEmoj.from.y, 0);

        if (m_distence < 0f)
        {
            // With distance -100, the main panel's up point is 100 above its start y.
            UPPostionMain = new Vector3(m_tweenMain.from.x, m_tweenMain.from.y - m_distence, m_tweenMain.from.z);
            DownPostionMain = new Vector3(m_tweenMain.from.x, m_tweenMain.from.y, m_tweenMain.from.z);
            // If the start y already equals -distance, the tween was left raised: with from.y 100
            // and distance -100, up would be 200. In that case the current point is kept as up and
            // down is set 100 lower, at 0.
            if (UPPostionMain.y == -2 * m_distence)
            {
                UPPostionMain = new Vector3(m_tweenMain.from.x, m_tweenMain.from.y, m_tweenMain.from.z);
                DownPostionMain = new Vector3(m_tweenMain.from.x, m_tweenMain.from.y + m_distence, m_tweenMain.from.z);
            }
        }
        else
        {
            // With enough room, the main tween's existing from and to are used unchanged.
            UPPostionMain = m_tweenMain.from;
            DownPostionMain = m_tweenMain.to;
        }
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    public void OnBegin()
    {
        if (flag == true)
        {
            if (m_tweenMain != null)
            {
                m_tweenMain.ResetToBeginning();
                m_tweenMain.from = DownPostionMain;
                m_tweenMain.to = UPPostionMain;
            }
            if (m_tweenEmoj != null)
            {
                m_tweenEmoj.ResetToBeginning();
                m_tweenEmoj.from = DownPostion;
                m_tweenEmoj.to = UPPostion;
            }
        }
        else
        {
            if (m_tweenMain != null)
            {
                m_tweenMain.ResetToBeginning();
                m_tweenMain.from = UPPostionMain;
                m_tweenMain.to = DownPostionMain;
            }
            if (m_tweenEmoj != null)
            {
                m_tweenEmoj.ResetToBeginning();
                m_tweenEmoj.from = UPPostion;
                m_tweenEmoj.to = DownPostion;
            }
        }
        if (m_tweenMain != null)
        {
            m_tweenMain.PlayForward();
        }
        if (m_tweenEmoj != null)
        {
            m_tweenEmoj.PlayForward();
        }

        flag = !flag;
    }

}
