/*
 * Gives the unlockable functions the names that other code compares with unlock ids. Each name is
 * an int constant or an enum member whose value is a FunctionUnlockId. Several names share one id:
 * the world and guild chat ids appear in both FunctionUnLock_ID and eFuncUnlock, so values from
 * either enum match once cast to int.
 */
namespace Games.GlobeDefine
{
    /// <summary>
    /// The functions (FunctionUnlockId, the ids of Tab_FunctionUnlock) under the names that the
    /// server's unlock messages and the windows use. MSDKLogin names no function of the table (-1),
    /// which TutorialManager treats as open.
    /// </summary>
    public class FunctionUnLock
    {
        /// <summary>
        /// These are const fields, so their values are copied into calling code at compile time. A
        /// change to FunctionUnlockId only reaches callers once they are compiled again.
        /// </summary>
        public const int PullQuestBall = (int)FunctionUnlockId.QuestBall;
        public const int Achievement = (int)FunctionUnlockId.Achievement;
        public const int CardLove = (int)FunctionUnlockId.CardLoveBond;
        public const int ACosPlay = (int)FunctionUnlockId.CosplyChat;
        public const int OpenTrainingFirstQuest = (int)FunctionUnlockId.TrainingQuest;
        public const int OpenTrainingSecondQuest = (int)FunctionUnlockId.TrainingQuest_Second;
        public const int OpenTrainingThirdQuest = (int)FunctionUnlockId.TrainingQuest_Third;
        public const int OpenTrainingFourthQuest = (int)FunctionUnlockId.TrainingQuest_Fourth;
        public const int CardThemeDay = (int)FunctionUnlockId.CardThemeDay;
        public const int MSDKLogin = -1;
        public const int UF_CARDCHANGE = (int)FunctionUnlockId.QuickChangeCard;

        /// <summary>
        /// TYPE and eFuctionID are static classes of int constants, which compare with ids
        /// directly. The enums below need an (int) cast first.
        /// </summary>
        public static class TYPE
        {
            public const int GUILD_GVG = (int)FunctionUnlockId.GVG;
        }

        public static class eFuctionID
        {
            public const int LifeTimeLiBao = (int)FunctionUnlockId.LuckyGift;
        }

        /// <summary>
        /// Each member takes its FunctionUnlockId value. For example,
        /// (int)FunctionUnLock_ID.WorldChat equals (int)eFuncUnlock.Chat_Shijie.
        /// </summary>
        public enum FunctionUnLock_ID
        {
            WorldChat = (int)FunctionUnlockId.WorldChat,
            GuildChat = (int)FunctionUnlockId.GuildChat,
        }

        public enum eFuncType
        {
            HouseEnvChange = (int)FunctionUnlockId.EnvExchange,
            EnvelopeShare = (int)FunctionUnlockId.ShareRedpacket,
            QGiftCenter = (int)FunctionUnlockId.QQGiftCenter,
            WXGiftCenter = (int)FunctionUnlockId.WXGameCenter,
            QQVideo = (int)FunctionUnlockId.QQ_ESports,
            WXVideo = (int)FunctionUnlockId.WX_ESports,
            Gameline = (int)FunctionUnlockId.WX_Gameline,
            Buluo = (int)FunctionUnlockId.Buluo,
            KingCard = (int)FunctionUnlockId.KingCard,
            Telecom = (int)FunctionUnlockId.Traffic,
            XinyihuiVip = (int)FunctionUnlockId.HeartVip,
            mPlatJump = (int)FunctionUnlockId.PlatWelfare,
        }

        public enum eFuncUnlock
        {
            Chat_Shijie = (int)FunctionUnlockId.WorldChat,
            Chat_Gonghui = (int)FunctionUnlockId.GuildChat,
            Chat_Zhanvdui = (int)FunctionUnlockId.TeamChat,
            Chat_Bangpai = (int)FunctionUnlockId.GroupChat,
            Chat_Xueyouliaotian = (int)FunctionUnlockId.PersonalChat,
        }
    }
}
