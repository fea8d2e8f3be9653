/*
 * Picks one enabled tip row for a battle and fills the tutorial loading screen from it. IsShow
 * looks up the rows for the battle id, keeps those whose IsEnable is 1, picks one at random and
 * stores it in m_showTab. Show reads that stored row, so IsShow must run first and return true, or
 * Show does nothing. Strategy 0 fills the left labels, strategy 1 the right labels and strategy 2
 * the bottom label. Each strategy also positions and activates the goTips entry with the same
 * index. OnDisable drops the stored row, so the next showing needs a new IsShow call.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.Table;

public class BattleTutorialLoading : MonoBehaviour
{
    public UITexture texBG;
    public GameObject[] goTips;

    /// tip1左
    public UILabel[] lbTipsLeft;

    /// tip2右
    public UILabel[] lbTipsRight;

    /// tip3下
    public UILabel lbTipsBottom;

    private Tab_BattleTutorialLoading m_showTab = null;

    void OnDisable()
    {
        m_showTab = null;
    }

    public bool IsShow(int battleId)
    {
        List<Tab_BattleTutorialLoading> tabList = TableManager.GetBattleTutorialLoadingByID(battleId);
        if (null != tabList && tabList.Count > 0)
        {
            List<Tab_BattleTutorialLoading> enableList = new List<Tab_BattleTutorialLoading>();
            foreach (Tab_BattleTutorialLoading tab in tabList)
            {
                if (null != tab)
                {
                    if (1 == tab.IsEnable)
                    {
                        enableList.Add(tab);
                    }
                }
            }

            if (enableList.Count > 0)
            {
                // The int overload of Random.Range excludes its upper bound, so with 3 enabled
                // rows the index is 0, 1 or 2.
                int index = UnityEngine.Random.Range(0, enableList.Count);
                m_showTab = enableList[index];
                return true;
            }
            
        }

        return false;
    }

    public void Show(bool bShow)
    {
        if (!bShow)
        {
            return;
        }
        if (null != m_showTab)
        {
            // goTips is indexed by strategy number, so it needs at least as many entries as
            // getStrategyCount returns.
            for (int i = 0; i < m_showTab.getStrategyCount(); ++i)
            {
                AssetManager.SetTexture(texBG, m_showTab.Texture);
                string strTip = m_showTab.GetStrategybyIndex(i);
                // Splits on the literal "#r" token, so "A#rB" gives two pieces. Labels beyond the
                // number of pieces are set to empty, which clears text left from an earlier row.
                string[] TipS = strTip.Split(new string[] { "#r" }, StringSplitOptions.None);

                if (i == 0)
                {
                    for (int s = 0; s < lbTipsLeft.Length; s++)
                    {
                        UILabel l = lbTipsLeft[s];
                        if (s < TipS.Length)
                        {
                            l.text = TipS[s];
                        }
                        else
                        {
                            l.text = string.Empty;
                        }
                    }
                }

                if (i == 1)
                {
                    for (int s = 0; s < lbTipsRight.Length; s++)
                    {
                        UILabel l = lbTipsRight[s];
                        if (s < TipS.Length)
                        {
                            l.text = TipS[s];
                        }
                        else
                        {
                            l.text = string.Empty;
                        }
                    }
                }

                if (i == 2)
                {
                    // The bottom label takes the whole strategy string, including any "#r" tokens,
                    // not the split pieces.
                    lbTipsBottom.text = m_showTab.GetStrategybyIndex(i);
                }

                // Each strategy index has its own x and y offset; z stays 0.
                goTips[i].transform.localPosition = new Vector3(m_showTab.GetOffsetXbyIndex(i), m_showTab.GetOffsetYbyIndex(i), 0f);
                goTips[i].SetActive(true);
            }
        }
    }
}
