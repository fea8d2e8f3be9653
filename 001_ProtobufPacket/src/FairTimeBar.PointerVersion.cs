/*
 * Horizontal timer bar for the fair round. While running, and while FairController is not paused,
 * the pointer moves from x = 0 to the bar width at width / maxTime units per second. Reaching the
 * end clamps the pointer and calls TimeBarOver, again on each frame while m_IsGoing stays true.
 * Time and pointer x convert linearly into each other. Init must run before Go, because
 * m_MoveSpeed stays zero until then and Update does nothing.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

public class FairTimeBar : MonoBehaviour
{
    public UISprite m_BGSprite;
    public Transform m_ChanceTrans;
    public Transform m_PointTrans;

    float m_MaxTime = 0f;
    float m_ChanceTime = 0f;
    float m_MoveSpeed = 0f;
    bool m_IsGoing = false;

	void Update () 
    {
        if (!m_IsGoing || m_MoveSpeed <= 0f || Time.deltaTime <= 0f)
        {
            return;
        }
        if (FairController.Instance != null && FairController.Instance.IsPause == true)
        {
            return;
        }

        Vector3 trans = m_PointTrans.localPosition;
        trans.x += m_MoveSpeed * Time.deltaTime;
        if (trans.x < m_BGSprite.width)
        {
            m_PointTrans.localPosition = trans;
        }
        else
        {
            trans.x = m_BGSprite.width;
            m_PointTrans.localPosition = trans;
            if (FairController.Instance != null)
            {
                FairController.Instance.TimeBarOver();
            }
        }
	}

    public void Init(float fMaxTime, float fChanceTime)
    {
        if (fMaxTime <= 0f)
        {
            return;
        }
        m_IsGoing = false;
        m_MaxTime = fMaxTime;
        m_ChanceTime = fChanceTime;
        // For example, a width of 600 and 30 seconds give 20 units per second, and a chance time
        // of 10 places the chance marker at x = 200.
        m_MoveSpeed = m_BGSprite.width / m_MaxTime;
        m_ChanceTrans.localPosition = new Vector3(m_ChanceTime / m_MaxTime * m_BGSprite.width, m_ChanceTrans.localPosition.y, 0f);
        // Resets the pointer to the start without starting it; Go must be called separately.
        m_PointTrans.localPosition = Vector3.zero;
    }

    public void Go()
    {
        m_IsGoing = true;
    }

    public void Stop()
    {
        m_IsGoing = false;
    }

    public float GetCurTime()
    {
        if (m_BGSprite.width <= 0)
        {
            return 0f;
        }
        // For example, a pointer at x = 300 on a 600-wide bar with 30 seconds reads as 15 seconds.
        return (m_PointTrans.localPosition.x / m_BGSprite.width) * m_MaxTime;
    }

    public void AddTime(float fAddTime)
    {
        float fCurTime = GetCurTime();
        // Adding time moves the pointer back, clamped at zero. For example, 15 seconds with 5
        // added becomes 10, which is x = 200 on the bar above; y is reset to 0.
        float fNewTime = fCurTime - fAddTime;
        if (fNewTime < 0f)
        {
            fNewTime = 0f;
        }
        if (m_MaxTime > 0f)
        {
            m_PointTrans.localPosition = new Vector3(fNewTime / m_MaxTime * m_BGSprite.width, 0f, 0f);
        }
    }

    // Sprite Magic
    public void UpdateFreezeFactor(int nFactor)
    {
        if (nFactor <= 1)
        {
            return;
        }
        // Each call divides the current speed, so calls compound: factor 2 twice leaves a quarter
        // of the speed. Only Init restores the full speed.
        m_MoveSpeed = m_MoveSpeed / nFactor;
    }
}
