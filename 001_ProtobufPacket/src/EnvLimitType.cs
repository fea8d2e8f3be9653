/// <summary>
/// Day and night limits carrying the same numbers as SCENE_ENVIRONMENT_TYPE's DAY and NIGHT.
/// </summary>
public enum EnvLimitType
{
    Day = (int)Games.GlobeDefine.SCENE_ENVIRONMENT_TYPE.DAY,
    Night = (int)Games.GlobeDefine.SCENE_ENVIRONMENT_TYPE.NIGHT,
}
