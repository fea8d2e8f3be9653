/*
 * Scene singleton, reachable through Ins from Awake to OnDestroy, that picks the current switch
 * effect and its simple counterpart. UseEffect only records an index. SelectEffect then copies the
 * matching entries from the two parallel arrays, and an out-of-range index leaves the previous
 * choice in place. A temporary effect set by UseTempEffect overrides CurEffect until CleanTemp.
 */
using UnityEngine;

public class SwitchEffectMgr : MonoBehaviour
{
    public SwitchEffectRT[] m_Effects;
    public GameObject[] m_SimpleEffects;

    public static SwitchEffectMgr Ins;

    private SwitchEffectRT m_CurEffect;
    private SwitchEffectRT TempEffect;
    private int usedEffIndex;

    public SwitchEffectRT CurEffect
    {
        get
        {
            if (TempEffect != null)
                return TempEffect;
            return m_CurEffect;
        }
        private set
        {
            m_CurEffect = value;
        }
    }
    public GameObject CurSimpleEffect
    {
        get; private set;
    }
    
    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    public void UseEffect(int index)
    {
        usedEffIndex = index;
    }

    public void SelectEffect()
    {
        for (int i = 0; i < m_Effects.Length; ++i)
        {
            if (usedEffIndex == i)
            {
                CurEffect = m_Effects[usedEffIndex];
                // m_SimpleEffects must be at least as long as m_Effects for the chosen index, and
                // the temporary effect never replaces this value.
                CurSimpleEffect = m_SimpleEffects[usedEffIndex];
                break;
            }
        }
    }

    public void UseTempEffect(SwitchEffectRT effect)
    {
        TempEffect = effect;
    }

    public void CleanTemp()
    {
        TempEffect = null;
    }
}
