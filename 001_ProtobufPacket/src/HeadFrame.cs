/*
 * Keeps the client's list of head frames, keyed by frame id. The constructor fills it from the
 * head frame table with every entry unowned and not new. UpdateDate then applies a server packet:
 * it sets the owned and new flags, resets the equipped frame if that frame is no longer owned, and
 * reorders the entries. Other code queries and sets the flags per id through the accessors.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games.Table;
/// <summary>
/// 头像框
/// </summary>
public class HeadFrame
{
    /// <summary>
    /// Starts with one entry per table id and is only reordered afterwards, so ids not in the table
    /// are silently ignored by every setter and getter.
    /// </summary>
    private Dictionary<int, HeadFrameDate> m_HeadFrameInfo = new Dictionary<int, HeadFrameDate>();
    /// <summary>
    /// -1 means nothing is equipped; UpdateDate writes 0 when an equipped frame turns out not to be
    /// owned.
    /// </summary>
    private int m_EquipHeadFrame = -1;
    public HeadFrame()
    {
        InitHeadFameDataFromTable();
    }
    public Dictionary<int, HeadFrameDate> HeadFrameInfo
    {
        get
        {
            return m_HeadFrameInfo;
        }
    }
    public int EquipHeadFrame
    {
        get
        {
            return m_EquipHeadFrame;
        }
        set
        {
            m_EquipHeadFrame = value;
        }
    }
    /// <summary>
    /// 从表格中初始化头像框数据
    /// </summary>
    private void InitHeadFameDataFromTable()
    {
        m_HeadFrameInfo.Clear();
        var listHeadFrames = TableManager.GetHeadFrame();

        foreach (var itemHeadFramePair in listHeadFrames)
        {
            // Only the first row of each table entry is used; empty or null row lists add nothing.
            if (itemHeadFramePair.Value != null && itemHeadFramePair.Value.Count > 0)
            {
                Tab_HeadFrame item = itemHeadFramePair.Value[0];
                if (item != null && !m_HeadFrameInfo.ContainsKey(item.Id))
                {
				    // A duplicate id keeps its first row. ShowInClient is true only when the table
				    // value is exactly 1.
				    m_HeadFrameInfo.Add(item.Id,new HeadFrameDate(item.Id, item.ShowInClient == 1 ? true : false, item.ShowPlatform));
                }
            }
        }
    }
    /// <summary>
    /// 设置头像框的属性
    /// </summary>
    /// <param name="nIndex"></param>
    /// <param name="bGet"></param>
    /// <param name="bIsNew"></param>
    public void SetHeadFrameData(int nIndex, bool bGet, bool bIsNew)
    {
        // Unknown ids do nothing, and so do ids whose entry is null.
        if (m_HeadFrameInfo.ContainsKey(nIndex) && null != m_HeadFrameInfo[nIndex])
        {
            m_HeadFrameInfo[nIndex].m_bGet = bGet;
            m_HeadFrameInfo[nIndex].m_bNew = bIsNew;
        }
    }
    /// <summary>
    /// 通过头像框Idx获得头像框的属性
    /// </summary>
    /// <param name="nIndex"></param>
    /// <returns></returns>
    public HeadFrameDate GetHeadFrameDate(int nIndex)
    {
        if (m_HeadFrameInfo.ContainsKey(nIndex))
        {
            return m_HeadFrameInfo[nIndex];
        }
        return null;
    }
    /// <summary>
    /// 是否拥有这个头像框
    /// </summary>
    /// <param name="nIndex"></param>
    /// <returns></returns>
    public bool IsCollectHeadFrame(int nIndex)
    {
        if (m_HeadFrameInfo.ContainsKey(nIndex))
        {
            return m_HeadFrameInfo[nIndex].m_bGet;
        }
        return false;
    }
    /// <summary>
    /// 设置是否已经拥有该头像框
    /// </summary>
    /// <param name="nIndex"></param>
    /// <param name="bIsGet"></param>
    public void SetHeadFrameCollect(int nIndex, bool bIsGet)
    {
        if (m_HeadFrameInfo.ContainsKey(nIndex))
        {
            m_HeadFrameInfo[nIndex].m_bGet = bIsGet;
        }
    }
    /// <summary>
    /// 该头像框是否是新获得
    /// </summary>
    /// <param name="nIndex"></param>
    /// <returns></returns>
    public bool IsHeadFreamNew(int nIndex)
    {
        if (m_HeadFrameInfo.ContainsKey(nIndex))
        {
            return m_HeadFrameInfo[nIndex].m_bNew;
        }
        return false;
    }
    /// <summary>
    /// 设置新拥有的头像框
    /// </summary>
    /// <param name="nIndex"></param>
    /// <param name="bIsNew"></param>
    public void SetHeadFrameNew(int nIndex, bool bIsNew)
    {
        if (m_HeadFrameInfo.ContainsKey(nIndex))
        {
            m_HeadFrameInfo[nIndex].m_bNew = bIsNew;
        }
    }
    /// <summary>
    /// 是否有新获得的头像框
    /// </summary>
    /// <returns></returns>
    public bool IsHaveNewHeadFrame()
    {
        bool bIsNew = false;
        foreach (var itemHeadFrame in m_HeadFrameInfo.Values)
        {
            if (null != itemHeadFrame)
            {
                // ORs the flags, so one new frame is enough; an empty dictionary gives false.
                bIsNew |= itemHeadFrame.m_bNew;
            }
        }
        return bIsNew;
    }
    /// <summary>
    /// 通过服务器数据，更新头像框数据
    /// </summary>
    /// <param name="packet"></param>
    public void UpdateDate(GC_RET_HEADFRAME packet)
    {
        if (null == packet)
        {
            return;
        }
        // A full packet first clears every owned and new flag, so the ids in the packet become the
        // complete set. A packet that is not full only adds flags and never clears them.
        if (packet.isFull)
        {
            foreach (var itemHeadFrame in m_HeadFrameInfo.Values)
            {
                itemHeadFrame.m_bGet = false;
                itemHeadFrame.m_bNew = false;
            }
        }
        // Ids missing from the table are skipped by SetHeadFrameCollect and SetHeadFrameNew.
        for (int i = 0, iMax = packet.data.Count; i < iMax; i++)
        {
            SetHeadFrameCollect(packet.data[i], true);
        }
        for (int i = 0, iMax = packet.isnew.Count; i < iMax; i++)
        {
            SetHeadFrameNew(packet.isnew[i], true);
        }
        //装备物品校正，如果装备不存在或者不存在玩家数据库里
        if (null != GameManager.PlayerDataPool.PlayerHeadFrame)
        {
            int nEquipFrameIndex = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
            // If the equipped frame is not owned after this update, the equipped frame is reset to
            // 0 and the frame controller is asked to redraw, when it exists.
            if (-1 != nEquipFrameIndex && !GameManager.PlayerDataPool.PlayerHeadFrame.IsCollectHeadFrame(nEquipFrameIndex))
            {
                GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame = 0;
                if (null != PlayerFrameController.Instance())
                {
                    PlayerFrameController.Instance().UpdateHeadFrame();
                }
            }
        }
        Sort();
    }

    /// <summary>
    /// 已获得的在前，未获得的在后，各自按 Index 从小到大排
    /// </summary>
    private void Sort()
    {
        List<HeadFrameDate> listHaveNt = new List<HeadFrameDate>();
        List<HeadFrameDate> listHaveIt = new List<HeadFrameDate>();

        // Splits the entries into owned and unowned, skipping null values, and then sorts each
        // list by ascending Index.
        foreach (HeadFrameDate item in m_HeadFrameInfo.Values)
        {
            if(null == item)
            {
                continue;
            }
            if(item.m_bGet)
            {
                listHaveIt.Add(item);
                continue;
            }
            listHaveNt.Add(item);
        }
        listHaveNt.Sort(delegate(HeadFrameDate s1, HeadFrameDate s2)
        {
            return s1.Index.CompareTo(s2.Index);
        });
        listHaveIt.Sort(delegate(HeadFrameDate s1, HeadFrameDate s2)
        {
            return s1.Index.CompareTo(s2.Index);
        });

        // Rebuilds the dictionary by adding the owned frames first and then the unowned ones. For
        // example, owned {7, 2} with unowned {5} are re-added as 2, 7, 5. The ContainsKey checks
        // keep a repeated Index from throwing.
        m_HeadFrameInfo.Clear();
        for(int i = 0;i<listHaveIt.Count; i++)
        {
            if (m_HeadFrameInfo.ContainsKey(listHaveIt[i].Index))
            {
                continue;
            }

            m_HeadFrameInfo.Add(listHaveIt[i].Index, listHaveIt[i]);
        }
        for(int i = 0;i<listHaveNt.Count; i++)
        {
            if (m_HeadFrameInfo.ContainsKey(listHaveNt[i].Index))
            {
                continue;
            }
            m_HeadFrameInfo.Add(listHaveNt[i].Index, listHaveNt[i]);
        }
    }
    
}
