/*
 * Renders one circle-quest entry in a list and turns its button clicks into circle-quest packets.
 * Init reads the quest's table row and the global circle-quest data from
 * CircleQuestTool.GetData(). It then fills the header, the description and the award slots, and
 * switches the state widgets according to the open type. Init also stores m_RandomQuest and
 * _openType, and the share overload first sets m_ShareCircleQuest. The click handlers read those
 * fields later, so a handler has nothing to act on until Init has run far enough to set them.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;
using Games;
using ProtobufPacket;
using Games.Item;
using LitJson;
using TencentLBS;
using Games.GlobeDefine;
using Games.ItemSkill;

public class CircleQuestItem : MonoBehaviour {

	/// <summary>
	/// Start sets this to the item and OnDestroy sets it to null with no check. With several items
	/// alive it holds whichever started last, and it becomes null as soon as any item is destroyed.
	/// </summary>
	public static CircleQuestItem Ins = null;

    /// <summary>
    /// Chooses which award layout and which state widgets Init uses, and which branch
    /// OnCircleQuestGoToClick takes.
    /// </summary>
    public enum OpenshareCircleItemType
    {
        OpenshareCircle_Circle = 0,     //循环任务界面 已经分享 未被分享 已接取
        OpenshareCircle_Circle_MySHARE = 1, // 我分享的循环任务界面
        OpenshareCircle_Circle_MyACCEPT = 2, //我接受的循环任务分享
        OpenshareCircle_Circle_COMMOND = 3, //直接显示
    }

   /// <summary>
   /// Init writes indexes 0, 1 and 2 directly in its layout branches, so the array needs at least
   /// three slots for those paths.
   /// </summary>
   public ItemSlot[] m_AwardItem;
       /// <summary>
       /// Only index 1 is ever switched on, and only when the array holds at least three entries;
       /// Init switches every entry off first.
       /// </summary>
       public GameObject[] m_FriendAwardObj;
   
       /// <summary>
       /// Index 1 or 2 is switched on depending on the layout, again only when the array holds at
       /// least three entries.
       /// </summary>
       public GameObject[] m_ExtraAwardObj;
   public UITexture m_QuestBgTexture;
   public UILabel m_DescLabel;
   public GameObject m_ProgressObject;
   public UILabel m_ProgressLabel;
    public UISlider m_ProgressSlider;
   public GameObject m_MaskObj;
   public GameObject m_SelectObj;
   public GameObject m_AwardObj;
   public GameObject m_GoingObj;
   public GameObject m_Share2GuildButton;                //分享公会按钮
   public GameObject m_Share2GuildButtonGray;              //分享公会按钮未在公会扭一扭
   public GameObject m_GoToBtn;

   public UILabel m_NameLabel;		// 名字
   public UISprite m_NameSprite;		// 名字前缀
   public UILabel m_PointLabel;		// 需求点数
   
   public UILabel m_ShareLabel;
   public UILabel m_AcceptNameLabel;   //接任务的人的名字
   
   public GameObject m_ShareQuestObj;

    public UIGrid m_ItemGrid;
    public GameObject m_BuyBtnObj;
    public GameObject m_BuyEffect;

   /// <summary>
   /// Set at the very end of the main Init, so an early return inside Init leaves the previous
   /// value in place. OnSelectClick, OnAwardClick, the share confirmation and buy-complete all read
   /// it.
   /// </summary>
   ProtobufPacket._DBRandomCircleQuest  m_RandomQuest = null;
   /// <summary>
   /// Only the share overload of Init assigns it; the other overload leaves it unchanged. A
   /// non-null value makes OnSelectClick accept a share, and it blocks sharing and Circle-mode
   /// GoTo.
   /// </summary>
   ProtobufPacket._DBShareCircleQuest m_ShareCircleQuest = null;
   OpenshareCircleItemType _openType;
   public UIWidget _tutorialWidget;
   public UIWidget _tutorialShareWidget;

	/// <summary>
	/// Publishes this item through the static Ins once Unity starts it.
	/// </summary>
	void Start () {

        Ins = this;
        
	}

    void OnDestroy()
    {
        Ins = null;
    }

    /// <summary>
    /// Adapts a shared quest to the main Init. It builds a temporary random quest carrying the
    /// shared id, with the share's point value as its award, and forwards fatherQuest so the share
    /// layouts can look up the parent's award. A null argument returns before any field or widget
    /// changes.
    /// </summary>
    public void Init(ProtobufPacket._DBShareCircleQuest shareCircleQuest, OpenshareCircleItemType opentype)
    {
        if (shareCircleQuest == null)
            return;
         m_ShareCircleQuest = shareCircleQuest;
        ProtobufPacket._DBRandomCircleQuest randomQuest = new ProtobufPacket._DBRandomCircleQuest();
        randomQuest.id = shareCircleQuest.id;
        randomQuest.award = shareCircleQuest.point;
        Init(randomQuest, opentype, shareCircleQuest.fatherQuest);
    }

    /// <summary>
    /// Switches off every state widget so the second switch in Init can turn on only the ones its
    /// mode needs. The gray share button and the accept-name label are null-checked, so a prefab
    /// may leave them unassigned.
    /// </summary>
    public void HideAll()
    {
        m_ShareLabel.gameObject.SetActive(false);
        m_ProgressObject.SetActive(false);
        m_MaskObj.SetActive(false);
        m_AwardObj.SetActive(false);
        m_GoingObj.SetActive(false);
        m_SelectObj.SetActive(false);
        m_GoToBtn.SetActive(false);
        m_Share2GuildButton.SetActive(false);
        if (m_Share2GuildButtonGray != null)
            m_Share2GuildButtonGray.SetActive(false);
        if (m_AcceptNameLabel != null)
            m_AcceptNameLabel.text = string.Empty;
    }
    /// <summary>
    /// Steps run in this order: hide the mask, look up the table row and the global data, fill the
    /// header, hide all state widgets and award slots, and fill the description and awards by mode.
    /// It then falls back to the generic award list if needed, re-lays out the grid, sets progress
    /// and state by mode, stores the quest and sets the buy-complete button. Any failed lookup
    /// returns partway, leaving later widgets as they were.
    /// </summary>
    public void Init(ProtobufPacket._DBRandomCircleQuest randomQuest, OpenshareCircleItemType opentype = OpenshareCircleItemType.OpenshareCircle_Circle, int fatherQuest = -1)
    {
        _openType = opentype;

        // Done before the null checks, so even an early return leaves the mask off.
        m_MaskObj.SetActive(false);

        if (randomQuest == null)
            return;

        Games.Table.Tab_CircleQuest circleQuest = Games.Table.TableManager.GetCircleQuestByID(randomQuest.id, 0);

        if (circleQuest == null)
            return;

        ProtobufPacket._CircleQuest circleQuestData = CircleQuestTool.GetData();
        if (circleQuestData == null)
            return;

        m_NameLabel.text = circleQuest.Name;
        m_NameSprite.spriteName = CircleQuestTool.GetNameSprite(circleQuest.Rare);
        AssetManager.SetTexture(m_QuestBgTexture, "Texture/T_DailyCircle/" + circleQuest.BgPic);
        // For items built by the share overload, this shows the share's point value, because that
        // overload copied it into award.
        m_PointLabel.text = StrDictionary.GetClientDictionaryString("#{6281}", randomQuest.award);

        // Runs after the header is filled; from here on every state widget starts hidden.
        HideAll();

        // Clears the award slots and their markers so awards from an earlier Init do not stay
        // visible when the item is reused.
        for (int i = 0; i < m_AwardItem.Length; ++i)
            m_AwardItem[i].gameObject.SetActive(false);

            for (int i = 0; i < m_FriendAwardObj.Length; ++i)
                m_FriendAwardObj[i].SetActive(false);
            
            for (int i = 0; i < m_ExtraAwardObj.Length; ++i)
                m_ExtraAwardObj[i].SetActive(false);

        if (null != m_ShareQuestObj)
            m_ShareQuestObj.SetActive(false);

        // Becomes true when the first switch has filled both the description and the awards.
        // Otherwise the generic fallback below lists every award of this quest in order.
        bool needsetdesc = false;

        switch (opentype)
        {
            case OpenshareCircleItemType.OpenshareCircle_Circle:
                {
                    // When the paired share quest is missing, the break skips needsetdesc, so the
                    // generic fallback fills the description and the awards.
                    Tab_CircleQuest sharecircleQuest = CircleQuestTool.GetShareQuest(circleQuest.Id);
                    if (sharecircleQuest == null)
                        break;

                    // For status 1, the description carries the quest's own text and, on a second
                    // line, a dictionary prefix followed by the share quest's text.
                    if (circleQuestData.status == 1)
                        m_DescLabel.text = string.Format("{0}\n{1}{2}", GetQuestDescString(circleQuest.Id), StrDictionary.GetDicByID(10567), GetQuestDescString(sharecircleQuest.Id));
                    else
                        m_DescLabel.text = GetQuestDescString(circleQuest.Id);
                    
                    // Status 1 layout: slot 0 gets this quest's award 0, slot 1 gets the share
                    // quest's award 0 with friend marker 1, and slot 2 gets this quest's award 1
                    // with extra marker 2. For example, awards [A,B] with a share award [C] show
                    // A, C, B.
                    if (circleQuestData.status == 1)
                    {
                        int _awardid = circleQuest.GetAwardIdbyIndex(0);
                        int _awardcount = circleQuest.GetAwardCountbyIndex(0);
                        if (_awardid != -1)
                        {
                            Item _item = new Item();
                            _item.DataID = _awardid;
                            m_AwardItem[0].gameObject.SetActive(true);
                            // The fifth argument is true only for a positive count, and the count
                            // is passed as text.
                            m_AwardItem[0].Init(_item, null, null, ItemSlot.OnClickOpenTips, _awardcount > 0, _awardcount.ToString(), false);
                        }

                        int _shareawardid = sharecircleQuest.GetAwardIdbyIndex(0);
                        int _shareawardcount = sharecircleQuest.GetAwardCountbyIndex(0);
                        if (_shareawardid != -1)
                        {
                            Item _item = new Item();
                            _item.DataID = _shareawardid;
                            m_AwardItem[1].gameObject.SetActive(true);
                            m_AwardItem[1].Init(_item, null, null, ItemSlot.OnClickOpenTips, _shareawardcount > 0, _shareawardcount.ToString(), false);
                            if (m_FriendAwardObj.Length >= 3 && null != m_FriendAwardObj[1])
                                m_FriendAwardObj[1].SetActive(true);
                        }

                        int awardid = circleQuest.GetAwardIdbyIndex(1);
                        int awardcount = circleQuest.GetAwardCountbyIndex(1);
                        if (awardid != -1)
                        {
                            Item _item = new Item();
                            _item.DataID = awardid;
                            m_AwardItem[2].gameObject.SetActive(true);
                            m_AwardItem[2].Init(_item, null, null, ItemSlot.OnClickOpenTips, awardcount > 0, awardcount.ToString(), false);
                            if (m_ExtraAwardObj.Length >= 3 && null != m_ExtraAwardObj[2])
                                m_ExtraAwardObj[2].SetActive(true);
                        }
                    }
                    else if (circleQuestData.status == 2)
                    {
                        // Status 2 layout: the share marker follows sharecircleQuest, which is
                        // non-null here because of the earlier break. Slot 0 gets award 0 and slot
                        // 1 gets award 1 with extra marker 1, and the share quest's own award is
                        // not shown.
                        if (null != m_ShareQuestObj)
                            m_ShareQuestObj.SetActive(null != sharecircleQuest);

                        int _awardid = circleQuest.GetAwardIdbyIndex(0);
                        int _awardcount = circleQuest.GetAwardCountbyIndex(0);
                        if (_awardid != -1)
                        {
                            Item _item = new Item();
                            _item.DataID = _awardid;
                            m_AwardItem[0].gameObject.SetActive(true);
                            m_AwardItem[0].Init(_item, null, null, ItemSlot.OnClickOpenTips, _awardcount > 0, _awardcount.ToString(), false);
                        }

                        int awardid = circleQuest.GetAwardIdbyIndex(1);
                        int awardcount = circleQuest.GetAwardCountbyIndex(1);
                        if (awardid != -1)
                        {
                            Item _item = new Item();
                            _item.DataID = awardid;
                            m_AwardItem[1].gameObject.SetActive(true);
                            m_AwardItem[1].Init(_item, null, null, ItemSlot.OnClickOpenTips, awardcount > 0, awardcount.ToString(), false);
                            if (m_ExtraAwardObj.Length >= 3 && null != m_ExtraAwardObj[1])
                                m_ExtraAwardObj[1].SetActive(true);
                        }

                     
                    }

                    // Set for every status once the share quest exists. When the status is neither
                    // 1 nor 2, the description is written but no award slot is filled, and the
                    // fallback does not run.
                    needsetdesc = true;
                }
                break;
            // The share, accept and direct modes show this quest's own description. Slot 1 gets
            // the father quest's award 1 with extra marker 1, and slot 0 gets this quest's award
            // 0.
            case OpenshareCircleItemType.OpenshareCircle_Circle_MySHARE:
            case OpenshareCircleItemType.OpenshareCircle_Circle_MyACCEPT:
            case OpenshareCircleItemType.OpenshareCircle_Circle_COMMOND:
                {
                    m_DescLabel.text = GetQuestDescString(circleQuest.Id);
                    Tab_CircleQuest fathercircleQuest = TableManager.GetCircleQuestByID(fatherQuest, 0);
                    // An unknown father id, including the default -1 from the random-quest
                    // overload, breaks out before needsetdesc. The fallback then lists this
                    // quest's own awards instead.
                    if (fathercircleQuest == null)
                        break;

                    int shareawardid = fathercircleQuest.GetAwardIdbyIndex(1);
                    int shareawardcount = fathercircleQuest.GetAwardCountbyIndex(1);
                    if (shareawardid != -1)
                    {
                        Item _item = new Item();
                        _item.DataID = shareawardid;
                        m_AwardItem[1].gameObject.SetActive(true);
                        m_AwardItem[1].Init(_item, null, null, ItemSlot.OnClickOpenTips, shareawardcount > 0, shareawardcount.ToString(), false);
                        if (m_ExtraAwardObj.Length >= 3 && null != m_ExtraAwardObj[1])
                            m_ExtraAwardObj[1].SetActive(true);
                    }

                    int _awardid = circleQuest.GetAwardIdbyIndex(0);
                    int _awardcount = circleQuest.GetAwardCountbyIndex(0);
                    if (_awardid != -1)
                    {
                        Item _item = new Item();
                        _item.DataID = _awardid;
                        m_AwardItem[0].gameObject.SetActive(true);
                        m_AwardItem[0].Init(_item, null, null, ItemSlot.OnClickOpenTips, _awardcount > 0, _awardcount.ToString(), false);
                    }

                    needsetdesc = true;
                }
                break;
            default:
                break;
        }

        // Fallback: slot i shows award i of this quest for every slot, and an id of -1 leaves that
        // slot hidden. For example, award ids [5,-1,7] show slots 0 and 2 only.
        if (!needsetdesc)
        {
            m_DescLabel.text = GetQuestDescString(circleQuest.Id);

            for (int i = 0; i < m_AwardItem.Length; ++i)
            {
                int awardid = circleQuest.GetAwardIdbyIndex(i);
                int awardcount = circleQuest.GetAwardCountbyIndex(i);

                if (awardid != -1)
                {
                    Item _item = new Item();
                    _item.DataID = awardid;
                    m_AwardItem[i].gameObject.SetActive(true);
                    m_AwardItem[i].Init(_item, null, null, ItemSlot.OnClickOpenTips, awardcount > 0, awardcount.ToString(), false);
                }
            }
        }
      

        // Re-lays out the grid after the slots' active states have changed, so the hidden slots
        // leave no gaps.
        if (null != m_ItemGrid)
            m_ItemGrid.Reposition();


        // Second pass: progress text and state widgets for each mode.
        switch (opentype)
        {
            case OpenshareCircleItemType.OpenshareCircle_Circle:
                {
                    ProtobufPacket._Quest quest = circleQuestData.quest;
                    // The item counts as the current quest only when the global quest has the same
                    // id and the circle status is 2. It is then drawn as selected; otherwise it is
                    // drawn as unselected.
                    if (quest != null && randomQuest.id == quest.id && circleQuestData.status == 2)
                    {
                        int needcount = GetQuestNeedCount(circleQuest.Id);
                        int curcount = quest.progress;
                        m_ProgressLabel.text = string.Format("{0}/{1}", curcount, needcount);
                        // Guards the slider against a need count of 0, which GetQuestNeedCount can
                        // return. For example, progress 3 against a need of 5 shows "3/5" and a
                        // slider value of 0.6; with a need of 0 the slider keeps its old value.
                        if (needcount > 0)
                        {
                            m_ProgressSlider.value = (float)curcount / (float)needcount;
                        }
                           

                        SetSelect(true);
                    }
                    else
                        SetSelect(false);
                }
                break;
            // The share label shows one of three texts: finished first, then accepted when an
            // accepter guid is present and not ulong.MaxValue, else the remaining text. The early
            // return on missing guild data also skips storing m_RandomQuest and updating the buy
            // button.
            case OpenshareCircleItemType.OpenshareCircle_Circle_MySHARE:
                {
                    m_ShareLabel.gameObject.SetActive(true);
					if(GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GuildData == null || m_ShareCircleQuest == null)
						return;
                    m_ProgressLabel.text = string.Empty;
                    if (m_ShareCircleQuest.isFinish)
                        m_ShareLabel.text = StrDictionary.GetClientDictionaryString("#{6844}");
                    else if (m_ShareCircleQuest.has_accptGuid && m_ShareCircleQuest.accptGuid != ulong.MaxValue)
                    {
                        // The accept-name label is shown only for a non-empty name. m_ShareLabel
                        // briefly gets the same text and is then overwritten on the next line.
                        m_AcceptNameLabel.gameObject.SetActive(!string.IsNullOrEmpty(m_ShareCircleQuest.acceptName));
                        m_AcceptNameLabel.text = m_ShareLabel.text = StrDictionary.GetDicByID(10317, m_ShareCircleQuest.acceptName);
						//不显示已接任务名字
						m_ShareLabel.text = StrDictionary.GetClientDictionaryString("#{6845}");
                    }
                    else
                        m_ShareLabel.text = StrDictionary.GetClientDictionaryString("#{6846}");

                }
                break;
            // Progress comes from the player's own accepted copy, looked up by shareId, not from
            // the global circle data. When that copy is missing, Init returns before m_RandomQuest
            // is stored.
            case OpenshareCircleItemType.OpenshareCircle_Circle_MyACCEPT:
                {
					if(GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GuildData == null || m_ShareCircleQuest == null)
						return;
                    ProtobufPacket._DBPlayerAcceptShareCircleQuest acceptshareCircleQuest = GameManager.PlayerDataPool.GuildData.GetAcceptShareCircleQuest(m_ShareCircleQuest.shareId);
                    if (acceptshareCircleQuest == null)
                        return;
                    m_ProgressObject.SetActive(true);
                    ProtobufPacket._Quest quest = acceptshareCircleQuest.quest;
                    if (quest != null)
                    {
                        m_AcceptNameLabel.gameObject.SetActive(!string.IsNullOrEmpty(m_ShareCircleQuest.shareName));
                        m_AcceptNameLabel.text = StrDictionary.GetDicByID(10316, m_ShareCircleQuest.shareName);

                        int needcount = GetQuestNeedCount(circleQuest.Id);
                        int curcount = quest.progress;
                        m_ProgressLabel.text = StrDictionary.GetDicByID(7445, curcount, needcount);
                        m_ProgressSlider.value = (float)curcount / (float)needcount;

                        // Going shows the GoTo button and Finish shows the finished label; any
                        // other status leaves both hidden.
                        switch ((Games.GlobeDefine.QuestStatus)quest.status)
                        {
                            case Games.GlobeDefine.QuestStatus.Going:
                                m_GoToBtn.SetActive(true);
                                break;
                            case Games.GlobeDefine.QuestStatus.Finish:
                                m_ShareLabel.gameObject.SetActive(true);
                                m_ShareLabel.text = StrDictionary.GetClientDictionaryString("#{6844}");
                                break;
                        }
                    }
                }
                break;
            // Shows only the select object, with the progress text cleared.
            case OpenshareCircleItemType.OpenshareCircle_Circle_COMMOND:
                m_ProgressLabel.text = string.Empty;
                m_SelectObj.SetActive(true);
                break;
            default:
                break;
        }

        // Reached only when no branch above returned early.
        m_RandomQuest = randomQuest;

        // 小锤补偿
        if (randomQuest != null && circleQuestData.quest != null && circleQuestData.quest.id != -1
            && randomQuest.id == circleQuestData.quest.id
            && circleQuestData.status == 2 && circleQuestData.quest.status == 1 && opentype == OpenshareCircleItemType.OpenshareCircle_Circle)
        {
            // The buy-complete button appears only for a Circle-mode item that is the current
            // quest, with circle status 2, quest status 1 and a positive CompleteCost. The effect
            // additionally needs the pack to hold at least CompleteCost of item 1370; for example,
            // a cost of 3 lights the effect with 5 held but not with 2.
            if (m_BuyEffect != null)
            {
                if (circleQuest.CompleteCost > 0 && GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1370) >= circleQuest.CompleteCost)
                    m_BuyEffect.SetActive(true);
                else
                    m_BuyEffect.SetActive(false);
            }
            if (m_BuyBtnObj != null)
                m_BuyBtnObj.SetActive(circleQuest.CompleteCost > 0);
        }
        else
        {
            if (m_BuyEffect != null)
                m_BuyEffect.SetActive(false);
            if (m_BuyBtnObj != null)
                m_BuyBtnObj.SetActive(false);
        }
    } //Init(ProtobufPacket._DBRandomCircleQuest randomQuest, OpenshareCircleItemType opentype)


    /// <summary>
    /// Returns how many units the quest needs, starting from 1 and using need parameter 0 when it
    /// is positive. The listed click-to-complete classes are forced back to 1, and the
    /// refreshable-shop classes use need parameter 1 as it is. For example, a parameter 0 of 10
    /// with class UseHonor gives 1, and a missing row gives 1.
    /// </summary>
    public static int GetQuestNeedCount(int id)
    {
        Tab_CircleQuest circleQuest = TableManager.GetCircleQuestByID(id, 0);
        int needCount = 1;

        if (circleQuest == null)
            return needCount;

        if (circleQuest.GetNeedParambyIndex(0) > 0)
            needCount = circleQuest.GetNeedParambyIndex(0);

        // 点击后直接完成
        if (circleQuest.ClassId == (int)TutorialQuestClassId.UseItemToCity ||
            circleQuest.ClassId == (int)TutorialQuestClassId.GetAppointSendCashAward ||
            circleQuest.ClassId == (int)TutorialQuestClassId.OpenPresentShop ||
            
            circleQuest.ClassId == (int)TutorialQuestClassId.BuyTongCount ||

            circleQuest.ClassId == (int)TutorialQuestClassId.UpdateSoul ||
            circleQuest.ClassId == (int)TutorialQuestClassId.UseHonor)
        {
            needCount = 1;
        }
        // 点击一次需求1加1
        else if (circleQuest.ClassId == (int)TutorialQuestClassId.RefreshableExchangeShop ||
            circleQuest.ClassId == (int)TutorialQuestClassId.MysterySalesRefreshableExchangeShop ||
            circleQuest.ClassId == (int)TutorialQuestClassId.RefreshableExchangeShopAll)
        {
            // Not clamped, so this can return 0 or less when the table holds such a value.
            needCount = circleQuest.GetNeedParambyIndex(1);
        }
        return needCount;
    }

    /// <summary>
    /// A share item takes precedence: it sends an accept for shareId, but only while the player is
    /// in a guild. Otherwise a stored random quest is selected by its id, and with neither set the
    /// click does nothing. The tutorial is advanced only after a packet has been sent.
    /// </summary>
    public void OnSelectClick()
    {
        if (m_ShareCircleQuest != null)
        {
            if (!Guild.InGuild())
                return;
            CG_CIRCLE_QUEST_SELECT_PAK packet = new CG_CIRCLE_QUEST_SELECT_PAK();
            packet.data.op = CircleQuestSelectType.CQST_Accept_Share;
            packet.data.id = m_ShareCircleQuest.shareId;
            packet.SendPacket();
            UpdateTutorial();
        }
        else if (m_RandomQuest != null)
        {
            CG_CIRCLE_QUEST_SELECT_PAK packet = new CG_CIRCLE_QUEST_SELECT_PAK();
            packet.data.op = CircleQuestSelectType.CQST_Select;
            packet.data.id = m_RandomQuest.id;
            packet.SendPacket();
            UpdateTutorial();
        }
    }
    /// <summary>
    /// Claims the award for the stored quest id; nothing is sent before Init has stored a quest.
    /// </summary>
    public void OnAwardClick()
    {
        if (m_RandomQuest != null)
        {
            CG_CIRCLE_QUEST_AWARD_PAK packet = new CG_CIRCLE_QUEST_AWARD_PAK();
            packet.data.type = CircleQuestAwardType.CQAT_Award;
            packet.data.id = m_RandomQuest.id;
            packet.SendPacket();
        }
    }

    /// <summary>
    /// Reads the global data again, hides the GoTo button and both share buttons, then sets the
    /// widgets for one of two states. Selected shows progress and picks award, going or neither
    /// from CircleQuestTool.GetQuest()'s status; unselected shows the select object when the circle
    /// status is 1 and the mask otherwise.
    /// </summary>
    void SetSelect(bool select)
    {
        ProtobufPacket._CircleQuest circleQuestData = CircleQuestTool.GetData();
        if (circleQuestData == null)
            return;
        
        m_GoToBtn.SetActive(false);
        m_Share2GuildButton.SetActive(false);
        m_Share2GuildButtonGray.SetActive(false);

        if (select == true)
        {
            m_ProgressObject.SetActive(true);
            m_MaskObj.SetActive(false);

            ProtobufPacket._Quest quest = CircleQuestTool.GetQuest();
            // This return skips hiding m_SelectObj further down; Init's earlier HideAll has
            // already hidden it.
            if (quest == null)
                return;

            if (quest.status == 2)
            {
                m_AwardObj.SetActive(true);
                m_GoingObj.SetActive(false);
            }
            else if (quest.status == 1)
            {
                m_GoingObj.SetActive(true);
                m_AwardObj.SetActive(false);
                m_GoToBtn.SetActive(true);
                // Exactly one of the two share buttons is shown, chosen by guild membership.
                m_Share2GuildButton.SetActive(Guild.InGuild());
                m_Share2GuildButtonGray.SetActive(!Guild.InGuild());
            }
            else
            {
                m_AwardObj.SetActive(false);
                m_GoingObj.SetActive(false);
            }

            m_SelectObj.SetActive(false);
        }
        else
        {
            m_ProgressObject.SetActive(false);

            if (circleQuestData.status == 1)
            {
                m_SelectObj.SetActive(true);
                m_MaskObj.SetActive(false);
            }
            else
            {
                m_SelectObj.SetActive(false);
                m_MaskObj.SetActive(true);
            }

            m_AwardObj.SetActive(false);
            m_GoingObj.SetActive(false);
        }
    }

    /// <summary>
    /// Asks for confirmation; DelOnQuitConfirm runs only when it is confirmed.
    /// </summary>
    public void OnQuitClick()
    {
        MessageBoxController.OpenOKCancel(6526, -1, DelOnQuitConfirm);
    }
    public void DelOnQuitConfirm()
    {
        CG_CIRCLE_QUEST_SELECT_PAK packet = new CG_CIRCLE_QUEST_SELECT_PAK();
        packet.data.op = CircleQuestSelectType.CQST_Quit;
        // Quit names no quest, so the id is -1.
        packet.data.id = -1;
        packet.SendPacket();
    }

    /// <summary>
    /// Every check runs inside the callback, so it applies to the state at the moment of
    /// confirmation. Only a non-share item with a stored quest can share, and only while in a guild
    /// with a circle status of 2. After sending, the root is flagged as the player's own share.
    /// </summary>
    public void OnShareClick()
    {
        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(6737), string.Empty, () =>
        {

            ProtobufPacket._CircleQuest circleQuestData = CircleQuestTool.GetData();
            if (circleQuestData == null)
                return;

            if (!Guild.InGuild())
                return;

            if (m_ShareCircleQuest != null || m_RandomQuest == null)
                return;

            ProtobufPacket._Quest quest = circleQuestData.quest;

            if (quest != null && circleQuestData.status == 2)
            {
                CG_CIRCLE_QUEST_SELECT_PAK packet = new CG_CIRCLE_QUEST_SELECT_PAK();
                packet.data.op = CircleQuestSelectType.CQST_Share;
                packet.data.id = m_RandomQuest.id;
                packet.SendPacket();
                if (CircleQuestRoot.Ins != null)
                    CircleQuestRoot.Ins.IsMyShare = true;
            }

        }, null, StrDictionary.GetDicByID(6735), StrDictionary.GetDicByID(6736));
    }

    /// <summary>
    /// Shown in place of the share button when the player is not in a guild.
    /// </summary>
    public void OnShareDisabledClick()
    {
        Utils.CenterNotice(7444, false);
    }

    /// <summary>
    /// Builds the dictionary key from the row's DicId, so DicId 5012 gives "#{5012}". The awakening
    /// classes format a rarity string from need parameter 0 plus parameter 1, and
    /// CardAffinityDensityItem formats an item rarity string plus parameter 1. All other classes
    /// pass parameter 0 alone, and a missing row gives an empty string.
    /// </summary>
    public static string GetQuestDescString(int id)
    {
        Tab_CircleQuest circleQuest = TableManager.GetCircleQuestByID(id, 0);

        if (circleQuest == null)
            return string.Empty;

        string _descID = "#{" + circleQuest.DicId.ToString() + "}";

        switch ((TutorialQuestClassId)circleQuest.ClassId)
        {
            case TutorialQuestClassId.GetTongAwakeningItem:
            case TutorialQuestClassId.GetCommonAwakeningItem:
                return StrDictionary.GetClientDictionaryString(_descID, Utils.GetAwakeningItemRareString(circleQuest.GetNeedParambyIndex(0)), circleQuest.GetNeedParambyIndex(1));
            case TutorialQuestClassId.CardAffinityDensityItem:
                return StrDictionary.GetClientDictionaryString(_descID, Utils.GetItemRareString(circleQuest.GetNeedParambyIndex(0)), circleQuest.GetNeedParambyIndex(1));
        }

        return StrDictionary.GetClientDictionaryString(_descID, circleQuest.GetNeedParambyIndex(0));

    }

    /// <summary>
    /// Circle mode jumps by the GainId of the global current quest, not m_RandomQuest, and only for
    /// non-share items when the circle status is 2. MyACCEPT mode jumps for the accepted copy while
    /// it is Going. Both close DailyCircleRoot in the jump callback, and the other modes do
    /// nothing.
    /// </summary>
    public void OnCircleQuestGoToClick()
    {
        switch (_openType)
        {
            case OpenshareCircleItemType.OpenshareCircle_Circle:
                {
                    if (m_ShareCircleQuest != null || m_RandomQuest == null)
						return;
                    var circleQuestData = CircleQuestTool.GetData();
                    if (circleQuestData == null)
                        return;
                    var quest = circleQuestData.quest;

                    if (quest != null && circleQuestData.status == 2)
                    {
                        Tab_CircleQuest circleQuest = TableManager.GetCircleQuestByID(quest.id, 0);
                        if (circleQuest != null)
                        {
                            ItemGain.ItemGainJumpByGainId(circleQuest.GainId, () =>
                            {
                                UIManager.CloseUI(UIInfo.DailyCircleRoot);
                            }
                        );

                        }
                    }
                }
                break;
            case OpenshareCircleItemType.OpenshareCircle_Circle_MyACCEPT:
                {
					if(GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GuildData == null || m_ShareCircleQuest == null)
						return;
                    ProtobufPacket._DBPlayerAcceptShareCircleQuest acceptshareCircleQuest = GameManager.PlayerDataPool.GuildData.GetAcceptShareCircleQuest(m_ShareCircleQuest.shareId);
                    if (acceptshareCircleQuest == null)
                        return;
                    // Shows the progress object again as a side effect of the click, before
                    // checking the quest status.
                    m_ProgressObject.SetActive(true);
                    ProtobufPacket._Quest quest = acceptshareCircleQuest.quest;
                    if (quest != null && quest.status == (int)QuestStatus.Going)
                    {
                        Tab_CircleQuest circleQuest = TableManager.GetCircleQuestByID(quest.id, 0);
                        if (circleQuest != null)
                        {
                            ItemGain.ItemGainJumpByGainId(circleQuest.GainId, () =>
                            {
                                UIManager.CloseUI(UIInfo.DailyCircleRoot);
                            }
                        );
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Runs only when the tutorial widget is assigned and active itself. It shows the first
    /// loop-quest tutorial step over that widget, using the widget's size.
    /// </summary>
    public void UpdateTutorial()
    {
        if (_tutorialWidget == null || !_tutorialWidget.gameObject.activeSelf)
            return;

        TutorialRoot.ShowTutorial(
            TutorialGroup.LOOPQUEST,
            (int)TutorialLoopQuestStep.FirstStep,
            _tutorialWidget.gameObject,
            _tutorialWidget.width,
            _tutorialWidget.height);

    }

    /// <summary>
    /// Moves the loop-quest tutorial forward: from the first step to the share step over the share
    /// widget, and from the share step to the end. Any other step does nothing.
    /// </summary>
    public void OnMaskWholeClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.LOOPQUEST, (int)TutorialLoopQuestStep.FirstStep))
            TutorialRoot.ShowTutorial(
                TutorialGroup.LOOPQUEST,
                (int)TutorialLoopQuestStep.ShareQuestStep,
                 _tutorialShareWidget.gameObject,
                 _tutorialShareWidget.width,
                 _tutorialShareWidget.height);
        else if (TutorialRoot.IsGroupStep(TutorialGroup.LOOPQUEST, (int)TutorialLoopQuestStep.ShareQuestStep))
            TutorialRoot.TutorialOver();
    }

    /// <summary>
    /// Checks the stored quest, its row and a non-negative CompleteCost, then the count of item
    /// 1370 against that cost. A shortfall shows a notice and stops. A cost of 0 passes every check
    /// and goes on to the confirmation.
    /// </summary>
    public void OnBuyCompleteClick()
    {
        if (m_RandomQuest == null)
            return;

        Tab_CircleQuest tabQuest = TableManager.GetCircleQuestByID(m_RandomQuest.id, 0);
        if (tabQuest == null)
            return;
        if (tabQuest.CompleteCost < 0)
            return;

        int itemCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1370);
        if (itemCount < tabQuest.CompleteCost)
        {
            Utils.CenterNotice(12495);
            return;
        }
        ShowBuyCompleteConfirm();
    }

    /// <summary>
    /// Repeats the lookups itself instead of relying on the caller. It shows the cost in the
    /// confirmation text, and on confirm sends a buy-complete packet with no quest id set.
    /// </summary>
    void ShowBuyCompleteConfirm()
    {
        if (m_RandomQuest == null)
            return;

        Tab_CircleQuest tabQuest = TableManager.GetCircleQuestByID(m_RandomQuest.id, 0);
        if (tabQuest == null)
            return;
        if (tabQuest.CompleteCost < 0)
            return;

        string _content = StrDictionary.GetDicByID(12496, tabQuest.CompleteCost);
        MessageBoxController.OpenOKCancel(_content, string.Empty, () =>
            {
				CG_CIRCLE_QUEST_SELECT_PAK packet = new CG_CIRCLE_QUEST_SELECT_PAK();
                packet.data.op = CircleQuestSelectType.CQST_Buy_Complete;
                packet.SendPacket();
            }
        );
    }

}
