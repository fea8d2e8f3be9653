/*
 * Shows the result of a team card draw. The window receives a member list through UIManager and
 * fills one card slot per member whose Guid is not ulong.MaxValue. Each DrawCardTeamCardItem looks
 * the member's card up in the card, character model and base attribute tables, then lays out the
 * painting from a paint table row. The window keeps a static instance that is set in Awake and
 * cleared in OnDestroy, and OnShow needs it before it can call Init. Sharing hides chosen objects
 * in OnShareBegin, remembers which were visible, and restores exactly those in OnShareEnd.
 */
using UnityEngine;
using System.Collections.Generic;

using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

using ProtobufPacket;
using MapCenterFacilityWindow;


/// <summary>
/// One card slot in the team result; Init or InitTutorial must run before the slot shows any data,
/// and both store the member so the head-texture callback knows the slot was filled.
/// </summary>
public class DrawCardTeamCardItem : MonoBehaviour
{
    public UITexture m_CardTexture;

    /// <summary>
    /// 卡牌稀有度图标
    /// </summary>
    public UISprite m_RareIcon;

    /// <summary>
    /// 星级显示
    /// </summary>
    public GameObject[] m_StarSprite;

    public UISprite m_MemberIcon;
    public UITexture m_MemberTexture;
    public UILabel m_MemberNameLabel;

	public UISprite m_bg;
	public UILabel m_cardName;

    /// <summary>
    /// Set by Init or InitTutorial; while it is still null, OnLoadTextureFinish does nothing.
    /// </summary>
    private _DrawCardMember m_Member;
    //流光效果
    public GameObject _tweenObj;
    public UISprite _headFrame; 

    //自定义
    public float mCustomFactor = 1f;

    /// <summary>
    /// Stops at the first missing table row (card, model or base attribute) and leaves the rest of
    /// the slot unchanged; the model and base attribute ids come from the Card built below, so that
    /// step must come first.
    /// </summary>
    public void Init(_DrawCardMember member)
    {
        if (member == null) { return; }

        // A Card is built from the proto card so the model id, base attribute id, rarity and star
        // count can be read from it.
        Card card = new Card();
        card.BuildFromProtoCard(member.GetCard, GC_CARD_UPDATE.UPDATETYPE.NONE);

        //卡牌
        Tab_Card tabCard = TableManager.GetCardByID(card.CardId, 0);
        if (tabCard == null) { return; }

        //卡牌模型
        Tab_CharModel tabCharModel = TableManager.GetCharModelByID(card.GetCharModelId(), 0);
        if (tabCharModel == null) { return; }

        Tab_RoleBaseAttr tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(card.GetRoleBaseId(), 0);
        if (tabRoleBaseAttr == null) { return; }
        //卡牌图片
        AssetManager.SetTexture(m_CardTexture, tabCharModel.Painting);

        // Resizes, moves and scales the painting just set; a PaintNormCfg of -1 leaves the texture
        // at its prefab layout.
        SetTextureWithBorder(tabCharModel.PaintNormCfg);

        HeadFrameHandler.UpdateHeadFrameUI(_headFrame, member.HeadFrame);

		m_cardName.text = tabRoleBaseAttr.Name;
		// The background sprite name is a fixed prefix, a literal 0 and then the rarity, so rarity
		// 3 gives a name ending in _Q_03.
		m_bg.spriteName = string.Format("DrawNewT_TeamS_Q_0{0}",card.GetRare());
        //卡牌稀有度图标
        m_RareIcon.spriteName = CardTool.GetCardRareIconName(tabCard.Rare);

        //卡牌星级
        for (int i = 0; i < m_StarSprite.Length; i++)
        {
            // Stars light up from the left: with Star 3 and five sprites, indices 0 to 2 are
            // active and 3 to 4 are hidden; stars beyond the array length are not shown.
            m_StarSprite[i].SetActive(i < card.Star);
        }

        //队员名称
        m_MemberNameLabel.text = member.Name;
        m_Member = member;

        //队员头像
        m_MemberIcon.gameObject.SetActive(true);
        m_MemberTexture.gameObject.SetActive(true);
        // The icon sprite and the texture are both shown while the head image loads;
        // OnLoadTextureFinish then hides the sprite so the loaded texture takes its place.
        LoadTextureController.LoadTexture(member.Icon, LoadTextureController.BucketType.Head, m_MemberTexture, m_MemberIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);

        // Only the logged-in player's own slot turns on the shimmer object.
        if (LoginData.user != null && member.Guid == LoginData.user.guid)
        {
            if (_tweenObj != null)
            {
                _tweenObj.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Runs when the head texture load ends and ignores bSucc; the this == null check uses Unity's
    /// destroyed-object comparison, so a slot destroyed before the load returns is skipped.
    /// </summary>
    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (m_Member == null) { return; }
        if (this == null) { return; }
        if (m_MemberTexture == null) { return; }
        m_MemberIcon.gameObject.SetActive(false);
    }

	//新手引导用
    public void InitTutorial(_DrawCardMember member)
    {
        // The tutorial variant reads the card id and star count straight from the proto card and
        // reaches the character model through the first base attribute step of the card row,
        // without building a Card.
        if (member == null) { return; }

        //卡牌
        Tab_Card tabCard =  TableManager.GetCardByID(member.GetCard.CardId , 0);
        if (tabCard == null) { return; }

		Tab_RoleBaseAttr tabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(tabCard.GetRoleBaseIDStepbyIndex(0), 0);
		if (tabRoleBaseAttr == null)
			return;
		//卡牌模型
		Tab_CharModel tabCharModel =  TableManager.GetCharModelByID(tabRoleBaseAttr.CharModelID , 0);
        if (tabCharModel == null) { return; }

        //卡牌图片
        AssetManager.SetTexture(m_CardTexture, tabCharModel.Painting);

        //卡牌稀有度图标
        m_RareIcon.spriteName = CardTool.GetCardRareIconName(tabCard.Rare);

        //卡牌星级
        for (int i = 0; i < m_StarSprite.Length; i++)
        {
            m_StarSprite[i].SetActive(i < member.GetCard.Star);
        }

        //队员名称
        m_MemberNameLabel.text = member.Name;
        m_Member = member;

        //队员头像
        m_MemberIcon.gameObject.SetActive(true);
        // The head is a fixed sprite here and the texture stays hidden, so no image is loaded and
        // OnLoadTextureFinish is not called.
        m_MemberIcon.spriteName = "Photo_single_1";
        m_MemberTexture.gameObject.SetActive(false);       
    }

	/// <summary>
	/// Applies the team-draw layout from the PaintNormCfg row: size, local offset, the four
	/// borders, and a uniform scale of mCustomFactor times TeamDrawCardScale (for example, 1 × 0.8
	/// gives 0.8 on every axis). Nothing changes when normcfg is -1 or the row is missing.
	/// </summary>
	public void SetTextureWithBorder(int normcfg)
	{
		if (normcfg != -1)
		{
			Tab_PaintNormCfg p = TableManager.GetPaintNormCfgByID(normcfg, 0);
			float factor = mCustomFactor;
			if (p == null)
				return;
			
			float distFactor = mCustomFactor * p.TeamDrawCardScale;
			
			m_CardTexture.SetDimensions(p.Width, p.Height);
			// The position starts at zero, so the table offsets are absolute local coordinates and
			// are not added to the prefab position.
			Vector3 pos = Vector3.zero;
			pos.x += p.TeamDrawCardX;
			pos.y += p.TeamDrawCardY;
			
			m_CardTexture.transform.localPosition = pos;
			// The border components are x for left, y for bottom, z for right and w for top.
			Vector4 vbr = m_CardTexture.border;
			vbr.x = p.TeamDrawCardLeft;
			vbr.z = p.TeamDrawCardRight;
			vbr.y = p.TeamDrawCardBottom;
			vbr.w = p.TeamDrawCardTop;
			m_CardTexture.border = vbr;
			factor = distFactor;
			m_CardTexture.gameObject.transform.localScale = factor * Vector3.one;
		}
	}

}

/// <summary>
/// 组队抽卡结果UI
/// </summary>
public class DrawCardTeamWindow : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; OnShow and outside callers reach the open window
    /// through it and get null when the window is closed.
    /// </summary>
    private static DrawCardTeamWindow m_Instance = null;

    //队友信息
    public DrawCardTeamCardItem[] m_CardItem;
    public GameObject m_PaperBtn;
    public LuckyGiftIcon giftIcon;

    /// <summary>
    /// Holds the last list from Init or UpdateMember; the paper button and the leader check read
    /// it.
    /// </summary>
    private List<_DrawCardMember> m_MemberList;

    public GameObject[] m_shareHideList;
    /// <summary>
    /// Runs parallel to m_shareHideList and records which objects OnShareBegin hid, so that
    /// OnShareEnd re-enables only those.
    /// </summary>
    bool[] m_isVisibleShareObjs;
    

    public static DrawCardTeamWindow Instance
    {
        get { return m_Instance; }
    }
    
    /// <summary>
    /// Opens the window through UIManager and passes the list as the param that OnShow later
    /// receives.
    /// </summary>
    public static void Show(List<_DrawCardMember> memberList)
    {
        UIManager.ShowUI(UIInfo.DrawCardTeamResult, OnShow, memberList);
    }

    private void Awake()
    {
        m_Instance = this;
    }

    private void OnDestroy()
    {
        m_Instance = null;
        m_MemberList = null;
        if(GameManager.PlayerDataPool.DrawCardData != null)
        {
            GameManager.PlayerDataPool.DrawCardData.HavenewDrawCardGift = false;
        }
    }

    /// <summary>
    /// Runs after the UI loads and needs Awake to have set the instance first. The param is cast
    /// with as, so a value of another type arrives as null and Init returns.
    /// </summary>
    private static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null) { return; }
        if (param == null) { return; }
        List<_DrawCardMember> memberList = param as List<_DrawCardMember>;

		FriendRecommendRoot.ShowTEAM_TEAM_DRAW_CARD2(memberList);

        m_Instance.Init(memberList);
    }

    /// <summary>
    /// Fills slots in order, skipping null entries; members whose Guid is ulong.MaxValue take no
    /// slot. j counts filled slots, so for members [A, empty, B], A goes to slot 0 and B to slot 1,
    /// and unused slots are left as they are.
    /// </summary>
    private void Init(List<_DrawCardMember> memberList)
    {
        if( memberList == null) { return;}
        m_MemberList = memberList;
        //初始化卡牌
        for (int i = 0 , j = 0 ; i < memberList.Count && j < m_CardItem.Length; i ++ )
        {
            if (memberList[i] == null) { continue; }
            if (memberList[i].Guid != ulong.MaxValue)
            {
                m_CardItem[j].Init(memberList[i]);
                j++;
            }
            // When the logged-in player is among the members, the lucky gift button is refreshed.
            if (LoginData.user != null && memberList[i].Guid == LoginData.user.guid)
            {
                Card card = new Card();
                card.BuildFromProtoCard(memberList[i].GetCard, GC_CARD_UPDATE.UPDATETYPE.NONE);
                RefreshLuckyGiftBtn();
            }
        }

        // The paper button shows for everyone except the room leader; the check reads
        // m_MemberList, so it must run after the assignment above.
        m_PaperBtn.SetActive(!IsPlayerRoomLeader());
        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.ShowQuitAdvanceTop();
        }
    }

    /// <summary>
    /// Shows the gift icon only while the draw card data flags a new gift, and refreshes it only
    /// then; OnDestroy clears that flag.
    /// </summary>
    public void RefreshLuckyGiftBtn()
    {
        giftIcon.gameObject.SetActive(GameManager.PlayerDataPool.DrawCardData.HavenewDrawCardGift);
        if (GameManager.PlayerDataPool.DrawCardData.HavenewDrawCardGift)
        {
            giftIcon.RefreshLuckyGiftBtn();
        }
    }

    /// <summary>
    /// Replaces the stored list without redrawing the slots, so only the paper button and the
    /// leader lookup see the new list.
    /// </summary>
    public void UpdateMember(List<_DrawCardMember> memberList)
    {
        if (memberList == null) { return; }
        m_MemberList = memberList;
    }

    public void HandleControllerClose()
    {
        UIManager.CloseUI(UIInfo.DrawCardTeamResult);
    }

    /// <summary>
    /// Opens the paper window once for each member flagged as leader.
    /// </summary>
    public void OnPaperClick()
    {
        if (m_MemberList == null) { return; }

        for (int i = 0; i < m_MemberList.Count; i++)
        {
            if (m_MemberList[i] == null) { continue; }
            if (m_MemberList[i].IsLeader)
            {
                DrawCardPaperWindow.Show(m_MemberList[i]);
            }
        }
    }

    /// <summary>
    /// The first non-null member flagged as leader decides the result: true only if its Guid
    /// matches the logged-in user. If there is no leader, the result is false.
    /// </summary>
    private bool IsPlayerRoomLeader()
    {
        if (LoginData.user == null) { return false; }

        for (int i = 0; i < m_MemberList.Count; i++)
        {
            if (m_MemberList[i] == null) { continue; }
            if (m_MemberList[i].IsLeader)
            {
                return LoginData.user.guid == m_MemberList[i].Guid;
            }
        }

        return false;
    }

    /// <summary>
    /// Builds member share data only for team draws, taking members from the draw card data pool
    /// rather than from m_MemberList and skipping null and ulong.MaxValue entries; for other draw
    /// types, no members are added.
    /// </summary>
    public void OnShare()
    {
        Games.GlobeDefine.DrawCardType dcType = GameManager.PlayerDataPool.DrawCardData.GetDrawCardType();
        ShareController.ShareBoardPreInfo m_info = new ShareController.ShareBoardPreInfo();
        if (dcType == DrawCardType.Team)
        {
            m_info.shareBoardType = ShareController.ShareBoardType.TeamResult;
            List<_DrawCardMember> memberList = GameManager.PlayerDataPool.DrawCardData.GetMembers();
            if (memberList != null)
            {
                for (int i = 0; i < memberList.Count; i++)
                {
                    _DrawCardMember member = memberList[i];
                    if (member == null)
                    {
                        continue;
                    }
                    if (member.Guid == ulong.MaxValue)
                    {
                        continue;
                    }
                    ShareController.ShareBoardPreInfo.TeamMember teanMember = new ShareController.ShareBoardPreInfo.TeamMember();

                    teanMember.guid = member.Guid.ToString();
                    teanMember.cardId = member.GetCard.CardId;
                    teanMember.icon = member.Icon;
                    teanMember.level = member.Level;
                    teanMember.name = member.Name;
                    teanMember.card = member.GetCard;
                    teanMember.headFrame = member.HeadFrame;
                    // A shared member gets a dictionary tag when its card row has rarity 4, and an
                    // empty tag otherwise or when the row is missing.
                    Tab_Card card = TableManager.GetCardByID(member.GetCard.CardId, 0);
                    if (card == null)
                    {
                        teanMember.tag = string.Empty;
                    }
                    else if (dcType == DrawCardType.Leader)
                    {
                        if (member.IsLeader && card.Rare == 4)
                        {
                            teanMember.tag = StrDictionary.GetDicByID(9908);
                        }
                        else
                        {
                            teanMember.tag = string.Empty;
                        }
                    }
                    else if (card.Rare == 4)
                    {
                        teanMember.tag = StrDictionary.GetDicByID(9908);
                    }
                    else
                    {
                        teanMember.tag = string.Empty;
                    }
                    m_info.MemerList.Add(teanMember);
                }
            }
        }
        // OnShareBegin and OnShareEnd are passed to the share window as its begin and end
        // callbacks.
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_DRAWCARD_TEAM,m_info);
    }

    /// <summary>
    /// Hides every visible entry of m_shareHideList and records its earlier state; the state array
    /// is allocated once, at the list's length, on first use. It also switches the controller to
    /// its share state and hides the friend recommendation root.
    /// </summary>
    void OnShareBegin()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            if (m_isVisibleShareObjs == null)
            {
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }
            for (int i = 0; i < m_shareHideList.Length; i++)
            {
                if (m_shareHideList[i] != null)
                {
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
                    if (m_isVisibleShareObjs[i])
                    {
                        m_shareHideList[i].SetActive(false);
                    }
                }
                else
                {
                    m_isVisibleShareObjs[i] = false;
                }
            }
        }
        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.OnShareBegin();
            DrawCardController.Instance.SetTopUIState(true);
        }
		if (FriendRecommendRoot.Ins != null)
		{
			FriendRecommendRoot.Ins.gameObject.SetActive(false);
		}
    }

    /// <summary>
    /// Reverses OnShareBegin: re-shows only the entries that were visible before, then restores the
    /// controller and the friend recommendation root.
    /// </summary>
    void OnShareEnd()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            for (int i = 0; i < m_isVisibleShareObjs.Length; i++)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }
        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.OnShareEnd();
        }
		if (FriendRecommendRoot.Ins != null)
		{
			FriendRecommendRoot.Ins.gameObject.SetActive(true);
		}
    }
}
