/*
 * Map NPC handler for the SoulStar type: showing it opens the StarFuBenRoot UI, and it appears on
 * the map only while StarFuBenRootController.IsOpen() returns true.
 */
using Games.GlobeDefine;
// 对应MapNPCHandlerType中的SoulStar类型
// 在StorylineTreeMgr.cs中创建类实例

public class MapNPC_SoulStar : MapNpcHandler
{
    public override GlobeVar.MapNPCHandlerType GetType()
    {
        return GlobeVar.MapNPCHandlerType.SoulStar;
    }

    public override void ShowUI(bool isResume)
    {
        UIManager.ShowUI(UIInfo.StarFuBenRoot, null, null);
    }

    public override bool IsCanShowOnMap()
    {
        return StarFuBenRootController.IsOpen();
    } 
}
