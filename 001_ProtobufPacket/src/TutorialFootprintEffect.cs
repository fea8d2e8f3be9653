/*
 * Lays a trail of footprints, one per 0.6 m, between two points given to UpdatePostion, and runs a
 * highlight along them. Update sizes the pool each frame: it creates items from m_Prefab under
 * m_Parent on demand, hides the surplus, then places the active items and turns them toward the
 * end point. Timer, invoked every 0.2 s once OnEnable has run, advances m_Index and calls
 * SetHighLight(true) on the next active item. That item's own Update then fades it, so a pulse
 * travels along the trail. Items are kept and reused here rather than destroyed.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 引导足迹特效 
/// </summary>
public class TutorialFootprintEffect : MonoBehaviour
{
    public GameObject m_Prefab;
    public GameObject m_Parent; //父节点（为了控制特效生成和销毁）

    private const float rate = 0.6f; //足迹间隔（单位米）   
    private const float timeInterval = 0.2f; //频率（单位：秒）

    /// <summary>
    /// Pool in trail order: index i is the i-th print counted from the start point.
    /// </summary>
    private List<TutorialFootPrintEffectItem> List = new List<TutorialFootPrintEffectItem>();
    private Vector3 m_StartPos;
    private Vector3 m_EndPos; 
    /// <summary>
    /// Item last highlighted by Timer; -1 before the first tick.
    /// </summary>
    private int m_Index = -1;
 
     
    private void OnEnable()
    {
        // Fires immediately, then every timeInterval seconds.
        InvokeRepeating("Timer", 0, timeInterval);
    }

 
    public void UpdatePostion(Vector3 startPos, Vector3 endPos)
    {
        m_StartPos = startPos;
        m_EndPos = endPos;
    }


    private void Update()
    {
        Vector3 dir = m_EndPos - m_StartPos;
        Vector3 nDir = dir.normalized;
        float v = Vector3.Distance(m_StartPos, m_EndPos);

        // Number of whole prints that fit; e.g. 2.0 m / 0.6 gives 3, and a leftover shorter than
        // 0.6 m gets no print.
        int count = (int)(v / rate); 
        if (count > List.Count)
        {
            for (int i = 0; i < count; i++)
            {
                int len = List.Count;
                if (i < len && List[i] != null)
                {
                    List[i].gameObject.SetActive(true);
                }
                else  if (i >= len)
                {
                     //创建Item
                    GameObject obj = NGUITools.AddChild(m_Parent, m_Prefab);
                    TutorialFootPrintEffectItem ItemComp = obj.GetComponent<TutorialFootPrintEffectItem>();
                    if (ItemComp != null)
                    {
                        // The pool size before adding becomes the index, so the sides alternate
                        // along the trail.
                        ItemComp.SetData(List.Count);
                        List.Add(ItemComp);
                    }
                }
            }

        }
        else if (count <= List.Count)
        {
            // Shows the first count items and hides the rest without destroying them, so they can
            // be reused when the distance grows again.
            for (int i = 0; i < List.Count; i++)
            {
                if (List[i] == null)
                    continue;
                if (i < count)
                {
                    List[i].gameObject.SetActive(true);
                }
                else
                {
                    List[i].gameObject.SetActive(false);
                }
            }
        }

        for (int i = 0; i < List.Count; i++)
        {
            if (List[i] != null && List[i].gameObject.activeInHierarchy)
            {
                // Centres each print in its 0.6 m slot: i = 0 sits 0.3 m from the start, i = 1
                // sits 0.9 m.
                List[i].transform.position = m_StartPos + nDir * rate *  (i + 0.5f);
                List[i].transform.LookAt(m_EndPos);
            }
        }
    }

    private void Timer()
    {
        if (List.Count <= 0)
        {
            return;
        }
         
        if (m_Index >= 0 && m_Index < List.Count && List[m_Index] != null)
        {
            // SetHighLight(false) changes nothing, so the previous print simply keeps fading on
            // its own.
            List[m_Index].SetHighLight(false);
        }

        m_Index++;
        if (m_Index >= List.Count)
        {
            m_Index = 0;
        }
         
        if (m_Index >= 0 && m_Index < List.Count)
        {
            if (List[m_Index] != null && List[m_Index].gameObject.activeInHierarchy)
            {
                List[m_Index].SetHighLight(true);
            }
            else if(List[0] != null && List[0].gameObject.activeInHierarchy &&  List[m_Index] != null)
            {
                m_Index = 0;
                List[m_Index].SetHighLight(true);
            }
        }
    }
}
