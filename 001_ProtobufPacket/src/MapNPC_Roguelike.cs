/*
 * Map NPC handler for the Roguelike type: it always reports itself as visible on the map, and
 * showing it opens the Roguelike UI. EnterOK leaves the team before opening the same UI, and
 * EnterCancel returns a map scene to its normal state.
 */
using Games.GlobeDefine;
// 对应MapNPCHandlerType中的Roguelike类型
// 在StorylineTreeMgr.cs中创建类实例

public class MapNPC_Roguelike : MapNpcHandler
{
    public override GlobeVar.MapNPCHandlerType GetType()
    {
        return GlobeVar.MapNPCHandlerType.Roguelike;
    }

    public override void ShowUI(bool isResume)
    {
        UIManager.ShowUI(UIInfo.Roguelike, null, null);
    }

    private void EnterOK()
    {
        TeamHandler.ReqLeaveTeam();
        UIManager.ShowUI(UIInfo.Roguelike, null, null);
    }

    private void EnterCancel()
    {
        // When the current scene is not a MapScene, the as-cast yields null and nothing is done.
        MapScene map = GameManager.CurScene as MapScene;
        if (map != null)
            map.BackToNormal();
    }

    public override bool IsCanShowOnMap()
    {
        return true;
    }
}
