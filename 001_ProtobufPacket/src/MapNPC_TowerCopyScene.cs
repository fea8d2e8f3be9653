/*
 * Map NPC handler for the tower copy scene: it opens the tower root UI, and it shows on the map
 * only once function 52 (argument 0) is unlocked.
 */
using Games.GlobeDefine;
using UnityEngine;

public class MapNPC_TowerCopyScene : MapNpcHandler
{
	public override GlobeVar.MapNPCHandlerType GetType()
	{
		return GlobeVar.MapNPCHandlerType.TowerCopyScene;
	}

	public override void ShowUI(bool isResume)
	{
		UIManager.ShowUI(UIInfo.TowerFuBenRoot);
	}

    public override bool IsCanShowOnMap()
    {
        return TutorialManager.IsFunctionUnlock(52, 0);
    }
}
