/*
 * Copies only the currency and resource attributes present in the server sync into the player's
 * base attributes. Each field is written before its change hook or currency event runs, so
 * listeners read the new value. Fields absent from the packet keep their old values.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SYN_ATTR_Handler
{
    public static void ReceivePacket(GC_SYN_ATTR packet)
    {
        // Everything is skipped until the base attributes exist.
        if (null == GameManager.PlayerDataPool.BaseAttr)
        {
            return;
        }

        if (packet.has_CurGoldCoin)
        {
            GameManager.PlayerDataPool.BaseAttr.CurGoldCoin = packet.CurGoldCoin;
            GameManager.PlayerDataPool.OnGoldCoinChange();
        }

        if (packet.has_CurYuanBao)
        {
            GameManager.PlayerDataPool.BaseAttr.CurYuanBao = packet.CurYuanBao;
            GameManager.PlayerDataPool.OnYuanBaoChange();
        }

        if (packet.has_BindYuanBao)
        {
            GameManager.PlayerDataPool.BaseAttr.BindYuanBao = packet.BindYuanBao;
            GameManager.PlayerDataPool.OnBindYuanBaoChange();
        }

        if (packet.has_Stamina)
        {
            GameManager.PlayerDataPool.BaseAttr.Stamina = packet.Stamina;
            GameManager.PlayerDataPool.OnStaminaChange();
        }

		// Vigour and LoanGold have no pool change hook here. Instead, they raise OnUpdateCurrency
		// with their own currency type.
		if (packet.has_Vigour)
		{
			GameManager.PlayerDataPool.BaseAttr.Vigour = packet.Vigour;
            // 刷新活力值
            if (null != UIDelegate.OnUpdateCurrency)
            {
                UIDelegate.OnUpdateCurrency(CurrencyShowItem.CurrencyType.Vigour);
            }
		}

		if (packet.has_LoanGold)
		{
			GameManager.PlayerDataPool.BaseAttr.LoanGold = packet.LoanGold;
            // 刷新助攻花费
            if (null != UIDelegate.OnUpdateCurrency)
            {
                UIDelegate.OnUpdateCurrency(CurrencyShowItem.CurrencyType.AssistInCoin);
            }
		}
	}
}
