using UnityEngine;


namespace Games.GlobeDefine
{
	public enum PushEvent
	{
		StaminaNoonGet = 1,	//领取体力中午
		StaminaNightGet = 2,//领取体力晚上
        Arena = 3,          //异步竞技场
        ThreeDayNoLogin = 4, //三日不登陆
        SevenDayNoLogin = 5, //七日不登陆
        FourteenNoLogin = 6, //十四日不登陆
        MonsterFish = 7,    //怪鱼
        Answer = 8, //知心大曝光
        GuardAnima = 9, //守卫猫咪
        SpotDiff = 10, //落樱缤纷
        /// <summary>
        /// Takes 11 implicitly from SpotDiff = 10, and Bomb takes 12.
        /// </summary>
        Melee,  //近战
        Bomb,   //炸弹人
    }

	
	public enum PushNormalEvent
	{
		staminafull = 1,	//体力满了
		BlackMarket = 2,	//黑市商人来啦
        GuildMarket = 3,    //商会商人来啦
		AnimaFull = 4,      //放生池装满了
        Yard=5,             //庭院可收获了
        OfflineMissions=6,  //可领取离线任务
	}
}
