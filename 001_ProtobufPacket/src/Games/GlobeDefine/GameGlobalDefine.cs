/*
 * Collects the shared int-based enums for game state, scene kinds and ids, story playback, text
 * filtering, objects and their visibility, intimacy, quartz, sound, photos, hang pieces,
 * generalized items, friend points, Richman cells and item-gain jump targets. Most enums rely on
 * implicit numbering from an explicit start, often -1 for an invalid entry. Several end in a NUM,
 * MAX or COUNT member that is either one past the last real entry or a hard-coded number. Alias
 * members such as INIT, OBJ_MOVE or Tutorial share values with existing ones.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
    #region 全球定义
    //游戏状态
    public enum GAMESTATUS
    {
        GAMESTATUS_INVALID  = -1,
        GAMESTATUS_LOGIN    = 0,
        GAMESTATUS_MAIN     = 1,

        /// <summary>
        /// GAMESTATUS_NUM comes out as 2 after LOGIN 0 and MAIN 1.
        /// </summary>
        GAMESTATUS_NUM
    }

    //场景类型
    public enum SCENETYPE
    {
        INVALID = -1,
        /// <summary>
        /// With INVALID at -1, scene types count from LOBBY at 0.
        /// </summary>
        LOBBY,
        BATTLE,
        JISI,
        MAP,
        STORY, 
        GUILD,
        HELUO,
        STORY_CS,
        FUNCTION,
        ASYNCPVP,
        REALTIME,
        HOUSE,
        GUILDROOM,
        ASYNCPVPROBOT,
        TutorialTV,
        MELEE,
        DEFENDER,
        ARENA,
        BOMB,
        AR,
        CraftCard,
        /// <summary>
        /// NUM is 21, one past CraftCard at 20; new scene types go above it to keep it a count.
        /// </summary>
        NUM,
    }

    public enum SCENE_DEFINE
    {
        /// <summary>
        /// Scene ids are all explicit and not contiguous, so declaration order carries no meaning;
        /// SCENE_AR at 2102 is listed after SCENE_BOMB at 2251.
        /// </summary>
        SCENE_LAUNCH = 0,
        SCENE_LOGIN = 1,
        SCENE_GAMESCENE = 2,
        SCENE_FIRSTMISSION = 3,
        SCENE_YEWAI = 4,
        SCENE_YEWAI_DAY = 8,
        SCENE_HETANG = 9,
        SCENE_JISI = 10,
        SCENE_MAP = 11,
        SCENE_TINGYUAN = 12,
        SCENE_GUILD = 25,
        SCENE_HETU_PREPARE = 85,
        SCENE_LUOSHU_PREPARE = 86,
        SCENE_AUGUR = 92,
        SCENE_LUOYANG = 115,
        SCENE_BEFORELOGIN = 1281,
        SCENE_DORLATEC = 1282,
        SCENE_GUILDROOM = 1400,
        SCENE_ASYNCPVPROBOT = 1501,
        SCENE_AwakenCopyTutorialTV = 1502,
        SCENE_StarCopyTutorialTV = 1503,
        SCENE_DEFENDER = 2100,
        SCENE_ARENA = 2101,
        SCENE_BOMB = 2251,
        SCENE_AR = 2102,
    }

    public enum ORNAMENTEFFECT_TYPE
    {
        Common = 1, //普通摆件特效
        Lotus = 2,  //荷花灯
    }

    public enum STORY_STATE
    {
        NORMAL = 0, //正常
        BRANCH,     //分支剧情
        WAITING_FINISH,  //等待剧情播放完成
        WAITING_FINISH_SKIP, //等待剧情播放结束,直接结束剧情
        WAITING_LEAVE,   //离开，丢弃剧情的播放状态
    }

    public enum STORY_EVENT_STATE
    {
        INVALID = -1,
        DEACTIVE = 0, //未激活
        WAITING, //等待
        ACITVE,  //激活
        FINISH,  //完成
        FAILED,  //失败
        /// <summary>
        /// INIT is an alias of DEACTIVE, so both are 0 and compare equal.
        /// </summary>
        INIT = DEACTIVE,
    }
    
    public enum STORY_EVENT
    {
        INVALID = -1,
        /// <summary>
        /// Implicit values run DIALOG 0 through DrawCard 14; e.g. OBJMOVE is 3, FADE_IN_OUT 7,
        /// DIALOG_EX 10 and SWITCH_ENV 12.
        /// </summary>
        DIALOG,     //对话
        BATTLE,     //战斗
        TV,         //叙事
        OBJMOVE,    //Npc移动
        ACTION,     //动作
        ACTION_EX,  //动作-新版
        SHOW_UI,    //镜头时剥离UI
        FADE_IN_OUT,  //镜头黑白渐变
        SOUND,      //声音
        EFFECT,     //特效
        DIALOG_EX,  //对话-新版
        CAMERACFG,  //获取摄像机配置(不播剧情)
        SWITCH_ENV, //切换环境
        FOLLOW, //玩家跟随Npc(PositionFixed必须为false)
        DrawCard,   //未解锁功能点抽卡引导
        /// <summary>
        /// Alternate spellings that share values with the members above: OBJ_MOVE 3, FADEINOUT 7,
        /// DIALOGEX 10, SWITCHENV 12 and DRAW_CARD 14.
        /// </summary>
        OBJ_MOVE = OBJMOVE,
        FADEINOUT = FADE_IN_OUT,
        DIALOGEX = DIALOG_EX,
        SWITCHENV = SWITCH_ENV,
        DRAW_CARD = DrawCard,
    }

    public enum STORY_LINE
    {
        INVALID = -1,
        MAIN,			//主线主场景
    }

    public enum STORY_SENDAWARD_TYPE
    {
        AUTO = 0, //自动发送
        REQSEND = 1,  //请求发送
    }

    public enum STORY_SKIP_MODE
    {
        NORM_SHOW_BTN = 0,
        NORM_NOT_SHOW_BTN = 1,
        FORCE_NEXT_NOT_SHOW_SKIP = 2,
        FORCE_NEXT_SHOW_SKIP = 3,
        /// <summary>
        /// MAX is 4, one past the last mode, and is set explicitly, so it does not move if a mode
        /// is inserted.
        /// </summary>
        MAX = 4,
    }

    public enum STORY_LEVEL_MODE
    {
        /// <summary>
        /// Modes start at 1, so 0 matches no mode, and MAX 3 is one past HARD.
        /// </summary>
        NOMAL = 1,
        HARD = 2,
        MAX = 3,
    }

    public enum STORY_LEVEL_WAVE_TYPE
    {
        Battle = 0,
        Drop = 1,
        Impact = 2,
    }

    public enum STRFILTER_TYPE
    {
        STRFILTER_CHAT = 0,
        STRFILTER_NAME = 1,
        STRFILTER_EVALUATE = 2,
        STRFILTER_SPACE = 3, //屏蔽头尾不可见字符，以下操作过滤数据为ByteString
        /// <summary>
        /// STRFILTER_MAX follows implicitly at 4; among the aliases below, STRF_MAIL shares the
        /// value 2 with STRFILTER_EVALUATE and STRF_MAXNUM equals 4.
        /// </summary>
        STRFILTER_MAX,
        // the names that ChatFilter reads them under
        STRF_CHAT = STRFILTER_CHAT, STRF_NAME = STRFILTER_NAME, STRF_MAIL = STRFILTER_EVALUATE, STRF_SPACE = STRFILTER_SPACE, STRF_MAXNUM = STRFILTER_MAX,
    };

    //对象类型
    public enum OBJ_TYPE
    {
        /// <summary>
        /// No invalid entry: OBJ_NPC is 0, so a default OBJ_TYPE reads as OBJ_NPC, and
        /// OBJ_BATTLEPOS is 6.
        /// </summary>
        OBJ_NPC,        //NPC
        OBJ_PLAYER,     //玩家角色
        OBJ_CHAR,       //普通实体
        OBJ_FAKE,       //假实体（无逻辑节点）
        OBJ_CARD,       //卡牌
        OBJ_TALISMAN,   //符箓
        OBJ_BATTLEPOS,  //战斗坐标

    }

    public enum ObjVisible
    {
        /// <summary>
        /// Starts at 1, so the default value 0 matches no member.
        /// </summary>
        Avatar = 1,
        Effect = 2,
        Shadow = 3,
        HeadInfo = 4,
    }

    public enum ObjVisibleLayer
    {
        /// <summary>
        /// Layers are pinned from 1 to 17 with no gaps, and again 0 matches no layer.
        /// </summary>
        CullObjOcclude = 1,
        EffectInvisible = 2,
        Skill = 3,
        Story = 4,
        Map = 5,
        Global = 6,
        RoleTouch = 7,
        StoryLevelSpawn = 8,
        MaxSameScreen = 9,
        PhotoNpc = 10,
        RelaxAnim = 11,
        TakePhoto = 12,
        MonsterFish = 13,
        PhotoEffect = 14,
        Bomb = 15,
        HouseIntimacy = 16,
        HouseAR = 17,
    }

    public enum NPC_CULL_TYPE
    {
        near = 0,
        far = 1,
    }

    public enum NPC_SECELT_TYPE
    {
        UNSELECTED = 0,
        SELECTED = 1,
        UNFACETO = 2,
    }

    public enum MODELTYPE
    {
        HUMAN_MALE = 1,
        HUMAN_FEMALE = 2,
        ANIMAL = 3,
    }

    //行走方式
    public enum STEP_TYPE
    {
        NORMAL = 0,
        WATER = 1,
    }

    public enum MissionBoardState
    {
        MISSION_NONE = -1,
        MISSION_CANNOTACCEPTED = 0,
        MISSION_CANACCEPTED = 1,
        MISSION_ACCEPTED = 2,
        MISSION_CANCOMPLETED = 3,
        MISSION_COMPLETED = 4,
        /// <summary>
        /// None and Accept are aliases for -1 and 2.
        /// </summary>
        None = MISSION_NONE, Accept = MISSION_ACCEPTED,
    }

    public enum SEXTYPE
    {
        INVALID_TYPE = -1,
        MALE = 0,
        /// <summary>
        /// INVALID_TYPE is -1, so MALE is 0 and FEMALE 1.
        /// </summary>
        FEMALE,      //女猫
    }

    public enum INTIMACY_WND
    {
        INTIMACY_WND_TITLE = 0,
        INTIMACY_WND_STORY,
        INTIMACY_WND_LEGEND,
    }

    public enum INTIMACY_ADD_TYPE
    {
        INTIMACY_ADD_INVALID = -1,
        INTIMACY_ADD_GIVE_GIFT = 0,
        INTIMACY_ADD_ANSWER = 1,
    }

    public enum INTIMACY_AWARD_TYPE
    {
        INTIMACY_AWARD_INVALID = -1,
        INTIMACY_AWARD_ITEM = 0,
        INTIMACY_AWARD_GOLD = 1,
        INTIMACY_AWARD_YUANBAO = 2,
        INTIMACY_AWARD_CARDPIECE = 3,
    }

    /// <summary>
    /// Indexes skip 1, and NUM is pinned to 8 instead of following LEVEL5, so it is not a member
    /// count and does not change when entries are added; QUARTZ_COLLECT_IDX below has the same
    /// fixed 8.
    /// </summary>
    public enum INTIMACY_COLLECT_IDX
    {
        INVALID = -1,
        GET = 0,
        LEVEL2 = 2,
        LEVEL3 = 3,
        LEVEL4 = 4,
        LEVEL5 = 5,
        NUM = 8,
    }

    public enum INTIMACY_GIFT_LIKE
    {
        INVALID = -1,
        FAVORITE = 0,
        NORMAL = 1,
        DISLIKE = 2,
        /// <summary>
        /// MAX is 3, one past DISLIKE.
        /// </summary>
        MAX = 3,
    }

    public enum INTIMACY_SEX_TYPE
    {
        INTIMACY_MALE = 1,
        INTIMACY_FEMALE = 2,
    }

    public enum QUARTZ_COLLECT_IDX
    {
        QUARTZ_COLLECT_IDX_INVALID = -1,
        GREEN = 0,
        BLUE = 1,
        PURPLE = 2,
        ORANGE = 3,
        NUM = 8,
    }

    public enum SCENE_ENVIRONMENT_TYPE
    {
        INVALID = -1,
        DAY = 0,
        NIGHT,
        /// <summary>
        /// NUM is 2 after DAY 0 and NIGHT 1.
        /// </summary>
        NUM
    }

    public enum SCREEN_EFFECT
    {
        INVALID = -1,
        ZHEZHAO = 0,
        FLOWER,
        FLOW,
        CHANG_ENV2,
        FLOWER2,
        /// <summary>
        /// NUM comes to 5, one past FLOWER2 at 4.
        /// </summary>
        NUM,
    }

    public enum SKILL_ENV_TIP_TYPE
    {
        INVALID = -1,
        UP = 0,
        DOWN = 1,
        CAN_NOT_USE = 2,
        NUM = 3,
    }

    public enum IMPACT_TARGET_TYPE
    {
        SKILL_TARGET = 1,
        SKILL_CASTER = 2,
        OUR_ALL = 3,
        ENEMY_ALL = 4,
    }

    public enum SOUND_TYPE
    {
        BGM = 0,
        SFX = 1,
        RS = 2,
        /// <summary>
        /// MAX is pinned to 3, equal to the count of sound types.
        /// </summary>
        MAX = 3,
    }

    public enum LOADING_TYPE
    {
        Invalid = -1,
        GeneralLoading = 0,
        AssignLoading = 1,
    }

    public enum HELP_MODEL_TYPE
    {
        CONTENT = 1,
        TEXTURE = 2,
        IMAGETEXT = 3,
    }

    public enum PHOTO_EFFECT_TYPE
    {
        None = -1,
        CameraEffect = 0,
        PlayerEffect = 1,
    }

    public enum PHOTO_STATUS
    {
        UnLock = 0,
        Lock = 1,
    }

    public enum RTSCENE_MOVETYPE
    {
        USER = 0,
        CALLCARD = 1,
        /// <summary>
        /// COUNT is 2, one past CALLCARD.
        /// </summary>
        COUNT = 2,
    }

    public enum HeroId
    {
        XiaoQi = 1,
        DiRenJie = 2,
        YunMengZhang = 3,
    }

    public enum HeroSkillPos
    {
        Main = 0,
        Support = 1,
        Spare = 2,
    }

    public enum HangPieceIndex
    {
        /// <summary>
        /// Both is 0 while Head, Waist and Back take 1 to 3.
        /// </summary>
        Both = 0,
        Head = 1,
        Waist = 2,
        Back = 3,
    }

    public enum HangPieceRareType
    {
        INVALID = -1,
        /// <summary>
        /// INVALID at -1 keeps N at 0, and values rise by one up to UR at 4.
        /// </summary>
        N = 0,
        R = 1,
        SR = 2,
        SSR = 3,
        UR = 4,
    }

    public enum HangPieceSortType
    {
        Invalid = 0,
        NewGet = 1,
        Rare = 2,
    }

    public enum HangPiece_OperationType
    {
        None = 0,
        Equip = 1,
        UnLoad = 2,
    }

    public enum HangPiece_Type
    {
        General = 0,
        Assign = 1,
    }

    public enum GENERALIZED_ITEM_TYPE
    {
        /// <summary>
        /// 0 is the invalid item type, and NUM is pinned to 9, one past REPUTATION at 8.
        /// </summary>
        GENERALIZED_ITEM_INVALID = 0,
        GENERALIZED_ITEM_ITEM = 1,
        GENERALIZED_ITEM_CARD = 2,
        GENERALIZED_ITEM_CARDPIECE = 3,
        GENERALIZED_ITEM_TALISMAN = 4,
        GENERALIZED_ITEM_QUARTZ = 5,
        GENERALIZED_ITEM_HERO_SP = 6,
        GENERALIZED_ITEM_HERO_PIECE = 7,
        GENERALIZED_ITEM_REPUTATION = 8,
        GENERALIZED_ITEM_NUM = 9,
    }

    public enum GetFriendPointStatus
    {
        GetFriendPointStatus_Invalid = -1,
        GetFriendPointStatus_None = 0,
        GetFriendPointStatus_Can = 1,
        GetFriendPointStatus_Already = 2,
    }

    public enum GetGiveFriendPointStatus
    {
        GetGiveFriendPointStatus_Invalid = -1,
        GetGiveFriendPointStatus_CanGetCanGive = 0,
        GetGiveFriendPointStatus_NoGetCanGive = 1,
        GetGiveFriendPointStatus_CanGetNoGive = 2,
        GetGiveFriendPointStatus_NoGetNoGive = 3,
    }

    public enum GiveFriendPointStatus
    {
        GiveFriendPointStatus_Invalid = -1,
        GiveFriendPointStatus_Can = 0,
        GiveFriendPointStatus_Already = 1,
    }

    public enum IDIPBanPlayType
    {
        Adventure = 8,
    }

    public enum LuckAugurType
    {
        Poem = 1,
        Good = 2,
        Bad = 3,
        Max = 4,
    }

    public enum QuestBallType
    {
        TutorialQuest = 0,
        CircleQuest = 1,
        /// <summary>
        /// Tutorial is an alias of TutorialQuest, both 0.
        /// </summary>
        Tutorial = TutorialQuest,
    }

    public enum RichmanCaveType
    {
        Awrad = 1,
        Prison = 2,
    }

    public enum RichmanCellType
    {
        Award = 1,
        Cave = 2,
        Prison = 3,
        Wheel = 4,
        Begin = 5,
    }

    public enum RichmanWheelType
    {
        Forward = 1,
        Back = 2,
        Drop = 3,
    }

    public enum ItemGainShowUISub
    {
        GuildUI = 1,
    }

    public enum ItemGainClass
    {
        /// <summary>
        /// Every jump class is pinned explicitly from 1 to 14; commas placed on the next line do
        /// not change the values, and the doc comment on HouseScene attaches to that member.
        /// </summary>
        AwakeningMatCS = 1,  //觉醒材料本
        SoulStarCS = 2, //魂星歼灭战
        ShowUI = 3, //解锁功能板件
        MoveNpc = 4, //跳转相关的NPC(需要进入地图)
        DrawCard = 5, //跳转抽卡
        Shop = 6,//跳转商店
        HeLuoCS = 7,    //禾落试炼本
        Map = 8,    //跳转地图
        TowerCS = 9
        ,    //演武副本
	    StoryLevelCS = 10
	    ,//剧情关卡副本
        /// <summary>
        /// 跳转院子进行采集
        /// </summary>
        HouseScene = 11
        ,    
        Guild = 12
        , //跳转商会    
        ShopPage = 13
        , //跳转商店指定页签
	    GuildShop  = 14,    //商会交易所
    }

    public enum RelaxAnimClassId
    {
        /// <summary>
        /// Invalid at -1 makes Hero 0 and Card 1.
        /// </summary>
        Invalid = -1,
        Hero,       //主角
        Card,       //情侣
    }
    #endregion
}
