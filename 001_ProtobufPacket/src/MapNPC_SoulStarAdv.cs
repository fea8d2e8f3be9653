/*
 * Map NPC handler for the SoulStarAdvacne type, which opens the SoulStarAdv UI. Whether it appears
 * on the map follows a game config switch. Entry depends on a function-unlock check, and the NPC
 * name turns gray when that check fails.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

// 对应MapNPCHandlerType中的SoulStarAdvacne类型
// 在StorylineTreeMgr.cs中创建类实例
public class MapNPC_SoulStarAdv : MapNpcHandler
{
    public override GlobeVar.MapNPCHandlerType GetType() { return GlobeVar.MapNPCHandlerType.SoulStarAdvacne; }
    public override void ShowUI(bool isResume) { UIManager.ShowUI(UIInfo.SoulStarAdv, null, null); }                    // 执行对应NPC返回的事件（一般都是打开某UI）            

    public override bool IsCanShowOnMap()
    {
        if (!GlobeVar._GameConfig.IsOpenStarSoulAdv)
            return false;
        return true;
    }

    public override bool IsCanEnter(bool tips) 
    {
        string textTips = null;
        // The unlock check fills textTips on failure, and the text is shown as a center notice
        // only when tips is true.
        bool teamSameLevel = TutorialManager.IsFunctionUnlock(140, ref textTips, 0);
        if (!teamSameLevel && tips)
        {
            Games.Utils.CenterNotice(textTips);
        }
        return teamSameLevel;
    }

    public override Color GetNameColor()
    {
        // tips is passed as false so that coloring the name never pops up a notice.
        if (!IsCanEnter(false))
        {
            return GlobeVar.GRAYCOLOR;
        }
        return Color.white;
    }
}
