/*
 * Holds the client's shared tuning values in one class, grouped into regions by feature. The
 * values include numeric ids for sounds, effects, NPCs, dialogs, drop previews and text entries,
 * plus size and count limits, effect names, UI text, relative request paths, small lookup arrays
 * and enums. The class declares no methods. The only code that runs is static field
 * initialization, which builds the arrays, colors, vectors, dictionary and template objects.
 * Members marked const are fixed at compile time and baked into the code that reads them. Plain
 * static fields and array elements can be reassigned at runtime, and every later reader then sees
 * the new value.
 */
using System;
using System.Collections.Generic;
using GameDefine2;
using UnityEngine;
using Module.Log;

using DataCenter;
using DataCenter.Battle;
using Module.IO;
using Games.Global;
using Games.BattleCommand;
using Games.GlobeBattle;
using Games.UI.DebugMessage;





namespace Games.GlobeDefine
{
    /// <summary>
    /// Every member is const, static or a nested type, so an instance carries no state. Members are
    /// reached through the type name, for example GlobeVar.INVALID_ID.
    /// </summary>
    public class GlobeVar
    {
        /// <summary>
        /// Open is 0, so default(AuditOpenState) and an unset field of this type both read as Open.
        /// AUDITNUMBER below keeps the value as a plain int instead of this enum.
        /// </summary>
        public enum AuditOpenState
        {
            Open = 0,
            Close = 1
        };

        #region 配置表常量

        public const float AR_SYSTEMVERSION_NEED = 11.0f;
        //特效
        public const int AR_SOUND_CREATEPORTAL = 802;  //召唤传送门 声音
        /// <summary>
        /// Together with the portal-creation sound above, these form the run 802–804. Sound ids 800
        /// to 815 are spread over the chat, AR, roguelike and Richman groups with no two constants
        /// sharing a value.
        /// </summary>
        public const int AR_SOUND_PORTALCENTER = 803;   //传送门中心悸动 声音 
        public const int AR_SOUND_CLICKPORTAL = 804;    //传送门开启 声音

        /// <summary>
        /// This is a plain static, not a const. Code can change the count at runtime, and every
        /// later read sees the new value.
        /// </summary>
        public static int GoingAchiMax = 2;//进行中成就标签的最大个数
        /// <summary>
        /// This is also a mutable static. It is not linked to GoingAchiMax, even though both start
        /// at 2.
        /// </summary>
        public static int UnlockAchievementCount = 2;//解锁文案上的数字
        #endregion

        //竞技场
        #region 竞技场
        public const int ARENA_BADGE_ITEMID = 610;  //竞技场勋章
        public const int ARENA_SCENENPCID = 1068;   //竞技场 场景NPCID
        /// <summary>
        /// The arena sounds are consecutive, 18721 to 18726, with one id for each named moment.
        /// Each is written out, not computed from the first.
        /// </summary>
        public const int ARENA_SOUNDID_MATCH = 18721;   //匹配成功声音
        public const int ARENA_SOUNDID_ENTER = 18722;   //进入开始声音
        public const int ARENA_SOUNDID_BATTLESTART = 18723; //战斗开始声音
        public const int ARENA_SOUNDID_VS = 18724;  //VS时声音
        public const int ARENA_SOUNDID_WIN = 18725; //战斗胜利
        public const int ARENA_SOUNDID_LOSE = 18726;    //战斗失败
        #endregion

        #region 卜命
        /// <summary>
        /// This luck ceiling is well above the largest cost in AugurCostLuck, which is 240 at index
        /// 4.
        /// </summary>
        public const int AUGUR_LUCKMAX = 999;
        public const int AUGUR_YUNMAX = 20;

        //sound
        public const int AUGUR_SOUND_YAOQIAN = 32;
        public const int AUGUR_SOUND_NEWAUGUR = 34;

        //卜命
        public const int AUGUR_PRESENT_MAX = 5;    //开启预测物品上限;

        public const int AUGUR_ENTRANCE_NPC = 1029;
        /// <summary>
        /// The same value, 1035, appears again as AUGUR_SCENE_NPC_ID. The two consts are
        /// independent, so editing one leaves the other at 1035.
        /// </summary>
        public const int AUGUR_LOBBY_NPC = 1035;

        //卜命额外赠送
        public const int AUGUR_LUCK_BAG_MAX = 3;//十三福运袋最大使用次数

        //Notice
        public const int AUGUR_NOTICE_CD = 3;

        public const int AUGUR_SCENE_NPC_ID = 1035;     //卜命场景NPCId;
        public const int AUGUR_MAX_TIMES = 1;       //一次最大卜命次数;
        //qiantong
        public const int AUGUR_QIANTONG_FAKEOBJID1 = 37;    //qiantong 临时fakeobjID;
        public const int AUGUR_QIANTONG_FAKEOBJID2 = 15651; //qiantong 临时fakeobjID2;
        /// <summary>
        /// The start, loop and end animation ids are consecutive (40, 41, 42), but each is its own
        /// const. Renumbering them means editing all three.
        /// </summary>
        public const int AUGUR_QIANTONG_ANIMID_START = 40;  //qiantong skelAnimeID1;
        public const int AUGUR_QIANTONG_ANIMID_LOOP = 41;   //qiantong skelAnimeID2;
        public const int AUGUR_QIANTONG_ANIMID_END = 42;    //qiantong skelAnimeID3;

        /// <summary>
        /// The explicit size 5 makes the compiler reject the initializer if the element count ever
        /// differs from 5. Costs rise from 0 at index 0 to 240 at index 4.
        /// </summary>
        public static int[] AugurCostLuck = new int[5] { 0, 15, 60, 100, 240 };

        /// <summary>
        /// Five text keys in the "#{n}" form, with ids 6005–6009. The array has the same length as
        /// AugurTypeContentDicID and AugurCostLuck, so an index from 0 to 4 is valid in all three.
        /// Index 5 throws IndexOutOfRangeException.
        /// </summary>
        public static string[] AugurTypeTitleDicID = new string[] { "#{6005}", "#{6006}", "#{6007}", "#{6008}", "#{6009}" };

        /// <summary>
        /// Each content id is the title id at the same index minus 5. For example, index 2 pairs
        /// title 6007 with content 6002.
        /// </summary>
        public static string[] AugurTypeContentDicID = new string[] { "#{6000}", "#{6001}", "#{6002}", "#{6003}", "#{6004}" };

        /// <summary>
        /// Index 0 holds sound id 0, and indexes 1 to 4 climb from 69 to 72.
        /// </summary>
        public static int[] OnAugurWordSound = new int[] { 0, 69, 70, 71, 72 };

        /// <summary>
        /// This is the exact reverse of OnAugurWordSound: entry i here equals OnAugurWordSound[4 -
        /// i]. So index 0 gives 72 and index 4 gives 0.
        /// </summary>
        public static int[] OffAugurWordSound = new int[] { 72, 71, 70, 69, 0 };
        #endregion

        #region 卜命抽签


        /// <summary>
        /// Holds the same number, 531, as DRAWCARD_CAMMASK but is declared separately. Editing one
        /// leaves the other unchanged.
        /// </summary>
        public const int AUGUR_DRAW_CAMMASK = 531;//相机Mask

        public const int AUGUR_DRAWEFF_STARID = 9999;
        /// <summary>
        /// These effect names share the prefix e_xuanxueyunshi_ and are complete names with no
        /// format slot. They can be used as they are, without string.Format.
        /// </summary>
        public const string AUGUR_DRAWEFF_SIGNNAME = "e_xuanxueyunshi_qian";
        public const string AUGUR_DRAWEFF_SIGNDIENAME = "e_xuanxueyunshi_qian_xiaoshi";
        public const string AUGUR_DRAWEFF_CIRCLENAME = "e_xuanxueyunshi_fazhen";
        public const string AUGUR_DRAWEFF_TAILNAME = "e_xuanxueyunshi_xishou";
        public const string AUGUR_DRAWEFF_TAILSHINENAME = "e_xuanxueyunshi_light";
        public const string AUGUR_DRAWEFF_CIRCLEBLASTNAME = "e_xuanxueyunshi_baozha";
        public const string AUGUR_DRAWEFF_WHITESCREENNAME = "e_xuanxueyunshi_baiping";

        /// <summary>
        /// A slash-separated hierarchy path, the form Unity's Transform.Find takes for nested
        /// children. The names around it are single effect names.
        /// </summary>
        public const string AUGUR_DRAWEFF_ENVNAME = "ScenePoint/AugurDrawEnvRoot";
        public const string AUGUR_DRAWEFF_ENVEFFNAME = "e_xuanxueyunshi_fazhen_2";
        #endregion

        #region 封禁系统
        /// <summary>
        /// The blue and red lists each hold three numbers. Blue has 1 and 3 where red has 2 and 4,
        /// and both end on 5. Both arrays are static and writable, so changing an element affects
        /// every later read.
        /// </summary>
        public static int[] BanPickNumBlue = new int[] { 1, 3, 5 };
        public static int[] BanPickNumRed = new int[] { 2, 4, 5 };

        public const int BAN_ROUND_COUNT = 1;
        #endregion

        public const int TABLE_BLESSBAG_ID_LUCKEMPEROR = 1000;//福运大帝福袋ID

        #region 定时炸弹小游戏

        public const int BOMB_EFF_WARNING = 1176;//炸弹将要爆炸特效
        public const int BOMB_EFF_EXPLOSED = 1175;//炸弹爆炸特效
        public const int BOMB_EFF_DISPOSED = 1175;//解除炸弹特效
        public const int BOMB_NPC = 1143;//炸弹NPC
        /// <summary>
        /// The small and big bomb models are consecutive ids (93, 94). The dead model, 191, is
        /// outside that pair.
        /// </summary>
        public const int BOMB_CHARMODEL_SMALL = 93;//小炸弹模型ID  
        public const int BOMB_CHARMODEL_BIG = 94;//大炸弹模型ID
        public const int BOMB_CHARMODEL_DEAD = 191;//炸弹爆炸模型
        public const int BOMB_STUN_ANIM = 91;//被炸飞的击飞动作ID
        public const int BOMB_CAM_ROCK = 30; //相机死亡抖动

        public const int BOMB_DROP_PREVIEW = 1008;
        /// <summary>
        /// The preload counts are 8 big, 30 small and 5 square, which sum to 43 objects.
        /// </summary>
        public const int BOMB_PRELOAD_BIG_CNT = 8;
        public const int BOMB_PRELOAD_SMALL_CNT = 30;
        public const int BOMB_PRELOAD_SQUARE_CNT = 5;
        public const int BOMB_SOUND_EXPLOSURE = 18744;//爆炸声
        #endregion

        #region 卡牌养成

        //卡牌基本信息
        public const int CARD_SKILL_MAX = 5;	//卡牌技能最大等级

        //卡牌召唤
        public const int CARD_DRAW_ADVANCED_NUM = 15;    //抽卡多少次后 高级必定
        public const int CARD_DRAW_REPLACE_NUM = 2;//默认抽卡积分2,为什么呢？因为1-13的卡会锁住1-5的品质

        /// <summary>
        /// Five sprite names in the order N, R, SR, SSR, UR, valid at indexes 0–4. Several
        /// draw-card arrays below also hold five entries.
        /// </summary>
        public static string[] CARD_RARE = { "Common_N", "Common_R", "Common_SR", "Common_SSR", "Common_UR" };

        /// <summary>
        /// Equals HERO_SKILLSLOT_COUNT (3) but is declared on its own, so the two can drift apart
        /// if only one is edited.
        /// </summary>
        public const int CARD_SKILLCOUNT = 3;	//卡牌技能最大数量

        public const int CARDBAG_COUNT = 500;	//卡牌背包最大数量（Too）


        //卡牌升级
        public const int CARD_LEVELUP_MATERIALCOUNT = 8;	//卡牌升级消耗材料最大个数（界面上只显示8个）

        //卡牌升星
        public const int CARD_STAR_MATERIALCOUNT = 5;	//卡牌升星消耗的材料个数
        /// <summary>
        /// CARD_DEFAULT_STAR is 2, which leaves four star steps up to this cap of 6.
        /// </summary>
        public const int CARD_STARMAX = 6;	//卡牌最高星级

        //卡牌觉醒
        public const int CARD_AWAKENINGMAX = 3;//卡牌最大觉醒等级

        public const int CARD_AWAKENING_FORMULA_ITEMCOST = 10;//觉醒公式消耗性道具

        //卡牌亲密度

        public const int CARD_INTIMACY_PROG = 5465; // 增加不同的NPC产生的对话

        public const int CARD_INTIMACY_PROG_MAX = 5703; // 增加不同的NPC最后一次对话

        /// <summary>
        /// Three description ids, 5462–5464, that run directly before CARD_INTIMACY_PROG (5465).
        /// </summary>
        public static int[] CARD_INTIMACY_DESC = new int[] { 5462, 5463, 5464 };

        /// <summary>
        /// Three icon names, the same length as CARD_INTIMACY_DESC, so an index from 0 to 2 is
        /// valid in both arrays.
        /// </summary>
        public static string[] CARD_INTIMACY_ICON_BATTLE_END = new string[] { "FuLingLu_33", "FuLingLu_34", "FuLingLu_36" };

        /// <summary>
        /// Static and writable, unlike the const strings around it, so its text can be replaced at
        /// runtime.
        /// </summary>
        public static string CARD_INTIMACY_PREFIX_NAME = "m_nCardIntimacyExp";

        //Sound
        public const int CARD_LEVELUP_EFFECTID = 109;   //升级表现
        public const int CARD_SOUND_LEVELUP = 31;       //卡牌升级声音
        public const int CARD_SOUND_STARUP = 31;        //卡牌升星声音
        public const int CARD_SOUND_AWAKENUP = 31;      //卡牌觉醒声音
        public const int CARD_SOUND_MAKECARD = 28;      //炮制成功声音


        //下列常量参考CardConst.cs
        public const int CARD_SKINOPEN_AWAKENING = 2; //觉醒皮肤
        public const int CARD_MAX_BIOGRAPHY_COUNT = 3; // 卡牌最多传记个数
        /// <summary>
        /// Six nines. An int counter has plenty of headroom above it, since int.MaxValue is
        /// 2,147,483,647.
        /// </summary>
        public const int CARDPIECE_MAX = 999999;
        public const int CARD_TIPS_SIMPLESTAR = 2; // 简易卡等星级
        public const int CARD_SKILLUP_LITTLE_CARDID = 303; // 技能升级小技巧教程 卡牌SID

        public const int CARD_MAX_LEGEND_COUNT = 3; // 卡牌最多传说个数


        /// <summary>
        /// The three awakening effect names differ only in their last two digits, 01 to 03. They
        /// are separate consts, not one format pattern.
        /// </summary>
        public const string CARD_AWAKENINGEX_EFFECT_Name1 = "e_ui_bianshen01";

        public const string CARD_AWAKENINGEX_EFFECT_Name2 = "e_ui_bianshen02";

        public const string CARD_AWAKENINGEX_EFFECT_Name3 = "e_ui_bianshen03";


        public const int CARD_CRITEFFECT_BASE_UISHOW = 5000;     // 显示暴击用的基础值
        public const int CARD_DEFAULT_STAR = 2;    // 卡牌默认开放星级
        public const int CARD_DEFAULT_LEVEL = 1;   // 卡牌默认等级
        public const int CARD_DEFAULT_AWAKE = 0;   // 卡牌默认觉醒开启 0未开启 1开启

        /// <summary>
        /// A bracketed six-digit hex color tag. COLOR_RED further down uses eight digits, adding a
        /// trailing FF pair.
        /// </summary>
        public const string CARD_LEVELMAX_COLOR = "[FAE16C]";   // 等级满级的颜色

        public const int CARD_LEVELUP_MATERIAL_NOTICE_STAR = 4;  // 提示消耗卡牌的品质

        //伙伴邂逅
        public const int CARDLOVE_MAX = 5; //卡牌邂逅次数
        /// <summary>
        /// Eighteen is three times NAMELENGTH_MAX (6). The two are separate limits, and neither is
        /// computed from the other.
        /// </summary>
        public const int CARDLOVE_NAME_LENGTH_MAX = 18;

        public const int AWARD_DAY_MAX = 5;//每日一领可领天数上限

        #endregion

        #region 聊天
        //CrossBanBgScroll
        public const int ROLLING_NOTICE_COUNT = 50;
        /// <summary>
        /// Together with ROLLING_NOTICE_MAXTIME, this bounds a range from 3.0 to 15.0.
        /// </summary>
        public const float ROLLING_NOTICE_MINTIME = 3.0f;
        public const float ROLLING_NOTICE_MAXTIME = 15.0f;

        //发送留言
        public static int UserMessageMaxNum = 99; // 留言最大条数
        public const int GROUPNAME_HIDE_LEN = 6;

        public const int EMOJHISTROYCOUNT = 20;
        /// <summary>
        /// A double, unlike the float fractional values elsewhere here. Mixing it into float
        /// arithmetic promotes the result to double.
        /// </summary>
        public const double DETECTIONLINE = 85d;

        public const int EMOJINPUTMAXCOUNT = 30; //20个汉字，40个字母，一组表情代表3个字母，写成12个汉字的量
        public const int LINK_MAX = 3;
        /// <summary>
        /// The start and end markers are the same character, so a mark cannot be told apart by
        /// value. Only their order separates an opening mark from a closing one. LINK_MAX above
        /// limits the count to 3.
        /// </summary>
        public const string LINK_START = "|";
        public const string LINK_END = "|";

        // ChatMessageUtility
        public const int MAX_CARD_BUBBLE_LEN = 10;
        // 语音
        public const int DEFAULT_AUTO_PLAY_VOICETIME = 3;
        // 战绩上限
        public const int MAX_PERSONAL_BATTLE = 5;

        // CG 设计文档 3-4-1
        public const int COSPLY_ANONYM_MODE = 10000;
        #endregion

        #region 图鉴

        //卡牌图鉴
        public const int CARD_COLLECTION_CAP = 256;
        //卡牌石图鉴
        public const int QUARTZ_COLLECTION_CAP = 128;
        //CG图鉴
        public const int INTIMACY_COLLECTION_CAP = 256;
        //图鉴种类
        public const int COLLECTION_MAX_IDX = 8;

        //mobahero分享掉落预览图
        public const int COLLECTION_SHARE_DROP_VIEW = 1201;
        #endregion

        #region 镇守相关
        /// <summary>
        /// Dialog id 911 sits next to GVGNpcDialogId (912) further down.
        /// </summary>
        public const int DefenderNpcDialogId = 911;
        //妖石状态
        public const int DefenderStoneHP_Full = 6700;
        /// <summary>
        /// Both thresholds lie inside the 0–10000 scale of DefenderStoneHPMax: 6700 is 67% and 3300
        /// is 33%. Together they add up to the maximum.
        /// </summary>
        public const int DefenderStoneHP_Broken = 3300;

        //妖石模型
        public const int DefenderStoneModelId_Full = 11008;
        /// <summary>
        /// The stone model ids 11008, 11009 and 11010 are consecutive for the full, broken and dead
        /// models.
        /// </summary>
        public const int DefenderStoneModelId_Broken = 11009;
        public const int DefenderStoneModelId_Dead = 11010;

        //妖石血量
        public const int DefenderStoneHPMax = 10000;

        //特效相关
        public const int DefenderEffect_InBattle = 423;
        /// <summary>
        /// The stone and monster effect ids run from 4001 to 4017 without gaps. The in-battle
        /// effect (423) and the dizzy effect (341) fall outside that run.
        /// </summary>
        public const int DefenderEffect_StoneFull = 4001;
        public const int DefenderEffect_StoneModelDown = 4002;
        public const int DefenderEffect_StoneModelUp = 4003;
        public const int DefenderEffect_StoneHPAdd = 4004;

        public const int DefenderEffect_NormalMonster = 4005;
        public const int DefenderEffect_EliteMonster = 4006;

        /// <summary>
        /// Monster, elite and boss each get an attack, bullet and stone-hit id in that order:
        /// 4007–4009, 4010–4012 and 4013–4015.
        /// </summary>
        public const int DefenderEffect_MonsterAttack = 4007;
        public const int DefenderEffect_MonsterBullet = 4008;
        public const int DefenderEffect_StoneHit_Monster = 4009;

        public const int DefenderEffect_EliteAttack = 4010;
        public const int DefenderEffect_EliteBullet = 4011;
        public const int DefenderEffect_StoneHit_Elite = 4012;

        public const int DefenderEffect_BossAttack = 4013;
        public const int DefenderEffect_BossBullet = 4014;
        public const int DefenderEffect_StoneHit_Boss = 4015;

        public const int DefenderEffect_Dizzy = 341;
        public const int DefenderEffect_MonsterExplode = 4016;
        public const int DefenderEffect_ExplodeHit = 4017;
        #endregion
        //镇守的exce信息
        public const int DefenderSceneNpcId = 3308;//报名点
        /// <summary>
        /// The four defender sounds are consecutive, 22762 to 22765, and are declared after the
        /// defender region closes.
        /// </summary>
        public const int DefenderSound_MonsterAttack = 22762;   //怪物攻击
        public const int DefenderSound_EliteAttack = 22763; //精英怪攻击
        public const int DefenderSound_BossAttack = 22764;  //BOSS攻击
        public const int DefenderSound_StoneHit = 22765;    //妖石被击

        /// <summary>
        /// The tiers rise from 0 to 3, so a numeric test such as level &gt;= GRAPHIC_QUALITY_MIDDLE
        /// matches both the middle and high tiers.
        /// </summary>
        public const int GRAPHIC_QUALITY_VERY_LOW = 0;
        public const int GRAPHIC_QUALITY_LOW = 1;//低
        public const int GRAPHIC_QUALITY_MIDDLE = 2;//中
        public const int GRAPHIC_QUALITY_HIGH = 3;//高

        /// <summary>
        /// A mutable int holding an AuditOpenState as a number: 0 for Open (the start value) and 1
        /// for Close. Casting back with (AuditOpenState) restores the enum. Any other int also
        /// casts without error, to an unnamed value.
        /// </summary>
        public static int AUDITNUMBER = (int)AuditOpenState.Open;//审核状态下的参数，表示开启（默认）还是关闭状态

        #region Dolphin Update
        /// <summary>
        /// Dialog text held inline as const strings. The numeric suffixes 5116 and 5117 match OKTxt
        /// and CancelTxt further down.
        /// </summary>
        public const string Dolphin_5116 = "确定"; //确定
        public const string Dolphin_5117 = "取消"; //取消
        /// <summary>
        /// Carries one {0} slot for string.Format, so formatting it without an argument throws
        /// FormatException. This message puts M after the size, while Dolphin_8162 uses KB.
        /// </summary>
        public const string Dolphin_7275 = "云梦之境将迎来[bb4d37]{0}[-]M更新，\n请问灵主大人是否进行更新？";
        public const string Dolphin_7276 = "灵主大人正在使用移动网络，\n是否确认更新呢？";
        public const string Dolphin_7277 = "亲爱的灵主大人，客户端已发布全新版本，云梦之境将揭开全新篇章。请点击[007aff]确定[-]，更新最新客户端踏入云梦之境。";
        /// <summary>
        /// Takes the same single {0} size slot as Dolphin_7278_NotForce. The NotForce variant adds
        /// a second colored choice to its text.
        /// </summary>
        public const string Dolphin_7278 = "客户端已发布全新版本，约[bb4d37]{0}[-]MB，云梦之境将迎来更多新内容。请灵主大人点击[007aff]确定[-]，更新至全新客户端。";
        public const string Dolphin_7278_NotForce = "客户端已发布全新版本，约[bb4d37]{0}[-]MB。灵主大人可点击[bb4d37]确定[-]更新至最新版本，或点击[4c6e24]取消[-]继续游历。";
        public const string Dolphin_7279 = "暂不更新";
        public const string Dolphin_7280 = "确认更新";
        public const string Dolphin_7281 = "拉取更新信息异常";
        /// <summary>
        /// Needs two format arguments, {0} and then {1}. Dolphin_8163 is the same message with a
        /// line break before the speed.
        /// </summary>
        public const string Dolphin_7282 = "正在下载:{0}，当前下载速度：{1}KB/s";
        /// <summary>
        /// Two slots joined by a hyphen. Dolphin_8437 is the one-argument variant.
        /// </summary>
        public const string Dolphin_7283 = "更新错误：{0}-{1}，是否重试？";
        public const string Dolphin_7284 = "已经通知安装apk，更新流程结束";
        public const string Dolphin_7285 = "亲爱的灵主大人，版本更新已经完成，开始你的云梦之旅吧！";
        public const string Dolphin_7286 = "资源解压完成，此过程不消耗数据流量";
        public const string Dolphin_7452 = "灵主大人您的网络出现异常，\n是否重试？";
        /// <summary>
        /// The text is identical to Dolphin_7276, but it is a separate constant. Editing one string
        /// leaves the other as it was.
        /// </summary>
        public const string Dolphin_7453 = "灵主大人正在使用移动网络，\n是否确认更新呢？";
        public const string Dolphin_7603 = "云梦之境已更新至{0}版本，请灵主大人重启客户端，重返云梦之境。";
        public const string Dolphin_7604 = "更新提示";
        public const string Dolphin_8162 = "云梦之境将迎来[bb4d37]{0}[-]KB更新，\n请问灵主大人是否进行更新？";
        public const string Dolphin_8163 = "正在下载:{0}\n当前下载速度：{1}KB/s";
        public const string Dolphin_8435 = "开始清理缓存…";
        public const string Dolphin_8436 = "缓存清理完毕";
        public const string Dolphin_8437 = "更新错误：{0},是否重试?";
        public const string Dolphin_8438 = "游戏拉取更新信息异常,请联系客服";
        public const string Dolphin_8439 = "拉取更新信息异常,请尝试重启";
        /// <summary>
        /// This plain variant and its NotForce partner have no format slots, so both can be shown
        /// without string.Format. The NotForce text adds a second colored choice.
        /// </summary>
        public const string Dolphin_APPUpdate = "客户端已发布全新版本，云梦之境将迎来更多新内容。\n请灵主大人点击确定，前往至苹果商店更新。";
        public const string Dolphin_APPUpdate_NotForce = "客户端已发布全新版本，云梦之境将迎来更多新内容。\n灵主大人可点击[bb4d37]确定[-]前往至苹果商店更新，或点击[4c6e24]取消[-]继续游历。";
        public const string Dolphin_Loading = "正在连接中";
        /// <summary>
        /// The PreUpdate messages carry no format slots. Each one names a different failure.
        /// </summary>
        public const string Dolphin_PreUpdate_NoPlat = "登录失败，请安装最新的客户端再尝试登录";
        public const string Dolphin_PreUpdate_NetError = "登录失败，请检查网络后重试";
        public const string Dolphin_PreUpdate_Failed = "登录失败，请联系游戏客服或官方群";
        public const string Dolphin_PreUpdate_ResError = "登录错误，请联系游戏客服或官方群";
        public const string Dolphin_PreUpdate_UnKnown = "登录失败，请检查网络或尝试重启手机";
        #endregion

        /// <summary>
        /// 当前场景示意图UI显示效果Id
        /// </summary>
        public const int EFFECTID_CHUXIAN = 90;      //曲墨城（初显）
        /// <summary>
        /// With EFFECTID_CHUXIAN, these form the consecutive run 90–93.
        /// </summary>
        public const int EFFECTID_LIGHT_HIGH = 91;  //'画卷：高档阴天日色';
        public const int EFFECTID_LIGHT_MIDDLE = 92;  //'画卷：中档粉色阴天';
        public const int EFFECTID_LIGHT_LOW = 93;  //'画卷：下档晚风之星';


        #region 颜色
        /// <summary>
        /// One shared instance, built during GlobeVar's static initialization. The field is
        /// writable, so any code can replace it, and all later readers then see the replacement.
        /// </summary>
        public static GameStruct_GameConfig _GameConfig = new GameStruct_GameConfig();

        public static Color GRAYCOLOR = new Color(0.0f, 1.0f, 1.0f);
        /// <summary>
        /// Color.white is (1, 1, 1, 1). Because this is a writable static, code that reassigns it
        /// changes the color for every later use.
        /// </summary>
        public static Color NORMALCOLOR = Color.white;
        /// <summary>
        /// Each channel is 80 / 255 ≈ 0.314. The three-argument Color constructor sets alpha to 1,
        /// so the result is an opaque dark gray.
        /// </summary>
        public static Color DISABLECOLOR = new Color(80.0f / 255.0f, 80.0f / 255.0f, 80.0f / 255.0f);
        #endregion

        #region 通用
        public static int EvaluateIntervalUpdate = 50;

        public static int CDNUrlStartIndex = 0;

        public static int UserDebfaltIconId = 1;    // 默认头像头像Id

        /// <summary>
        /// These ids are ulong, the same type as INVALID_GUID, rather than int like the other icon
        /// ids. Comparing them with an int constant such as INVALID_ID needs a cast.
        /// </summary>
        public static ulong SystemIcon = 10000;//systemicon
        public static ulong MsdkDefaultIcon = 10001;//默认icon

        public static int StarSoulTeamMax = 3;      // 最大队伍数

        /// <summary>
        /// Slash-separated texture paths with no file extension. Both are writable statics.
        /// </summary>
        public static string STAR_BG_1 = "Texture/T_FuBenNew/T_FuBenNew_7";
        public static string STAR_BG_2 = "Texture/T_FuBenNew/T_FuBenNew_15";
        #endregion

        #region 抽卡音效

        public const int DRAWCARD_SOUND_NORMAL = 42;//作为普通抽卡的音效和普飞火焰喷溅
        public const int DRAWCARD_SOUND_NORMALFLY = 46;
        public const int DRAWCARD_SOUND_ADVANCE = 24;//高必抽卡的音效和高飞火焰喷溅使用的音效
        public const int DRAWCARD_SOUND_SKY = 53;//整组落下落到地面冲击时使用的音效和飞机冲击时的音效

        /// <summary>
        /// Ten entries at indexes 0–9. The ids rise from 54 to 61 over the first eight, then fall
        /// back to 60 and 59. Index 10 or above throws IndexOutOfRangeException.
        /// </summary>
        public static int[] DRAWCARD_SOUND_CLICKSTAR = new[] { 54, 55, 56, 57, 58, 59, 60, 61, 60, 59 };//卡牌飞行点中卡牌生成光球的音效,音效是从只卡牌生成第几个光球决定的，编号见策划文档
        public const int DRAWCARD_SOUND_STARFALL = 52;//光球下落音效
        public const int DRAWCARD_SOUND_CARDCREATE = 62;//建筑生成辉象的音效
        public const int DRAWCARD_SOUND_STARPIC = 23;//鼠标移动到光球出现说话的泡泡的音效
        public const int DRAWCARD_SOUND_CIRCLEFALL = 63;//移动到光球父节点时的音效
        public const int DRAWCARD_SOUND_TEAMPLAY = 64;//队伍抽卡界面队长播放的音效
        public const int DRAWCARD_SOUND_CARDCREATE_TEAM = 65;//队伍抽卡界面队长生成辉象时播放的音效

        #endregion

        #region 抽卡

        //卡牌实时预览
        public static string[] DRAWCARD_PAPER_SPRITENAME = new string[] { "DrawNew_Title07", "DrawNew_Title05", "DrawNew_Title03", "DrawNew_Title02", "DrawNew_Title04" };
        /// <summary>
        /// Has the same contents as DRAWCARD_PAPER_DICID (6015–6019) but is a separate array
        /// object. Writing an element in one leaves the other unchanged.
        /// </summary>
        public static int[] DRAWCARD_PAPER_SPRITE_NAMEDIC = new int[] { 6015, 6016, 6017, 6018, 6019 };
        public static int[] DRAWCARD_PAPER_DICID = new int[] { 6015, 6016, 6017, 6018, 6019 };
        public const int DRAWCARD_NORMAL_MAXCOUNT = 8;             // 普通卡牌最大数量
        public const int AdvanceComboCount = 10;    // 高必抽10次CoMBO;
        /// <summary>
        /// With 4 columns, DRAWCARD_NORMAL_MAXCOUNT (8) fills exactly 8 / 4 = 2 full rows.
        /// </summary>
        public const int NormalColumn = 4;          // 普通抽卡列数;
        public const int HeroDrawCardAnimation = 55;   //SKEL动作;
        public const int HeroDrawCardEffect = 476;  //特效动作;

        /// <summary>
        /// Five entries, the same length as CARD_RARE. Index 0 holds -1, the value of INVALID_ID,
        /// while indexes 1–4 hold effect ids 829–832.
        /// </summary>
        public static int[] DRAWCARD_EFFECT = new int[] { -1, 829, 830, 831, 832 };//普通黄金石头

        /// <summary>
        /// These prefixes end in an underscore and have no format slot.
        /// DRAWCARD_normalStarEffectName differs: it has a {0} slot and must go through
        /// string.Format with one argument.
        /// </summary>
        public const string DRAWCARD_SHITOU_EFFECT = "e_jisi_shitou_";
        public const string DRAWCARD_SHITOU_EFFECT2 = "e_jisi_10_timeline_";
        public const string DRAWCARD_cameraUpAnimation = "yw_jisi02_shexiangji01";
        public const string DRAWCARD_cameraDownAnimation = "yw_jisi03_shexiangji01";
        public const string DRAWCARD_skyEffect1Name = "e_ck_huiji";
        public const string DRAWCARD_starEffectName = "e_ck_xingguang_";//星光
        public const string DRAWCARD_starSingleEffectName = "e_ck_xingguang_Single_";//星光-单抽
        public const string DRAWCARD_normalStarEffectName = "e_ck_xingguang_{0}_small";
        public const string DRAWCARD_bombEffectName = "e_ck_hit_";

        public const int DRAWCARD_huliModelId = 3;//狐狸模型id

        public const int DRAWCARD_setAniName = 57;//准备领取星光10个字

        public static string DrawCard_JumpAnimKey = "DrawCard_JumpAnimKey";//高级转普通临时存储debug的一些配置

        /// <summary>
        /// Static string keys, not consts. The three DrawCardController keys differ only in their
        /// middle word, so no key can be built from another.
        /// </summary>
        public static string DrawCardControllerLockAnim = "DrawCardController_lockAnim";//5个过渡空间的key-单抽
        public static string DrawCardControllerLeaderLockAnim = "DrawCardController_LeaderLockAnim";//5个过渡空间的key-队长
        public static string DrawCardControllerTeamLockAnim = "DrawCardController_TeamLockAnim";//5个过渡空间的key-队员

        public static string DrawCardSkyAnimation_Team = "jisi_tiankong";//天空整体灰度
        public static string DrawCardSkyAnimation_Single = "jisi_tiankong_02";//天空整体灰度

        public const int DRAWCARD_AUGURMEMBER_MAX = 10;//10连抽人数


        /// <summary>
        /// Index 0 is string.Empty, while indexes 1–4 name the sprites on1 to on4. The array has
        /// five slots, like CARD_RARE.
        /// </summary>
        public static string[] DrawCarHuPai_Frame_Array = new string[] { string.Empty, "DrawNewT_TenShow_on1", "DrawNewT_TenShow_on2", "DrawNewT_TenShow_on3", "DrawNewT_TenShow_on4" };


        public const int DRAWCARD_RINGSTONE_SIZE = 8;//辉象范围

        public static int DrawCardCloudSummonID = 1;//创建角色的场景云召唤

        public const string FriendsHelpAppid = "YOUR_WECHAT_APP_ID";

        /// <summary>
        /// Icon ids 9980 and 9981 sit near FriendsHelp_Icon (9978) but are declared in this region.
        /// </summary>
        public const int Pandora_RelationshipChainCall_Icon = 9980;//云召唤传承呼唤
        public const int Pandora_FriendsBargain_Icon = 9981;//召唤好友砍价

        public const int DRAWCARD_MAX_POINT_COUNT = 50;//最大点数量
        public const int DRAWCARD_POINT_SAMPLE = 5;//5个点，1个点

        public const int DRAWCARD_CAMMASK = 531;//抽卡相机

        /// <summary>
        /// The draw, gather, star, bomb and combo-UI sounds below take the consecutive ids 17000 to
        /// 17004.
        /// </summary>
        public const int DRAWCARD_DRAW_SOUND = 17000;  //抽卡音效,只卡牌出来小缤纷普通7色那个音效

        public const int DRAWCARD_HUIJU_SOUND = 17001;//辉象音效

        public const int DRAWCARD_STAR_SOUND = 17002;//10连抽星光音效

        public const int DRAWCARD_BOMB_SOUND = 17003;//cpf连抽星光音效

        public const int DRAWCARD_COMBOUI_SOUND = 17004;//combo的界面出现音效

        public const int DRAWCARD_NORMAL_HELP_ID = 3;//单抽说明帮助id

        public const int DRAWCARD_WEIGHT_HELP_ID = 49;//权重说明id

        public const int DRAWCARD_SHOW_BUBBLE_MAX = 2;	//冒泡个数
        public const int DRAWCARD_SHOW_RARE = 4;//必抽品质

        /// <summary>
        /// DRAWCARD_TEAM (4) and DRAWCARD_LEADER (3) equal SUMMON_CARD_NUM_4 and SUMMON_CARD_NUM_3.
        /// They are separate consts, so editing one pair leaves the other unchanged.
        /// </summary>
        public const int DRAWCARD_TEAM = 4;//十连抽
        public const int DRAWCARD_LEADER = 3;//三连抽

        public const int First_Sound_Id = 1142; //第一次召唤 sound id

        #endregion

        #region CloudSummon

        /// <summary>
        /// These are integer ids in the 10455–10460 range, not the text values themselves. They are
        /// not in declaration order: 10459 and 10460 come first, followed by 10455, 10457 and
        /// 10456.
        /// </summary>
        public const int CloudSummon_MiniApp_UserName = 10459;
        public const int CloudSummon_Icon = 10460;
        public const int CloudSummon_H5_Url = 10455;
        public const int CloudSummon_Mini_Path = 10457;
        public const int CloudSummon_Mini_SaltKey = 10456;

        #endregion

        #region 弗莱尔市场
        /// <summary>
        /// Level ids 1, 2 and 5 are named here. Values 3 and 4 have no constant in this class.
        /// </summary>
        public const int FAIR_PERFECT_LEVELID = 1;  //默认评价等级id 1 - perfect
        public const int FAIR_GOOD_LEVELID = 2; //默认评价等级id 2 - good
        public const int FAIR_MISS_LEVELID = 5; //默认评价等级id 5 - miss 失败


        public const int FAIR_FIRSTENTER_TV = 51;   //弗莱尔市场第一次进入TV
        public const int FAIR_CARDPIECE_AWARD = 2;
        public const int FAIR_NPCRED_TICKETCOUNT = 20;  //红色NPC弹券 达到1以上

        public const int FAIR_DROPPREVIEW_NORMAL = 1001;    //弗莱尔掉落预览
        public const int FAIR_DROPPREVIEW_NOTICKET = 1002;//见习弗莱尔掉落预览

        /// <summary>
        /// The BGM is 9090, while the fair's effect sounds run from 18653 to 18657 in declaration
        /// order.
        /// </summary>
        public const int FAIR_SOUNDID_BGM = 9090;   //声音BGM
        public const int FAIR_SOUNDID_INPUT = 18653;    //打字声音
        public const int FAIR_SOUNDID_MATERIAL = 18654; //材料音效
        public const int FAIR_SOUNDID_MAKE_COMBO = 18655;   //Combo数值声音
        public const int FAIR_SOUNDID_NEWBILL = 18656;  //新订单声音
        public const int FAIR_SOUNDID_COUNTDOWN = 18657;    //计时声音


        #endregion


        #region Starsoul
        /// <summary>
        /// Twelve, the number of calendar months.
        /// </summary>
        public const int MOUNTH_MAX = 12;
        #endregion
        #region 送友情点相关

        //圣诞树分享打开appid
        public const int FriendsHelp_MiniApp_UserName = 10426;
        /// <summary>
        /// This icon id, 9978, falls outside the 10426–10430 run that the other FriendsHelp ids
        /// use.
        /// </summary>
        public const int FriendsHelp_Icon = 9978;
        public const int FriendsHelp_H5_Url = 10427;
        public const int FriendsHelp_Mini_Path = 10429;
        public const int FriendsHelp_Mini_SaltKey = 10428;
        public const int FriendsHelp_Mini_QuerUrl = 10430;

        #endregion

        public static long GameId = 0L;  //Pandora通知游戏id
        public static string GameKey = "YOUR_PANDORA_GAME_KEY";  // 游戏Key

        /// <summary>
        /// 300 seconds is five minutes, against 10 seconds for the low value. Both are mutable
        /// statics.
        /// </summary>
        public static int MsdkLoginWaitTimeHigh = 300;//秒
        public static int MsdkLoginWaitTimeLow = 10;//秒
        public static int PushDonotLowTime = 60;

        /// <summary>
        /// A relative query string with three format slots, {0}, {1} and {2}. QueryFriendUrl below
        /// takes two. string.Format throws FormatException if given fewer arguments than the
        /// highest slot needs.
        /// </summary>
        public static string QueryMyRoleUrl = "QueryMyRole.php?openid={0}&systemplat={1}&sign={2}";
        public static string QueryFriendUrl = "QueryFriendRole.php?openid={0}&sign={1}";

        public static string RedisSecurityKey = "YOUR_REDIS_SECURITY_KEY";


        #region 堕神
        #region 公会
        //加入公会界面的日程安排时间点
        public static DayOfWeek GVG_JOIN_WDAY = DayOfWeek.Sunday;
        /// <summary>
        /// In System.DayOfWeek, Sunday is 0, Monday is 1 and Thursday is 4. So the join day sorts
        /// before the point day, which sorts before the out day.
        /// </summary>
        public static DayOfWeek GVG_POINT_WDAY = DayOfWeek.Monday;
        public static DayOfWeek GVG_OUT_WDAY = DayOfWeek.Thursday;
        /// <summary>
        /// A daily window from 18:00 to 22:00, held as separate hour and minute ints. In minutes
        /// since midnight that is 1080 to 1320, a span of 240 minutes. All four fields are
        /// writable.
        /// </summary>
        public static int GVG_DAILY_BEGIN_HOUR = 18;
        public static int GVG_DAILY_BEGIN_MIN = 0;
        public static int GVG_DAILY_END_HOUR = 22;
        public static int GVG_DAILY_END_MIN = 0;
        public static int GVG_DEFEND_MEMBER_MAX = 30;//每个公会每周挑战名额
        public static int GVG_JOIN_NEED_MEMBER = 20;//挑战所需公会最小人数
        public const int GVG_EVENT_SHOW_MAX = 50;
        public static int GVG_ATTACH_GUILD_POINT_MAX = 100;//公会像对手宣战得到的最高分
        public static int GVG_DEFEND_SUCCESS_GUILD_POINT = 1;//公会防守成功得到的分数
        public static int GVG_PLAYER_ATTACH_MAX = 3;//玩家每天可攻击的次数
        public const int GVG_OUT_GAME_GUILD_COUNT = 8;
        /// <summary>
        /// Follows DefenderNpcDialogId (911) as the next dialog id.
        /// </summary>
        public const int GVGNpcDialogId = 912;

        /// <summary>
        /// Explicit values 0 to 2. default(GVG_BATTLE_TYPE) is GVG_BATTLE_NORMAL.
        /// </summary>
        public enum GVG_BATTLE_TYPE
        {
            GVG_BATTLE_NORMAL = 0,
            GVG_BATTLE_ROOP = 1,
            GVG_BATTLE_DIED = 2,
        }

        /// <summary>
        /// JOIN through WIN take the values 0–4, and MAX equals 5, the count of real states. An
        /// array of size (int)MAX therefore has one slot per state, and MAX itself is not a valid
        /// index.
        /// </summary>
        public enum GVG_DAILY_STATE
        {
            JOIN = 0,
            POINT = 1,
            EIGHT = 2,
            DEFEAT = 3,
            WIN = 4,
            MAX = 5,
        }

        public enum GVG_DIALOG
        {
            GVG_DIALOG_CARD = 0,
            GVG_DIALOG_ROOT = 1,
            GVG_DIALOG_MAP = 2,
        }



        #region Dolphin 手机QQ

        public static string COLOR_RED = "[E22511FF]";

        #endregion

        /// <summary>
        /// These drop previews descend from 3514 for the first table to 3511 for the join table.
        /// </summary>
        public const int GVG_FIRST_DROP = 3514;//第一张表预览
        public const int GVG_SECOND_DROP = 3513;//第二张表预览
        public const int GVG_EIGHT_DROP = 3512;//第三张表预览
        public const int GVG_JOIN_DROP = 3511;//第四张表预览

        /// <summary>
        /// GVG_MAP_DROP1 to GVG_MAP_DROP5 run from 3516 to 3520 in order, but GVG_MAP_DROP6 is
        /// 3721. The ids cannot be computed as an offset from GVG_MAP_DROP1.
        /// </summary>
        public const int GVG_MAP_DROP1 = 3516;//堕神千阙城地图预览
        public const int GVG_MAP_DROP2 = 3517;//堕神流火岛地图预览
        public const int GVG_MAP_DROP3 = 3518;//堕神梦辉沼地图预览
        public const int GVG_MAP_DROP4 = 3519;//堕神嫣梦塔地图预览
        public const int GVG_MAP_DROP5 = 3520;//堕神乐章宫地图预览
        public const int GVG_MAP_DROP6 = 3721;//堕神寂焱山地图预览
        #endregion


        #endregion

        #region 基础
        public const int CARD_LIST_COUNT = 6;
        /// <summary>
        /// The general no-id marker. Other sentinels differ: RichmanScoreAwardNoLimitRemain is -2,
        /// HER0_UNLOCKSTORY_INVALIDID is -999, MAIN_PLAYER_SP_ID is -9999, and QUARTZ_IDX.INVALID
        /// and YardNoteFlag.INVALID are -1.
        /// </summary>
        public const int INVALID_ID = -1;
        /// <summary>
        /// Equals ulong.MaxValue, with all 64 bits set (18446744073709551615). A ulong cannot be
        /// negative, so this value plays the role that -1 plays for int ids.
        /// </summary>
        public const ulong INVALID_GUID = ulong.MaxValue;
        /// <summary>
        /// A writable static Vector3. Reading it yields a copy because Vector3 is a struct, but
        /// assigning to the field changes the value for later readers.
        /// </summary>
        public static Vector3 INFINITY_FAR = new Vector3(-9999f, -9999f, -9999f);

        /// <summary>
        /// Layer numbers 10 to 13, within Unity's 0–31 range. A culling mask that selects one of
        /// them uses 1 &lt;&lt; layer; for example, LAYER_MAINPLAYER gives 8192.
        /// </summary>
        public const int LAYER_NPC = 10;
        public const int LAYER_OTHERPLAYER = 11;
        public const int LAYER_FAKEOBJ = 12;
        public const int LAYER_MAINPLAYER = 13;
        #endregion

        #region DIY名字
        /// <summary>
        /// The same limit, 6, as MAX_GUILD_NAME_LEN, declared separately.
        /// </summary>
        public const int NAMELENGTH_MAX = 6; // 自定义角色名上限
        #endregion


        #region 合卡
        public const int AWAKENINGMATCS_FLOORMAX = 10;//合卡合成的最高楼层
        #endregion
        #region LocationTencent
        public const string TencentLocationApiKey = "YOUR_TENCENT_LOCATION_KEY";
        public static int TencentLocationRetErrorDicId = 8254;//腾讯lbs错误日志
        public static int TencentLocationRetNotOpenDicId = 8255;//腾讯lbs未开启日志
        public static int TencentLocationRetErrorCodeDicId = 8256;//腾讯lbs错误码
        #endregion

        #region 牧云笈
        public static int GOLD_LACK_ASK_ID = 5;
        #endregion

        #region QQgameCenter
        #endregion

        #region 蓝钻
        /// <summary>
        /// This region uses ids 10372 and 10416–10420. FreeFlowChannel (10421) continues the run
        /// from the quartzsuit region.
        /// </summary>
        public const int Url_GameIconStrId = 10372;
        public const int Url_FreeFlowH5 = 10416;
        public const int Url_DelegateCode = 10417;
        public const int Url_KingCardUrl = 10418;
        public const int Url_QQGameCenter = 10419;
        public const int Url_GameQqVipH5 = 10420;
        #endregion

        #region 法宝相关


        #region 玩家自己的
        public static bool bPowerSaingOn = true;
        public const float SavingPowerTriggerTime = 30.0f;
        public const float ScreenSleepHeight = 0.1f;
        #endregion

        //神游秀场颜猪电影院
        public const int TREASUREBOX_MODELID = 69;   //宝箱npc模型ID
        public const int TREASUREBOX_CREATESOUND = 89;   //宝箱生成时声音
        public const int TREASUREBOX_NPCHEADFLAG = 17;   //宝箱头顶标识

        public const int EFFECTID_SWITCHENVIRONMENT = 60;  // 场景切换时场景能量发射点的特效效果
        #endregion

        #region 自动打点
        public const string WeTestAPMAppId = "YOUR_WETEST_APM_APP_ID";
        #endregion

        #region 语音
        public const string GVoiceAppId = "YOUR_GVOICE_APP_ID";
        public const string GVoiceAppKey = "YOUR_GVOICE_APP_KEY";
        public const string GVoiceServer = "udp://kr.voice.gcloudcs.com:8700";
        #endregion

        #region 万象保险
        /// <summary>
        /// A relative path with two format slots, the same shape as QueryFriendUrl.
        /// </summary>
        public static string PreRoleServer = "PreRoleServer.php?openid={0}&sign={1}";

        #endregion

        #region 数值、偏移与上限
        /// <summary>
        /// MAX_ITEM_SELL_COUNT also uses 9999, while MXA_EASYBUY_TIMES just below uses 99.
        /// </summary>
        public const int MAX_EXCHANGE_TIMES = 9999;//兑换最大次数
        public const int MXA_EASYBUY_TIMES = 99;
        #endregion

        #region 剧情副本
        public const float STORYMONSTER_FIXEDACTION_TIME = 0.1f;
        public const float STORYMONSTER_FIXEDTALK_TIME = 3.0f;
        public const int STORYMONSTER_DEFAULTANIMAID = 1015;
        public const float STORYMONSTER_MINDISTANCE = 10f;
        public const int STORYMONSTER_GATHERBUBBLE_MINID = 200;
        #endregion

        #region 剧情藏宝图
        public const int TREASRREHUNT_DIALOG = 45;//对话剧情ID
        #endregion

        #region ui配置
        public const int ViewLoadingImageTimeout = 5;   //加载超时
        public const int UploadImageTimeout = 5;   //上传超时
        #endregion

        #region battlemanager
        public const int BATTLEROLE_BUFFMAX = 12; //角色buff获取上限
        #endregion

        #region Cons
        /// <summary>
        /// Each value equals the number in its name. DRAWCARD_LEADER and DRAWCARD_TEAM repeat 3 and
        /// 4 separately.
        /// </summary>
        public const int SUMMON_CARD_NUM_3 = 3;//3张卡牌
        public const int SUMMON_CARD_NUM_4 = 4;//4张卡牌
        public const int SUMMON_CARD_NUM_5 = 5;//5张卡牌
        #endregion
        #region scene botpos
        public const int BATTLE_POS_MODLE_ID = 80;
        #endregion
        #region chat
        /// <summary>
        /// New friend (801) and new message (800) start the 800–815 sound run that the AR,
        /// roguelike and Richman constants continue.
        /// </summary>
        public const int NEW_FRIEND_SOUND = 801;//新好友提示
        public const int NEW_MESSAGE_SOUND = 800;//信息提示
        /// <summary>
        /// A float, unlike the int sound ids declared next to it.
        /// </summary>
        public const float GVOICEMINTIME = 1.0f;//语音最短时间
        #endregion
        #region 枯木逢春音效
        public const int SOUNDEFFECT_COMMONCLICK2 = 18501;//购买音效
        public const int SOUNDEFFECT_GOLD_ADD = 18651;//银两补充
        #endregion
        #region 圣痕
        public const int ItemGain_CommonAwakeningBaseId = 5;
        #endregion
        #region BattleUI
        /// <summary>
        /// The battle speed cap here is 2, while STORY_SPEED_LV_MAX is 5. The two consts are
        /// unrelated.
        /// </summary>
        public const int MAX_BATTLE_SPEED_LV = 2;
        #endregion

        #region bag
        public const int MAX_ITEM_SELL_COUNT = 9999; //最大出售数量
        #endregion
        #region tutorial
        public const int TutorialQuestCompleteId = 40001;//领团本副本引导回主线ID
        /// <summary>
        /// These text ids match the numeric suffixes of Dolphin_5116 and Dolphin_5117 above, whose
        /// text is held inline.
        /// </summary>
        public const int OKTxt = 5116;//确定
        public const int CancelTxt = 5117;//取消
        public const string DefaultPlayerIcon = "Photo";
        #endregion


        #region guild
        /// <summary>
        /// Guild names are bounded from 2 to 6. The slogan (16) and announcement (50) limits have
        /// no matching minimum here.
        /// </summary>
        public const int MIN_GUILD_NAME_LEN = 2;//公会名最小长度
        public const int MAX_GUILD_NAME_LEN = 6;//公会名最大长度  多少个汉字
        public const int MAX_GUILD_SLOGEN_LEN = 16;//公会宣言最大长度 多少个汉字

        public const int MAX_GUILD_ANNOUNCEMENET_LEN = 50;//公会公告最大长度 多少个汉字

        /// <summary>
        /// Declared long, so it adds to a long timestamp without a cast.
        /// </summary>
        public const long REQUEST_GUILD_LIST_GAP = 20;//公会搜索时间戳

        public const int GUILD_OUTOFRANGE_PROVINCE_ID = 1; //公会区域外，区域id

        /// <summary>
        /// A char rather than a string, so it can be passed straight to string.Split.
        /// </summary>
        public const char GUILD_MSG_LIST_SEPERATOR = ':'; //公会日志分隔符
        public const int MAX_GUILD_DISPATCHCARD_COUNT = 2;

        public const int DISPATCH_DROPPREVIEW_ID = 1000;



        public const int GUILD_CONTRIBUTE_AWARD_INDEX1 = 0;//公会花费第一类货币水晶即贡献
        public const int GUILD_CONTRIBUTE_STEP1 = 0;//公会花费第一档贡献数目
        public const int GUILD_CONTRIBUTE_STEP2 = 2;//公会花费第二档贡献数目

        public const int GUILD_BOSS_RANK_SHOW_COUNT = 20;//参与伤害输出的排名的玩家数量


        public const float GUILD_SEX_NUM_LINE = 0.6f; //公会人数比例

        public const int GUILD_INVITE_CD = 60;//好友公会邀请成员

        /// <summary>
        /// With GUILD_MAP_ROW, this gives a 6 × 6 grid of 36 cells.
        /// </summary>
        public const int GUILD_MAP_COLUMN = 6;      //公会地图列数
        public const int GUILD_MAP_ROW = 6;        //公会地图行数
        public const int GUILD_MAP_LINE_CREATE_CUT = 2;   //公会地图生成的线数量不能大于G(R-1)/2+GR/2上限的百分比

        public const int GUILD_MAP_POS_HIT = 4;//公会地图某个位置数值最大为4p,之前设计命中点数量为4p

        /// <summary>
        /// The const expression 4 + 3 is folded to 7 at compile time. Raising GUILD_MAP_POS_HIT
        /// raises this by the same amount.
        /// </summary>
        public const int GUILD_MAP_POS_HIT_RANGE = GUILD_MAP_POS_HIT + 3; //公会地图某个位置数值最大范围

        public const int GUILD_MAP_SHOW_MAX = 31;//枚举的总格子数

        /// <summary>
        /// static readonly fixes the array reference, but elements can still be overwritten. The
        /// mail ids run 46–50 here and 51–55 in GuildFishGoldMailIdArray, five in each.
        /// </summary>
        public static readonly int[] GuildTrailGoldMailIdArray = new int[] { 46, 47, 48, 49, 50 };
        public static readonly int[] GuildFishGoldMailIdArray = new int[] { 51, 52, 53, 54, 55 };

        public const int GUILD_ALL_LIST_PAGE = 30;//公会显示个数

        public const int GUILD_LOCAL_EXPIRE_TIME = 60;//公会本地存储60秒

        /// <summary>
        /// Guild NPC ids 3300–3302 sit near GUILD_GVG_NPC_ID (3309) and DefenderSceneNpcId (3308).
        /// </summary>
        public const int GUILD_CONTRIBUTE_NPC_ID = 3301;//公会贡献NPCID
        public const int GUILD_BOSS_TRAIL_NPC_ID = 3302;//公会水晶狂欢NPCID
        public const int GUILD_MONSTER_FISH_NPC_ID = 3300;//公会怪物鱼NPCID

        public const int GUILD_GVG_NPC_ID = 3309;//堕神GVGNPCID
        #endregion
        #region hero panel
        public const int HERO_SKILLSLOT_COUNT = 3;//技能格子数量
        public const int HERO_GEM_COUNT = 8;//宝石数量
        public const int HERO_GEMSLOT_COUNT = 3;//宝石槽数量
        /// <summary>
        /// MIN_ASSISTINBATTLE_LEVEL (50) lies below this level cap of 60.
        /// </summary>
        public const int HERO_LEVELMAX = 60;//英雄满级
        public const int HERO_SKILLPOINT_ITEMID_XIAOQI = 142;//技能点ItemId小器
        public const int HERO_TRAIT_SKILL_COUNT = 4;//特技格子数量
        public const int HERO_HANGPIECE_COUNT = 3;		// 英雄方形挂件数量
        /// <summary>
        /// The explicit size 4 means the initializer must supply exactly four values. The order is
        /// 1, 2, 3 and then 0.
        /// </summary>
        public static int[] HERO_ID = new int[4] { 1, 2, 3, 0 };

        /// <summary>
        /// Its value, -999, is separate from INVALID_ID (-1) and MAIN_PLAYER_SP_ID (-9999).
        /// </summary>
        public const int HER0_UNLOCKSTORY_INVALIDID = -999;//权限数据无效ID
        #endregion

        #region input field inputfield
        /// <summary>
        /// The string "1", not an int, so it can only be compared with text.
        /// </summary>
        public const string SKILL_LEVEL_1 = "1";//技能1级

        /// <summary>
        /// The values are bit weights: Chinese 1, Number 2 and Alphabet 4. Name is 7 = 1 | 2 | 4,
        /// all three combined. Without a [Flags] attribute, ToString on a combination such as 3
        /// returns "3" instead of listing names.
        /// </summary>
        public enum InputValidatorType
        {
            None = 0,
            Chinese = 1,
            Number = 2,
            Alphabet = 4,
            Name = 7,
        }
        #endregion

        #region Graphics GameObjectManager Obj
        public const int POOL_MAX_CAPACITY = 256;
        /// <summary>
        /// A writable static that starts at the origin.
        /// </summary>
        public static Vector3 FakeCameraPos_Normal = Vector3.zero;
        #endregion

        #region Input 输入流

        /// <summary>
        /// The emoji replacement is four characters long and the char replacement is one, so the
        /// two replacements change text length by different amounts.
        /// </summary>
        public const string INPUT_REPLACED_EMOJI = "&cg1";
        public const string INPUT_REPLACED_CHAR = "*";

        //领包栏最大数量

        #endregion
        #region 归属跨国临时方案

        public static InternationType TYPE_INTERNATION = InternationType.CN;
        #endregion

        #region 章节逻辑
        /// <summary>
        /// -9999 is not a key in HERO_SP, whose keys are -9000 to -9003. HERO_SP[MAIN_PLAYER_SP_ID]
        /// would throw KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public const int MAIN_PLAYER_SP_ID = -9999;
        /// <summary>
        /// Maps -9000→1, -9001→2, -9002→3 and -9003→4, so value = -9000 - key + 1. Both the field
        /// and the dictionary are writable, so entries can be added or removed at runtime.
        /// </summary>
        public static Dictionary<int, int> HERO_SP = new Dictionary<int, int>() { { -9000, 1 }, { -9001, 2 }, { -9002, 3 }, { -9003, 4 } };

        #endregion

        #region 特效

        public const int OBJ_DIE_EFFECT = 46;// 角色死亡特效
        #endregion

        #region 迷雾森林
        public const int MistMaxFlag = 3;       // 最大线索数
        public const int MistMaxRandPos = 3;    // 随机存在位置最大数
        public const int MistGroupNpcCount = 5; // 每组Npc个数
        #endregion

        #region 脚步声
        public const int STEPSOUND_XIAOQI_NORMAL = 11;
        public const int STEPSOUND_XIAOQI_WATER = 47;
        public const int STEPSOUND_YUNMENGZHENG_NORMAL = 999;
        public const int STEPSOUND_YUNMENGZHENG_WATER = 999;
        /// <summary>
        /// Four ids, 48–51, continuing from STEPSOUND_XIAOQI_WATER (47). The valid indexes are 0–3.
        /// </summary>
        public static int[] STEPSOUND_XIAOQI_RANDOM = new int[] { 48, 49, 50, 51 };
        #endregion

        #region Intimacy
        public const int IntimacyMaxlevel = 6;

        public const int Intimacy_SoundCount_PerAnim = 2;
        public const int INTIMACY_LEVEL_SOUND = 3;
        #endregion

        #region packagestore
        /// <summary>
        /// 300 slots for common items, against CARDBAG_COUNT's 500 for cards.
        /// </summary>
        public const int SIZE_COMMONPACK = 300;// 普通物品背包大小
        #endregion

        #region batch use
        /// <summary>
        /// 99, the same cap as BUY_NUM_MAX and MAX_FRIEND_NUM, each declared on its own.
        /// </summary>
        public const int BATCHUSE_MAX = 99;// 批量使用上限
        #endregion

        #region Pay

        public const int PayLevelLimit = 20;   //充值等级限制
        #endregion

        #region 成长基金
        public const int LevelFundUnlockID = 57;
        public const int LevelFundCharge = 780;
        #endregion
        #region Lottery
        /// <summary>
        /// Nine positions, which equals LOTTERY_ROW_NUM squared (3 × 3).
        /// </summary>
        public const int MAX_LOTTERY_POS = 9; //九宫格抽奖
        public const int LOTTERY_ROW_NUM = 3; //九宫格抽奖一行9个格子
        #endregion
        #region Melee
        public const int MELEE_RANK_PRIZE_COUNT = 3;
        public const int MELEE_SCORE_RULE_COUNT = 3;
        public const int MELEE_TEAM_MAX_MEMBER = 5;
        public const int MELEE_HERO_CONST = 3;
        #endregion

        #region 任务

        /// <summary>
        /// Any and None share the value 0, so one switch cannot label both (that is a duplicate
        /// case value). ToString on 0 may print either name. The handler types after them run from
        /// 1 to 9.
        /// </summary>
        public enum MapNPCHandlerType
        {
            Any = 0,
            None = Any,
            TowerCopyScene = 1,
            Roguelike = 2,
            AwakenMatCS = 3,
            SoulStar = 4,
            StoryLevel = 5,
            GuildBoss = 6,
            Adventure = 7,
            ActivityCopyScene = 8,
            SoulStarAdvacne = 9,
        }
        public const int PUSHON = 1; // PlayerPreferenceData's push switches, on by default
        /// <summary>
        /// Seven, the number of System.DayOfWeek values used by the GVG day fields.
        /// </summary>
        public const int everyDaysInWeek = 7;
        public enum BUILD_ROOM_TYPE { BUILD_ROOM_TYPE_COMMON = 0, BUILD_ROOM_TYPE_TEAM = 1 }
        public enum GVG_ATTACH_POINT_ID { GVG_ATTACH_POINT_A = 0, GVG_ATTACH_POINT_B = 1, GVG_ATTACH_POINT_C = 2 }
        /// <summary>
        /// Only the center point, 1, is named. Values 0 and 2 can still be cast into this enum, and
        /// ToString on them prints the bare number.
        /// </summary>
        public enum ROGUELIKE_FLOORPOINT { ROGUELIKE_FLOORPOINT_CENTER = 1 } // left, center, right
        public enum ROGUELIKE_ROADINDEX { ROUGELIKE_ROADINDEX_CENTER = 1 }
        #endregion

        #region 命座
        public const int ORBMENT_ITEMID_RESETSTONE = 26; //命座重置道具
        public const int ORBMENT_ITEMID_STRHENGTHENSTONE = 220; //命座强化道具
        /// <summary>
        /// Six slots, the same count as CARD_LIST_COUNT.
        /// </summary>
        public const int ORBMENT_SLOT_SIZE = 6; // 命座位置数目
        #endregion

        #region 养成
        #region 石头
        /// <summary>
        /// Four, matching the length of both QUARTZ_STRENGTHEN_ADD_ATTR and
        /// QUARTZ_STRENGTHEN_ATTACH_REQ_COUNT.
        /// </summary>
        public const int QUARTZ_ATTACHATTR_COUNT = 4;// 附加属性最大类型
        public static int Quartz_Stone_Add = 2;

        /// <summary>
        /// CLASS_AND_SLOT is 3 = CLASS (1) | SLOT (2). The test (value &amp; CLASS) != 0 therefore
        /// holds for both CLASS and CLASS_AND_SLOT, while NORMAL is 0 and has no bits set.
        /// </summary>
        public enum QUARTZ_GIFT_USE_TYPE
        {
            NORMAL = 0,
            CLASS = 1,
            SLOT = 2,
            CLASS_AND_SLOT = 3,
        }

        /// <summary>
        /// INVALID is -1, below every other member. LOCK and THROW take 0 and 1, and MAX ends the
        /// enum at 32.
        /// </summary>
        public enum QUARTZ_IDX
        {
            INVALID = -1,
            LOCK = 0,
            THROW = 1,
            MAX = 32,
        }
        #endregion

        #region 石头强化
        /// <summary>
        /// The success sound (30) and the fail sound below it (29) are adjacent ids.
        /// </summary>
        public const int QUARTZ_SOUND_STRENGTHENSUCCESS = 30;// 石头强化素材声音

        public const int QUARTZ_SOUND_STRENGTHENFAIL = 29;// 石头强化失败声音
        /// <summary>
        /// Fifteen, the same number as QUARTZ_TIPS_LIMIT_NUM, but the two are separate limits.
        /// </summary>
        public const int QUARTZ_STRENGTHEN_MAX = 15;//强化物品最大数量

        public const int QUARTZ_TIPS_LIMIT_LEVEL = 9;   //弹窗提示：玩家当前等级小于9级的时候，不会弹提示
        public const int QUARTZ_TIPS_LIMIT_NUM = 15; //弹窗提示：玩家没有15个任意五星无祝福经验石，就会弹窗

        /// <summary>
        /// Each entry is 3 × (index + 1): 3, 6, 9, 12. QUARTZ_STRENGTHEN_ATTACH_REQ_COUNT holds
        /// index + 1, so entry i here is three times entry i there.
        /// </summary>
        public static int[] QUARTZ_STRENGTHEN_ADD_ATTR = new int[] { 3, 6, 9, 12 };//强化素材加成最大百分比3%，6%，9%，12%，根据素材星级获取
        public static int[] QUARTZ_STRENGTHEN_ATTACH_REQ_COUNT = new int[] { 1, 2, 3, 4 };//强化条件的件数需求
        public const int QUARTZ_ITEMGAIN_ID = 13;
        #endregion

        #region 石头进阶

        public const int ADVANCE_FULL_WARING = 2;    // 进阶满了系统提示特效;
        #endregion

        #region 石头掉落

        public const int QUARTZ_DROP_NUM = 2;           //石头掉落数量。
        public const int QUARTZ_DROP_ADV_NUM = 2;       //石头高抽掉落数量。
        #endregion
        /// <summary>
        /// Both are complete effect names with no format slot.
        /// </summary>
        public const string QuestBalAwardEffect_Name = "e_ui_quartzEquip_taozhuang";
        public const string QuestBalDoingEffect_Name = "e_ui_newtaskroot";
        #endregion

        #region 声望

        public const int Reputation_OverAwardId = 999; // 声望领取完奖励ID
        #endregion

        #region 环任务
        public const int CircleQuestNPC = 1061;       //玩伴NpcID
        #endregion

        #region 类型转换
        #endregion

        #region 三界奇遇

        /// <summary>
        /// Twenty-four templates at indexes 0–23, selected by position. Inserting or removing a row
        /// shifts every later index. Each row passes the same nine-argument shape: string, bool,
        /// string, bool, string, bool, string, bool, bool. Rows with identical arguments are still
        /// separate objects, so changing one does not change another.
        /// </summary>
        public static RankItemShowTemplate[] m_RankShowTemplate = new RankItemShowTemplate[]{
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, "#{8807}", true, true),    //无积分 无名次
                new RankItemShowTemplate("#{8803}", false, string.Empty, true, "#{8811}", true, "#{8812}", false, false),   //无名次 有积分 有分数变化
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true),  //无名次 无积分
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true),  //无名次 无积分
                new RankItemShowTemplate(string.Empty, true, "#{8803}", true, "#{8804}", true, "#{8810}", true, false), //有名次 有积分 有分数变化
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, true, "#{8808}", true, false),   //无名次 有积分 无分数变化
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, true, "#{8809}", true, false),    //无名次 有积分 无分数变化
                new RankItemShowTemplate("#{8804}", false, string.Empty, true, "#{8806}", true, "#{8805}", true, false), //无名次 有积分 有分数变化
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true),   //无名次 无积分
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true),    //无名次 无积分
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true),    //无名次 无积分
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true),    //无名次 无积分
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true),    //无名次 无积分
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true),   //无名次 无积分
                new RankItemShowTemplate(string.Empty, true, "#{9022}", true, "#{9181}", true, "#{9023}", true, false), //有名次 有积分 有分数变化
                new RankItemShowTemplate(string.Empty, true, "#{8803}", false, string.Empty, true, "#{9909}", true, false), // 有名次 有积分 有分数变化
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true), // 无名次 有积分 没有分数变化
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true), // 无名次 无积分 没有分数变化
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true), // 无名次 无积分 没有分数变化
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true), // 无名次 无积分 没有分数变化
                new RankItemShowTemplate("#{8803}", false, string.Empty, false, string.Empty, false, string.Empty, true, true), // 无名次 无积分 没有分数变化
                new RankItemShowTemplate("#{8803}",true,"#{11237}",true,"#{11238}",false,string.Empty,true,false),//多次可冲榜
                new RankItemShowTemplate(string.Empty, true, "#{9022}", true, "#{9181}", true, "#{11316}", true, false), // 有名次 有积分 有分数变化 可查看结算
                new RankItemShowTemplate(string.Empty, true, "#{8803}", true, "#{12549}", false, string.Empty, true, false) // 有名次 有积分 有分数变化 可查看结算
            };

        /// <summary>
        /// Three special names, Rank_01 to Rank_03, valid at indexes 0–2. The next name, Rank_04,
        /// is held on its own in m_RankListItemCommonSprite.
        /// </summary>
        public static string[] m_RankListItemSpecialSprite = new string[] { "Rank_01", "Rank_02", "Rank_03" };

        public static string m_RankListItemCommonSprite = "Rank_04";

        #endregion

        #region 大富翁


        public const int RichmanActivityDropPreview = 719;//大富翁掉落预览Id

        public const int RichmanPrisonFakeObjId = 15655;

        /// <summary>
        /// -2 keeps this value apart from INVALID_ID (-1), so the two cannot be confused when a
        /// remaining count is checked.
        /// </summary>
        public const int RichmanScoreAwardNoLimitRemain = -2;   //奖励无限制则设置的remainCount

        /// <summary>
        /// Four step sounds, 805–808, valid at indexes 0–3, declared in the Richman region.
        /// </summary>
        public static int[] ROGUELIKE_SOUND_STEP = new int[] { 805, 806, 807, 808 };

        /// <summary>
        /// The Richman sounds take 810–815 in order, just after ROGUELIKE_SOUND_BGM (809).
        /// </summary>
        public const int RICHMAN_SOUND_BGM = 810;   //卡牌主题BGM
        public const int RICHMAN_SOUND_DICE = 811;//骰子摇晃声音
        public const int RICHMAN_SOUND_STEP = 812;//每步移动的音效
        public const int RICHMAN_SOUND_WHEEL_COUNTDONW = 813;//大转盘指针从1跳到2或者2跳到1的时候
        public const int RICHMAN_SOUND_WHEEL_START = 814;//大转盘开始转动的时候的音效
        public const int RICHMAN_SOUND_WHEEL_ROT = 815;//大转盘开始转动停止后判断是停止状态而不是跳动状态时候的音效
        #endregion

        #region 狗粮

        public const int ROGUELIKE_CARDHEALTH_RATE = 10000;

        public const int ROGUELIKE_BEGINPOINTINDEX = 1;//一到第一个点就是前进的第一步

        public const int ROGUELIKE_SOUND_BGM = 809; // 三界主题BGM
        #endregion

        #region 选角换装

        public const int TRANSITION_SCENE_ID = 3; // 来自选角场景
        public const int CLICK_SCENE_EFFECT_DAY = 26;    // 点击模型的背景特效，白天
        public const int CLICK_SCENE_EFFECT_NIGHT = 45;  // 点击模型的背景特效，夜晚

        /// <summary>
        /// The role-touch effects 63 and 64 and the card-melt effect 65 are consecutive ids.
        /// </summary>
        public const int ROLETOUCH_EFFECT_SKIN = 63; // 战宠掉落的特效
        public const int ROLETOUCH_EFFECT_ENTER = 64; // 选角进场特效
        public const int JISI_EFFECT_RONGJIE = 65; // 选角界面的卡牌融解特效
        public const int ROLETOUCH_SOUND_ENTER = 33; // 选角进场音效

        public const int FUNCTION_UNLOCK_SOUND = 35; // 外观获得音效
        public const int SKINTICKET_ITEMID = 139; // 外观获得ItemId
        public const int ROLEDISPLAY_SOUND = 24;         // 点击模型的音效播放
        /// <summary>
        /// In both vectors only the y component is non-zero. Both are writable statics.
        /// </summary>
        public static Vector3 FAKEOBJ_MODELLEFT_ROTATION = new Vector3(0, 1.33f, 0);     // FakeObj在相机左侧的旋转
        public static Vector3 FAKEOBJ_MODELRIGHT_ROTATION = new Vector3(0, 31.66375f, 0); // FakeObj在相机右侧的旋转
        #endregion
        #region 入口

        public const int DROPWINDOW_SOUND_OPEN = 67;    // 功能预览唤出音效
        #endregion

        #region 缘分系统
        public const int SOUND_ENVEXCHANGE = 86;        // 缘分系统切换音效
        #endregion

        #region 影子
        public const float TARGET_CANCELDISTANCE = 5f;
        #endregion

        #region 邀请对战特效

        public const int EFFECT_SELECTTARGET = 76;      // 选择对战目标的特效
        #endregion

        #region 休闲动作
        public const int RELAXANIM_INVITE_AUTOCANCEL = 10; // 休闲动作发起邀请，一定秒数没有得到回复
        #endregion

        #region 地图交换
        /// <summary>
        /// A float duration of 2.0, declared next to int animation and sound ids.
        /// </summary>
        public const float CHANGE_ENV_TIME = 2.0f;      // 切换背景持续时间
        public const int CHANGE_ENV_ANIM = 35;          // 射击动作
        public const int CHANGE_ENV_GATHER_SOUND = 12;  // 开始集气的音效
        #endregion
        #region 照片墙
        public const int LOGIN_CUTSCENE_ID = 14;        // 取景框ID
        #endregion

        #region 客户端请求修改服务器URL

        /// <summary>
        /// Five names, Photo_single_1 through Photo_single_5, valid at indexes 0–4.
        /// </summary>
        public static string[] PHOTO_SINGLE_NAME = { "Photo_single_1", "Photo_single_2", "Photo_single_3", "Photo_single_4", "Photo_single_5" };

        #endregion

        #region 状态：战前、战斗概述、NPC战前逻辑
        public static int BATTLE_PREPARE_POSID = 0; // 玩家战前随机位置0
        public static string BATTLE_PREPARE_NODENAME = "BattlePrepare";
        public static int BATTLE_PREPARE_BGMID = 9069;
        /// <summary>
        /// 9999 on each axis, the positive mirror of INFINITY_FAR's -9999. Both are writable static
        /// Vector3 values.
        /// </summary>
        public static Vector3 BATTLE_PREPARE_HIDEPOS = new Vector3(9999, 9999, 9999);
        #endregion

        #region SEvenDayActivity

        public static int LOGIN_DEFAULT_BG_MUSIC = 9001;

        /// <summary>
        /// Five quality sprite names, SevenDay_28 to SevenDay_32, the same length as CARD_RARE.
        /// </summary>
        public static string[] sevenDayActivityQualitySpriteName = new string[] { "SevenDay_28", "SevenDay_29", "SevenDay_30", "SevenDay_31", "SevenDay_32" };

        public const int sevenDayActivitySecondMaxPoint = 20;


        #endregion


        /// <summary>
        /// 99 is shared by BUY_NUM_MAX, MAX_FRIEND_NUM, BATCHUSE_MAX and MXA_EASYBUY_TIMES, each as
        /// its own const.
        /// </summary>
        public const int BUY_NUM_MAX = 99;
        public const int MAX_GROUP_CHAT_JOIN_NUM = 5;
        public const int MAX_FRIEND_NUM = 99; //好友可增至99个

        #region 社交圈相关
        /// <summary>
        /// Relative request paths with no leading slash, each a group and an action joined by /.
        /// The separating slash must come from whatever they are appended to.
        /// </summary>
        public const string SocialCircleUrl_AddUser = "user/addUser";
        public const string SocialCircleUrl_EditSex = "user/changeSex";
        public const string SocialCircleUrl_EditBirth = "user/changeBirthDate";
        public const string SocialCircleUrl_BirthSecret = "user/birthdateIsSecret";
        public const string SocialCircleUrl_EditWords = "user/changeSignature";
        public const string SocialCircleUrl_EditBGImg = "user/changeBackgroundImg";
        public const string SocialCircleUrl_EditCity = "user/changeCity";
        public const string SocialCircleUrl_BatchUser = "user/batchGetUserInfo";
        public const string SocialCircleUrl_BoardList = "messageBoard/getBoardMessages";
        public const string SocialCircleUrl_SendBoard = "messageBoard/leaveOrReplyMessage";
        public const string SocialCircleUrl_SendMine = "works/sendWorks";
        public const string SocialCircleUrl_MineList = "works/getPersonWorks";
        public const string SocialCircleUrl_SendLike = "works/likeOrDislikeWorks";
        public const string SocialCircleUrl_SendComment = "works/commentWorks";
        public const string SocialCircleUrl_CommentList = "works/getCommentListByWorksId";

        /// <summary>
        /// The text limits climb from 15 for the signature to 30, 300 and 1500.
        /// CIRCLE_MINEPIC_COUNT allows 3 pictures.
        /// </summary>
        public const int CIRCLE_WORDS_SIZE = 15; //社交圈个性签名的最大长度
        public const int CIRCLE_BOARDCONTENT_SIZE = 30; //社交圈留言内容的最大长度
        public const int CIRCLE_MINECONTENT_SIZE = 1500; //社交圈我的动态内容的最大长度
        public const int CIRCLE_COMMENT_SIZE = 300; //社交圈评论的最大长度
        public const int CIRCLE_MINEPIC_COUNT = 3; //社交圈九宫格图片的数量
        public const int CIRCLE_VISITSPACE_CD = 1; //访问别人的空间的cd，主要用于按钮置灰

        #endregion

        /// <summary>
        /// The SpotDiff sounds run from 18700 to 18707. The countdown ids step 18701, 18702, 18703
        /// as the count falls 3, 2, 1.
        /// </summary>
        public const int SpotDiffNpc_SceneNpcId = 1142; // 据点争夺战场景Npc
        public const int SpotDiff_SoundId_RoundStart = 18700; // 每轮开始
        public const int SpotDiff_SoundId_CountDown3 = 18701; // 计时3
        public const int SpotDiff_SoundId_CountDown2 = 18702; // 计时2
        public const int SpotDiff_SoundId_CountDown1 = 18703; // 计时1
        public const int SpotDiff_SoundId_Correct = 18704; // 个人胜利
        public const int SpotDiff_SoundId_Win = 18705; //整局胜利
        public const int SpotDiff_SoundId_Lose = 18706; //失败
        public const int SpotDiff_SoundId_BGM = 18707;
        #region 剧情编辑器
        /// <summary>
        /// Parameter counts per step: four ints, four floats and two strings.
        /// </summary>
        public const int INT_PARAM_LEN = 4;
        public const int FLOAT_PARAM_LEN = 4;
        public const int STRING_PARAM_LEN = 2;
        public const int FIRST_STORY_ID = 1;
        /// <summary>
        /// The story line and story flag caps are both 512.
        /// </summary>
        public const int STORY_LINE_CAP = 512;
        public const int STORY_FLAG_CAP = 512;
        public const int STORY_DIALOG_EX_MAX_CHAR = 4;
        /// <summary>
        /// As a bit pattern, 1052672 is (1 &lt;&lt; 20) | (1 &lt;&lt; 12), which sets two bits.
        /// </summary>
        public const int STORY_FAKE_RT_CAMMASK = 1052672;//假人渲染剧情场景 场景也要渲染


        public const int STORY_MEMORY_TV_COUNT = 4;				// 能力绘卷二级界面显示四天数据

        public const int STORY_TUTORAIL_EFFECT_TYPE = 28;			// 锯齿

        public static int CardStoryRedLimit = 50;			// 剧情关卡显示红点的体力限制

        public const int STORY_STAR_AWARD_LEVEL_MAX = 8;			// 剧情关卡可以显示的奖励等级

        public const int STORY_STAR_MAX = 3; // 剧情关卡的三个任务数量

        /// <summary>
        /// Half a second here, against 0.7 for the UI variant in STORY_SKIP_TIME_GAP_UI.
        /// </summary>
        public const float STORY_SKIP_TIME_GAP = 0.5f;// 不能快速跳过

        public const float STORY_SKIP_TIME_GAP_UI = 0.7f;// UI上不能快速跳过

        public static int STORY_LEVEL_SHOW_MAX = 3; // 剧情关卡主题界面展示的关卡数量

        /// <summary>
        /// The start level, 3, lies within the maximum of 5 set just below.
        /// </summary>
        public const int STORY_SPEED_LV_START = 3;          // 剧情副本、日常进入战斗后的战斗速度应该为3级
        public const int STORY_SPEED_LV_MAX = 5;            // 战斗速度最大为5级
                                                            // cg独特音效
        public const int CARD_STORY_WONDERFUL_COUNT = 3;
        public const int CARD_STORY_WONDERFUL_LIMIT = 10;

        /// <summary>
        /// None is -1, so default(ShowCardStarAwardUIType) is Sync (0), not None.
        /// </summary>
        public enum ShowCardStarAwardUIType
        {
            None = -1,
            Sync = 0,
            Update = 1,
        }

        #endregion

        #region 变身符咒

        public const int TalismanMaxLevel = 5;
        public const int TalismanSound_NewSkin = 110; // 沐浴新皮肤
        public const int TalismanSound_LevelUp = 111; // 符咒升级

        #endregion

        #region Team

        /// <summary>
        /// Nine slots at indexes 0–8. The value -1, which is INVALID_ID's value, fills every slot
        /// except index 1 (5274) and index 6 (5641).
        /// </summary>
        public static int[] teamOpNotice = new int[] { -1, 5274, -1, -1, -1, -1, 5641, -1, -1 };
        /// <summary>
        /// A writable static, so the team size can change at runtime.
        /// </summary>
        public static int MAX_TEAM_MEMBER_COUNT = 3;
        public static int MIN_ASSISTINBATTLE_LEVEL = 50;
        public static int NEW_TEAM_MEMBER_SOUND = LOGIN_CUTSCENE_ID;
        #endregion

        #region 信息面板
        public const float RATAR_SCAN_DIS = 5f; // 周围场景切换范围
        #endregion

        #region 洞天寻宝
        /// <summary>
        /// Keys 1 to 7 run from 6557 to 6563 in order, but key 8 is 6634. The keys cannot be
        /// computed as an offset from key 1.
        /// </summary>
        public const int TreasureMapStrKey1 = 6557;
        public const int TreasureMapStrKey2 = 6558;
        public const int TreasureMapStrKey3 = 6559;
        public const int TreasureMapStrKey4 = 6560;
        public const int TreasureMapStrKey5 = 6561;
        public const int TreasureMapStrKey6 = 6562;
        public const int TreasureMapStrKey7 = 6563;
        public const int TreasureMapStrKey8 = 6634;
        #endregion factionbg



        #region Tutorial

        public const int TutorialStory_StoryLineId = 7; // 教程剧情线
        public const int TutorialStory_StoryId = 886;
        public const int TutorialStory_SceneNpcId = 946;

        public const int TutorialBattle1_BattleID = 811; // 教程战斗
        public const int TutorialBattle1_SceneNpcId = 1501;

        public const int TutorialBattle1_TargetPos = 1; // 自动战斗时敌方目标位置

        public const int TutorialMoveToBattleNpc_StoryLineId = 44; // 移动到战斗区域
        public const int TutorialMoveToBattleNpc_StoryID = 8820;
        public const int TutorialMoveToBattleNpc_SceneNpcID = 255;

        public const int TutorialDialogNpc_StoryLineID = 44; // 与NPC对话
        public const int TutorialDialogNpc_StotyID = 8839;
        public const int TutorialDialogNpc_SceneNpcID = 244;

        public const int TutorialBattle2_StoryLineId = 44; // 教程战斗2
        public const int TutorialBattle2_SceneNpcId_2 = 1001;
        public const int TutorialBattle2_SceneNpcId_3 = 2;
        public const int TutorialBattle2_BattleId = 812;
        public const int TutorialBattle2_TargetPos = 0;		//敌方队伍位置
        public const int TutorialBattle2_TargetPos2 = 2;	//敌方队伍另一个位置

        public const int TutorialAugur_Step_AugurReq = 6;

        public const int TutorialStaminaExpStore_Step = 2;

        public const int TutorialDrawCard_Step_Turn = 5;

        public const int TutorialDrawCard3_Step_Turn2 = 4;//转移镜头
        public const int TutorialDrawCard_Start_StoryLineID = 7;
        public const int TutorialDrawCard_End_StoryLineID = 44;
        public const int TutorialDrawCard3_Music_ID = 9079;

        public const int TutorialQuest_SceneNpcId = 1011;
        // 日常任务的交互npc: 9艘船
        public const int TutorialQuest_SceneNpcId_LuoYang = 1054;

        public const int TutorialEnvChange_Step_Change = 1; // 场景切换教程

        public const int TutorialBattle3_StoryLineId = 8;
        public const int TutorialBattle3_BattleId = 1011;
        public const int TutorialBattle3_SceneNpcId = 1001;
        public const int TutorialBattle3_TargetPos = 5;

        public const int TutorialBattle4_StoryLineId = 8;
        public const int TutorialBattle4_BattleId = 1015;
        public const int TutorialBattle4_TargetPos_1 = 5;
        public const int TutorialBattle4_SceneNpcId_1 = 1101;
        public const int TutorialBattle4_SceneNpcId_2 = 1001;

        public const int TutorialBattle5_StoryLineId = 9;
        public const int TutorialBattle5_BattleId = 1012;
        public const int TutorialBattle5_TargetPos_1 = 0;
        public const int TutorialBattle5_TargetPos_2 = 5;
        public const int TutorialBattle5_SP = 1000;

        public const int TutorialBattle6_StoryLineId = 9;
        public const int TutorialBattle6_BattleId = 1013;
        public const int TutorialBattle6_TargetPos = 5;
        public const int TutorialBattle6_SceneNpcId_1 = 2;

        public const int TutorialCardQuartzEquip_CardId = 21;

        public const int TutorialChangeCard_BattleId = 802;

        public const int TutorialStoryCopyScene_ChapterId = 1;
        public const int TutorialStoryCopyScene_Step_Comic = 6;

        public static TutorialStoryInfo[] TutorialOtherStory_StoryInfo = new TutorialStoryInfo[]
        {
                new TutorialStoryInfo(3,9171,524),	// 抽卡教程，第一次先抽卡，抽卡成功后开始对话
                new TutorialStoryInfo(3,9140,524),	// 抽卡教程，第二次先对话，对话结束后开始抽卡
                new TutorialStoryInfo(9,1375, 729),	// 爬树剧情
                new TutorialStoryInfo(TutorialDialogNpc_StoryLineID, TutorialDialogNpc_StotyID, TutorialDialogNpc_SceneNpcID// 与NPC对话
                ),
                new TutorialStoryInfo(8,1246, 644),	// 挠痒痒
                new TutorialStoryInfo(8,1242, 637)// 骑肥啾
        };

        /// <summary>
        /// A slash-separated prefab path with no file extension.
        /// </summary>
        public const string Tutorial_FootprintPrefab_Path = "Logic/Scene_TutorialFootprint"; // 脚印预制体
        public const int TutorialEnterStory_QuestID = 40000;

        public const int TutorialMoveRot_StoryLineId = 42;
        public const int TutorialMoveRot_StoryId = 8510;
        public const int TutorialMoveRot_SceneNpcId = 205;
        public const int TutorialMoveRot_Step_MoveCamRot = 1;
        public const int TutorialMoveRot_Step_MoveJoyStick = 2;
        public const int TutorialMoveRot_Step_Desc = 3;
        public const string TutorialMoveRot_Effect_Name = "e_zhenger_skill2_zidan";


        public const int TutorialDrawCard_PlayerLevel = 4;
        public const float TutorialDrawCard_CloseBtnTimeInterval = 0.5f;

        public const int TutorialBreachQuest_QuestID = 40002;

        public const int Achievement_SceneNpcId = 1044;

        public const int TreasuresShop_SceneNpcId = 1056;
        public const int TreasuresShop_SceneNpc_Camel1 = 1098;
        public const int TreasuresShop_SceneNpc_Camel2 = 1103;

        public const int TutorialFilterChoose_StoryLineID = 44;
        public const int TutorialMainQuest_StoryLineTeleport = 10;

        public const int TutorialQuartzSuit_JiaomujiaoID = 1;

        public const int TutorialFilterChoose_CameraCfgID = 187;
        public const int TutorialFilterChoose_Reset_CameraCfgID = 171;


        /// <summary>
        /// Teleport id 8 is also used by the circle, arena and melee quest tutorials.
        /// </summary>
        public const int TutorialTeleport_TeleportId = 8;

        public const int TutorialLeaveStory_StoryLineId = 17;

        public const int TutorialHeroSwitch_UnlockHeroId = 2;

        public const int TutorialAchievement_HeroLevel = 6;

        public const int TutorialAutoCloseTime = 30;

        /// <summary>
        /// The TV ids 86 and 87 for the two copy tutorials are adjacent.
        /// </summary>
        public const int TutorialAwakenCopy_TV_ID = 86;

        public const int TutorialStarCopy_TV_ID = 87;

        public const int TutorialFair_ScenesNPCID = 1141;

        public const int TutorialCircleQuest_TeleportId = 8;

        public const int TutorialArenaQuest_TeleportId = 8;

        public const int TutorialCardLove_SceneId_TingYuan = 1051;
        public const int TutorialCardLove_SceneId_LuoYang = 1063;
        public const int TutorialCardLove_DialogId = 614;

        public const int TutorialMeleeQuest_TeleportId = 8;

        public const int TutorialStoryCS_ChangeEnv_StepId = 11; //剧情副本强制传送到长安
        #endregion

        #region Mail奖励领取相关
        public const int DailyStaminaNPCDialogID = 613; // 领取执行人
        #endregion

        #region StaminaExpStore体力经验仓库

        #endregion
        #region Defender妖石防守
        #endregion

        #region WorldBossInfo

        public const int WORLDBOSS_HISITORY_SIZE = 50;
        #endregion

        #region 宅邸
        /// <summary>
        /// The green (475) and red (474) placement effects are adjacent ids.
        /// </summary>
        public const int YARD_MOVE_EFFECT_GREEN = 475; // 可摆放时的特效
        public const int YARD_MOVE_EFFECT_RED = 474; // 不可摆放时的特效
        public const float YARD_INTIMACY_DIST = 3.0f; // 产生亲密度事件的距离
        public const int YARD_INTIMACY_EFFECT = 730; // 亲密度特效
        /// <summary>
        /// A 30.0 float interval, declared next to a 3.0 float distance in YARD_INTIMACY_DIST.
        /// </summary>
        public const float YARD_INTIMACY_EFFECT_TIME_GAP = 30.0f; // 产生亲密度的时间间隔
        /// <summary>
        /// The open animation is 74 and the close animation below is 72.
        /// </summary>
        public const int YARD_PROD_NPC_ANIM_OPEN = 74; // 生产装置箱子开门动作
        public const int YARD_PROD_NPC_ANIM_CLOSE = 72; // 生产装置箱子关门动作
        public const int YARD_MAX_LEVEL = 3; // 宅邸最大等级01
        /// <summary>
        /// The const expression YARD_MAX_LEVEL - 1 gives 2, the zero-based index of the top level.
        /// Changing YARD_MAX_LEVEL moves this value at compile time.
        /// </summary>
        public const int YARD_MAX_LEVEL_INDEX = YARD_MAX_LEVEL - 1; // 宅邸最大等级的下标
        public const int YARD_NAME_MAX = 9; // 宅邸名称最大
        public const int YARD_SIGNATURE_MAX = 20; // 宅邸签名最大
        public const int YARD_NOTE_MAX_LENGTH = 50;
        public const int YARD_MAX_DECO_COUNT = 5; // 装饰品最大数量
        /// <summary>
        /// Three decoration NPC ids, 2126–2128, in a writable static array, valid at indexes 0–2.
        /// </summary>
        public static int[] YardDecoNpcId = {
            2126, 2127, 2128
        }; // 宅邸装饰品NpcId

        public static string Url_ServerStopTip = "https://update.example/servertip";

        /// <summary>
        /// NONE 0, PRODING 1 and FINISH 2. default(HouseProdState) is NONE.
        /// </summary>
        public enum HouseProdState
        {
            NONE = 0,
            PRODING = 1,
            FINISH = 2,
        }

        /// <summary>
        /// Count is 3, one past Rand, so it gives the number of real types rather than naming one.
        /// An array sized by it has slots 0–2.
        /// </summary>
        public enum HouseProdType
        {
            Coin = 0,
            Exp = 1,
            Rand = 2,
            Count = 3,
        }

        /// <summary>
        /// INVALID -1, ISREAD 0 and MAX 32, the same end values that QUARTZ_IDX uses.
        /// </summary>
        public enum YardNoteFlag
        {
            INVALID = -1,
            ISREAD = 0,
            MAX = 32,
        }
        #endregion

        #region quartzsuit


        /// <summary>
        /// A writable static id, 10421, following the Url_ ids 10416–10420.
        /// </summary>
        public static int FreeFlowChannel = 10421;
        #endregion

        #region QQLoginSDK

        public const int Url_Ios_Comment_Id = 0;   //IOS中来评价前使用的appId

        /// <summary>
        /// Ten ids in two runs of five: the Cos variants 10557–10561 and the plain ones
        /// 10562–10566, in the same order (Share, Chat, PersonHead, File, Space). Each plain id
        /// equals its Cos partner plus 5; for Chat, 10558 + 5 = 10563. Each is written out, not
        /// computed.
        /// </summary>
        public const int Url_Cloud_Cos_Share = 10557;
        public const int Url_Cloud_Cos_Chat = 10558;
        public const int Url_Cloud_Cos_PersonHead = 10559;
        public const int Url_Cloud_Cos_File = 10560;
        public const int Url_Cloud_Cos_Space = 10561;
        public const int Url_Cloud_Share = 10562;
        public const int Url_Cloud_Chat = 10563;
        public const int Url_Cloud_PersonHead = 10564;
        public const int Url_Cloud_File = 10565;
        public const int Url_Cloud_Space = 10566;

        public const int Url_RecaQQllIcon = 10895; //老玩家召回-QQ流量领取入口图标Id
        #endregion


        #region MobaHero

        #endregion
        #region 分享
        #endregion
    }
}
