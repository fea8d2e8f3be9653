namespace Games.GlobeDefine
{
    //一般为请求成员-->队长
    public enum TEAM_OP
    {
        /// <summary>
        /// Members after INVALID number from 0, so inserting one shifts every later code.
        /// </summary>
        INVALID = -1,//不调用
        LEAVE,//主动离开，无其他逻辑
        AUTOJOIN_FAILED,//一键加入失败，主动弹框
        AUTOJOIN_TMP_FAIL,//一键加入临时失败，需要重新点击加入
        HASTEAM,//已经有队伍了，无需操作
        JOINFAILED_NOTEXIST,//加入失败不存在
        JOINFAILED_FULL,//加入失败已满
        ALLFULL,//一键加入失败全满
        TEAM_DESTORY,//队伍已解散
    }
}
