namespace Games.GlobeDefine
{
	/// <summary>
	/// Every value is a fixed item ID, and the members are not listed in numeric order; never
	/// renumber one to tidy the list.
	/// </summary>
	public enum SpecialItemID
    {
        CosplyItem = 11,

		/// <summary>
		/// Gold, Yuanbao and Stamina are consecutive IDs, 28 to 30.
		/// </summary>
		Gold = 28,
        Yuanbao = 29,
        Stamina = 30,

		// 十连抽
        DrawCardMat_0 = 194,//一抽
        DrawCardMat_1 = 195,//二抽
        DrawCardMat_2 = 196,//三抽

        HeroExp = 134,
        Luck = 144,

        /// <summary>
        /// Yun1 to Yun3 are consecutive IDs, 190 to 192.
        /// </summary>
        Yun1 = 190,
        Yun2 = 191,
        Yun3 = 192,

		/// <summary>
		/// IDs in the 600s appear in mixed order here: 608, 609, 640, 617.
		/// </summary>
		YinYangPan = 608,
        AsyncPVPTokens = 609,
        Vigour = 640,
        AssistInCoin = 617,

        Arena = 610,
        YaoPai = 639,

        DyeColorItem = 645,
        BindYuanbao = 644,

        Month = 791,
        Week = 792,
        GuildGold = 849,
        SuBao = 796,
        /// <summary>
        /// SkinTicket is 139, far below its neighbours, so do not assume IDs grow with list
        /// position.
        /// </summary>
        SkinTicket = 139,
        Wood = 1102,

        LevelFund = 832,

        /// <summary>
        /// 友谊点
        /// </summary>
        FriendPoint = 1100,
		
        StoryScroll = 1188,

        //大富翁
        RichmanScore = 1349,

        /// <summary>
        /// 肉鸽币
        /// </summary>
        RoguelikeCoin = 1350,

        /// <summary>
        /// 消耗卡牌币
        /// </summary>
        ConsumeCardCoin = 1351,

        /// <summary>
        /// 庭院道具——花草
        /// </summary>
        Yard_Grass = 1366,

        /// <summary>
        /// 庭院道具——蔬菜
        /// </summary>
        Yard_Vegetable = 1367,

        /// <summary>
        /// 庭院道具——水果
        /// </summary>
        Yard_Fruit = 1368,

        /// <summary>
        /// 庭院道具——调味品
        /// </summary>
        Yard_FineFood = 1369,

        /// <summary>
        /// 海外线任务币
        /// </summary>
        QuestCoin = 1370,

        /// <summary>
        /// 元力点
        /// </summary>
        Energy = 5601,

        // Names of the battle-end award rows (UIBattleEnd).
        k_gold = Gold,
        k_bindYuanbao = BindYuanbao,
        k_power = Stamina,
    }
}
