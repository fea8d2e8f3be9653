/*
 * Builds the monthly reward list and shows the player's progress within the current level. Start
 * copies the first row of each reward table entry into m_tabRewards and sizes the wrapping list
 * once. Refresh updates the lock, level and score display and redraws the list, and OnUpdateItem
 * fills each visible row by its index into m_tabRewards.
 */
using System.Collections.Generic;
using Games.Table;
using UnityEngine;

public class MonthPoemRewardPage : MonoBehaviour
{
    public UILabel lbLevel;
    public UILabel lbScore;
    public UISlider sdLevelup;

    public GameObject goLock;

    public ListWrapController m_listWrap;

    public MonthPoemRewardItem m_item;

    List<Games.Table.Tab_MonthPoemReward> m_tabRewards = new List<Games.Table.Tab_MonthPoemReward>();

    public void Start()
    {
        var tabs = Games.Table.TableManager.GetMonthPoemReward();
        foreach (var info in tabs)
        {
            var value = info.Value;
            // Null, empty or null-headed entries are skipped, so list indices are positions in
            // m_tabRewards, not table keys.
            if (value == null || value.Count < 1 || value[0] == null) continue;
            var data = value[0];
            m_tabRewards.Add(data);
        }

        m_listWrap.InitList(m_tabRewards.Count, OnUpdateItem, false);
    }

    public void Show()
    {
        Refresh();
        this.gameObject.SetActive(true);
    }


    public void Hide()
    {
        this.gameObject.SetActive(false);
    }

    public void Refresh()
    {
        goLock.SetActive(GameManager.ServerAnsiTime > MonthPoemData.Inst.PayEndTime);
        lbLevel.text = StrDictionary.GetDicByID(10753, MonthPoemData.Inst.Level);

        // Progress is counted inside the current level: required scores of 100 for this level and
        // 250 for the next with a score of 160 give totalnum 150 and curnum 60, so the slider
        // reads 0.4.
        var totalnum = MonthPoemData.Inst.GetReqScore(MonthPoemData.Inst.Level + 1) - MonthPoemData.Inst.GetReqScore(MonthPoemData.Inst.Level);
        var curnum = MonthPoemData.Inst.Score - MonthPoemData.Inst.GetReqScore(MonthPoemData.Inst.Level);

        lbScore.text = totalnum > 0 ? StrDictionary.GetDicByID(10754, curnum, totalnum) : string.Empty;

        // When totalnum is zero or less, the label is cleared and the slider keeps its previous
        // value.
        if (totalnum > 0)
        {
            sdLevelup.value = 1.0f * curnum / totalnum;
        }
        m_listWrap.UpdateAllItem();
    }

    public void OnClickGoMission(GameObject go)
    {
        int type = 1;
        // A null go keeps type at 1. Otherwise the object's name is parsed as the page number, and
        // a name that does not parse leaves type at 0 from TryParse.
        if (go == null || int.TryParse(go.name, out type))
        {
            if (MonthPoemController.Inst != null)
            {
                MonthPoemController.Inst.Show((MonthPoemController.PageType)type);
            }
        }
        else
        {
            if (MonthPoemController.Inst != null)
            {
                MonthPoemController.Inst.Show((MonthPoemController.PageType)type);
            }
        }
    }

    public void OnClickPay()
    {
        if (MonthPoemController.Inst != null)
        {
            MonthPoemController.Inst.Show(MonthPoemController.PageType.Pay);
        }
    }

    void OnUpdateItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        var rewards = m_tabRewards;
        if (rewards == null || index < 0 || index >= rewards.Count || rewards[index] == null)
        {
            return;
        }

        var reward = item.GetComponent<MonthPoemRewardItem>();
        if (reward == null)
        {
            return;
        }

        reward.Show(rewards[index].Id);

        //设置最近的奖励，算法有些树，不好理解，可以自己画个图看看
        int testlevel = (int)System.Math.Ceiling((index + 1) / 10d) * 10 - 1;
        if (testlevel >= 0 && testlevel < rewards.Count)
        {
            //不同的位置设置不同的id
            m_item.Show(rewards[testlevel].Id);
        }
    }
}
