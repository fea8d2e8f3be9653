/*
 * Lays out the draw effect grid. The item at index 0 shows the chosen star and jiazi entries, and
 * every other item shows a random entry. SetData takes star entries from one dictionary key and
 * jiazi entries from all the other keys, then calls SetJiaziAndStar for each item. That method
 * swaps each picked entry into the next front position of its list, so later picks draw only from
 * entries not yet shown, like a partial Fisher-Yates shuffle. The whole effect is also given a
 * random rotation.
 */
using System.Collections.Generic;
using Games.Table;
using UnityEngine;

/// <summary>
/// 抽算卦特效
/// 组织九宫图路径
/// </summary>
public class AugurDrawEffCircle : MonoBehaviour
{
    public List<AugurDrawEffWord> m_jiaziEffItemList;	/// 甲子图片效果列表
    public List<AugurDrawEffStarPic> m_starEffItemList;	/// 星宿图片效果列表

    private List<Tab_AugurEffect> m_starList;	/// 星宿数据列表
    private List<Tab_AugurEffect> m_jiaziList;	/// 甲子字数据列表

    [Header("Jiazi Setting")]
    public int m_wordTitleX = 8;	/// 甲子文字设置：标识的X坐标(s+d*x)
    public int m_wordTitleY = 8;	/// 甲子文字设置：标识的Y坐标(s+d*y)

    [Header("StarPic Setting")]
    public int m_starPicTitleX = 8;	/// 星宿图片设置：标识的X坐标(s+d*x)
    public int m_starPicTitleY = 8;	/// 星宿图片设置：标识的Y坐标(s+d*y)

    public void SetData(int jiaziID, int starID, Dictionary<int, List<Tab_AugurEffect>> augurEffectTypeDict)
    {
        // The two item lists pair up by index, so lists of different lengths stop the layout.
        if (m_jiaziEffItemList == null || m_starEffItemList == null || m_jiaziEffItemList.Count != m_starEffItemList.Count)
        {
            return;
        }

        // m_starList becomes the dictionary's own list, so the swaps below reorder the caller's
        // star data in place.
        if (!augurEffectTypeDict.TryGetValue(9999, out m_starList) || m_starList == null || m_starList.Count == 0)
        {
            // 星位表数据错误
            return;
        }

        int starIdx = -1;
        for (int j = 0; j < m_starList.Count; ++j)
        {
            if (m_starList[j] != null && m_starList[j].Id == starID)
            {
                starIdx = j;
                break;
            }
        }

        if (starIdx < 0)
        {
            return;
        }

        if (m_jiaziList == null)
        {
            m_jiaziList = new List<Tab_AugurEffect>();
        }
        else
        {
            m_jiaziList.Clear();
        }

        // If no entry matches jiaziID, index 0 is used, which is the first entry collected.
        int jiaziIdx = 0;
        // Jiazi entries are gathered in the dictionary's enumeration order, skipping the star key.
        foreach (var item in augurEffectTypeDict)
        {
            if (item.Key == Games.GlobeDefine.GlobeVar.AUGUR_DRAWEFF_STARID || item.Value == null)
            {
                continue;
            }
            for (int i = 0; i < item.Value.Count; ++i)
            {
                if (item.Value[i].Id == jiaziID)
                {
                    jiaziIdx = m_jiaziList.Count;
                }
                m_jiaziList.Add(item.Value[i]);
            }
        }

        // 随机平面旋转方向
        transform.localEulerAngles = new Vector3(0,0,Random.Range(0,360));

        int itemCount = m_jiaziEffItemList.Count;
        int setIdx = 0;
        // Slot 0 takes the chosen entries. They are swapped to position 0 of each list so they
        // cannot be picked again.
        SetJiaziAndStar(setIdx, jiaziIdx, 0, starIdx, 0);

        // 除了正中间的格子，其余随机
        int maxCountJiazi = m_jiaziList.Count;
        int maxCountStar = m_starList.Count;
        
        int startIdx = 1;

        for (int i = 0; i < itemCount; ++i)
        {
            if (i == setIdx)
            {
            	continue;
            }
            // Random.Range with ints excludes the maximum, so picks come from positions startIdx
            // to Count-1. With 5 stars, the first random slot picks among 1..4 and the next among
            // 2..4. Once startIdx reaches Count, Range returns startIdx, SetJiaziAndStar rejects
            // it, and that item is left as it was.
            jiaziIdx = Random.Range(startIdx, maxCountJiazi);
            starIdx = Random.Range(startIdx, maxCountStar);
            SetJiaziAndStar(i, jiaziIdx, startIdx, starIdx, startIdx);
            startIdx++;
        }
    }

    private void SetJiaziAndStar(int setIndex, int jiaziSelectedIdx, int jiaziExistIdx, int starSelectedIdx, int starExistIdx)
    {
        // Any index outside its list skips the whole item, so neither its word nor its star
        // picture changes.
        if (setIndex < 0 || setIndex >= m_jiaziEffItemList.Count)
        {
            return;
        }

        if (jiaziSelectedIdx < 0 || jiaziSelectedIdx >= m_jiaziList.Count)
        {
            return;
        }

        if (setIndex < 0 || setIndex >= m_starEffItemList.Count)
        {
            return;
        }

        if (starSelectedIdx < 0 || starSelectedIdx >= m_starList.Count)
        {
            return;
        }

        if (jiaziExistIdx < 0 || jiaziExistIdx >= m_jiaziList.Count)
        {
            return;
        }

        if (starExistIdx < 0 || starExistIdx >= m_starList.Count)
        {
            return;
        }

        m_jiaziEffItemList[setIndex].SetWordData(m_jiaziList[jiaziSelectedIdx], m_wordTitleX, m_wordTitleY);
        m_starEffItemList[setIndex].SetStarPicData(m_starList[starSelectedIdx], m_starPicTitleX, m_starPicTitleY);

        // Swapping the shown entry into the exist position moves it out of the range that later
        // picks draw from.
        if (jiaziSelectedIdx != jiaziExistIdx)
        {
            /// 交换甲子字表数据
            Tab_AugurEffect jiazi_Temp = m_jiaziList[jiaziSelectedIdx];
            m_jiaziList[jiaziSelectedIdx] = m_jiaziList[jiaziExistIdx];
            m_jiaziList[jiaziExistIdx] = jiazi_Temp;
        }

        if (starSelectedIdx != starExistIdx)
        {
            /// 交换星宿图片表数据
            Tab_AugurEffect starPic_Temp = m_starList[starSelectedIdx];
            m_starList[starSelectedIdx] = m_starList[starExistIdx];
            m_starList[starExistIdx] = starPic_Temp;
        }
    }
}
