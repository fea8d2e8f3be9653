/*
 * Drives the spot-diff entry panel, exposed as a singleton through Ins. On every enable it shows
 * the remaining rewarded plays for the day and rebuilds the drop preview from the copy scene's
 * drop table. The match and team buttons ask for confirmation once the daily reward count is used
 * up, then open the team entry for spot diff. Start shows the first FindDiff tutorial step, and
 * UpdateTutorialOnTutoriaComicClose ends that step.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games;

// spotdiff的消耗介绍界面
public class SpotDiffEnterController : MonoBehaviour
{
    private static SpotDiffEnterController ins = null;
    public UILabel m_PlayerCountLabel = null;
    public DropPreviewItem[] m_DropPreviewItem = null;

    public static SpotDiffEnterController Ins { get { return ins; } }
    public void Awake()
    {
        ins = this;
    }

    void Start()
    {
        UpdateTutorial();
    }

    void OnEnable()
    {
        // Shows remaining rewarded plays over the daily limit; for example, a limit of 5 with 2
        // awarded shows 3 and 5.
        m_PlayerCountLabel.text = StrDictionary.GetDicByID(8659, new object[] { GlobeVar._GameConfig.m_nSpotDiffDayPlayCount - GameManager.PlayerDataPool.SpotDiffData.ProSpotDiff.AwardPlayCount, GlobeVar._GameConfig.m_nSpotDiffDayPlayCount} );

        // reset drop
        {
            // Every slot is hidden first, so a missing scene or drop row leaves the preview empty.
            for (int i = 0; i < m_DropPreviewItem.Length; ++i)
            {
                m_DropPreviewItem[i].gameObject.SetActive(false);
            }
            Tab_CopyScene tbScene = TableManager.GetCopySceneByID(GlobeVar._GameConfig.m_nSpotDiffCopySceneId, 0);
            if (tbScene == null)
            {
                return;
            }

            Tab_DropPreview tbDrop = TableManager.GetDropPreviewByID(tbScene.DropPreviewId, 0);
            if (tbDrop == null)
            {
                return;
            }

            for (int i = 0; i < tbDrop.getDropPreviewCount() && i < m_DropPreviewItem.Length; ++i)
            {
                // Entries of -1 are skipped and their slot stays hidden, so slot indexes stay
                // aligned with the table indexes.
                if (tbDrop.GetDropPreviewbyIndex(i) == -1)
                {
                    continue;
                }

                m_DropPreviewItem[i].gameObject.SetActive(true);
                m_DropPreviewItem[i].Refresh(tbDrop.GetDropPreviewbyIndex(i), tbDrop.GetDropPreviewNumbyIndex(i), false);
            }
        }
    }

    void OnDestroy()
    {
        ins = null;
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.SpotDiffEnter);
    }

    public void OnRankClick()
    {
        UIManager.ShowUI(UIInfo.SpotDiffRank);
    }

    public void OnMatchClick()
    {
        // Once the daily reward count is reached, message 8684 asks for confirmation; OK continues
        // to MatchOK and cancel does nothing.
        if (GameManager.PlayerDataPool.SpotDiffData.ProSpotDiff.AwardPlayCount >= GlobeVar._GameConfig.m_nSpotDiffDayPlayCount)
        {
            MessageBoxController.OpenOKCancel(8684, -1, MatchOK, null);
        }
        else
        {
            MatchOK();
        }
    }

    void MatchOK()
    {
        // Opens the team entry panel for the spot-diff group.
        TeamUniteEntryController.Show(TeamUniteEntryGroupType.TUEGT_SpotDiff);
    }

    public void OnTeamClick()
    {
        if (GameManager.PlayerDataPool.SpotDiffData.ProSpotDiff.AwardPlayCount >= GlobeVar._GameConfig.m_nSpotDiffDayPlayCount)
        {
            MessageBoxController.OpenOKCancel(8684, -1, TeamOK, null);
        }
        else
        {
            TeamOK();
        }
    }

    private void TeamOK()
    {
        // Opens the same team entry panel as MatchOK.
        TeamUniteEntryController.Show(TeamUniteEntryGroupType.TUEGT_SpotDiff);
    }

    void UpdateTutorial()
    {
        TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.FindDiff, 1);
    }

    public void UpdateTutorialOnTutoriaComicClose()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.FindDiff, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
