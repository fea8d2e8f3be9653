/// <summary>
/// Map NPC handler for the activity copy scene: it opens the copy scene window on the UI stack and
/// shows on the map only when TutorialManager reports function 110 unlocked.
/// </summary>
public class MapNPC_ActivityCopyScene : MapNpcHandler
{
    public override Games.GlobeDefine.GlobeVar.MapNPCHandlerType GetType()
    {
        return Games.GlobeDefine.GlobeVar.MapNPCHandlerType.ActivityCopyScene;
    }
    public override void ShowUI(bool isResume)
    {
        UIManager.ShowUI(UIInfo.CopySceneWindow, null, null, UIStack.StackType.PushAndPop);
    }
    public override bool IsCanShowOnMap()
    {
        return TutorialManager.IsFunctionUnlock(110, 0);
    }
}
