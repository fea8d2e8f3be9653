/// <summary>
/// 关于小地图上的奇遇
/// </summary>
public class MapNPC_Adventure : MapNpcHandler
{
    public override Games.GlobeDefine.GlobeVar.MapNPCHandlerType GetType()
    {
        return Games.GlobeDefine.GlobeVar.MapNPCHandlerType.Adventure;
    }

    public override void ShowUI(bool isResume)
    {
        // The adventure window opens without stacking, and only for a target NPC whose
        // previewModel is not -1.
        if (null == mTargetNpc || mTargetNpc.previewModel == -1)
        {
            return;
        }

        UIManager.ShowUI(UIInfo.AdventureRoot, null, null, UIStack.StackType.None);
    }

    public override bool IsCanShowOnMap()
    { 
        // Shown only while AdventureController holds a boss id, the same condition its Init and
        // fight handlers need.
        return AdventureController.BossId > 0;
    }
}
