/*
 * Lets a card-visit NPC open a story dialog for one card. Awake finds the Obj_NPC, and OnEnable
 * registers OnReachNpc as its arrival callback. A click from too far away makes the player walk
 * over, and arrival opens the same dialog as a click in range. firstFinish chooses between the pre
 * and post dialog ids from the misc params, and the dialog loads the card's default-skin model and
 * name as the speaker. OnSucceed then asks the server either to enter the card's storyline or to
 * grant its award, depending on which dialog was shown.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class NPCMiscCardStory : NPCMiscBase
{
    public int cardId = -1;
    public int preMiscDialog = -1;
    public int postMiscDialog = -1;
    public bool firstFinish = false;

    void Awake()
    {
        objNpc = GetComponent<Obj_NPC>();
    }

    void OnEnable()
    {
        if (objNpc != null)
        {
            // Plain assignment replaces any other arrival handler. OnDisable clears it so a
            // disabled component is not called back.
            objNpc.onMainPlayerMoveToNpcDone = this.OnReachNpc;
        }
    }

    void OnDisable()
    {
        if (objNpc != null)
        {
            objNpc.onMainPlayerMoveToNpcDone = null;
        }
    }

    void OnClick(RaycastHit hit)
    {
        if (objNpc == null)
            return;
        // Clicks are ignored while the screenshot UI exists.
        if (UIControllerBase<ScreenShootController>.Instance() != null)
            return;
        // 还原
        firstFinish = false;
        if (IsInvalidDistance())
        {
            // When out of range the player only walks over, and arrival then calls OnReachNpc
            // through the callback set in OnEnable.
            ObjManager.MainPlayer.MoveTo(objNpc, -1, 1);
            return;
        }
        OnReachNpc(objNpc);
    }

    public bool OnReachNpc(Obj_NPC npc)
    {
        _OnClickNpc();
        PlayerPreferenceData.KeyClickedVisitingCard = GameManager.ServerAnsiTime;
        // These static fields are read by the dialog controller, so they are set before ShowUI. A
        // result of -1 means the chosen dialog id was never configured.
        NpcMiscDialogController.NpcMiscBase = this;
        NpcMiscDialogController.NpcMiscDialogId = firstFinish ? postMiscDialog : preMiscDialog;
        NpcMiscDialogController.CustomSpeaker = true;
        NpcMiscDialogController.DirectLoadChar = true;
        UIManager.ShowUI(UIInfo.NpcMiscDialogRoot, delegate(bool success, object param)
        {
            if (success && UIControllerBase<NpcMiscDialogController>.Instance() != null)
            {
                // Lookups go from card to default skin to char model. Any missing row leaves the
                // dialog open without the fake model or speaker name.
                Tab_Card tabCard = TableManager.GetCardByID(cardId, 0);
                if (tabCard == null)
                    return;

                Tab_CardSkinData tabCardSkinData = TableManager.GetCardSkinDataByID(tabCard.DefaultSkin, 0);
                if (tabCardSkinData == null)
                    return;

                Tab_CharModel tabCharModel = TableManager.GetCharModelByID(tabCardSkinData.CharModelId, 0);
                if (tabCharModel == null)
                    return;

                // 把假Obj加载好并且把该卡牌的姓名显示出来
                UIControllerBase<NpcMiscDialogController>.Instance().LoadFakeObj(tabCharModel.Id);
                UIControllerBase<NpcMiscDialogController>.Instance().LoadSpeakerName(tabCharModel.Name, string.Empty);
            }
        });
        return true;
    }

    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);
        // When objNpc is missing, both dialog ids keep their -1 defaults.
        if (tab == null || objNpc == null)
            return;

        preMiscDialog = tab.GetParambyIndex(0);
        postMiscDialog = tab.GetParambyIndex(1);
        firstFinish = false;
    }

    public override void OnSucceed()
    {
        if (objNpc == null)
            return;

        // A value of -1 means no misc dialog id was set.
        if (NpcMiscDialogController.NpcMiscDialogId == -1)
            return;

        Tab_CardIntimacyAward tabCII = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (tabCII == null)
            return;

        // Only the first storyline of the card's intimacy award is used.
        int storylineID = tabCII.GetStoryLineIDbyIndex(0);
        if (storylineID == -1)
            return;

        Games.LogicObj.Obj_Player player = Games.LogicObj.ObjManager.MainPlayer;
        if (player == null)
            return;

        // The controller's current id decides the action. If the pre and post ids are equal the
        // pre branch wins, and an id matching neither does nothing.
        if (NpcMiscDialogController.NpcMiscDialogId == preMiscDialog)
        {
            // 进入前置剧情
            GameManager.storyManager.SetPrecondition(ENTER_STORY_MODE_SOURCE.CARD_VISIT, -1, true);
            StoryHandler.ReqEnterStory(storylineID, true);
        }
        else if (NpcMiscDialogController.NpcMiscDialogId == postMiscDialog)
        {
            // 领取奖励
            StoryHandler.ReqStoryAward(storylineID);
        }
    }
}
