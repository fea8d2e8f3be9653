/*
 * A button for one dialog option. Init shows the option's text and tints the button from
 * DialogCore's availability check. It also shows a red marker when DialogCore flags the option,
 * and an effect during the guild defender time window. On click it may refuse a locked option,
 * then ends a matching tutorial step. After that it passes OptionData to DialogCore.ProcessDialog
 * and closes the common dialog, so Init must run first for the click to act on an option.
 */
using UnityEngine;


public class CommonDialogOptionItem : MonoBehaviour
{
    [SerializeField]
    UILabel mContent;
    [SerializeField]
    UISprite mBtnSprite;
    [SerializeField]
    GameObject mRedObj;
    [SerializeField]
    GameObject mEffect;
    private bool m_IsAvailable = false;

    public DialogOption OptionData { get; private set; }

    public void Init(DialogOption data)
    {
        OptionData = data;

        // A null option is still stored, so the widgets keep their previous state and a later
        // click passes null to ProcessDialog.
        if (data == null)
            return;

        mContent.text = DialogCore.CustomOptionContent(data);
        // Available options get a white tint; unavailable ones get the red channel zeroed, which
        // gives a cyan tint.
        if (DialogCore.OptionAvailable(OptionData))
        {
            m_IsAvailable = true;
            mBtnSprite.color = new Color(1.0f, 1.0f, 1.0f);
        }
        else
        {
            m_IsAvailable = false;
            mBtnSprite.color = new Color(0, 1.0f, 1.0f);
        }

        // The red marker is optional (null-checked) and shows only when the option is both
        // available and flagged by OptionRedState.
        if (mRedObj != null)
           mRedObj.SetActive(DialogCore.OptionAvailable(OptionData) && DialogCore.OptionRedState(OptionData));

        mEffect.SetActive(false);
        mEffect.SetActive(false);

        // The effect turns on only for option type 26, only while the player is in a guild and the
        // guild's defender dialog status is InTime.
        if (data.OptionType == 26  && Guild.InGuild() )
        {
            Games.GlobeDefine.DefenderDialogStatus  DialogStatus = GameManager.PlayerDataPool.GuildData.GetDefenderDialogStatus();
            if(DialogStatus == Games.GlobeDefine.DefenderDialogStatus.InTime)
                mEffect.SetActive(true);
        }

    }

    public void OnBtnClick()
    {

        // Type 9, subtype 2 is refused while function 87 is locked: a notice is shown and the
        // method returns without processing the option or closing the dialog.
        if (OptionData != null && OptionData.OptionType == 9 &&
            OptionData.OptionSubType == 2 &&
            !TutorialManager.IsFunctionUnlock(87))
        {
            Games.Utils.CenterNotice("#{9371}");
            return;
        }

        // Only the first matching tutorial case runs. Some cases write a group and a step number
        // (3 or 4) into the target controller's static fields before ending the current tutorial.
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.AsyncPVP, 5))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CardLove, 2))
        {
            CardLoveController.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.CardLove;
            CardLoveController.m_TutorialStepOnShow = 3;
            TutorialRoot.TutorialOver();
        }
        else
        {
            int nMoveNpcId = QuestBallWindow.GetMoveNpcId();
            Games.GlobeDefine.TutorialGroup TutorialGroup = QuestBallWindow.GetTutorialGroup();
            // The quest-ball cases apply only when there is a move NPC id (not -1) and a valid
            // tutorial group; each case then checks one group at one step.
            if (nMoveNpcId != -1 && TutorialGroup != Games.GlobeDefine.TutorialGroup.Invalid)
            {
                if (TutorialRoot.IsGroupStep(TutorialGroup, 2) && TutorialGroup == Games.GlobeDefine.TutorialGroup.AsyncPVP)
                {
                    AsyncPVPController.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.AsyncPVP;
                    AsyncPVPController.m_TutorialStepOnShow = 3;
                    TutorialRoot.TutorialOver();
                }
                else if (TutorialRoot.IsGroupStep(TutorialGroup, 3) && TutorialGroup == Games.GlobeDefine.TutorialGroup.CircleQuest)
                {
                    CircleQuestRoot.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.CircleQuest;
                    CircleQuestRoot.m_TutorialStepOnShow = 4;
                    TutorialRoot.TutorialOver();
                }
                else if (TutorialRoot.IsGroupStep(TutorialGroup, 2) && TutorialGroup == Games.GlobeDefine.TutorialGroup.Arena)
                {
                    ArenaController.m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Arena;
                    ArenaController.m_TutorialStepOnShow = 3;
                    TutorialRoot.TutorialOver();
                }
                else if (TutorialRoot.IsGroupStep(TutorialGroup, 2) && TutorialGroup == Games.GlobeDefine.TutorialGroup.EnterStory)
                {
                    TutorialRoot.TutorialOver();
                }
            }
        }

        //-------------引导结束-------------//

        DialogCore.ProcessDialog(OptionData);

        //点击后关闭对话框
        if (CommonDialogController.Instance() != null)
        {
            // Every path that gets past the function-lock check closes the dialog after
            // processing, if a controller instance exists.
            CommonDialogController.Instance().OnClose();
        }
    }
}
