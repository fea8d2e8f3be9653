/*
 * Runs the bomb-mode entry panel. It shows remaining award attempts against the configured maximum
 * and previews the drops from preview row 1008. A tutorial step follows one frame later. The match
 * button checks that the copy scene is open and that the player has no team. It asks for
 * confirmation when no attempts remain, then sends a match request and opens the matching panel on
 * success. The panel holds the main-camera hide flag while it is enabled.
 */
using Games.Table;
using System.Collections;
using Games.GlobeDefine;
using Games.Module;
using Games.AudioManage;
using UnityEngine;
using Games;

public class UIBombEnter : MonoBehaviour
{
    [SerializeField] private DropPreviewItem[] mItems;
    [SerializeField] private UILabel mLeftCount;

    private static UIBombEnter ins;
    public static UIBombEnter Ins
    {
        get
        {
            return ins;
        }
    }

    void OnEnable()
    {
        // The camera flag is set before the data check, and OnDisable clears it whether or not the
        // rest ran.
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.BOMB, true);
        BombBattleData data = GameManager.PlayerDataPool.BombBattleData;
        if (data == null) return;

        // The static instance is published only when battle data exists.
        ins = this;
        mLeftCount.text = string.Format("{0}/{1}", data.LeftCount.ToString(), GlobeVar._GameConfig.BombMaxAwardTime.ToString());

        Tab_DropPreview TDropPre = TableManager.GetDropPreviewByID(1008, 0);
        if (TDropPre == null) return;

        // All slots are hidden first, then only the first min(slot count, preview count) are
        // filled; for example, 5 slots and 3 previews show 3.
        for (int i = 0; i < mItems.Length; i++)
        {
            mItems[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < mItems.Length && i < TDropPre.getDropPreviewCount(); ++i)
        {
            mItems[i].gameObject.SetActive(true);
            mItems[i].Refresh(TDropPre.GetDropPreviewbyIndex(i), TDropPre.GetDropPreviewNumbyIndex(i));
        }

        StartCoroutine(ShowTutorial());
    }

    public IEnumerator ShowTutorial()
    {
        // Waits one frame before showing the tutorial.
        yield return null;
        UpdateTutorial();
    }

    void OnDisable()
    {
        ins = null;
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.BOMB, false);
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.UIBombEnter);
    }

    public void OnClickMatch()
    {
        if (!Utils.IsCopySceneOpen(GlobeVar._GameConfig.BombCopySceneOpen))
        {
            Utils.CenterNotice(5491);
            return;
        }

        if (TeamHandler.IsHaveTeamOrTeamAuto())
        {
            Utils.CenterNotice(10240);
            return;
        }

        // With zero or fewer attempts left, matching goes through an OK/Cancel box whose OK runs
        // Match. When there is no battle data, Match runs directly.
        if (GameManager.PlayerDataPool.BombBattleData != null && GameManager.PlayerDataPool.BombBattleData.LeftCount <= 0)
        {
            MessageBoxController.OpenOKCancel(10369, -1, Match);
        }
        else
        {
            Match();
        }
    }

    void Match()
    {
        // The matching panel opens only if SendMatch reports the request was sent.
        if (BombBattleData.SendMatch())
        {
            UIManager.ShowUI(UIInfo.UIBombMatch);
        }
    }

    public void UpdateTutorial()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.Fireworks, 1, null, 0, 0);
    }

    public void UpdateTutorialOnTutoriaComicClose()
    {
        // Ends the tutorial only when it is at Fireworks step 1.
        if (TutorialRoot.IsGroupStep(TutorialGroup.Fireworks, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
