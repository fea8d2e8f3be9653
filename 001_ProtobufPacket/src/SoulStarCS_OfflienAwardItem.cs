/*
 * Award tile in the battle record. For a level's offline defence data, it shows the copy scene
 * name looked up through scene table row 0 and a count of results equal to win. It also shows the
 * icon and color frame of the first item in the win or fail drop preview.
 */
using ProtobufPacket;
using Games.Table;
using UnityEngine;

//*******************************************
//File:奖励展示，战斗记录里显示
//Date:2016.3.14
//*******************************************

public class SoulStarCS_OfflienAwardItem : MonoBehaviour
{
    public UISprite Icon;
    public UILabel Num;
    public UILabel Name;
    public UISprite Xiyoudu;

    public void Init(_DBSoulstarSceneCopyOfflineDefenceData data, bool win)
    {
        if (data == null)
        {
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);

        //小关名
        Tab_SoulStarCopyScene curTable = TableManager.GetSoulStarCopySceneByID(0,0);
        // Each missing table row ends the method early, leaving the remaining labels as they were.
        if (curTable == null) { return; }
        int index = curTable.GetCopyScenebyIndex(data.level);
        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(index,0);
        if (copyScene == null) { return; }
        Name.text = copyScene.CopySceneName;

        //小关
        Tab_SoulStarCopySceneOfflineMode mode = TableManager.GetSoulStarCopySceneOfflineModeByID(data.level, 0);
        if (mode == null) { return; }
        int previewIndex = mode.DropPreviewFail;
        if (win)
        {
            previewIndex = mode.DropPreviewSucess;
        }

        //关卡战斗显示图标
        int suc = 0;
        // Counts results that equal win: results true, false, true give 2 when win is true and 1
        // when it is false.
        foreach (var it in data.results)
        {
            if (it == win)
            {
                suc++;
            }
        }
        Num.text = suc.ToString();

        //固定取1个
        int i = 0;
        Tab_DropPreview preview = TableManager.GetDropPreviewByID(previewIndex, 0);
        if (preview == null) { return; }
        // Only index 0 is read, and the bounds check skips the icon when the preview has no
        // entries.
        if (i >= 0 && i < preview.getDropPreviewCount())
        {
            Tab_Item tabItem = TableManager.GetItemByID(preview.GetDropPreviewbyIndex(i), 0);
            if (tabItem == null)
                return;

            // The atlas is swapped only when the item names one; otherwise the current atlas is
            // kept.
            if (!string.IsNullOrEmpty(tabItem.Atlas))
            {
                AssetManager.SetAtlas(Icon, tabItem.Atlas);
            }
            Icon.spriteName = tabItem.Icon;
            Xiyoudu.spriteName = Games.Utils.GetColorIcon(tabItem.Color);
        }
    }
}
