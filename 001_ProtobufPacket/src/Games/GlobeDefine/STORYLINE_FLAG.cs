namespace Games.GlobeDefine
{
    public enum STORYLINE_FLAG
    {
        INVALID = -1,
        LEVEL = 0,		//等级
        INTIMACY,		//好感度
        STAR,			//魂星通过计数
        AWAKE,			//觉醒通过计数
        COLLECTION,	    //连载CG图鉴解锁计数
        /// <summary>
        /// NUM = 32 is a fixed slot count, not the number of flags listed.
        /// </summary>
        NUM = 32,
    }
}
