/*
 * Plays a random animation on the attached character at random intervals while it is visible to
 * the camera. `PlayRandomAnim` loads a table entry, skips animation ids of −1, and stores running
 * chance totals and the interval range. `FixedUpdate` then waits until the interval since the last
 * roll has passed, rolls, draws the next interval and plays the pick. Until `PlayRandomAnim` has
 * loaded animations, rolls return −1 and nothing plays.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Animation_Modle;
using Games.Table;

public class SceneObjRandAnim : MonoBehaviour
{
    
    private Obj_Char m_targetObj;
    private float m_LastRandTime = 0;
    private float m_RandAnimInterval = 5.0f;

    private class RandAnimCfg
    {
        public int id;
        public int chance;
    }

    private System.Collections.Generic.List<RandAnimCfg> m_AllRandAnims = null;

    private int m_ChanceSum = 0;
    private float m_IntervalMin;
    private float m_IntervalMax;

    #region 初始化

    void Awake()
    {
        m_targetObj = GetComponent<Obj_Char>();
    }

    #endregion
    public void PlayRandomAnim(int id)
    {
        Tab_RandomAnim randAnimCfg = TableManager.GetRandomAnimByID(id, 0);
        if (null == randAnimCfg)
        {
            return;
        }

        m_AllRandAnims = new System.Collections.Generic.List<RandAnimCfg>();
        m_ChanceSum = 0;
        for (int i = 0, length = randAnimCfg.getAnimIDCount(); i < length; ++i)
        {
            int animId = randAnimCfg.GetAnimIDbyIndex(i);
            if (animId == -1) continue;
            m_ChanceSum += randAnimCfg.GetChancebyIndex(i);
            // Stores running totals. Example: chances 30, 0 and 70 become 30, 30 and 100. A roll
            // of 0–29 then picks the first and 30–99 the third, so the zero-chance entry is never
            // chosen.
            m_AllRandAnims.Add(new RandAnimCfg()
                               {
                                   id = animId,
                                   chance = m_ChanceSum,
                               });
        }
        // An entry with no usable animations keeps the earlier interval, or the default 5 s.
        if (m_AllRandAnims.Count <= 0) return;

        m_IntervalMin = randAnimCfg.IntervalMin;
        m_IntervalMax = randAnimCfg.IntervalMax;
        RandInterval();
    }

    private void RandInterval()
    {
        // The float `Random.Range` includes both ends.
        m_RandAnimInterval = Random.Range(m_IntervalMin, m_IntervalMax);
    }

    private int RandAnim()
    {
        if (null == m_AllRandAnims) return -1;

        int rand = Random.Range(0, m_ChanceSum);
        foreach(RandAnimCfg item in m_AllRandAnims)
        {
            if (item.chance > rand) {
                return item.id;
            }
        }
        return -1;
    }

    #region 基本操作
    #region 固定帧率更新
    void FixedUpdate()
    {
        if (null == m_targetObj)        
        {
            return;
        }

        //没有显示的直接退出
        if (!m_targetObj.IsCameraVisible)            
        {
            return;
        }

        //需要随机动作
        if (m_LastRandTime <= 0.0f)
        {
            m_LastRandTime = Time.time;
            return;
        }

        // Time keeps running while the character is hidden, so on becoming visible again it may
        // roll at once.
        if (Time.time > m_LastRandTime && (Time.time - m_LastRandTime) >= m_RandAnimInterval)
        {
            m_LastRandTime = Time.time;
            int animId = RandAnim();
            // A new interval is drawn even when the roll gives no animation.
            RandInterval();
            if (animId != -1)
            {
                m_targetObj.PlayAnim(animId, true, true);
            }
        }
    }
    #endregion
    #endregion
}
