// 剧情条数据定义
public class storyBarData
{
    /// <summary>
    /// Every field is a string that defaults to empty rather than null, so an unset value reads as
    /// an empty string.
    /// </summary>
    public string Id    = string.Empty;           // ID
    public string Desc  = string.Empty;             // 描述

    public string SceneID       = string.Empty;     // 场景ID
    public string CameraCfgID   = string.Empty;     // 相机ID
    public string PreviousFlagID = string.Empty;    // 前置事件ID
    
    public string FinishFlagID = string.Empty;           // 完成件ID
    public string LindID = string.Empty;                 // 台词ID
    public string SoundID = string.Empty;                // 语音ID
    /// <summary>
    /// Branch1 to Branch3 form three numbered slots of the same kind, with no shared list or count.
    /// </summary>
    public string Branch1 = string.Empty;                // 分支1
    public string Branch2 = string.Empty;
    public string Branch3 = string.Empty;
    public string StoryBranchContentID = string.Empty;   // 分支选项的结果ID
    public string Enviroment = string.Empty;             // 环境
    public string EnviromentSwitchMode = string.Empty;   // 环境切换方式
    public string StoryModel = string.Empty;             // 剧情模型数据串
    /// <summary>
    /// Only X and Z are stored for the player, as text; no Y field exists here.
    /// </summary>
    public string PlayerPosX = string.Empty;             // 玩家X
    public string PlayerPosZ = string.Empty;             // 玩家Z
    public string PlayerRot = string.Empty;
    /// <summary>
    /// NPC entries come in six numbered pairs, each StroyNPC_n matched by StroyNPCHeadFlag_n with
    /// the same n.
    /// </summary>
    public string StroyNPC_1 = string.Empty;
    public string StroyNPCHeadFlag_1 = string.Empty;
    public string StroyNPC_2 = string.Empty;
    public string StroyNPCHeadFlag_2 = string.Empty;
    public string StroyNPC_3 = string.Empty;
    public string StroyNPCHeadFlag_3 = string.Empty;
    public string StroyNPC_4 = string.Empty;
    public string StroyNPCHeadFlag_4 = string.Empty;
    public string StroyNPC_5 = string.Empty;
    public string StroyNPCHeadFlag_5 = string.Empty;
    public string StroyNPC_6 = string.Empty;
    public string StroyNPCHeadFlag_6 = string.Empty;
    public string NPCGroup = string.Empty;               
    /// <summary>
    /// There are ten numbered event ID slots, EventID_1 to EventID_10, each a separate field.
    /// </summary>
    public string EventID_1 = string.Empty;
    public string EventID_2 = string.Empty;
    public string EventID_3 = string.Empty;
    public string EventID_4 = string.Empty;
    public string EventID_5 = string.Empty;
    public string EventID_6 = string.Empty;
    public string EventID_7 = string.Empty;
    public string EventID_8 = string.Empty;
    public string EventID_9 = string.Empty;
    public string EventID_10 = string.Empty;
    /// <summary>
    /// These four switches are stored as text like the rest, so any reader must parse them itself;
    /// the class does no conversion.
    /// </summary>
    public string DefaultCanMove = string.Empty;         // 默认是否可以移动
    public string StoryFlag_Enter = string.Empty;        // 进入剧情的时候是否打开剧情类型的FLAG
    public string SkipStop = string.Empty;               // 跳过剧情后是否需要重新创建场景
    public string SyncFlag = string.Empty;               // 是否需要和服务器同步
}
