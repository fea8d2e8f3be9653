/*
 * Shows the bomb ranking. It rebuilds the list from GetRankList each time it is enabled and pins
 * the local player's own entry in a separate item. The wrap list then calls OnUpdateItem for each
 * visible index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIBombRank : MonoBehaviour 
{
    [SerializeField] private UIBombRankItem mMyRankItem;
    [SerializeField] private ListWrapController mList;

    private BombBattleData.RankItem mMyRank = null;
    private List<BombBattleData.RankItem> mRankList = new List<BombBattleData.RankItem>();

    public void OnEnable()
    {
        mRankList.Clear();
        mMyRank = null;

        BombBattleData data = GameManager.PlayerDataPool.BombBattleData;
        if (data == null) return;

        // The fetched list replaces the cleared one; the search stops at the first entry whose
        // guid matches the local user.
        mRankList = data.GetRankList();
        if (LoginData.user != null)
        {
            foreach (BombBattleData.RankItem i in mRankList)
            {
                if (i != null && i.player != null && LoginData.user != null && i.player.guid == LoginData.user.guid)
                {
                    mMyRank = i;
                    break;
                }
            }
        }

        mList.InitList(mRankList.Count, OnUpdateItem);

        // If the local player is not ranked, the pinned item is not set up and keeps its previous
        // content.
        if (mMyRank != null)
        {
            mMyRankItem.Setup(mMyRank);
        }
    }

    public void OnUpdateItem(GameObject item, int index)
    {
        // Indices outside the current list, or rows without a rank item component, are ignored.
        if (item == null || index < 0 || index >= mRankList.Count) return;

        UIBombRankItem ui = item.GetComponent<UIBombRankItem>();
        if (ui == null) return;

        BombBattleData.RankItem rank = mRankList[index];
        if (rank == null) return;

        ui.Setup(rank);
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.UIBombRank);
    }
}
