/*
 * Shows one buyable async PvP buff and starts its purchase. Init reads the buff's impact row for
 * the name and description, and marks the buff as owned when its id is in the player's bought-buff
 * list. It prices the buff with the cost row keyed by how many buffs are already bought. A click
 * repeats those checks and opens the recharge tip with that cost; once a cost type is chosen,
 * OnBuyItem sends the buy request.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

public class AsyncPVPBuffItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel nameLb;
	public UILabel descLb;
	public UILabel cost;
	public GameObject CannotBuy;
	public GameObject CanBuy;

    private Tab_AsyncPVPBuffs _info;

	public void Init(Tab_AsyncPVPBuffs info)
    {
        _info = info;
        // A null row hides the item; the controller uses this for spare slots.
        if (_info == null)
        {
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);

        Tab_Impact impactTab = TableManager.GetImpactByID(_info.BuffId, 0);
        if (impactTab == null)
        {
            return;
        }

        nameLb.text = impactTab.Name;
        descLb.text = impactTab.ImpactDesc;
		// CannotBuy starts shown and switches only when the bought list can be read.
		CannotBuy.SetActive(true);

		int buyCount = 0;
        if (GameManager.PlayerDataPool.AsyncPVP != null
            && GameManager.PlayerDataPool.AsyncPVP.Data != null
            && GameManager.PlayerDataPool.AsyncPVP.Data.otherInfo != null
            && GameManager.PlayerDataPool.AsyncPVP.Data.otherInfo.buffs != null)
		{
			buyCount = GameManager.PlayerDataPool.AsyncPVP.Data.otherInfo.buffs.Count;
			CannotBuy.SetActive(GameManager.PlayerDataPool.AsyncPVP.Data.otherInfo.buffs.Contains(_info.Id));
			CanBuy.SetActive(!CannotBuy.activeSelf);
        }

        // The price depends on how many buffs are already bought, not on this buff: with 2 bought,
        // cost row 2 is used for every item.
        Tab_AsyncPVPBuffsCost costTab = TableManager.GetAsyncPVPBuffsCostByID(buyCount, 0);
        if (costTab == null)
        {
			return;
        }

        cost.text = Games.Utils.GetPriceStr(28, costTab.Cost);
	}

	public void OnClickItem()
	{
		if (_info == null)
		{
			return;
		}
				
		if (GameManager.PlayerDataPool.AsyncPVP == null
			|| GameManager.PlayerDataPool.AsyncPVP.Data == null
			|| GameManager.PlayerDataPool.AsyncPVP.Data.otherInfo == null
			|| GameManager.PlayerDataPool.AsyncPVP.Data.otherInfo.buffs == null)
		{
			return;
		}

		// A buff that is already owned is not offered again.
		if (GameManager.PlayerDataPool.AsyncPVP.Data.otherInfo.buffs.Contains(_info.Id))
		{
			return;
		}

		int buyCount = GameManager.PlayerDataPool.AsyncPVP.Data.otherInfo.buffs.Count;
		Tab_AsyncPVPBuffsCost costTab = TableManager.GetAsyncPVPBuffsCostByID(buyCount, 0);
		if(costTab == null)
		{
			return;
		}

		UIRechargeTipEx.ShowTips(costTab.Cost, OnBuyItem);
	}

    public void OnBuyItem(COST_TYPE eCostType)
    {
		CG_ASYNC_PVP_BUY_BUFF_PAK packet = new CG_ASYNC_PVP_BUY_BUFF_PAK();
		packet.data.buffPVPTableId = _info.Id;
		// The cost type chosen in the tip is sent as its int value.
		packet.data.costType = (int)eCostType;
		packet.SendPacket();
    }
}
