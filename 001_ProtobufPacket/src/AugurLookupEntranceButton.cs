/*
 * Shows the augur entry button while at least one valid augur exists, and an open marker while a
 * valid one is open. It checks once at start and then about once a second.
 */
using UnityEngine;
using System.Collections.Generic;

public class AugurLookupEntranceButton : MonoBehaviour
{
    // 主入口
    public GameObject m_AugurObj;
    public GameObject m_AugurOpenObj;
    public UIGrid    funcGrid;
    private float m_Delta = 0f;
    // Use this for initialization
    void Start () 
    {
        // 在开始的时候进行一次检查
        RefreshEntrance();
    }
	
	// Update is called once per frame
	void Update () 
    {
        m_Delta += Time.deltaTime;
        // The accumulator is reset to zero after each refresh, so any time beyond one second is
        // dropped rather than carried over.
        if(m_Delta > 1f)
        {
            RefreshEntrance();
            m_Delta = 0f;
        }
	}
    // 刷新主入口信息
    void RefreshEntrance()
    {
        // 刷新主按钮位置
        List<ProtobufPacket._Augur> AugurList = AugurTool.GetProtoAugurList();
        // A null list hides the entry but leaves the open marker in its last state.
        if (null == AugurList)
        {
            m_AugurObj.SetActive(false);
            return;
        }
        int nCount = 0;
        int nOpenCount = 0;
        foreach(ProtobufPacket._Augur augur in AugurList)
        {
            if(null != augur && augur.Valid)
            {
                nCount++;
                if(augur.Open)
                {
                    nOpenCount++;
                }     
            }
        }
        bool curActiveSelf = nCount > 0;
        // The grid is asked to reposition only when visibility actually changes, not on every
        // check.
        if(m_AugurObj.activeSelf != curActiveSelf)
        {
            m_AugurObj.SetActive(curActiveSelf);
            if(funcGrid != null)
            {
                funcGrid.repositionNow = true;
            }
        }
        if (null != m_AugurOpenObj)
        {
            m_AugurOpenObj.SetActive(nOpenCount > 0);
        }
    }
}
