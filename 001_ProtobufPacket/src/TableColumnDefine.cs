/*
 * Internal enums that give fields of several table records fixed integer positions, each starting
 * with Id at 0. The numbers act as column indexes, so they stay correct only while the record
 * layout keeps that order; a gap, as in roleBase_value or sceneNpc_value, means those columns have
 * no name here.
 */
using System;

internal enum cameraCfg_value
{
    Id = 0,
    Desc = 1,
    CameraXOffset3D = 2,
    CameraYOffset3D = 3,
    CameraZOffset3D = 4,
    CenterOffest = 5,
    Fov = 6,
    HorizenRotMin = 7,
    HorizenRotMax = 8,
    VerticalRotMin = 9,
    VerticalRotMax = 10,
    PinchMin = 11,
    PinchMax = 12,
    ScaleMin = 13,
    ScaleMax = 14,
    DefaultScale = 15,
    LookAtOffsetMin = 16,
    LookAtOffsetMax = 17,
}

internal enum roleBase_value
{
    Id = 0,
    Name = 2,
}

/// <summary>
/// Columns 1 to 3 have no member, so DialogID1 starts at 4.
/// </summary>
internal enum sceneNpc_value
{
    Id = 0,
    DialogID1 = 4,
    DialogID2 = 5,
    DataID1 = 6,
    DataID2 = 7,
    EffectID = 8,
    DyeColorID = 9,
    PosX = 10,
    PosY = 11,
    PosZ = 12,
    FaceDirection = 13,
}

/// <summary>
/// Day and night each pair an environment id with a resource id, at 11 and 12 and at 13 and 14.
/// </summary>
internal enum scene_value
{
    Id = 0,
    Desc = 1,
    Name = 2,
    SceneResource = 3,
    Type = 4,
    Length = 5,
    Width = 6,
    DefaultEntryX = 7,
    DefaultEntryZ = 8,
    BGMusic = 9,
    DefaultEnv = 10,
    DayEnvID = 11,
    DayResID = 12,
    NightEvnID = 13,
    NightResID = 14,
    CameraCfgID = 15,
    LoadingTexture = 16,
    LoadingType = 17,
    LoadingShowLevel = 18,
    LoadingSound = 19,
    EnableMask = 20,
}

internal enum storyContent_value
{
    Id = 0,
    Desc = 1,
    LeftSpeakerID = 2,
    LeftCustomFake = 3,
    LeftHead = 4,
    LeftAnim = 5,
    LeftHeadAnim = 6,
    RightSpeakerID = 7,
    RightCustomFake = 8,
    RightHead = 9,
    RightAnim = 10,
    RightHeadAnim = 11,
    SpeakerNameL = 12,
    SpeakerNameR = 13,
    Content = 14,
    LifeTime = 15,
    IsCanSkip = 16,
    SoundID = 17,
    ExInfoID = 18,
}

/// <summary>
/// The generic parameters follow the two strings in blocks of four: INT at 9 to 12, FLOAT at 13 to
/// 16.
/// </summary>
internal enum storyEvent_value
{
    Id = 0,
    Desc = 1,
    Type = 2,
    AutoActive = 3,
    DelayTime = 4,
    LastTime = 5,
    CanMove = 6,
    STRING_PARAM1 = 7,
    STRING_PARAM2 = 8,
    INT_PARAM1 = 9,
    INT_PARAM2 = 10,
    INT_PARAM3 = 11,
    INT_PARAM4 = 12,
    FLOAT_PARAM1 = 13,
    FLOAT_PARAM2 = 14,
    FLOAT_PARAM3 = 15,
    FLOAT_PARAM4 = 16,
}

/// <summary>
/// NPC columns alternate with their head flags, StroyNPC_n at 16 + 2n and StroyNPCHeadFlag_n one
/// after, so StroyNPC_3 is 22 and its flag 23; EventID_n is 30 + n, so EventID_7 is 37.
/// </summary>
internal enum story_value
{
    Id = 0,
    Desc = 1,
    SceneID = 2,
    CameraCfgID = 3,
    PreviousFlagID = 4,
    FinishFlagID = 5,
    LindID = 6,
    SoundID = 7,
    Branch1 = 8,
    Branch2 = 9,
    Branch3 = 10,
    StoryBranchContentID = 11,
    Enviroment = 12,
    EnviromentSwitchMode = 13,
    StoryModel = 14,
    PlayerPosX = 15,
    PlayerPosZ = 16,
    PlayerRot = 17,
    StroyNPC_1 = 18,
    StroyNPCHeadFlag_1 = 19,
    StroyNPC_2 = 20,
    StroyNPCHeadFlag_2 = 21,
    StroyNPC_3 = 22,
    StroyNPCHeadFlag_3 = 23,
    StroyNPC_4 = 24,
    StroyNPCHeadFlag_4 = 25,
    StroyNPC_5 = 26,
    StroyNPCHeadFlag_5 = 27,
    StroyNPC_6 = 28,
    StroyNPCHeadFlag_6 = 29,
    NPCGroup = 30,
    EventID_1 = 31,
    EventID_2 = 32,
    EventID_3 = 33,
    EventID_4 = 34,
    EventID_5 = 35,
    EventID_6 = 36,
    EventID_7 = 37,
    EventID_8 = 38,
    EventID_9 = 39,
    EventID_10 = 40,
    DefaultCanMove = 41,
    StoryFlag_Enter = 42,
    SkipStop = 43,
    SyncFlag = 44,
}
