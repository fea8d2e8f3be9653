/*
 * Fills one copy-scene group tile from the group's table row and the player's stored progress for
 * that group, and passes a click on it to the open CopySceneWindow. Refresh must run before
 * OnClick, because OnClick reads tab.Id from the row that Refresh stored.
 */
using UnityEngine;
using Games.Table;

public class CopySceneGroupItem : MonoBehaviour
{
    public UITexture bgTex;
    public GameObject isNewFlag;
    public UILabel openTips;
    public UILabel countLb;
    public GameObject isClearFlag;
    public UIHelpLauncher help;
    public GameObject selected;
    public UILabel unlockLb;

    /// <summary>
    /// Set at the start of Refresh, so it holds the new row even when Refresh later returns early
    /// for missing player data.
    /// </summary>
    public Tab_CommonCopyScene tab;

    public void Refresh(int copySceneGroupId)
    {
        tab = TableManager.GetCommonCopySceneByID(copySceneGroupId, 0);
        if (tab == null)
        {
            return;
        }


        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_CopySceneData == null)
        {
            return;
        }
        CopySceneDataWrap copySceneData = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneDataWrap(copySceneGroupId);
        if (copySceneData == null)
        {
            return;
        }

        if(copySceneData.Tab == null)
        {
            return;
        }


        openTips.text = tab.OpenTips;
        // A table limit of 0 or less leaves the counter blank; otherwise it reads used/limit, so 2
        // fights against a limit of 5 show "2/5".
        if (copySceneData.Tab.FightCount > 0)
        {
            countLb.text = string.Format("{0}/{1}", copySceneData.FightCount, copySceneData.Tab.FightCount);
        }
        else
        {
            countLb.text = string.Empty;
        }
        isNewFlag.SetActive(tab.IsNew);
        AssetManager.SetTexture(bgTex, tab.BgTexture);
        isClearFlag.SetActive(copySceneData.IsClear());


        help.gameObject.SetActive(tab.HelpContentId > 0);
        help.m_HelpID = tab.HelpContentId;

        Tab_CopySceneOpen copySceneOpen = TableManager.GetCopySceneOpenByID(copySceneData.Tab.CopySceneOpenId, 0);
        if (copySceneOpen != null)
        {
            string completeTips = null;
            // An unlock id of -1 means there is no gate; otherwise IsFunctionUnlock fills
            // completeTips through ref, and that text is shown while the function stays locked.
            if (copySceneOpen.FunctionUnlockId == -1 || TutorialManager.IsFunctionUnlock(copySceneOpen.FunctionUnlockId, ref completeTips))
            {
                unlockLb.text = string.Empty;
            }
            else
            {
                unlockLb.text = completeTips;
            }
        }
        else
        {
            unlockLb.text = string.Empty;
        }

    }

    public void OnClick()
    {
        if (CopySceneWindow.Ins != null)
        {
            CopySceneWindow.Ins.SelectCopySceneGroup(tab.Id, this);
        }
    }
}
