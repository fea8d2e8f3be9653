/*
 * Defines guild screen states, member jobs, error codes, gold-mail reward kinds and join reasons,
 * all pinned explicitly except GuildGoldMailType.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
	public enum GuildSceneState
	{
		NONE = 0,
		MAIN = 1,
		LIST_BRIEF = 2,
		BRIEF = 3,
		DETAIL = 4,
		CREATE = 5,
		/// <summary>
		/// NORMAL is an alias of NONE; both are 0.
		/// </summary>
		NORMAL = NONE,
	}

	public enum GuildJob
	{
		APPLYCANT = 0,     // 申请者
		OWNER = 1,     // 商会长
		ADMIN = 2,     // 副商会长
		REGULAR = 3,     // 正式社员
	}

	public enum GuildError
	{
		NONE = 0,     // 无错误
		UNKNOWN_ERROR = 1,     // 错误原因不明
	}

	public enum GuildGoldMailType
	{
		MonsterFish = 0,     //怪鱼
		Trail,  //蛇信
		None,   //无奖励
	}

    public enum GuildREASON
    {
        REASON_JOIN_APPLICATION = 5,  // 申请加入
        REASON_JOIN_RECRUIT = 11,  // 被招募
    }
}
