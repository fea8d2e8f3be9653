/*
 * Drives the chat input bar. It takes typed text, small and big emoji picks and link objects, and
 * sends them as a chat packet for the channel of SocialController's current chat history. Focus
 * changes on the input play the keyboard tween and notify SocialController, and the static Ins
 * points at the enabled instance. After each send, the text and links are cached so
 * ResetCacheChatContent can refill an empty input. Picked emoji names are kept as a short
 * newest-first history in PlayerPrefs.
 */
using UnityEngine;
using System;
using ProtobufPacket;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.ChatData;
using Games.Table;
using Games;

/// <summary>
/// The input field and the m_linkObjs and m_linkObjsCache link lists are inherited from
/// CardlinkSenderBase; the send path reads, copies and clears them.
/// </summary>
public class Talk_ListWindow : CardlinkSenderBase
{
    public UILabel sendLable;
    public GameObject LabelObj = null;
    public TweenPosition KeyboardTween;
    /// <summary>
    /// Text of the last sent message, which ResetCacheChatContent writes back into an empty input.
    /// </summary>
    private string _cacheChatContent;
    public bool isOpen = false;
    public GameObject Emoj;
    public List<string> m_history;
    /// <summary>
    /// Index of the big emoji picked in ChooseEmoj, or -1 for a plain text message; OnClickSend
    /// reads it and resets it to -1.
    /// </summary>
    private int _bigEmojIndex = -1;
    /// <summary>
    /// Target guid of the last send; starting at MaxValue makes the first send count as a target
    /// change.
    /// </summary>
    private ulong _lastChatChannel = ulong.MaxValue;
    /// <summary>
    /// True from OnInputSelect until a deselect that is not swallowed.
    /// </summary>
    private bool m_isOpenKeyBoard = false;
    /// <summary>
    /// When true, the next OnInputDeselect only clears this flag and does nothing else.
    /// </summary>
    private bool isSelected = false;

    /// <summary>
    /// Set in OnEnable; OnDisable clears it only while it still points at this instance.
    /// </summary>
    public static Talk_ListWindow Ins = null;

    private void Awake()
    {
        // Subscribed in Awake and removed in OnDestroy, so the handlers stay attached while the
        // object is disabled.
        input.delOnSelect    += OnInputSelect;
        input.delOnDeselect  += OnInputDeselect;
        EventDelegate.Add(input.onChange, LabelInputOnChange);
    }

    #region UI CallBack
    
    public void OnOtherClickCloseEmoj()
    {
    }

    private void OnEnable()
    {
        Ins = this;
    }

    private void OnDisable()
    {
        if (Ins == this)
            Ins = null;

        // Hiding the window while the field is focused runs the deselect path, so the keyboard
        // tween reverses and SocialController hears that input finished.
        if (this.input.isSelected)
        {
            OnInputDeselect();
        }
    }

    private void OnDestroy()
    {
        input.delOnSelect    -= OnInputSelect;
        input.delOnDeselect  -= OnInputDeselect;
        // The chat card bag UI is closed together with this window.
        UIManager.CloseUI(UIInfo.ChatCardBag);
    }

    public void OpenEmoj()
    {
        if (SocialController.Instance() != null)
        {
            SocialController.Instance().PlayTween();
        }
    }

    public void OnClickEmoj()
    {
        OpenEmoj();

        if (SocialController.Instance() != null)
        {
            // Keeps the input's selected state in step with the emoji tween flag after OpenEmoj
            // has run.
            if (SocialController.Instance().emojTween.GetFlag())
            {
                input.isSelected = true;
            }
            else
            {
                input.isSelected = false;
            }
        }
    }

    //点击小表情执行的方法
    public void OnClickLittleEmoj(UISprite sprite)
    {
        if (sprite == null)
            return;

        // Small emoji are encoded inline as '&' plus the sprite name; for example, "hi" plus
        // sprite smile gives "hi&smile".
        input.value += "&" + sprite.spriteName;
    }

    //点击大表情执行的方法
    public void ChooseEmoj()
    {
        // When the input is already over 30 characters, the pick is ignored.
        if (input.value.Length > 30) return; //表情长度暂定吧,默认30

        Transform parent_tm = LabelObj.transform;
        if (null == parent_tm)
            return;

        var count = parent_tm.childCount;
        if (count != 0)
        {
            // Every child under LabelObj is destroyed before the pick is handled; Unity defers
            // Destroy to the end of the frame, so childCount stays valid during the loop.
            for (int i = 0; i < count; i++)
            {
                Destroy(parent_tm.GetChild(i).gameObject);
            }
        }

        // The picked sprite comes from the current NGUI touch rather than a parameter, so this
        // only works when it is called from a click.
        if (UICamera.currentTouch == null || null == UICamera.currentTouch.current)
            return;

        UISprite sprite = UICamera.currentTouch.current.GetComponent<UISprite>();
        if (null == sprite)
            return;

        if (string.IsNullOrEmpty(sprite.spriteName))
            return;

        string emojName = sprite.spriteName;
        // The name is saved before the big-or-small test, so both kinds enter the history.
        SaveEmojHistory(emojName);

        _bigEmojIndex = GetBigEmojNameIndex(emojName);
        // A big emoji is sent at once as a message with empty text; any other sprite is appended
        // to the input like a small emoji.
        if (_bigEmojIndex != -1)
        {
            input.value = string.Empty;
            OnClickSend();
        }
        else
        {
            String endName = "&" + emojName;
            input.value = string.Format("{0}{1}", input.value, endName);
        }
    }

    public void LabelInputOnChange()
    {
        if (m_isOpenKeyBoard == true)
            input.value = input.value.Substring(0, input.value.Length);
    }

    public void OnClickSend()
    {
        if (SocialController.Instance() == null)
            return;

        // Without a current chat history or the head frame data, nothing is sent and the input is
        // kept.
        if (SocialController.Instance().CurChatHistory == null)
            return;

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeadFrame == null)
            return;

        string szTemp = input.value;

        // On the first send, or after switching targets, this stamps the history's last time and
        // refreshes the talk option grid.
        if (_lastChatChannel != SocialController.Instance().CurChatHistory.m_TargetGuid)
        {
            SocialController.Instance().CurChatHistory.m_lastTime = Utils.GetTimeStamp();
            _lastChatChannel = SocialController.Instance().CurChatHistory.m_TargetGuid;
            SocialController.Instance().UpdateTalkOptionListGrid();
        }

        //超链接
        if (_bigEmojIndex != -1)
        {
            // A big emoji message carries no text, so both the captured text and the input are
            // emptied.
            szTemp = string.Empty;
            input.value = string.Empty;
        }
        else
        {
            ProcessInsertLink();
        }
        //后台有特殊处理,故先在界面端处理
        if (string.IsNullOrEmpty(szTemp) && _bigEmojIndex == -1)
        {
            return;
        }

        int szBigEmojIndex = _bigEmojIndex;
        // The index is consumed before any later return, so a send that fails (not bought, banned,
        // locked) does not make the next send a big emoji as well.
        _bigEmojIndex = -1;
        if (szBigEmojIndex != -1)
        {
            // A big emoji that is not bought is dropped without sending.
            if (!IsBigEmojBuy(szBigEmojIndex))
                return;
        }
        else
        {
            // Big emoji names inside plain text are converted by ChatEmotionPage.
            szTemp = ReplaceBigEmojName(szTemp);
        }
        // A ban check for this channel returns before any packet is built, leaving the text in the
        // input.
        if (GC_BAN_CHAT_Handler.IsBan((int)SocialController.Instance().CurChatHistory.m_type, SocialController.Instance().CurChatHistory,true))
            return;

        // Each case runs its own checks and builds a packet carrying the content, the big emoji
        // index, the equipped head frame and the platform data; links are attached only when at
        // least one exists.
        switch (SocialController.Instance().CurChatHistory.m_type)
        {
            case CHANNELTYPE.CHANNEL_PERSONAL:
                {
                    // Personal and group chat use their own packet types; every other sending
                    // channel uses CG_CHAT_PAK.
                    if (!TutorialManager.IsFunctionUnlock(99))
                    {
                        TutorialManager.SendFunctionLockNotice(99);
                        return;
                    }

                    CG_CHAT_PERSONAL_PAK packet = new CG_CHAT_PERSONAL_PAK();
                    packet.data.Content = szTemp;
                    packet.data.BigEmoj = szBigEmojIndex;
                    packet.data.ReciverGuid = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    if (this.m_linkObjs.objs.Count > 0)
                    {
                        packet.data.linkObjs = this.m_linkObjs;
                    }
                    packet.data.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    packet.data.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    packet.SendPacket();
                    break;
                }
            case CHANNELTYPE.CHANNEL_GROUP:
                {
                    if (!TutorialManager.IsFunctionUnlock(98))
                    {
                        TutorialManager.SendFunctionLockNotice(98);
                        return;
                    }

                    CG_GROUP_CHAT_CHAT_PAK packet = new CG_GROUP_CHAT_CHAT_PAK();
                    packet.data.chat = new _GROUP_CHAT_CHAT();
                    packet.data.chat.Content = szTemp;
                    packet.data.chat.BigEmoj = szBigEmojIndex;
                    packet.data.chat.GroupGuid = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    if (this.m_linkObjs.objs.Count > 0)
                    {
                        packet.data.chat.linkObjs = this.m_linkObjs;
                    }

                    packet.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    packet.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    packet.SendPacket();
                    break;
                }

            case CHANNELTYPE.CHANNEL_WORLD:
                {
                    // World chat checks CannotWorldChat before its unlock id.
                    if (ChatUtils.CannotWorldChat(true))
                        return;

                    if (!TutorialManager.IsFunctionUnlock(95))
                    {
                        TutorialManager.SendFunctionLockNotice(95);
                        return;
                    }

                    CG_CHAT_PAK packet = new CG_CHAT_PAK();
                    packet.data.chat = new _Chat();
                    packet.data.chat.Content = szTemp;
                    packet.data.chat.BigEmoj = szBigEmojIndex;
                    packet.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    if (this.m_linkObjs.objs.Count > 0)
                    {
                        packet.data.chat.linkObjs = this.m_linkObjs;
                    }
                    packet.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    packet.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    packet.SendPacket();
                    // After the world packet is sent, the same text is passed to these checkers;
                    // the second one runs only while its instance exists.
                    NpcMiscDialogAndYelling.Check(szTemp);
                    if (LuckEmperor_QuickChat.mIns != null)
                    {
                        LuckEmperor_QuickChat.mIns.Check(szTemp);
                    }
            }
                break;
            case CHANNELTYPE.CHANNEL_COSPLY:
                {
                    // Cosplay chat uses the world-chat restriction, then requires the current skin
                    // to allow chat, and adds the skin id and the anonym preference to the packet.
                    if (ChatUtils.CannotWorldChat(true))
                        return;

                    CardCosply cardCosplyData = GameManager.PlayerDataPool.CardCosplyData;
                    if (!cardCosplyData.CanCosplyChat(cardCosplyData.GetCurSkinId()))
                        return;

                    CG_CHAT_PAK packet = new CG_CHAT_PAK();
                    packet.data.chat = new _Chat();
                    packet.data.chat.Content = szTemp;
                    packet.data.chat.BigEmoj = szBigEmojIndex;
                    packet.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    if (this.m_linkObjs.objs.Count > 0)
                    {
                        packet.data.chat.linkObjs = this.m_linkObjs;
                    }
                    packet.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    packet.data.chat.CardSkinId = cardCosplyData.GetCurSkinId();
                    packet.data.chat.IsCosplyAnonym = PlayerPreferenceData.IsCardCosplyAnonym;
                    packet.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    packet.SendPacket();
                }
                break;
            case CHANNELTYPE.CHANNEL_BATTLE:
                {
                    if (!TutorialManager.IsFunctionUnlock(21))
                    {
                        TutorialManager.SendFunctionLockNotice(21);
                        return;
                    }

                    CG_CHAT_PAK packet = new CG_CHAT_PAK();
                    packet.data.chat = new _Chat();
                    packet.data.chat.Content = szTemp;
                    packet.data.chat.BigEmoj = szBigEmojIndex;
                    packet.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    if (this.m_linkObjs.objs.Count > 0)
                    {
                        packet.data.chat.linkObjs = this.m_linkObjs;
                    }
                    packet.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    packet.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    packet.SendPacket();
                }
                break;


            // The system channel never sends; returning here also skips the cleanup, so the input
            // is kept.
            case CHANNELTYPE.CHANNEL_SYSTEM:
                return;

            case CHANNELTYPE.CHANNEL_GUILD:
                {
                    if (!TutorialManager.IsFunctionUnlock(96))
                    {
                        TutorialManager.SendFunctionLockNotice(96);
                        return;
                    }

                    // Guild chat checks its unlock id first, then CannotGuildChat.
                    if (ChatUtils.CannotGuildChat(true))
                        return;

                    CG_CHAT_PAK packet = new CG_CHAT_PAK();
                    packet.data.chat = new _Chat();
                    packet.data.chat.Content = szTemp;
                    packet.data.chat.BigEmoj = szBigEmojIndex;
                    // Guild chat puts the channel type value itself into Channel instead of the
                    // target guid.
                    packet.data.chat.Channel = (ulong)SocialController.Instance().CurChatHistory.m_type;
                    if (this.m_linkObjs.objs.Count > 0)
                    {
                        packet.data.chat.linkObjs = this.m_linkObjs;
                    }
                    packet.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    packet.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    packet.SendPacket();
                }
                break;

            case CHANNELTYPE.CHANNEL_CARD:
                {
                    // The card channel has no unlock or restriction check here.
                    CG_CHAT_PAK packet = new CG_CHAT_PAK();
                    packet.data.chat = new _Chat();
                    packet.data.chat.Content = szTemp;
                    packet.data.chat.BigEmoj = szBigEmojIndex;
                    packet.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    if (this.m_linkObjs.objs.Count > 0)
                    {
                        packet.data.chat.linkObjs = this.m_linkObjs;
                    }
                    packet.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    packet.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    packet.SendPacket();
                }
                break;

            default:
                // An unknown channel type logs and returns without clearing the input.
                LogModule.ErrorLog("unknow type need to handle in OnClickSend.");
                return;
        }

        // Only reached after a packet is sent. The text and a copy of the link list are cached for
        // ResetCacheChatContent before the live input and links are cleared; after a big emoji the
        // cached text is empty.
        _cacheChatContent = szTemp;
        m_linkObjsCache.objs.Clear();
        m_linkObjsCache.objs.AddRange(m_linkObjs.objs);

        input.value = string.Empty;
        m_linkObjs.objs.Clear();

        // Jumps the chat view to its end when it is not already there.
        if (SocialController.Instance() != null && !SocialController.Instance().IsScrollViewInEnd)
        {
            SocialController.Instance().OnClickGo2ScrollViewEnd();
        }
    }

    public void ResetCacheChatContent()
    {
        // Nothing is restored while the custom photo controller is active.
        if (CustomPhotoController._instance != null && CustomPhotoController._instance.gameObject.activeInHierarchy)
        {
            return;
        }

        // Restores only into an empty field: after sending "hi", an empty input gets "hi" back,
        // but typed text is never overwritten. Links are replaced only when the cache holds some.
        if (string.IsNullOrEmpty(input.value))
        {
            input.value = _cacheChatContent;

            if (m_linkObjsCache.objs.Count > 0)
            {
                m_linkObjs.objs.Clear();
                m_linkObjs.objs.AddRange(m_linkObjsCache.objs);
            }
        }
    }

    #endregion  /*UI CallBack*/

    #region NGUI CallBack
    public void OnInputSelect()
    {
        // Without SocialController, the keyboard tween, the keyboard flag and link processing are
        // all skipped.
        if (SocialController.Instance() == null)
            return;
        if (SocialController.Instance() != null)
        {
            // When the emoji panel is marked present, OpenEmoj runs before the input is handed to
            // SocialController.
            if (SocialController.Instance().EmojPlaneExist)
                this.OpenEmoj();
            SocialController.Instance().OnClickInput();
        }
            

        m_isOpenKeyBoard = true;

        KeyboardTween.PlayForward();

        // Turning off selectAllTextOnFocus keeps focusing from selecting the existing text.
        if (input.value != null)
            input.selectAllTextOnFocus = false;

        ProcessInsertLink();

    }
    private void DelOnDeselect()
    {
        if (SocialController.Instance() == null)
        {
            return;
        }
        this.OpenEmoj();
        SocialController.Instance().EmojPlaneExist = false;
        this.isSelected = true;
        this.input.isSelected = false;
        this.Emoj.SetActive(true);//进入聊天界面此界面置为隐藏,键盘收起的时候置为激活状态
    }

    public void OnInputDeselect()
    {
        // Swallows one deselect: the flag is cleared, and the keyboard tween and OnInputFinish are
        // skipped.
        if (this.isSelected)
        {
            this.isSelected = false;
            return;
        }
        m_isOpenKeyBoard = false;

        KeyboardTween.PlayReverse();

        if (SocialController.Instance() != null)
        {
            SocialController.Instance().OnInputFinish();
        }
    }
    #endregion  /*NGUI CallBack*/
    
    //生成表情text
    public static string ReplaceBigEmojName(string currName)
    {
        // Delegates to ChatEmotionPage, which turns big emoji names in the text into their message
        // form.
        return ChatEmotionPage.ReplaceBigEmojName(currName);
    }

    //根据大表情名称获取大表情的ID
    public static int GetBigEmojNameIndex(string currName)
    {
        // Delegates the name-to-index lookup to ChatEmotionPage; ChooseEmoj treats -1 as not a big
        // emoji.
        return ChatEmotionPage.GetBigEmojIndexByName(currName);
    }

    //检测表情是否解锁
    public static bool IsBigEmojBuy(int index)
    {
        // Looks up the detail row for the index and then its shop row; a missing row, or a shop
        // Type of 0, gives false, and any other Type gives true.
        Tab_EmojPackDetail tabEmojPackDetail = TableManager.GetEmojPackDetailByID(index, 0);
        if (tabEmojPackDetail == null)
            return false;

        Tab_EmojShop tabEmojShop = TableManager.GetEmojShopByID(tabEmojPackDetail.EmojShopId, 0);
        if (tabEmojShop == null)
            return false;

        if (tabEmojShop.Type == 0)
            return false;

        return true;

    }

    /// <summary>
    /// The history is stored under the user's guid plus "EmojHistory" as '*'-separated names,
    /// newest first.
    /// </summary>
    public static void SaveEmojHistory(string emojName)
    {
        if (string.IsNullOrEmpty(emojName))
            return;

        string lastEmojName = PlayerPrefs.GetString(LoginData.user.guid + "EmojHistory", string.Empty);
        if (!string.IsNullOrEmpty(lastEmojName))
        {
            //最多保存20条历史记录
            string[] splitEmojNameArray = lastEmojName.Split('*');
            // More than 20 pieces cuts from the last '*' to the end, dropping one trailing piece
            // per call; "a*b*" becomes "a*b".
            if (splitEmojNameArray.Length > 20)
            {
                int lastStarIndex = lastEmojName.LastIndexOf('*');
                lastEmojName = lastEmojName.Remove(lastStarIndex, lastEmojName.Length - lastStarIndex);
            }

            //如果已经存在上一条消息,则不需要记录
            if (lastEmojName.Contains(emojName))
            {
                return;
            }
        }        

        // Worked example: saving "cry" onto "smile*" stores "cry*smile*"; the first save of
        // "smile" onto an empty history stores "smile*".
        string emojHistory = String.Format("{0}{1}", emojName, "*" + lastEmojName);
        PlayerPrefs.SetString(LoginData.user.guid + "EmojHistory", emojHistory);
    }

    public void OnChooseCard()
    {
        if (input.value.Length > 30)
            return; //表情长度暂定吧,默认30
    }

}
