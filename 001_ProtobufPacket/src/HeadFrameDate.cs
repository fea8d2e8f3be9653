/*
 * Holds one head frame's state: an id that is fixed at construction, the table's display settings,
 * and the owned (m_bGet) and newly obtained (m_bNew) flags that HeadFrame changes.
 */
using System;
using UnityEngine;
/// <summary>
/// 头像数据
/// </summary>
public class HeadFrameDate
{
    private int m_nIndex = -1;
    public  bool m_bGet = false;
    public  bool m_bNew = false;
    public  bool m_bShowInClient = false;
    public  int  m_nShowPlatform = -1;
    /// <summary>
    /// Being private, this constructor makes callers supply the id and the display settings.
    /// </summary>
    private HeadFrameDate() { }
    public HeadFrameDate(int nIndex, bool bShowInClient, int nShowPlatform)
    {
        m_nIndex = nIndex;
        m_bShowInClient = bShowInClient;
        m_nShowPlatform = nShowPlatform;
    }
    public int Index
    {
        get
        {
            return m_nIndex;
        }
    }
}
