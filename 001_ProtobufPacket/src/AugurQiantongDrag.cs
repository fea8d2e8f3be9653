/*
 * Turns a one-second press, or a shake, into an augur draw request on the fake tube model. A press
 * records the time and plays animation 41, and a release clears the time and plays 40. Once a
 * press has been held for AugurDragTime, Update clears the timer, plays 42 and schedules
 * PlayEndAnimOver one second later. PlayEndAnimOver sends the request and locks the augur root.
 * Init must run first, because Update does nothing while the fake or the transform is unset.
 */
using UnityEngine;

public class AugurQiantongDrag : MonoBehaviour
{
    // 可以调节的参数
    // 静置时间
    const float AugurDragTime = 1f;

    // ---非显示给客户端的---
    // 羊皮卷transf
    Transform m_QianTongTrans;
    Games.LogicObj.Obj_Fake m_QianTongFake;
    // 开始拖动时间
    float m_StartTime = -1;

    // 振动禁制
    static bool m_ShakeForbid = false;

    public static void ClearShakeForbid()
    {
        m_ShakeForbid = false;
    }

    // 初始化
    public void Init(Games.LogicObj.Obj_Fake qiantongFake)
    {
        m_QianTongTrans = transform;
        m_QianTongFake = qiantongFake;
        InitShakeCallback();
    }

    // 初始化摇晃操作
    void InitShakeCallback()
    {
        ShakeMonitor monitor = transform.gameObject.GetComponent<ShakeMonitor>();
        if (null != monitor)
        {
            monitor.SetShakeCallback(new ShakeMonitor.DelOnShake(OnShakeOver));
        }
    }

    // 当前拖动了多久
    float DragTime()
    {
        if (m_StartTime == -1)
            return 0;
        return Time.time - m_StartTime;
    }

    void Update()
    {
        if (m_QianTongFake == null || m_QianTongTrans == null)
            return;

        // Resetting m_StartTime before the Invoke stops this branch from firing again on the next
        // frames.
        if (m_StartTime != -1 && DragTime() >= AugurDragTime)
        {
            m_StartTime = -1;
            if (null != m_QianTongFake)
            {
                m_QianTongFake.PlayAnimation(42, true);
            }
            Invoke("PlayEndAnimOver", AugurDragTime);
        }
    }

    // 开始拖拽了
    void OnDrag(Vector2 delta)
    {
        // 等预测结束发回来之后才能拉下一个
        if (m_StartTime == -1)
            return;

        if (null == m_QianTongFake)
        {
            return;
        }

        if (null != AugurRoot.Ins && !AugurRoot.Ins.AugurCheck(false))
        {
            return;
        }

        // Only single-touch input moves the tube. Mouse input leaves touchCount at zero, so the
        // tube does not move then.
        if (Input.touchCount != 1)
        {
            return;
        }

        Vector2 mPosition = Input.GetTouch(0).position;

        int screenWidth = Screen.width;
        int screenHeight = Screen.height;

        // Touches off screen or within 80 pixels of the top are ignored. At a height of 1080, any
        // y above 1000 is rejected.
        if (mPosition.x < 0 || mPosition.y < 0 || mPosition.x > screenWidth || mPosition.y > screenHeight - 80)
        {
            return;
        }

        if (null != GameManager.CurScene && null != GameManager.CurScene.UICamera_Camera)
        {
            // The touch point is mapped through the UI camera at depth 0, and the tube is placed
            // directly at that point.
            Vector3 position = GameManager.CurScene.UICamera_Camera.ScreenToWorldPoint(new Vector3(mPosition.x, mPosition.y, 0));
            m_QianTongTrans.position = position;
        }
    }

    void PlayEndAnimOver()
    {
        // At tutorial step 6 the step is closed, and augur step 7 is stored on the backpack window
        // for it to use.
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.Augur, 6))
        {
            AugurBackpackWindow.m_TutorialGroupOnDrawAugurOver = Games.GlobeDefine.TutorialGroup.Augur;
            AugurBackpackWindow.m_TutorialStepOnDrawAugurOver = 7;
            TutorialRoot.TutorialOver();
        }
        
        CG_AUGUR_REQ_PAK pak = new CG_AUGUR_REQ_PAK();
        pak.SendPacket();
       
        if (null != AugurRoot.Ins)
        {
            // The lock makes AugurRoot.OnCloseClick ignore closing until OnGetNewAugur clears it.
            AugurRoot.Ins.IsLockForDrawAugur = true;
        }
    }

    // 鼠标拖拽羊皮卷触发OnPress{由于手指无拉动功能只需该函数即可}
    void OnPress(bool press)
    {
        // The draw check runs on both press and release, but asks for a notice only on press. With
        // no draws left, the press is not recorded.
        if (null != AugurRoot.Ins && !AugurRoot.Ins.AugurCheck(press))
        {
            return;
        }

        if (press)
        {
            m_StartTime = Time.time;
            if (null != m_QianTongFake)
            {
                m_QianTongFake.PlayAnimation(41, true);
            }
            
			GameManager.SoundManager.PlaySoundEffect((int)SoundDefine.ENM_CmnSoundEffect.eCMN_Augur);

            if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.Augur, 6))
            {
                TutorialRoot.HideHand();
            }
        }
        else
        {
            m_StartTime = -1f;
            if (null != m_QianTongFake)
            {
                m_QianTongFake.PlayAnimation(40, true);
            }
        }
    }

    // 振动结束之后被呼叫
    void OnShakeOver()
    {
        if (m_ShakeForbid)
            return;

        // The flag is set before the draw check, so a shake made with no draws left still uses up
        // the single allowed shake.
        m_ShakeForbid = true;

        if (null != AugurRoot.Ins && !AugurRoot.Ins.AugurCheck(true))
        {
            return;
        }

        if (null != m_QianTongFake)
        {
            m_QianTongFake.PlayAnimation(42, true);
        }
        // A shake skips the hold timer and goes straight to the end animation and the delayed
        // request.
        Invoke("PlayEndAnimOver", AugurDragTime);
    }
}
