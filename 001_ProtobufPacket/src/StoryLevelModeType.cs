public enum StoryLevelModeType
{
    Recommend,
}
