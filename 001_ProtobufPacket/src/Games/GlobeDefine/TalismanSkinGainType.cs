/*
 * Talisman skin gain routes; values start at 1, so 0 matches no member.
 */
namespace Games.GlobeDefine
{
	public enum TalismanSkinGainType
	{
        UnlockCount = 1,
        YuanBaoBuy = 2,
        SkinTicket = 3,
	}
}
