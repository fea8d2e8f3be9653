/*
 * Shows the player evaluations of one card and lets the player like, reply to and post them.
 * EvaluateController reads the list for the static CardId from the player data pool and hands it
 * to a wrap list, and each visible row is an EvaluateItem filled through Init. Rows call back into
 * the controller to open a full-text window, to pick an evaluation to reply to, or to redraw all
 * rows. The controller keeps that reply target in _curEvalute and copies it into the add packet
 * that OnClickSend builds. GetAllLinkObj merges link objects for both text filling and link
 * clicks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Table;
using Games.CardComponent;
using ValteVel.PandoraLogger;
using MSDKDotNet;
using ProtobufPacket;

/// <summary>
/// One row of the evaluation list. It keeps the evaluation it shows, its controller and its list
/// position, so the button handlers can act on that evaluation and Init can be called again to
/// redraw the row.
/// </summary>
internal class EvaluateItem : HyperlinkBase
{
    EvaluateController _evaluateController;
    public GameObject Bg1;
    public UISprite Photo;
    public UILabel Name;
    public UILabel Time;
    public UILabel Num;
    public GameObject MoreButton;
    public GameObject Zan_on;
    public GameObject Zan_off;

    _DBEvaluate _evalute;
    const int _delLenght = 15;

    /// <summary>
    /// Stays -1 until Init succeeds. Afterwards it is handed back to Init on a redraw and to IsTop
    /// to decide the Bg1 highlight.
    /// </summary>
    int _index = -1;

    /// <summary>
    /// Big emoji display is turned off before the null check, so it applies even when Init returns
    /// early; an early return leaves the previous fields in place. The text is built in order:
    /// trimmed content, then the answered name and content wrapped around it when this evaluation
    /// is a reply, then emoji names replaced, then link placeholders filled from the merged link
    /// objects.
    /// </summary>
    public void Init(_DBEvaluate evalute, EvaluateController evaluateController, int index)
    {
        word.CanShowBigEmoj = false;
        if (null == evalute || null == evaluateController)
        {
            return;
        }
        _index = index;
        _evaluateController = evaluateController;
        _evalute = evalute;
        Num.text = evalute.likeNum.ToString();
        Name.text = evalute.playerName;
        Photo.spriteName = Games.Utils.GetIconStrByID(evalute.playerIcon);
        Time.text = Games.Utils.GetChatTimeInfo(evalute.time);
        _DBEvaluate eva = evalute;
        // Trim() already removes whitespace, line breaks included, from both ends, so the content
        // has no leading or trailing breaks before it is formatted.
        string str = eva.content.Trim().Trim('\r').Trim('\n');
        string str2 = eva.beAnsweredContent;
        if (eva.has_beAnsweredName)
        {
            str = StrDictionary.GetClientDictionaryString("#{5304}", str, eva.beAnsweredName, str2);
        }
        str = ChatEmotionPage.ReplaceBigEmojName(str);
        _LinkObjs linkobjs = EvaluateController.GetAllLinkObj(_evalute);

        if (linkobjs != null)
        {
            HyperlinkBase.FillLinkContent(linkobjs, ref str);
        }
        word.text = str;

        // The More button appears when the processed text length, reduced by one if it holds a
        // line break, differs from the full text length. For example, a 40-character text
        // processed into 31 characters with one break gives 30, so the button shows. An unchanged
        // 40 hides it.
        string labelStr = word.processedText;
        int Lenght = word.processedText.Length;
        if (labelStr.IndexOf('\n') != -1)
            Lenght -= 1;
        MoreButton.SetActive(!(Lenght == word.text.Length));
        // The liked marker and the Bg1 highlight both depend on the like set. When it is missing,
        // both are hidden. IsTop receives the card id and this row's index.
        if (null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.EvaluateZanGuids)
        {
            Zan_on.SetActive(GameManager.PlayerDataPool.EvaluateZanGuids.Contains(evalute.guid));
            Bg1.SetActive(GameManager.PlayerDataPool.Evaluates.IsTop(EvaluateController.CardId, index));
        }
        else
        {
            Zan_on.SetActive(false);
            Bg1.SetActive(false);
        }
    }

    /// <summary>
    /// Redraws every row of the controller's wrap list. The menu handlers call it so that rows
    /// reflect the action just taken.
    /// </summary>
    public void RestShowWindow()
    {
        if (null != _evaluateController)
            _evaluateController.WrapController.UpdateAllItem();
    }

    public void OnClickShowContent()
    {
        if (null != _evaluateController)
            _evaluateController.OnClickShowContent(_evalute);
    }

    public void OnClickOpenMenu()
    {
        if (_evalute == null || LoginData.user == null)
            return;

        HeadMenuController.Show(_evalute.playerGuid,
                    _evalute.playerName, _evalute.playerIcon, _evalute.playerLv, _evalute.headframe,
                    _evalute.guild, _evalute.guildName,false,_evalute.msdkPlatData);//如果是社交窗口的->加好友按钮不显示
    }

    public void HideObj(GameObject g)
    {
        if (null == g)
            return;
        g.SetActive(false);
    }

    /// <summary>
    /// Talking to oneself is refused by comparing the logged-in guid with the author guid. The
    /// evaluation window closes before the social window opens.
    /// </summary>
    public void OnClickTalk()
    {
        RestShowWindow();

        if (_evalute == null)
            return;

        if (LoginData.user != null && LoginData.user.guid == _evalute.playerGuid)
            return;

        UIManager.CloseUI(UIInfo.EvaluateRoot);
        SocialController.Show(_evalute.playerGuid, _evalute.playerName, _evalute.playerIcon, _evalute.playerLv, _evalute.headframe);
    }

    /// <summary>
    /// An author already in the friend list gets a notice instead of a request. Otherwise the
    /// request carries the player's own name, which is empty when no data pool exists.
    /// </summary>
    public void OnClickAdd_Friend()
    {
        RestShowWindow();
        if (null == GameManager.PlayerDataPool ||
            null == GameManager.PlayerDataPool.Friends || null == _evalute)
            return;

        if (GameManager.PlayerDataPool.Friends.IsExist(_evalute.playerGuid))
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5343}", _evalute.playerName));
            return;
        }
        //发送添加好友协议
        String playerName = String.Empty;
        if (null != GameManager.PlayerDataPool)
            playerName = GameManager.PlayerDataPool.Name;
        Games.Utils.ReqAddFriend(_evalute.playerGuid, playerName);
    }

    public void OnClickHome()
    {
        Games.Utils.CenterNotice(5480);//"转到甜甜圈功能还未开放"
        RestShowWindow();
    }

    /// <summary>
    /// Without valid guild data a notice is shown instead of the invite. Rows are redrawn in both
    /// cases, but not after the early returns above.
    /// </summary>
    public void OnClickInvite()
    {
        if (LoginData.user == null || _evalute == null)
            return;
        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.GuildData)
            return;

        if (!GameManager.PlayerDataPool.GuildData.Valid)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5701}"));
        }
        else
        {
            Games.Utils.ReqInviteGuild(_evalute.playerGuid, _evalute.playerName);
        }

        RestShowWindow();
    }

    void OnClick()
    {
        if (null != _evaluateController)
            _evaluateController.OnClickItem(_evalute);
    }

    public void OnClickZan()
    {
        if (_evalute == null)
            return;

        // An active like cooldown drops the click. The 1.1 second cooldown is set only when a like
        // is actually sent.
        if(GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.EVALUATE_LIKE))
            return;

        // Only an evaluation that is not already in the liked set is sent, so repeated taps cannot
        // like it twice.
        if (null != GameManager.PlayerDataPool &&
            null != GameManager.PlayerDataPool.EvaluateZanGuids &&
            !GameManager.PlayerDataPool.EvaluateZanGuids.Contains(_evalute.guid))
        {
            GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.EVALUATE_LIKE, 1.1f);
            CG_CARD_EVALUATE_ZAN_PAK pak = new CG_CARD_EVALUATE_ZAN_PAK();
            pak.data.evaluateGuid = _evalute.guid;
            pak.data.cardId = EvaluateController.CardId;
            pak.SendPacket();
            // The count and the liked set change locally right after sending, without waiting for
            // an answer. Init then redraws this row from the changed evaluation.
            _evalute.likeNum++;
            GameManager.PlayerDataPool.EvaluateZanGuids.Add(_evalute.guid);
            Init(_evalute, _evaluateController, _index);
        }
    }

    /// <summary>
    /// A tap on a link in the label handles that link. A tap anywhere else counts as a row click,
    /// which makes this evaluation the reply target through the controller.
    /// </summary>
    public void OnClickLable()
    {
        string url = word.GetUrlAtPosition(UICamera.lastWorldPosition);
        if (!String.IsNullOrEmpty(url))
        {
            if (_evalute == null)
                return;
            _LinkObjs linkobjs = EvaluateController.GetAllLinkObj(_evalute);
            if(null == linkobjs||null==linkobjs.objs||linkobjs.objs.Count<=0)
            {
                Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5704}"));//#{5704}数据未找到
                return;
            }
            int id = -1;
            // Only numeric link text is handled: "3" gives id 3, while non-numeric text does
            // nothing.
            if(Int32.TryParse(url,out id))
            {
                HyperlinkBase.HandleLinkObjs(id, linkobjs, EConvenientOpType.CHECK);
            }
        }
        else
        {
            OnClick();
        }
    }
}

public class EvaluateController : CardlinkSenderBase
{

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no evaluation window exists.
    /// </summary>
    public static EvaluateController Ins;
    List<_DBEvaluate> _cardEvaluate = new List<_DBEvaluate>();

    /// <summary>
    /// Maximum input length in characters. It is enforced both while typing and when sending.
    /// </summary>
    const int _maxLenght = 50;

    public UISprite XiYouDu;
    public UILabel Name;
    public UILabel Dubbing;
    public GameObject DubbingRoot;
    public UILabel InputLable;
    public UILabel InputLableTips;
    public string[] XiYouDus;

    /// <summary>
    /// Card whose evaluations are shown. Start reads it and every packet carries it, so it must be
    /// set before the window starts.
    /// </summary>
    public static int CardId = -1;
    public GameObject WindowRoot;
    public UILabel WindowName;
    public UISprite WindowIcon;
    public UILabel WindowContent;
    public UILabel WindowTime;
    public UILabel EvaluateNum;
    public GameObject EmptyBg;
    public GameObject ExpressionRoot;
    public GameObject DeleteBtn;


    public PaintNormalizer CardPainting;

    /// <summary>
    /// Reply target. Row clicks and opening a full text set it; sending and OnClickDelete clear it.
    /// </summary>
    _DBEvaluate _curEvalute;

    public EmojTween2 mainTween;

    public GameObject ExpressionListCloseMask;
    private Vector3 from;
    private Vector3 to;

    /// <summary>
    /// Alternates m_tween direction. The first call plays forward because flag starts true, the
    /// next plays in reverse, and so on. Input select and deselect each call it once.
    /// </summary>
    public void OnBegin()
    {
        if (flag)
        {
            m_tween.PlayForward();

        }
        else
        {
            m_tween.PlayReverse();
        }
        flag = !flag;
    }

    public TweenPosition m_tween;
    bool flag = true;

    
    /// <summary>
    /// Hides the card info window and the full-text window, then subscribes to input select and
    /// deselect. OnDestroy removes both handlers again.
    /// </summary>
    void Awake()
    {
        WindowContent.CanShowBigEmoj = false;
        Ins = this;

        // 卡片详细页面打开的话关闭之
        if (CardInfoWindow.Instance != null) 
            CardInfoWindow.Instance.IsHide = true;

        WindowRoot.SetActive(false);

        input.delOnSelect += delOnSelect;
        input.delOnDeselect += delOnDeselect;
    }

    /// <summary>
    /// Clearing finished callbacks first drops any clear-on-finish still waiting from an earlier
    /// deselect before the tween turns around.
    /// </summary>
    void delOnSelect()
    {
        m_tween.onFinished.Clear();
        OnBegin();
    }

    void delOnDeselect()
    {


        m_tween.AddOnFinished(OnDeselectTweenFinish);
        OnBegin();
    }

    private void OnDeselectTweenFinish()
    {
        m_tween.onFinished.Clear();
    }

    public ListWrapController WrapController;

    /// <summary>
    /// Starts the second counter that Update advances. OnDisable stops it.
    /// </summary>
    void OnEnable()
    {
        isStartTiming = true;
    }

    bool isStartTiming = false;

    /// <summary>
    /// Reports the counted seconds through MsdkController. del is not reset here, so a re-enabled
    /// window keeps counting from the earlier total.
    /// </summary>
    void OnDisable()
    {
        isStartTiming = false;
        Dictionary<string, string> m = new Dictionary<string, string>();
        m.Add("FuLingPingJiaTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("FuLingPingJia", m);
    }

    /// <summary>
    /// The wrap list starts empty with the row callback set. If the card row is missing, Start
    /// returns before it loads evaluations and before it subscribes to input changes.
    /// </summary>
    void Start()
    {
        InputLableTips.text = StrDictionary.GetClientDictionaryString("#{5302}");
        WrapController.InitList(0, OnUpdateEvaluateItem);
        Tab_Card card = TableManager.GetCardByID(CardId, 0);
        if (null == card)
            return;

        Tab_RoleBaseAttr roleBase = TableManager.GetRoleBaseAttrByID(card.GetRoleBaseIDStepbyIndex(0), 0);
        if (null != roleBase)
        {
            Name.text = roleBase.Name;
            CardPainting.Setup(roleBase.CharModelID);
        }

        Dubbing.text = CardTool.GetCardDefaultCVName(CardId);

        DubbingRoot.SetActive(!string.IsNullOrEmpty(Dubbing.text));

        // Rare must be a valid index into XiYouDus. Otherwise the error is logged and the sprite
        // is left unchanged.
        if (XiYouDus.Length > card.Rare && card.Rare >= 0)
        {
            XiYouDu.spriteName = XiYouDus[card.Rare];
        }
        else
        {
            LogModule.ErrorLog("card rare: " + card.Rare + " error , XiYouDus Length: " + XiYouDus.Length);
        }

        UpdateEvaluateItems();
        EventDelegate.Add(input.onChange, OnInputChange);
    }

    void OnInputChange()
    {
        // The tip shows only over empty input. Its text names the reply target's author when one
        // is set.
        InputLableTips.gameObject.SetActive(String.IsNullOrEmpty(input.value));
        if (String.IsNullOrEmpty(input.value))
        {
            InputLableTips.supportEncoding = true;
            if (null != _curEvalute)
                InputLableTips.text = StrDictionary.GetClientDictionaryString("#{5303}", _curEvalute.playerName);
            else
                InputLableTips.text = StrDictionary.GetClientDictionaryString("#{5302}");
        }
        else
        {
            // Input over 50 characters is cut to its first 50, with a notice.
            if (input.value.Length > _maxLenght)
            {
                input.value = input.value.Substring(0, _maxLenght);
                Games.Utils.CenterNotice(StrDictionary.GetDicByID(5331));
                return;
            }
        }
    }

    void OnDestroy()
    {
        input.delOnSelect -= delOnSelect;
        input.delOnDeselect -= delOnDeselect;
        EventDelegate.Remove(input.onChange, OnInputChange);
        Ins = null;
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.EvaluateRoot);

    }

    /// <summary>
    /// Empty input is ignored. Overlong input is refused with the same notice used while typing.
    /// </summary>
    public void OnClickSend()
    {
        if (String.IsNullOrEmpty(input.value))
            return;

        if (input.value.Length > _maxLenght)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5331));
            return;
        }

        string str = input.value;
        str = ChatEmotionPage.ReplaceBigEmojName(str);
        CG_CARD_EVALUATE_ADD_PAK pak = new CG_CARD_EVALUATE_ADD_PAK();
        pak.data.cardId = CardId;
        pak.data.evaluate = new _DBEvaluate();
        // The packet carries the raw input value as content.
        pak.data.evaluate.content = input.value;
        // When replying, the answered name, content and link objects are copied in, so readers can
        // show the quoted evaluation and its links.
        if (null != _curEvalute)
        {
            pak.data.evaluate.beAnsweredName = _curEvalute.playerName;
            pak.data.evaluate.beAnsweredContent = _curEvalute.content;
            pak.data.evaluate.beAnsweredLinkObjs = _curEvalute.linkObjs;
        }
        // Link objects are attached only when at least one was added.
        if (m_linkObjs.objs.Count > 0)
        {
            pak.data.evaluate.linkObjs = m_linkObjs;
        }
        pak.SendPacket();
        //清空输入框
        input.value = string.Empty;
        m_linkObjs.objs.Clear();
        _curEvalute = null;
        InputLableTips.text = StrDictionary.GetClientDictionaryString("#{5302}");
    }

    public void OnClickShowContent(_DBEvaluate e)
    {
        // The reply target is set before the null check, so null clears the target without opening
        // the window.
        _curEvalute = e;

        if (e == null)
            return;

        WindowRoot.SetActive(true);
        WindowName.text = ChatFilter.StrFilter_Name(e.playerName);
        WindowIcon.spriteName = Games.Utils.GetIconStrByID(e.playerIcon);
        WindowTime.text = Games.Utils.GetChatTimeInfo(e.time);
        string str1 = e.content;
        string str2 = e.beAnsweredContent;
        if (e.has_beAnsweredName)
        {
            WindowContent.text = StrDictionary.GetClientDictionaryString("#{5304}", str1, e.beAnsweredName, str2);
        }
        else
        {
            WindowContent.text = str1;
        }
        string str = WindowContent.text;
        str = ChatEmotionPage.ReplaceBigEmojName(str);
        _LinkObjs linkobjs = EvaluateController.GetAllLinkObj(_curEvalute);
        HyperlinkBase.FillLinkContent(linkobjs,ref str);
        WindowContent.text = str;
    }

    /// <summary>
    /// Rebuilds the list from player data. The row count comes from the list that Get returns,
    /// while the displayed total is read separately from the card's EvaluateNum entry. Missing data
    /// shows "0", the empty background and zero rows.
    /// </summary>
    public void UpdateEvaluateItems()
    {
        int itemCount = 0;
        if (null != GameManager.PlayerDataPool &&
        null != GameManager.PlayerDataPool.Evaluates &&
        GameManager.PlayerDataPool.Evaluates.IsIn(CardId))
        {
            _cardEvaluate = GameManager.PlayerDataPool.Evaluates.Get(CardId);
            if (null != _cardEvaluate)
                itemCount = _cardEvaluate.Count;
            if (null != GameManager.PlayerDataPool.Evaluates.Evaluates[CardId])
                EvaluateNum.text = GameManager.PlayerDataPool.Evaluates.Evaluates[CardId].EvaluateNum.ToString();
        }
        else
        {
            EvaluateNum.text = "0";
        }
        EmptyBg.SetActive((itemCount <= 0));
        WrapController.UpdateItemCount(itemCount);
    }

    /// <summary>
    /// Wrap list callback for each visible slot. Indices outside the current list are ignored, and
    /// each row receives this controller and its index.
    /// </summary>
    void OnUpdateEvaluateItem(GameObject item, int index)
    {
        if (null == item)
        {
            return;
        }
        if (index < 0 || index >= _cardEvaluate.Count)
        {
            return;
        }

        EvaluateItem evalu = item.GetComponent<EvaluateItem>();
        if (null == evalu)
            return;

        evalu.Init(_cardEvaluate[index], this, index);
    }

    public void HideObj(GameObject g)
    {
        if (null == g)
            return;
        g.SetActive(false);
    }

    /// <summary>
    /// Null clears the reply target and deselects the input; a non-null evaluation selects the
    /// input. The tip is then refreshed through OnInputChange.
    /// </summary>
    public void OnClickItem(_DBEvaluate item)
    {
        _curEvalute = item;
        input.isSelected = !(null == _curEvalute);
        OnInputChange();
    }

    public void OnClickDubbing()
    {
        Tab_CardExtend ce = TableManager.GetCardExtendByID(CardTool.GetCardDefaultExtendId(CardId), 0);
        if (ce == null)
        {
            return;
        }
        if (ce.CardInfoSound != -1 && (null != GameManager.SoundManager))
        {
            GameManager.SoundManager.PlayRealSound(ce.CardInfoSound, false, null);
        }
    }

    public void OnClickDelete()
    {
        OnClickItem(null);
        if (!string.IsNullOrEmpty(input.value))
            input.value = string.Empty;
    }


    /// <summary>
    /// 打开表情
    /// </summary>
    public void OpenEmoj()
    {
        // The expression root is activated on every call, but the close mask toggles, so calls
        // alternate it on and off.
        ExpressionRoot.SetActive(true);
        mainTween.OnBegin();
        ExpressionListCloseMask.SetActive(!ExpressionListCloseMask.activeSelf);
    }


    /// <summary>
    /// //选择表情
    /// </summary>
    public void ChooseEmoj()
    {

        //判断当前字符长度
        if (input.value.Length > 30)
            return;//目前限制条数


        // Input over 30 characters accepts no more emoji. The input label's children are
        // destroyed; Unity defers Destroy to the end of the frame, so childCount stays stable
        // during the loop.
        Transform trans = InputLable.transform;
        if (null == trans)
            return;

        int cc = trans.childCount;
        if (cc != 0)
        {
            for (int i = 0; i < cc; ++i)
            {
                Destroy(trans.GetChild(i).gameObject);
            }
        }

        // The touched object must carry a sprite with a name. It is appended as "&" plus that
        // name, so "hi" and "smile" give "hi&smile".
        if (UICamera.currentTouch == null || null == UICamera.currentTouch.current)
            return;

        UISprite spr = UICamera.currentTouch.current.GetComponent<UISprite>();

        if (null == spr)
        {
            return;
        }

        if (string.IsNullOrEmpty(spr.spriteName))
        {
            return;
        }

        string spriteName = spr.spriteName;
        string spriteNameString = "&" + spriteName;

        input.value = string.Format("{0}{1}", input.value, spriteNameString);

        // When IsNotBigEmojName rejects the name, the whole input is emptied and no history is
        // saved.
        if (!ChatEmotionPage.IsNotBigEmojName(spriteName))
        {
            input.value = string.Empty;
            return;
        }

        Talk_ListWindow.SaveEmojHistory(spriteName);
    }

    /// <summary>
    /// Returns null for a null evaluation. Otherwise it always returns a new list: the evaluation's
    /// own link objects first, then those of the answered evaluation, or an empty list when neither
    /// has any. Text filling and link clicks both use this order.
    /// </summary>
    public static _LinkObjs GetAllLinkObj(_DBEvaluate showEvalute)
    {
        if (showEvalute == null)
        {
            return null;
        }
        _LinkObjs evaluateLinkObjs = new _LinkObjs();
        evaluateLinkObjs.objs = new List<_LinkObj>();


        if ((showEvalute.linkObjs != null) && (showEvalute.linkObjs.objs != null))
        {
            foreach (var link in showEvalute.linkObjs.objs)
            {
                evaluateLinkObjs.objs.Add(link);
            }
        }


        if ((showEvalute.beAnsweredLinkObjs != null) && (showEvalute.beAnsweredLinkObjs.objs != null))
        {
            foreach (var link in showEvalute.beAnsweredLinkObjs.objs)
            {
                evaluateLinkObjs.objs.Add(link);
            }
        }
        return evaluateLinkObjs;
    }

    /// <summary>
    /// Same link handling as a row label, but for the reply target shown in the full-text window. A
    /// tap outside a link does nothing here.
    /// </summary>
    public void OnClickWindowLable()
    {
        string url = WindowContent.GetUrlAtPosition(UICamera.lastWorldPosition);
        if (!String.IsNullOrEmpty(url))
        {
            _LinkObjs linkobjs = EvaluateController.GetAllLinkObj(_curEvalute);
            if (null == linkobjs || linkobjs.objs.Count <= 0)
            {
                Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5704}"));//#{5704}数据未找到
                return;
            }
            int id = -1;
            if (Int32.TryParse(url, out id))
            {
                HyperlinkBase.HandleLinkObjs(id, linkobjs, EConvenientOpType.CHECK);
            }
        }
    }
    /// <summary>
    /// While timing, deltaTime accumulates and del rises once per full second. The accumulator then
    /// resets to 0, so the remainder is dropped: 0.6 plus 0.6 gives 1.2, del rises by one and 0.2
    /// is lost.
    /// </summary>
    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1)
            {
                del++;
                _updateTime = 0;
            }
        }
    }

    float _updateTime = 0;
    int del = 0;
}
