using UnityEngine;

namespace Games.GlobeDefine
{
	public enum RANKITEM_INTPARAM
	{
		SPOTDIFF_TIMECOST  = 0,        //找出差异花费时间
		SPOTDIFF_TIMEFINISH = 1,     //完成时间	
		/// <summary>
		/// Implicitly 2, the number of integer parameters per rank item.
		/// </summary>
		MAXNUM,
	}

	public enum RANK_TYPE
	{
		INVALID = -1,
		ARENA = 0,     //异步竞技场
		SPOTDIFF,       //落樱缤纷
		TOWER_NOR, //演武场(普通难度)
		TOWER_HARD, //演武场困难难度
		INTIMACY,	//好感度排行
		POPULARITY,	//人气
		CHARM,	//魅力
		MONSTERFISH,	//怪鱼排行
		SOULSTAR_TAN, //魂星副本-贪狼
		SOULSTAR_PO, //魂星副本-破军
		AWAKENREN,   //觉醒副本-人
		AWAKENYAO, //觉醒副本-妖
		AWAKENHENG, //觉醒副本-衡
		AWAKENTONG, //觉醒副本-桐
		GUILDGOLD,  //商会-商会积分
		LUCKEMPEROR,  //商会-锦帝排行榜
		SOULADV_TAIBAI,//魂星天梯-太白金星
		SOULADV_SUIXING,//魂星天梯-岁星
		SOULADV_CHENXING,//魂星天梯-辰星
		SOULADV_YINGHUO,//魂星天梯-荧火
		SOULADV_ZHENXING,//魂星天梯-镇星
		FAIR,       // 嘉年华
		GUILDCORE, // 商会核心值
        MASTER,     //悟性大师
        /// <summary>
        /// Implicitly one past the last type, so it equals the number of rank types; new types go above
        /// it.
        /// </summary>
        MAX,
        RANK_NUM = MAX,
        FAIR_RANK = FAIR,
        MASTER_RANK = MASTER,
        COPYSCENE = TOWER_NOR, // the copy scene (_CSRankItem) boards show as the first of them
	}
}
