/*
 * Numbers recharge tip kinds explicitly from GetStamina 0 to Energy 24 with no gaps.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
	public enum RechargeTipType
	{
		GetStamina = 0,
		Stamina = 1,
        HeroSkin = 2,
        CardSkin = 3,
		Shop = 4,
        Intimacy = 5,
        CreateGuild = 6,
        ChangeGuildName = 7,
        ChangePlayerName = 8,
        EmojShop = 9,
        RefreshShop = 10,
		DailySignActivity = 11,
        HangPiece = 12,
		OpenAwakenMatCS=13,
        HouseLvUp = 14,
        HouseUnlockDeco = 15,
        ScreenShootPSItem = 16,
        StaminaExpStoreLvUp  = 17,
        AppearanceShopBuy=18,
		TalismanBuySkin = 19,//购买符箓皮肤
		GiveDrawCardItem = 20,

        ExchangeGift = 21,
        YardFineFood = 22,
        CardThemeDayHire = 23,
        /// <summary>
        /// Energy has no trailing comma, so a member added after it needs one on this line.
        /// </summary>
        Energy = 24
    }
}
