/*
 * Builds the list of photo animation options from the PhotoAnim table and looks them up by id.
 * GetSculptList clears and refills the list on each call, creating one child entry per non-null
 * table row across all groups. Each child carries only an id. GetSculptInfo searches the last
 * built list, so it finds nothing until GetSculptList has run.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;
public class SculpOptionInfo
{
    private int m_Id = -1;
    /// <summary>
    /// ulong.MaxValue marks no guid; Clear restores it.
    /// </summary>
    private ulong m_Guid = ulong.MaxValue;
    private bool bLock = false;
    
    private List<SculpOptionInfo> m_SculptOptionList = new List<SculpOptionInfo>();
    private List<Tab_PhotoAnim> animList = new List<Tab_PhotoAnim>();

    private Dictionary<int, List<Tab_PhotoAnim>> m_Tab_PhotoAnimDic = new Dictionary<int, List<Tab_PhotoAnim>>();

    public List<Tab_PhotoAnim> AnimList { get { return animList; } }
    public int Id { get { return m_Id; } }
    public ulong Guid { get { return m_Guid; } }
    public bool BLock { get { return bLock; } }

 
    /// <summary>
    /// Each call rebuilds the list from the table, replacing the entries of the previous call.
    /// </summary>
    public List<SculpOptionInfo> GetSculptList()
    {
        m_SculptOptionList.Clear();
        BuildFromTableEffect();
        return m_SculptOptionList;
    }

    /// <summary>
    /// Negative ids return null; otherwise the first matching non-null entry is returned.
    /// </summary>
    public SculpOptionInfo GetSculptInfo(int id)
    {
        if (id <= -1)
        {
            return null;
        }

        for (int i = 0; i < m_SculptOptionList.Count; i++)
        {
            if (m_SculptOptionList[i] == null)
            {
                continue;
            }
            if (m_SculptOptionList[i].m_Id == id)
            {
                return m_SculptOptionList[i];
            }
        }
        return null;
    }

    private void BuildFromTableEffect()
    {
        // Groups are walked in dictionary order, so the list follows that enumeration order.
        m_Tab_PhotoAnimDic = TableManager.GetPhotoAnim();

        if(m_Tab_PhotoAnimDic == null)
        {
            return;
        }

        foreach(List<Tab_PhotoAnim> info in m_Tab_PhotoAnimDic.Values)
        {
            if (info == null)
            {
                continue;
            }

            // After the loop, animList points at the last non-null group, which the AnimList
            // property then returns.
            animList = info;

            for (int i = 0; i < animList.Count; i++)
            {
                if (animList[i] == null)
                {
                    continue;
                }

                SculpOptionInfo sculpInfo = new SculpOptionInfo();

                sculpInfo.m_Id = animList[i].Id;
                bLock = false;

                m_SculptOptionList.Add(sculpInfo);
            }
        }
    }

    public void Clear()
    {
        m_SculptOptionList.Clear();
        animList.Clear();
        m_Tab_PhotoAnimDic.Clear();
        m_Id = -1;
        m_Guid = ulong.MaxValue;
    }
}
