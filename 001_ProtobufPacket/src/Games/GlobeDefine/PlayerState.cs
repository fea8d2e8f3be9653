namespace Games.GlobeDefine
{
    /// <summary>
    /// Scenes that the player is sent to by a state: the tutorial TV scene (TutorialTVScene, which
    /// plays the fight that TutorialTVScene.sTutorialFightData names).
    /// </summary>
    public static class PlayerState
    {
        public const int ST_TUTORIAL_TVSCENE = (int)SCENE_DEFINE.SCENE_StarCopyTutorialTV;
    }
}
