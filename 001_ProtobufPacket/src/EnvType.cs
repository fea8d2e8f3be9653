/// <summary>
/// Environment types as the tables write them (Environment.EnvirType, a hero skin's env type).
/// </summary>
public static class EnvType
{
    public const int DAY = (int)Games.GlobeDefine.SCENE_ENVIRONMENT_TYPE.DAY;
}
