/*
 * Shows a draw-card member's portrait, name, level, leader marker and paper counts, and lets the
 * viewer add paper for them. Show with a member passes it through UIManager and OnShow calls
 * Init(member), which enables adding; Show without one builds a member from the logged-in user and
 * the player's draw card data with adding disabled. InitWindow fills every widget from m_Member.
 * Clicking a paper item sends CG_DRAWCARD_PAPER_PAK and remembers the item for SetItemBtnState,
 * and UpdateRoom swaps in the room leader and redraws.
 */
using UnityEngine;
using ProtobufPacket;

public class DrawCardPaperWindow : MonoBehaviour
{
    private static DrawCardPaperWindow m_Instance = null;
    public static DrawCardPaperWindow Instance { get { return m_Instance; } }

    //成员头像
    public UISprite m_MemberIcon;
    public UITexture m_MemberTexture;
    public UISprite m_MemberHeadFrame;
    //成员名称
    public UILabel m_MemberName;

    public DrawCardPaperItem[] m_PaperItem;

    public GameObject m_leaderObj;

    public UILabel m_levelLabel;
    public UILabel m_title;

    _DrawCardMember m_Member;

    /// <summary>
    /// True only for a member passed in; the self view leaves it false, so item clicks send
    /// nothing.
    /// </summary>
    private bool m_CanAddPaper = false;

    /// <summary>
    /// The clicked item awaiting SetItemBtnState; cleared once marked.
    /// </summary>
    private DrawCardPaperItem _curClickItem = null;

    public static void Show(_DrawCardMember member)
    {
        UIManager.ShowUI(UIInfo.DrawCardPaper, OnShow, member);
    }

    public static void Show()
    {
        UIManager.ShowUI(UIInfo.DrawCardPaper, OnShow, null);
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
        m_Member = null;
    }

    static void OnShow(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
            return;

        // A null parameter means the self view built from login and player data.
        if (param == null)
        {
            m_Instance.Init();
            return;
        }

        // A non-null parameter that is not a _DrawCardMember leaves the window unfilled.
        _DrawCardMember member = param as _DrawCardMember;
        if (member != null && m_Instance != null)
        {
            m_Instance.Init(member);
        }
    }

    void Init(_DrawCardMember member)
    {
        if (member == null)
            return;

        m_Member = member;
        m_CanAddPaper = true;
        InitWindow();
    }

    void Init()
    {
        // If any source is missing the window stays unfilled.
        if (LoginData.user == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.DrawCardData == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.DrawCardData.ProtoDrawCard == null)
            return;

        // The self view reuses _DrawCardMember so InitWindow serves both views.
        m_Member = new _DrawCardMember();
        m_Member.Icon = LoginData.user.icon;
        m_Member.PaperCount = GameManager.PlayerDataPool.DrawCardData.ProtoDrawCard.PaperCount;
        m_Member.HeadFrame = LoginData.user.headframe;
        m_Member.Guid = LoginData.user.guid;
        m_Member.Name = LoginData.user.name;
        m_Member.Level = LoginData.user.level;
        m_Member.IsLeader = false;
        m_CanAddPaper = false;
        InitWindow();
    }

    void InitWindow()
    {
        if (m_Member == null)
            return;

        /// <summary> 加载头像 </summary>
        LoadTextureController.LoadTexture(m_Member.Icon, LoadTextureController.BucketType.Head,
            this.m_MemberTexture, m_MemberIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);

        HeadFrameHandler.UpdateHeadFrameUI(m_MemberHeadFrame, m_Member.HeadFrame);

        /// <summary> 加载玩家名称 </summary>
        if (m_MemberName != null)
            m_MemberName.text = m_Member.Name;

        if (m_levelLabel != null)
            m_levelLabel.text = m_Member.Level.ToString();

        if (m_leaderObj != null)
        {
            m_leaderObj.SetActive(m_Member.IsLeader);
        }

        if(m_title != null)
        {
            // The title string depends on whether the shown member is the logged-in user.
            if(m_Member.Guid == LoginData.user.guid)
            {
                m_title.text = StrDictionary.GetDicByID(9734);
            }
            else
            {
                m_title.text = StrDictionary.GetDicByID(9735);
            }
        }
        // With 4 items and 3 counts, items 0 to 2 are filled and item 3 keeps its previous
        // content.
        for (int i = 0; i < m_PaperItem.Length && i < m_Member.PaperCount.Count; i++)
        {
                m_PaperItem[i].Init(i, m_Member.PaperCount[i]);
        }
    }

    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (m_Member == null)
            return;

        // Unity's overloaded == makes this true for a destroyed window, so a late callback stops
        // here.
        if (this == null)
            return;

        if (m_MemberTexture == null)
            return;

        // The fallback sprite is hidden whether or not the load reported success.
        m_MemberIcon.gameObject.SetActive(false);
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.DrawCardPaper, false);
    }
    public void HandlePaperItemClick(int nIndex, DrawCardPaperItem item)
    {
        if (m_Member == null || !m_CanAddPaper)
            return;

        // The request names the member by guid and the paper by index.
        CG_DRAWCARD_PAPER_PAK packet = new CG_DRAWCARD_PAPER_PAK();
        packet.data.PlayerGuid = m_Member.Guid;
        packet.data.PaperIndex = nIndex;
        packet.SendPacket();
        // Remembered so SetItemBtnState can mark this item later.
        _curClickItem = item;
    }

    //更新数据
    public void UpdateRoom(_DrawCardRoom room)
    {
        if (room == null)
            return;
        for (int i = 0; i < room.MemberList.Count; i++)
        {
            if (room.MemberList[i] == null)
                continue;
            //只关心队长
            if (room.MemberList[i].IsLeader)
            {
                // The first non-null leader replaces m_Member and the window is redrawn;
                // m_CanAddPaper is left unchanged.
                m_Member = room.MemberList[i];
                InitWindow();
                break;
            }
        }
    }
    //添加完之后设置按钮的显示
    public void SetItemBtnState()
    {
        // Each click's item is marked once; later calls do nothing until another click.
        if(_curClickItem != null)
        {
            _curClickItem.SetClickPaperState();
            _curClickItem = null;
        }
    }
}
