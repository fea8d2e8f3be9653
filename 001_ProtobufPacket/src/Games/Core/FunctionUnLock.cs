namespace Games.GlobeDefine
{
    /// <summary>
    /// The functions of Tab_FunctionUnlock that the code names, for TutorialManager.IsFunctionUnlock
    /// and the server's unlock messages. The ids of the function table are not in the code; these
    /// names count in their order, and the two groups that the code passes without a cast name no
    /// row (-1), which TutorialManager treats as open.
    /// </summary>
    public class FunctionUnLock
    {
        public const int PullQuestBall = 0;
        public const int Achievement = 1;
        public const int CardLove = 2;
        public const int ACosPlay = 3;
        public const int OpenTrainingFirstQuest = 4;
        public const int OpenTrainingSecondQuest = 5;
        public const int OpenTrainingThirdQuest = 6;
        public const int OpenTrainingFourthQuest = 7;
        public const int CardThemeDay = 8;
        public const int MSDKLogin = 9;
        public const int UF_CARDCHANGE = 10;

        public static class TYPE
        {
            public const int GUILD_GVG = -1;
        }

        public static class eFuctionID
        {
            public const int LifeTimeLiBao = -1;
        }

        public enum FunctionUnLock_ID
        {
            WorldChat,
            GuildChat,
        }

        public enum eFuncType
        {
            HouseEnvChange,
            EnvelopeShare,
            QGiftCenter,
            WXGiftCenter,
            QQVideo,
            WXVideo,
            Gameline,
            Buluo,
            KingCard,
            Telecom,
            XinyihuiVip,
            mPlatJump,
        }

        public enum eFuncUnlock
        {
            Chat_Shijie,
            Chat_Gonghui,
            Chat_Bangpai,
            Chat_Zhanvdui,
            Chat_Xueyouliaotian,
        }
    }
}
