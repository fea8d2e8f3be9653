// the story level mode that a player starts with: the normal levels (STORY_LEVEL_MODE.NOMAL)
public enum StoryLevelModeType
{
    Recommend = (int)Games.GlobeDefine.STORY_LEVEL_MODE.NOMAL,
}
