/*
 * Slides this object up to a target height while any of its inputs is selected, and back when
 * deselected, using a half-second tween. The tween starts from the position recorded on the first
 * setup, which later enables reuse.
 */
using UnityEngine;

public class MoveOnInput : MonoBehaviour
{
    public float m_TargetY = 360;
    public UIInput[] m_Input;
    public TweenPosition m_Tween;
    private Vector3 m_OriginPos;
    private Transform m_Trans;
    private bool m_Inited = false;
    private int m_Update = 0;

    private void SetTweenPos()
    {
        if (!m_Inited)
        {
            m_Trans = transform;
            m_OriginPos = m_Trans.localPosition;
            m_Inited = true;
        }
        m_Tween.from = m_OriginPos;
        m_Tween.to = new Vector3(m_OriginPos.x, m_TargetY, m_OriginPos.z);
        m_Tween.duration = 0.5f;
    }

    private void InitPos()
    {
    }

    private void Update()
    {
        // The counter reaches 2 on the second frame after enabling and stops at 3, so the tween is
        // reset once per enable; OnDisable sets it back to 0.
        if (m_Update <= 2)
        { m_Update++; }
        if (m_Update == 2)
        {
            SetTweenPos();
            if (m_Trans == null)
            { return; }
            m_Tween.ResetToBeginning();
            m_Trans.localPosition = m_OriginPos;
        }
    }

    void OnEnable()
    {
        for (int i = 0; i < m_Input.Length; ++i)
        {
            m_Input[i].delOnSelect += delOnSelect;
            m_Input[i].delOnDeselect += delOnDeselect;
        }
    }

    void OnDisable()
    {
        for (int i = 0; i < m_Input.Length; ++i)
        {
            m_Input[i].delOnSelect -= delOnSelect;
            m_Input[i].delOnDeselect -= delOnDeselect;
        }
        m_Update = 0;
    }

    void delOnSelect()
    {
        m_Tween.PlayForward();
    }

    void delOnDeselect()
    {
        m_Tween.PlayReverse();
    }

    public bool IsMoved()
    {
        // Counts as moved once the squared offset reaches 0.1, which is a distance of about 0.32.
        return (transform.localPosition - m_OriginPos).sqrMagnitude >= 0.1f;
    }
}
