/*
 * Builds the list of suggestion entries shown after a lost battle. Start clones the hidden
 * template for each table row that passes the platform filter and hands each clone its row. It
 * then staggers each entry's child tween by 0.05 seconds and enables the play-tween to animate the
 * list in.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

[AddComponentMenu("战斗/UI/UIBattleEndFailControll")]
public class UIBattleEndFailControll : MonoBehaviour
{
    #region EDITOR FIELD
    public UIGrid                   m_infoGrid;
    public GameObject               m_infoGruidItemPrefab;
    public UIPlayTween              m_playTween;
    #endregion

    /// <summary>
    /// Row ids whose entries depend on the login platform: rows 4 and 5 need platform 2, and row 6
    /// needs platform 1, each only while the platform switch in the game config is on.
    /// </summary>
    const int BattleFailGoId_QQ    = 4;
    const int BattleFailGoId_QQSVIP= 5;
    const int BattleFailGoId_WEIXIN= 6;


    #region MONOBEHAVIOUR

    void Start()
    {
        // The template stays hidden so that only the clones appear in the grid.
        m_infoGruidItemPrefab.SetActive(false);
        Dictionary<int, List<Tab_BattleFailGo>> battleFailGo = TableManager.GetBattleFailGo();
        Transform infoTr = m_infoGrid.transform;
        List<GameObject> tbList = new List<GameObject>();
        foreach (List<Tab_BattleFailGo> tGridItem in battleFailGo.Values)
        {
            if (tGridItem == null)
                continue;
            for (int i = 0; i < tGridItem.Count; i++)
            {
                if (tGridItem[i] == null)
                    continue;
                if (tGridItem[i].Id == BattleFailGoId_QQ ||
                    tGridItem[i].Id == BattleFailGoId_QQSVIP)
                {
                    if (!GlobeVar._GameConfig.m_bIsMSDKQQWXOpen ||
                        PlatformHelper.RetData.platform != 2)
                    {
                        continue;
                    }
                }
                else if (tGridItem[i].Id == BattleFailGoId_WEIXIN)
                {
                    if (!GlobeVar._GameConfig.m_bIsMSDKQQWXOpen ||
                        PlatformHelper.RetData.platform != 1)
                    {
                        continue;
                    }
                }

                GameObject tObj = GameObject.Instantiate(m_infoGruidItemPrefab, infoTr) as GameObject;
                if (tObj == null)
                    continue;
                UIBattleEndFailItem gridItem = tObj.GetComponent<UIBattleEndFailItem>();
                if (null == gridItem)
                {
                    // A clone without UIBattleEndFailItem ends Start at once, so the grid is not
                    // repositioned and the tweens are not started.
                    return;
                }
                tObj.SetActive(true);
                gridItem.SetData(tGridItem[i]);

                tbList.Add(tObj);
            }
        }
        m_infoGrid.repositionNow = true;
        for (int j = 0; j < tbList.Count; j++)
        {
            if(tbList[j] == null)
                continue;
            Transform tObj = tbList[j].transform.GetChild(0);
            if(tObj == null)
                continue;
            TweenPosition tPos = tObj.GetComponent<TweenPosition>();
            if (null != tPos)
            {
                // Example: the third entry (j = 2) starts its slide 0.1 seconds after the first.
                tPos.delay = j * 0.05f;
            }
        }
        this.m_playTween.enabled = true;
    }

    #endregion
}
