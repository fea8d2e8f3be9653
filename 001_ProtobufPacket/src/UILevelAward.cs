/*
 * Lists every level reward from the level award table in a recycled list, sorted so that claimable
 * rewards come first. Awake collects the table keys once. OnEnable sorts them, builds the list and
 * subscribes to the level and level-award events; while the panel is enabled, those events re-sort
 * and rebind all rows.
 */
using Games.MainUIHelp;
using System.Collections.Generic;
using UnityEngine;

public class UILevelAward : MonoBehaviour
{

    public ListWrapController m_ListWrap;

    private List<int> m_Levels = new List<int>();

    void Awake()
    {
        m_Levels.Clear();
        var list = Games.Table.TableManager.GetLevelAward();
        foreach (var kvp in list)
        {
            m_Levels.Add(kvp.Key);
        }
    }

    void OnEnable()
    {
        m_Levels.Sort(SortLevelAward);
        m_ListWrap.InitList(m_Levels.Count, OnUpdateItem, true);
        UIDelegate.OnUpdateLevelAward += OnUpdateLevelAward;
        // Both events share one handler, and OnDisable removes both, so re-enabling the panel does
        // not register the handler twice.
        UIDelegate.OnUpdateLevel += OnUpdateLevelAward;
    }
    void OnDisable()
    {
        UIDelegate.OnUpdateLevelAward -= OnUpdateLevelAward;
        UIDelegate.OnUpdateLevel -= OnUpdateLevelAward;
    }


    private void OnUpdateItem(GameObject go, int index)
    {
        if (index < 0 || index >= m_Levels.Count)
        {
            return;
        }
        UILevelAwardItem item = go.GetComponent<UILevelAwardItem>();
        if (null == item)
        {
            return;
        }
        item.Init(m_Levels[index]);
    }

    private void OnUpdateLevelAward()
    {
        m_Levels.Sort(SortLevelAward);
        m_ListWrap.UpdateAllItem();
    }

    /// <summary>
    /// Orders unclaimed rewards before claimed ones, then levels already reached before those not
    /// yet reached, then by ascending level. For example, with current level 15 and level 10
    /// already claimed, levels 5, 10 and 20 are ordered 5, 20, 10.
    /// </summary>
    public int SortLevelAward(int left, int right)
    {
        int curLevel = GameManager.PlayerDataPool.PlayerHeroData.Level;

        bool bIsOpenL = GameManager.PlayerDataPool.IsLevelAwardFlag(left);
        bool bIsOpenR = GameManager.PlayerDataPool.IsLevelAwardFlag(right);

        if(!bIsOpenL && bIsOpenR)
        {
            return -1;
        }

        if (bIsOpenL && !bIsOpenR)
        {
            return 1;
        }

        int bOpenL = (left <= curLevel) ? 1 : 0;
        int bOpenR = (right <= curLevel) ? 1 : 0;

        if (bOpenL > bOpenR)
        {
            return -1;
        }
        else if (bOpenL < bOpenR)
        {
            return 1;
        }
        else
        {
            if (left < right)
            {
                return -1;
            }
            else if (left > right)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

    }



}
