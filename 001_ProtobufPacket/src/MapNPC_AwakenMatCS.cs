/// <summary>
/// Map NPC handler for awaken material copy scenes: it opens their window on the UI stack and shows
/// on the map once function 7 is unlocked.
/// </summary>
public class MapNPC_AwakenMatCS : MapNpcHandler
{
    public override Games.GlobeDefine.GlobeVar.MapNPCHandlerType GetType()
    {
        return Games.GlobeDefine.GlobeVar.MapNPCHandlerType.AwakenMatCS;
    }
    public override void ShowUI(bool isResume)
    {
		UIManager.ShowUI (UIInfo.UIAwakenMatCS, null, null, UIStack.StackType.PushAndPop);
    }
    public override bool IsCanShowOnMap()
    {
        return TutorialManager.IsFunctionUnlock(7, 0);
    }
}
