/*
 * Runs a two-player card pairing screen and the client data behind it. CardLoveController shows
 * each side's user, chosen card and status, and sends CG_CARD_PREDESTINED_LOVE_PAK and
 * CG_CARDLOVE_CHOOSE_PAK requests to invite, choose, confirm and exit. CardLoveBond holds the
 * session in progress: it is read through GameManager.PlayerDataPool and filled by OnPacket from
 * server packets. The controller reacts to each reply through UIDelegate.OnCardLoveOpt, which it
 * subscribes in OnEnable and drops in OnDisable. CardLoveBag keeps the player's existing pairings,
 * CardLoveLogic holds static table lookups, eligibility checks and the calls that start, accept or
 * refuse a session, and CardLoveInviteLogic routes friend-list clicks to the controller.
 * ulong.MaxValue marks an unset guid throughout.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

/// <summary>
/// Screen controller registered as the singleton instance in Awake. The local player sits on the
/// left when they created the session and on the right when they joined it, so most handlers branch
/// on CardLoveBond.IsCreater to pick the side.
/// </summary>
public class CardLoveController : UIControllerBase<CardLoveController>
{
    /// <summary>
    /// Left-side widgets: they show the local player when creator and the other user otherwise.
    /// </summary>
    public UIUserHeadInfo m_HeadInfoLeft;
    public UICardInfo     m_CardInfoLeft;
    public UIButton       m_ChangeBtnLeft;
    public UICardChoose   m_CardChooseLeft;
    public GameObject     m_AddCardObjLeft;
    public GameObject     m_BtnConfirmLeft;
    public UILabel        m_StateLeft;

    /// <summary>
    /// Right-side widgets: they show the other user when the local player is creator and the local
    /// player otherwise. m_AddFriendObj only appears on the creator's side.
    /// </summary>
    public UIUserHeadInfo m_HeadInfoRight;
    public UICardInfo     m_CardInfoRight;
    public UIButton       m_ChangeBtnRight;
    public UICardChoose   m_CardChooseRight;
    public GameObject     m_AddCardObjRight;
    public GameObject     m_AddFriendObj;
    public GameObject     m_BtnConfirmRight;
    public UILabel        m_StateRight;

    /// <summary>
    /// The creator types the pairing name into m_Input; the partner sees it read-only in m_NameLab.
    /// </summary>
    public UIInput        m_Input;
    public UILabel        m_NameLab;

    /// <summary>
    /// UpdateUI shows exactly one of m_BtnBond and m_BtnBondOff to the creator, depending on Step.
    /// </summary>
    public GameObject     m_BtnBond;
    public GameObject     m_BtnBondOff;
    public GameObject     m_LevelUpEffect;

    /// <summary>
    /// A pending tutorial request set from outside before the screen opens. UpdateTutorialOnShow
    /// consumes it once and resets it to the Invalid / -1 pair.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    /// <summary>
    /// m_lSelect is the card picked locally, unset until the first pick. m_lUserOther is the guid
    /// of the last invited user, copied to LastInvitedGuid when the invite succeeds.
    /// </summary>
    ulong m_lSelect         = ulong.MaxValue;
    ulong m_lUserOther      = ulong.MaxValue;
    bool  m_bIsPrepareSelf  = false;

    /// <summary>
    /// m_Invite is handed to InviteRootController.Open. m_InviteLast is the invite row clicked
    /// last, so its button can be turned back on when the invite is refused or its cooldown ends.
    /// </summary>
    List<BaseInviteLogic> m_Invite      = null;
    InviteItem            m_InviteLast  = null;

    /// <summary>
    /// Builds the invite logic once per component and wires its click callback to OnInviteFriend,
    /// so invites sent from the friend list come back into this controller.
    /// </summary>
    void Awake()
    {
        SetInstance(this);

        m_Invite = new List<BaseInviteLogic>();

        CardLoveInviteLogic logicInivte = new CardLoveInviteLogic();
        m_Invite.Add(logicInivte);
        logicInivte.OnInviteUser = OnInviteFriend;
        // Filters characters in the name field as they are typed; CheckNameValid still checks the
        // full name before it is sent.
        m_Input.onValidate = GameInputFilter.OnNameValidator;
    }

    void OnDestroy()
    {
        Release();
    }

    /// <summary>
    /// Runs each time the screen is shown. Init reads IsCreater from the shared bond, so the role
    /// must already be set (TryCardLoveBond or InviteAgree do this). The subscription made here is
    /// removed in OnDisable.
    /// </summary>
    void OnEnable()
    {
        UIDelegate.OnCardLoveOpt += OnCardLoveOpt;

        Init();

        UpdateTutorialOnShow();

        // Starts the per-second counter kept by Update; its value is reported when the screen is
        // hidden.
        isStartTiming = true;
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.CARDLOVE, true);
    }

    /// <summary>
    /// Hiding the screen always sends REQ_EXIT and wipes the shared bond, so the next opening
    /// starts from an empty session. It also closes the invite list and message box this screen may
    /// have opened.
    /// </summary>
    void OnDisable()
    {
        UIDelegate.OnCardLoveOpt -= OnCardLoveOpt;

        CG_CARD_PREDESTINED_LOVE_PAK pak = new CG_CARD_PREDESTINED_LOVE_PAK();
        pak.data.OPType = (int)CARD_LOVE_OPT.REQ_EXIT;
        pak.SendPacket();

        GameManager.PlayerDataPool.CardLoveBond.CleanUp();
        
        UIManager.CloseUI(UIInfo.InviteRoot);
        UIManager.CloseUI(UIInfo.MessageBox);

        isStartTiming = false;
        Dictionary<string, string> dicInfo = new Dictionary<string, string>();
        // del holds the whole seconds counted by Update while the screen was shown.
        dicInfo.Add("zizhuqingyuanTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("zizhuqingyuan", dicInfo, true);
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.CARDLOVE, false);
    }

    /// <summary>
    /// Resets every widget for the current role, then fills them from the bond.
    /// </summary>
    public void Init()
    {
        Init(GameManager.PlayerDataPool.CardLoveBond.IsCreater);
        UpdateUI();
    }

    /// <summary>
    /// Hides all card views, choosers and change buttons, then shows the add-card slot, confirm
    /// button and name widget only for the local player's side. Example: a creator gets the left
    /// add slot, the friend adder and the name input; a partner gets the right add slot and the
    /// name label. Both bond buttons stay hidden until UpdateUI.
    /// </summary>
    public void Init(bool bIsCreater)
    {
        m_CardInfoLeft.gameObject.SetActive(false);
        m_ChangeBtnLeft.gameObject.SetActive(false);
        m_CardChooseLeft.gameObject.SetActive(false);

        m_HeadInfoRight.gameObject.SetActive(false);
        m_CardInfoRight.gameObject.SetActive(false);
        m_ChangeBtnRight.gameObject.SetActive(false);
        m_CardChooseRight.gameObject.SetActive(false);

        m_AddCardObjLeft.gameObject.SetActive(bIsCreater);
        m_AddCardObjRight.gameObject.SetActive(!bIsCreater);
        m_AddFriendObj.gameObject.SetActive(bIsCreater);
        m_Input.gameObject.SetActive(bIsCreater);
        m_NameLab.gameObject.SetActive(!bIsCreater);

        m_BtnBond.gameObject.SetActive(false);
        m_BtnBondOff.gameObject.SetActive(false);

        m_BtnConfirmLeft.SetActive(bIsCreater);
        m_BtnConfirmRight.SetActive(!bIsCreater);
    }

    /// <summary>
    /// Fills the heads and the other user's card from the bond. It runs on enable and again at the
    /// start of every OnCardLoveOpt, so the widgets follow each server reply.
    /// </summary>
    public void UpdateUI()
    {
        CardLoveBond bond = GameManager.PlayerDataPool.CardLoveBond;
        if (bond.IsCreater)
        {
            m_HeadInfoLeft.InitBySelf();

            m_HeadInfoRight.Init(bond.UserOther);
            m_CardInfoRight.Init(bond.CardInfoOther);
            // The friend adder stays visible only until a partner has joined.
            m_AddFriendObj.SetActive(bond.UserOther == null);

            // Example: Step 2 shows m_BtnBondOff, while Step 3 or higher shows m_BtnBond.
            // OnClickBond still requires Step to equal PARTNER_PREPARE exactly.
            bool bBond = (bond.Step >= 3);
            m_BtnBond.SetActive(bBond);
            m_BtnBondOff.SetActive(!bBond);

            // The creator's change button needs both an unconfirmed card (CardGuid unset) and a
            // local pick. The partner's button below only needs the card to be unconfirmed.
            m_ChangeBtnLeft.gameObject.SetActive((bond.CardGuid == ulong.MaxValue) && (m_lSelect != ulong.MaxValue));
        }
        else
        {
            m_HeadInfoLeft.Init(bond.UserOther);
            m_HeadInfoRight.InitBySelf();

            m_CardInfoLeft.Init(bond.CardInfoOther);

            // Falls back to a dictionary string when the creator has not sent a name yet.
            m_NameLab.text = string.IsNullOrEmpty(bond.Name) ? StrDictionary.GetDicByID(6721) : bond.Name;

            m_ChangeBtnRight.gameObject.SetActive(bond.CardGuid == ulong.MaxValue);
        }

        UpdateState();
    }

    /// <summary>
    /// The local side's label shows one of two texts depending on whether its own card is confirmed
    /// (CardGuid set), and the other side's label depends on whether CardInfoOther has arrived. The
    /// other side's label stays hidden until UserOther is known, and the local confirm button hides
    /// once the card is confirmed.
    /// </summary>
    void UpdateState()
    {
        CardLoveBond bond = GameManager.PlayerDataPool.CardLoveBond;

        if (bond.IsCreater)
        {
            m_StateLeft.text    = (bond.CardGuid == ulong.MaxValue) ? StrDictionary.GetDicByID(5613) : StrDictionary.GetDicByID(6664);
            m_StateRight.text   = (bond.CardInfoOther == null) ? StrDictionary.GetDicByID(6678) : StrDictionary.GetDicByID(6679);

            m_BtnConfirmLeft.SetActive(bond.CardGuid == ulong.MaxValue);
            
            m_StateRight.gameObject.SetActive(bond.UserOther != null);
        }
        else
        {
            m_StateRight.text   = (bond.CardGuid == ulong.MaxValue) ? StrDictionary.GetDicByID(5613) : StrDictionary.GetDicByID(6664);
            m_StateLeft.text    = (bond.CardInfoOther == null) ? StrDictionary.GetDicByID(6678) : StrDictionary.GetDicByID(6679);

            m_BtnConfirmRight.SetActive(bond.CardGuid == ulong.MaxValue);

            m_StateLeft.gameObject.SetActive(bond.UserOther != null);
        }
    }

    /// <summary>
    /// Shows only labels[nIdx] and hides the rest. A null array is ignored and null entries are
    /// skipped. Example: with three labels and nIdx 1, only the second is shown; an nIdx outside
    /// the range hides them all.
    /// </summary>
    void SetState(UILabel[] labels, int nIdx)
    {
        if (labels == null)
            return;

        for (int i = 0; i < labels.Length; ++i)
        {
            if (labels[i] == null)
                continue;

            labels[i].gameObject.SetActive(nIdx == i);
        }
    }

    /// <summary>
    /// Run by Invoke half a second after the invite cooldown ends. Clearing LastInvitedGuid lets
    /// OnUpdateInviteItem enable every row again, and the last clicked row is re-enabled directly.
    /// </summary>
    public void UpdateInvite()
    {
        GameManager.PlayerDataPool.CardLoveBond.LastInvitedGuid = ulong.MaxValue;
        if (m_InviteLast == null)
            return;

        m_InviteLast.SetInviteActive(true);
    }

    public void OnReturnClick()
    {
        UIManager.CloseUI(UIInfo.CardPredestinedLoveRoot);
    }

    /// <summary>
    /// Swaps the local side's card view for the card chooser.
    /// </summary>
    public void OnClickAddCard()
    {
        if (GameManager.PlayerDataPool.CardLoveBond.IsCreater)
        {
            m_CardInfoLeft.gameObject.SetActive(false);
            m_CardChooseLeft.gameObject.SetActive(true);
        }
        else
        {
            m_CardInfoRight.gameObject.SetActive(false);
            m_CardChooseRight.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Passing ulong.MaxValue keeps the previous pick, so closing the chooser without a choice
    /// shows the earlier card again.
    /// </summary>
    public void OnChooseCard(ulong guid)
    {
        if (guid != ulong.MaxValue)
            m_lSelect = guid;

        ShowChooseCard(m_lSelect);
    }

    /// <summary>
    /// Draws a card from the player's bag on the local side and replaces the add slot with the
    /// change button. An unknown guid leaves the view unchanged.
    /// </summary>
    void ShowChooseCard(ulong guid)
    {
        Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(guid, true);
        if (card == null)
            return;

        if (GameManager.PlayerDataPool.CardLoveBond.IsCreater)
        {
            m_CardInfoLeft.Init(card);

            m_AddCardObjLeft.gameObject.SetActive(false);
            m_ChangeBtnLeft.gameObject.SetActive(true);
        }
        else
        {
            m_CardInfoRight.Init(card);

            m_AddCardObjRight.gameObject.SetActive(false);
            m_ChangeBtnRight.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Only the creator may open the invite list.
    /// </summary>
    public void OnClickInviteFriend()
    {
        if (!GameManager.PlayerDataPool.CardLoveBond.IsCreater)
            return;

        InviteRootController.Open(m_Invite);
    }

    /// <summary>
    /// Ignores rows without a user and refuses while the invite cooldown runs. Otherwise it records
    /// the row and user, sends REQ_INVITE with the typed name and any picked card, starts the
    /// cooldown, and schedules UpdateInvite for 0.5 s after the cooldown ends.
    /// </summary>
    public void OnInviteFriend(InviteItem item)
    {
        if (item == null)
            return;

        if (item.CurGuid == ulong.MaxValue)
            return;

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.CARDLOVE_INVITE))
        {
            Utils.CenterNotice("#{5951}", false);
            return;
        }

        m_InviteLast = item;
        m_lUserOther = item.CurGuid;

        CG_CARD_PREDESTINED_LOVE_PAK pak = new CG_CARD_PREDESTINED_LOVE_PAK();
        pak.data.OPType = (int)CARD_LOVE_OPT.REQ_INVITE;
        pak.data.UserGuid = m_lUserOther;
        // CardGuid is only filled once a card has been picked, so an invite can go out before the
        // creator chooses a card.
        if (m_lSelect != ulong.MaxValue)
            pak.data.CardGuid = m_lSelect;
        pak.data.LoveName = m_Input.value;
        pak.SendPacket();

        // The cooldown starts before the reply arrives. A failed reply in OnCardLoveOpt cuts it to
        // 1 and cancels the scheduled UpdateInvite.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CARDLOVE_INVITE, GlobeVar._GameConfig.m_nCardLoveInviteCD);
        Invoke("UpdateInvite", GlobeVar._GameConfig.m_nCardLoveInviteCD + 0.5f);
    }

    /// <summary>
    /// Creator's confirm. After Prepare succeeds, the change button is hidden so the card cannot be
    /// swapped, and the labels are refreshed.
    /// </summary>
    public void OnClickPrepareLeft()
    {
        if (!GameManager.PlayerDataPool.CardLoveBond.IsCreater)
            return;

        if (Prepare() == false)
            return;

        m_ChangeBtnLeft.gameObject.SetActive(false);
        UpdateState();
    }

    /// <summary>
    /// Partner's confirm; it mirrors OnClickPrepareLeft on the right side.
    /// </summary>
    public void OnClickPrepareRight()
    {
        if (GameManager.PlayerDataPool.CardLoveBond.IsCreater)
            return;

        if (Prepare() == false)
            return;

        m_ChangeBtnRight.gameObject.SetActive(false);
        UpdateState();
    }

    /// <summary>
    /// Needs a local pick and shows a notice without one. If a card is already confirmed it returns
    /// false silently, so pressing twice sends only one packet. CardGuid is written before the
    /// reply arrives, so UpdateState shows the confirmed text at once.
    /// </summary>
    bool Prepare()
    {
        if (m_lSelect == ulong.MaxValue)
        {
            Utils.CenterNotice("#{6646}", false);
            return false;
        }

        if (GameManager.PlayerDataPool.CardLoveBond.CardGuid != ulong.MaxValue)
            return false;

        GameManager.PlayerDataPool.CardLoveBond.CardGuid = m_lSelect;

        CG_CARDLOVE_CHOOSE_PAK pak = new CG_CARDLOVE_CHOOSE_PAK();
        pak.data.CardGuid = m_lSelect;
        pak.SendPacket();

        return true;
    }

    /// <summary>
    /// Creator-only final step. CanCardLoveBond checks free slots and the required item; then Step
    /// must equal PARTNER_PREPARE, the own card must be confirmed, the partner's card must be known
    /// and the name must pass CheckNameValid. Only after all of these is REQ_CREATE_CONFIRM sent
    /// with the pick and the name.
    /// </summary>
    public void OnClickBond()
    {
        CardLoveBond bond = GameManager.PlayerDataPool.CardLoveBond;
        if (!bond.IsCreater)
            return;

        if (CardLoveLogic.CanCardLoveBond(true) == false)
            return;

        if (bond.Step != (int)CARD_LOVE_STEP.PARTNER_PREPARE)
        {
            Utils.CenterNotice("#{6581}", false);
            return;
        }

        if(bond.CardGuid == ulong.MaxValue)
        {
            Utils.CenterNotice("#{6581}", false);
            return;
        }

        if (bond.CardInfoOther == null)
        {
            Utils.CenterNotice("#{6581}", false);
            return;
        }

        if (CardLoveLogic.CheckNameValid(m_Input.value, true) == false)
            return;

        CG_CARD_PREDESTINED_LOVE_PAK pak = new CG_CARD_PREDESTINED_LOVE_PAK();
        pak.data.OPType = (int)CARD_LOVE_OPT.REQ_CREATE_CONFIRM;
        pak.data.CardGuid = m_lSelect;
        pak.data.LoveName = m_Input.value;
        pak.SendPacket();
    }

    /// <summary>
    /// Only runs the name check so its notices appear; nothing is sent.
    /// </summary>
    public void OnSubmit()
    {
        if (CardLoveLogic.CheckNameValid(m_Input.value, true) == false)
            return;
    }

    /// <summary>
    /// Handles a server reply for operation nOpt. UpdateUI runs first for every operation, so the
    /// branches below work on widgets that already match the bond.
    /// </summary>
    public void OnCardLoveOpt(int nOpt, int nResponse)
    {
        UpdateUI();
        CardLoveBond bond = GameManager.PlayerDataPool.CardLoveBond;

        switch (nOpt)
        {
            // A failed invite cuts the cooldown to 1, shows the reason and cancels the scheduled
            // UpdateInvite. A successful one disables the clicked row and records the user, so
            // OnUpdateInviteItem keeps that row disabled while the cooldown lasts.
            case (int)CARD_LOVE_OPT.REQ_INVITE:
                {
                    if (nResponse != (int)Games.GlobeDefine.E_CardLoveResponse.OK)
                    {
                        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CARDLOVE_INVITE, 1);
                        Utils.CenterNotice(GetResponseStr(nOpt, nResponse), false);
                        CancelInvoke("UpdateInvite");
                    }
                    else
                    {
                        Utils.CenterNotice("#{6638}", false);
                        if (m_InviteLast != null)
                            m_InviteLast.SetInviteActive(false);
                        GameManager.PlayerDataPool.CardLoveBond.LastInvitedGuid = m_lUserOther;
                    }
                }
                break;

            // The invitee has answered. In both cases the pending UpdateInvite is cancelled and
            // the cooldown drops to 1. Acceptance closes the invite list; any other answer shows
            // the reason and re-enables the row.
            case (int)CARD_LOVE_OPT.REV_INVITE_RESPONSE:
                {
                    GameManager.PlayerDataPool.CardLoveBond.LastInvitedGuid = ulong.MaxValue;
                    CancelInvoke("UpdateInvite");
                    if (nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.OK)
                    {
                        Utils.CenterNotice("#{6645}", false);
                        UIManager.CloseUI(UIInfo.InviteRoot);
                    }
                    else
                    {
                        Utils.CenterNotice(GetResponseStr(nOpt, nResponse), false);
                        if (m_InviteLast != null)
                            m_InviteLast.SetInviteActive(true);
                    }
                    GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CARDLOVE_INVITE, 1);
                }
                break;

            // Only the partner gets the OK/Cancel prompt, which routes to CreateAgree or
            // CreateRefuse. The creator ignores this operation.
            case (int)CARD_LOVE_OPT.REV_CREATE_CONFIRM:
                {
                    if (!GameManager.PlayerDataPool.CardLoveBond.IsCreater)
                    {
                        string strCardName = CardLoveLogic.GetName(bond.CardInfoOther);
                        // bond.UserOther must be set here. The format takes the other user's name,
                        // the card's name and then the pairing name.
                        string strHint = StrDictionary.GetClientDictionaryString("#{6642}", bond.UserOther.Name, strCardName, bond.Name);
                        MessageBoxController.OpenOKCancel(strHint, string.Empty, CardLoveLogic.CreateAgree, CardLoveLogic.CreateRefuse, string.Empty, string.Empty, -1, (int)CARD_LOVE_OPT.REV_CREATE_CONFIRM);
                    }
                    return;
                }
                

            // The creator's confirm request. OK opens a box without buttons. Name errors show a
            // specific notice and keep the screen open. LimitNum, TimeOut and Miss close the
            // screen. Any other response only refreshes the UI.
            case (int)CARD_LOVE_OPT.REQ_CREATE_CONFIRM:
                {
                    if (nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.OK)
                    {
                        MessageBoxController.OpneNoButton(StrDictionary.GetDicByID(6787), string.Empty, 12);
                    }
                    else if (nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.OverTextLen)
                    {
                        Utils.CenterNotice(6839, false);
                    }
                    else if (nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.IllegalChar)
                    {
                        Utils.CenterNotice(5414, false);
                    }
                    else if (nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.OverNameLen)
                    {
                        Utils.CenterNotice(6580, false);
                    }
                    else if (nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.LimitNum || nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.TimeOut || nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.Miss)
                    {
                        Utils.CenterNotice("#{6643}", false);
                        UIManager.CloseUI(UIInfo.CardPredestinedLoveRoot);
                    }
                }
                break;

            case (int)CARD_LOVE_OPT.REQ_CREATE_CONFIRM_OTHER:
                return;

            // Closes whatever message box is open; a Miss response also shows a notice first.
            case (int)CARD_LOVE_OPT.REV_CREATE_CONFIRM_OTHER:
                {
                    if (nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.Miss)
                        Utils.CenterNotice("#{6692}", false);

                    UIManager.CloseUI(UIInfo.MessageBox);
                }
                break;

            // Success plays the effect through BondSuccess and then closes the screen; failure
            // shows a notice and closes it at once.
            case (int)CARD_LOVE_OPT.REV_CREATE_RET:
                {
                    if (nResponse == (int)Games.GlobeDefine.E_CardLoveResponse.OK)
                    {
                        StartCoroutine(BondSuccess());
                    }
                    else
                    {
                        Utils.CenterNotice("#{6640}", false);
                        UIManager.CloseUI(UIInfo.CardPredestinedLoveRoot);
                    }
                }
                break;

            // Any other operation closes the screen with a notice when nOpt is 13, when it is
            // REQ_EXIT, or when the response is not OK. A successful reply to any other operation
            // only refreshes the UI.
            default:
                {
                    if (nOpt == 13 || nOpt == (int)CARD_LOVE_OPT.REQ_EXIT || nResponse != (int)Games.GlobeDefine.E_CardLoveResponse.OK)
                    {
                        Utils.CenterNotice("#{6643}", false);
                        UIManager.CloseUI(UIInfo.CardPredestinedLoveRoot);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Maps responses to notice strings for the two invite operations only. An unlisted response
    /// there gets the fallback string, and any other operation gets an empty string.
    /// </summary>
    private string GetResponseStr(int nOpt, int nResponse)
    {
        switch (nOpt)
        {
            case (int)CARD_LOVE_OPT.REQ_INVITE:
            case (int)CARD_LOVE_OPT.REV_INVITE_RESPONSE:
                {
                    switch ((Games.GlobeDefine.E_CardLoveResponse)nResponse)
                    {
                        case Games.GlobeDefine.E_CardLoveResponse.OK:               return "#{6638}";
                        case Games.GlobeDefine.E_CardLoveResponse.LimitNum:         return "#{6620}";
                        case Games.GlobeDefine.E_CardLoveResponse.LimitItem:        return "#{6621}";
                        case Games.GlobeDefine.E_CardLoveResponse.LimitState:       return "#{6622}";
                        case Games.GlobeDefine.E_CardLoveResponse.LimitLoveLevel:   return "#{6623}";
                        case Games.GlobeDefine.E_CardLoveResponse.Refuse:           return "#{6644}";
                        case Games.GlobeDefine.E_CardLoveResponse.Miss:             return "#{6838}";
                        default:                                                    return "#{6639}";
                    }
                }

            default:
                break;
        }

        return string.Empty;
    }

    /// <summary>
    /// Coroutine run on this component: it closes the open message box, shows the effect if one is
    /// assigned, waits 1.2 s of scaled game time, then closes the screen.
    /// </summary>
    private IEnumerator BondSuccess()
    {
        UIManager.CloseUI(UIInfo.MessageBox);
        if (m_LevelUpEffect != null)
        {
            m_LevelUpEffect.SetActive(true);
        }
        yield return new WaitForSeconds(1.2f);
        UIManager.CloseUI(UIInfo.CardPredestinedLoveRoot);
    }

    /// <summary>
    /// Does nothing when no request is pending. Only the CardLove CloseUI step is shown; any other
    /// pending pair is simply discarded when the fields are reset.
    /// </summary>
    void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
            return;

        if (m_TutorialGroupOnShow == TutorialGroup.CardLove && m_TutorialStepOnShow == (int)CardLovetutoralStep.CloseUI)
            TutorialRoot.ShowTutorial(TutorialGroup.CardLove, (int)CardLovetutoralStep.CloseUI);

        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    /// <summary>
    /// Ends the tutorial only while the current step is CardLove CloseUI.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardLove, (int)CardLovetutoralStep.CloseUI))
            TutorialRoot.TutorialOver();
    }

    /// <summary>
    /// Whole-second counter for the report in OnDisable. When _updateTime reaches 1, del goes up
    /// and the remainder is dropped. Example: frames of 0.6 s and 0.5 s reach 1.1, del goes up by 1
    /// and the 0.1 s is lost.
    /// </summary>
    float _updateTime = 0.0f;
    int del = 0;
    bool isStartTiming = false;
    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1.0f)
            {
                del++;
                _updateTime = 0;
            }
        }
    }

}

/// <summary>
/// Client copy of the player's existing pairings. GC_CARDLOVE_UPDATE replaces it and
/// GC_CARDLOVE_UPDATE_ONE patches one entry; both then raise UIDelegate.OnCardLoveUpdate.
/// </summary>
public class CardLoveBag
{
    List<_DBCardLove> m_CardLoves = new List<_DBCardLove>();

    public List<_DBCardLove> CardLoves
    {
        get { return m_CardLoves; }
    }

    /// <summary>
    /// The bag counts as full at 5 or more entries; CardLoveLogic.CanCardLoveBond uses this check.
    /// </summary>
    public bool IsCardLoveFull()
    {
        if (m_CardLoves.Count >= 5)
            return true;

        return false;
    }

    /// <summary>
    /// Returns false as soon as a pairing with userGuid has Level below 5, showing a notice if
    /// bTips is set. Example: pairings with that user at levels 5 and 3 give false; a user with no
    /// pairing gives true.
    /// </summary>
    public bool CanCardLoveBond(ulong userGuid, bool bTips)
    {
        for (int i = 0; i < m_CardLoves.Count; ++i)
        {
            if (userGuid != m_CardLoves[i].UserInfoOther.Guid)
                continue;

            if(m_CardLoves[i].Level < 5)
            {
                if (bTips)
                    Utils.CenterNotice("#{6623}", false);
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Matches only the local card (CardGuidSelf), not the other user's card.
    /// </summary>
    public bool IsCardLoveBond(ulong cardGuid)
    {
        for (int i = 0; i < m_CardLoves.Count; ++i)
        {
            if (cardGuid == m_CardLoves[i].CardGuidSelf)
                return true;
        }

        return false;
    }

    public _DBCardLove GetCardLove(ulong cardGuid)
    {
        for (int i = 0; i < m_CardLoves.Count; ++i)
        {
            if (cardGuid == m_CardLoves[i].CardGuidSelf)
                return m_CardLoves[i];
        }

        return null;
    }

    /// <summary>
    /// Exact, case-sensitive match on the pairing name; CheckNameValid uses it to reject names
    /// already taken.
    /// </summary>
    public _DBCardLove GetCardLove(string name)
    {
        for (int i = 0; i < m_CardLoves.Count; ++i)
        {
            if (string.Equals(name, m_CardLoves[i].name))
                return m_CardLoves[i];
        }

        return null;
    }

    /// <summary>
    /// Clears the list and refills it in packet order before notifying listeners.
    /// </summary>
    public void OnPackt(GC_CARDLOVE_UPDATE packet)
    {
        m_CardLoves.Clear();
        for (int i = 0; i < packet.CardLoveList.Count; ++i)
        {
            m_CardLoves.Add(packet.CardLoveList[i]);
        }

        if (UIDelegate.OnCardLoveUpdate != null)
            UIDelegate.OnCardLoveUpdate();
    }

    public void OnPackt(GC_CARDLOVE_UPDATE_ONE packet)
    {
        Update(packet.CardLove);

        if (UIDelegate.OnCardLoveUpdate != null)
            UIDelegate.OnCardLoveUpdate();
    }

    /// <summary>
    /// Replaces the entry whose own card and other card both match. If no entry matches, love is
    /// not added and the list stays unchanged.
    /// </summary>
    public void Update(_DBCardLove love)
    {
        for (int i = 0; i < m_CardLoves.Count; ++i)
        {
            if (m_CardLoves[i].CardGuidSelf == love.CardGuidSelf && m_CardLoves[i].CardInfoOther.Guid == love.CardInfoOther.Guid)
            {
                m_CardLoves[i] = love;
                return;
            }
        }
    }
}

/// <summary>
/// The pairing session in progress, shared through GameManager.PlayerDataPool. CardGuid is the
/// local confirmed card (MaxValue until Prepare), and LastInvitedGuid is the user whose invite row
/// stays disabled during the cooldown.
/// </summary>
public class CardLoveBond
{
    public int         Step { get; set; }
    public int         Response { get; set; }
    public bool        IsCreater { get; set; }
    public ulong       CardGuid { get; set; }
    public string      Name { get; set; }
    public _DBUserInfoShort UserOther { get; set; }
    public _CARD        CardInfoOther { get; set; }
    public ulong       LastInvitedGuid { get; set; }

    /// <summary>
    /// Returns the bond to its empty state: Step -1, not creator, unset guids, empty name, and no
    /// other user or card.
    /// </summary>
    public void CleanUp()
    {
        Step = -1;
        IsCreater = false;
        CardGuid = ulong.MaxValue;
        Name = string.Empty;
        UserOther = null;
        CardInfoOther = null;
        LastInvitedGuid = ulong.MaxValue;
    }

    /// <summary>
    /// For REV_CANCEL or RESPONSE_CREATE_CONFIRM with a Miss response, the other card and the local
    /// choice are dropped first. After that, only the fields the packet marks present are copied,
    /// and absent fields keep their old values, so a packet that also carries CardInfo restores
    /// CardInfoOther straight away.
    /// </summary>
    public void OnPacket(GC_CARD_PREDESTINED_LOVE packet)
    {
        if (packet.OPType == (int)CARD_LOVE_OPT.REV_CANCEL || packet.OPType == (int)CARD_LOVE_OPT.RESPONSE_CREATE_CONFIRM)
        {
            if (packet.Response == (int)Games.GlobeDefine.E_CardLoveResponse.Miss)
            {
                CardInfoOther = null;
                CardGuid = ulong.MaxValue;
            }
        }

        if (packet.has_Response)
            Response = packet.Response;

        if (packet.has_CardInfo)
            CardInfoOther = packet.CardInfo;

        if (packet.has_UserInfo)
            UserOther = packet.UserInfo;

        // The packet sends this flag as an int: 1 means creator and any other value means partner.
        if (packet.has_IsCreater)
            IsCreater = packet.IsCreater == 1;

        if (packet.has_Step)
            Step = packet.Step;

        
        if (packet.has_LoveName)
            Name = packet.LoveName;
    }

}

/// <summary>
/// Static helpers for card table lookups, eligibility, name checks and the packets that start or
/// answer a session.
/// </summary>
public class CardLoveLogic
{
    /// <summary>
    /// Without a skin, the model comes from the role base attributes for the card's awakening; with
    /// a skin it comes from the skin table. A missing table row gives INVALID_ID.
    /// </summary>
    public static int GetCharModelId(_CARD cardInfo)
    {
        if (cardInfo.CurSkinId == GlobeVar.INVALID_ID)
        {
            Tab_RoleBaseAttr baseAttr = TableManager.GetRoleBaseAttrByID(GetRoleBaseId(cardInfo), 0);
            if (baseAttr == null)
                return GlobeVar.INVALID_ID;

            return baseAttr.CharModelID;
        }
        else
        {
            Tab_CardSkinData skinData = TableManager.GetCardSkinDataByID(cardInfo.CurSkinId, 0);
            if (skinData == null)
                return GlobeVar.INVALID_ID;

            return skinData.CharModelId;
        }
    }

    /// <summary>
    /// The card row picks a role base id by awakening index; an unknown card id gives INVALID_ID.
    /// </summary>
    public static int GetRoleBaseId(_CARD cardInfo)
    {
        Tab_Card card = TableManager.GetCardByID(cardInfo.CardId, 0);
        if (card == null)
            return GlobeVar.INVALID_ID;

        return card.GetRoleBaseIDStepbyIndex(cardInfo.Awakening);
    }

    public static string GetName(_CARD cardInfo)
    {
        Tab_RoleBaseAttr baseAttr = TableManager.GetRoleBaseAttrByID(GetRoleBaseId(cardInfo), 0);
        if (baseAttr == null)
            return string.Empty;

        return baseAttr.Name;
    }

    /// <summary>
    /// The skin icon is used only when awakening is at least 2, a skin is set and its row exists.
    /// Example: awakening 1 with any skin still returns the card's icon for index 1.
    /// </summary>
    public static string GetHeadIcon(int nCardId, int nCurSkinId, int nAwakening)
    {
        Tab_Card card = TableManager.GetCardByID(nCardId, 0);
        if (card == null)
            return string.Empty;

        if (nAwakening < 2 || nCurSkinId == GlobeVar.INVALID_ID)
            return card.GetHeadIconbyIndex(nAwakening);   

        Tab_CardSkinData skin = TableManager.GetCardSkinDataByID(nCurSkinId, 0);
        if (skin != null)
            return skin.Icon;

        return card.GetHeadIconbyIndex(nAwakening);
    }

    public static int GetCardRareByID(int nCardId)
    {
        Tab_Card card = TableManager.GetCardByID(nCardId, 0);
        if (card == null)
            return GlobeVar.INVALID_ID;

        return card.Rare;
    }

    /// <summary>
    /// Looks up the level cap by star row; an unknown star gives INVALID_ID.
    /// </summary>
    public static int GetCardLevelMax(int nStar)
    {
        Tab_CardStar star = TableManager.GetCardStarByID(nStar, 0);
        if (star == null)
            return GlobeVar.INVALID_ID;

        return star.LevelMax;
    }

    /// <summary>
    /// Fails when the bag holds 5 or more pairings, or when an item is configured as needed (id
    /// above 0) and the common pack holds none of it.
    /// </summary>
    public static bool CanCardLoveBond(bool bTips)
    {
        if (GameManager.PlayerDataPool.CardLoveBag.IsCardLoveFull())
        {
            Utils.CenterNotice("#{6582}", false);
            return false;
        }

        if (GlobeVar._GameConfig.m_nCardLoveNeedItem > 0 && GameManager.PlayerDataPool.GetItemPack(ITEMPACK_TYPE.COMMON).GetItemCountByDataId(GlobeVar._GameConfig.m_nCardLoveNeedItem) < 1)
        {
            Utils.CenterNotice("#{6579}", false);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Creator entry point. It needs the function to be unlocked and CanCardLoveBond to pass, then
    /// resets the bond to creator at CREATER_INIT before sending REQ_EXIST.
    /// </summary>
    public static void TryCardLoveBond()
    {
        if (!TutorialManager.IsFunctionUnlock(PlayerFunctionUnLockDefine.CARDLOVE, 0))
        {
            TutorialManager.SendFunctionLockNotice(PlayerFunctionUnLockDefine.CARDLOVE);
            return;
        }

        if (CanCardLoveBond(true) == false)
            return;

        GameManager.PlayerDataPool.CardLoveBond.CleanUp();
        GameManager.PlayerDataPool.CardLoveBond.IsCreater = true;
        GameManager.PlayerDataPool.CardLoveBond.Step = (int)CARD_LOVE_STEP.CREATER_INIT;

        CG_CARD_PREDESTINED_LOVE_PAK pak = new CG_CARD_PREDESTINED_LOVE_PAK();
        pak.data.OPType = (int)CARD_LOVE_OPT.REQ_EXIST;
        pak.SendPacket();
    }

    /// <summary>
    /// Partner entry point: opens the screen, marks the local player as partner at PARTNER_INIT and
    /// accepts the invite.
    /// </summary>
    public static void InviteAgree()
    {
        UIManager.ShowUI(UIInfo.CardPredestinedLoveRoot);
        GameManager.PlayerDataPool.CardLoveBond.IsCreater = false;
        GameManager.PlayerDataPool.CardLoveBond.Step = (int)CARD_LOVE_STEP.PARTNER_INIT;

        CG_CARD_PREDESTINED_LOVE_PAK pak = new CG_CARD_PREDESTINED_LOVE_PAK();
        pak.data.OPType = (int)CARD_LOVE_OPT.RESPONSE_INVITE;
        pak.data.Confirm = (int)Games.GlobeDefine.E_CardLoveConfirm.Yes;
        pak.SendPacket();
    }

    /// <summary>
    /// Clears the session before sending the refusal.
    /// </summary>
    public static void InviteRefuse()
    {
        GameManager.PlayerDataPool.CardLoveBond.CleanUp();

        CG_CARD_PREDESTINED_LOVE_PAK pak = new CG_CARD_PREDESTINED_LOVE_PAK();
        pak.data.OPType = (int)CARD_LOVE_OPT.RESPONSE_INVITE;
        pak.data.Confirm = (int)Games.GlobeDefine.E_CardLoveConfirm.No;
        pak.SendPacket();
    }

    /// <summary>
    /// Sends an answer packet carrying only an operation and a confirm value; CreateAgree and
    /// CreateRefuse use it with RESPONSE_CREATE_CONFIRM.
    /// </summary>
    public static void SendResponse(int nOpt, int nConfirm)
    {
        CG_CARD_PREDESTINED_LOVE_PAK pak = new CG_CARD_PREDESTINED_LOVE_PAK();
        pak.data.OPType = nOpt;
        pak.data.Confirm = nConfirm;
        pak.SendPacket();
    }

    public static void CreateAgree()
    {
        SendResponse((int)CARD_LOVE_OPT.RESPONSE_CREATE_CONFIRM, (int)Games.GlobeDefine.E_CardLoveConfirm.Yes);
    }

    public static void CreateRefuse()
    {
        SendResponse((int)CARD_LOVE_OPT.RESPONSE_CREATE_CONFIRM, (int)Games.GlobeDefine.E_CardLoveConfirm.No);
    }

    /// <summary>
    /// Checks in order: not empty, at most 18 UTF-8 bytes, passes the name filter, and not already
    /// used by an existing pairing. The first failure returns false, with its notice if bTips is
    /// set. Example: 18 ASCII letters pass and 19 fail; six common CJK characters (3 bytes each)
    /// pass and seven fail.
    /// </summary>
    public static bool CheckNameValid(string strName, bool bTips = false)
    {
        if (string.IsNullOrEmpty(strName))
        {
            if (bTips)
                Utils.CenterNotice(6691, false);
            return false;
        }

        byte[] code = Encoding.UTF8.GetBytes(strName);
        if (code.Length > 18)
        {
            if (bTips)
                Utils.CenterNotice(6580, false);
            return false;
        }

        if (ChatFilter.IsStrFilter_Name(strName))
        {
            if (bTips)
                Utils.CenterNotice(5414, false);
            return false;
        }

        if (GameManager.PlayerDataPool.CardLoveBag.GetCardLove(strName) != null)
        {
            if (bTips)
                Utils.CenterNotice(6839, false);
            return false;
        }

        return true;
    }

}

/// <summary>
/// Friend-list invite logic. A clicked row is passed to OnInviteUser, which the controller points
/// at OnInviteFriend. CanInviteAgain always allows another invite, and the cooldown is enforced
/// elsewhere.
/// </summary>
public class CardLoveInviteLogic : FriendBaseInviteLogic
{
    public delegate void OnInvite(InviteItem item);
    public OnInvite OnInviteUser;

    public override string TitleString
    {
        get { return StrDictionary.GetClientDictionaryString("#{6758}"); }
    }

    public override string EmptyString
    {
        get { return StrDictionary.GetDicByID(6759); }
    }

    public override bool CanInviteAgain()
    {
        return true;
    }

    /// <summary>
    /// Runs the base handling first, then the callback, and always reports the invite as handled.
    /// </summary>
    public override bool OnInvited(InviteItem item, object userData)
    {
        base.OnInvited(item, userData);

        if (OnInviteUser != null)
            OnInviteUser(item);

        return true;
    }

    /// <summary>
    /// Refreshes one row: its invite button is disabled only when the row is the last invited user
    /// and the invite cooldown is still running. Example: after the cooldown ends, the same row is
    /// enabled again on the next refresh.
    /// </summary>
    public override void OnUpdateInviteItem(GameObject item, int nIdx)
    {
        if (null == item)
            return;

        base.OnUpdateInviteItem(item, nIdx);
        InviteItem inviteItem = item.GetComponent<InviteItem>();
        if (inviteItem == null)
            return;

        if (GameManager.PlayerDataPool.CardLoveBond == null)
            return;

        bool flag = false;
        if (GameManager.PlayerDataPool.CardLoveBond.LastInvitedGuid == inviteItem.CurGuid && GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.CARDLOVE_INVITE))
        {
            flag = true;
        }
        inviteItem.SetInviteActive(!flag);
    }
}
