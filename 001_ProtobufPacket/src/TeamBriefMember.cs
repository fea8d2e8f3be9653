/*
 * Displays one team slot: the name with a leader mark, the level, the head frame and the avatar,
 * plus leave or kick buttons that depend on who is viewing. Init stores the member and decides the
 * buttons. The click handlers then use that stored member to confirm leaving, send a kick packet
 * or open the head menu. The avatar loads asynchronously, and its callback hides the fallback icon
 * sprite once the texture loads.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Events;
using ProtobufPacket;
using Games.Table;

/// <summary>
/// 队伍中，队员的信息
/// </summary>
public class TeamBriefMember : MonoBehaviour
{
    public UILabel My_Name;
    public UILabel My_Lv;
    public UISprite My_Icon;
    public UITexture My_Texture;
    public UISprite My_HeadFrame;

    public GameObject FullNode;
    public GameObject EmptyNode;

    public GameObject MemberLeaveBtn;
    public GameObject MemberKickBtn;

    private _TEAMMEMBER m_TeamMemberInfo;

    void Awake()
    {
    }

    /// <summary>
    /// 根据传进来的队员数据，初始化当前的Item信息。如果为null代表无人
    /// </summary>
    public void Init(_TEAMMEMBER member, bool isLeader)
    {
        m_TeamMemberInfo = member;
        FullNode.SetActive(member != null);
        EmptyNode.SetActive(!FullNode.activeSelf);

        // For an empty slot the method stops here, so the labels and buttons keep whatever a
        // previous member set.
        if (member == null)
            return;

        My_Name.text = member.name;
        if (isLeader )
        {
            My_Name.text += StrDictionary.GetDicByID(9165);
        }

        My_Lv.text = StrDictionary.GetClientDictionaryString("#{9166}", member.level);

        // 控制退队按钮显示
        MemberLeaveBtn.SetActive(false);
        MemberKickBtn.SetActive(false);

        // Button rules: a leader sees leave on their own slot and kick on every other slot; anyone
        // else sees leave only on their own slot.
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.TeamData != null &&
            GameManager.PlayerDataPool.TeamData.IsLeader())
        {// 当前玩家位队长
            if (LoginData.user != null &&
                LoginData.user.guid == member.guid)
            {// 当前队员也是自己
                MemberLeaveBtn.SetActive(true);
            }
            else
            {
                MemberKickBtn.SetActive(true);
            }
        }
        else if (LoginData.user != null &&
            LoginData.user.guid == member.guid)
        {// 当前玩家非队长，并且当前队员是自己
            MemberLeaveBtn.SetActive(true);
        }
        HeadFrameHandler.UpdateHeadFrameUI(My_HeadFrame, member.headframe);
        LoadTextureController.LoadTexture(member.head, LoadTextureController.BucketType.Head,
            My_Texture, My_Icon, OnLoadIconFinish,LoadTextureController.LoadImageStyle.LITTLE);
    }

    private void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // The callback can arrive after the component is destroyed; Unity's overloaded equality
        // makes a destroyed object compare equal to null.
        if (this == null)
            return;

        if (My_Texture == null)
            return;

        // The sprite icon is the fallback and is shown only when the texture failed to load.
        My_Icon.gameObject.SetActive(!bSucc);
    }

    public void OnClickLeave()
    {
        if (GameManager.PlayerDataPool.TeamData == null ||
            GameManager.PlayerDataPool.TeamData.TeamData == null)
            return;

        // The copy scene lookup only gates the leave prompt; nothing else uses the result.
        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, 0);
        if (copyScene == null)
        { return; }

        MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{5269}", TeamHandler.GetCopySceneName()),"",() =>{
            TeamHandler.ReqLeaveTeam();
        },null);

    }

    public void OnClickKick()
    {
        // No kick is sent for an empty slot, an unknown local user or the player's own slot.
        if (m_TeamMemberInfo == null ||
            LoginData.user == null ||
            m_TeamMemberInfo.guid == LoginData.user.guid)
            return;

        // 发送请求
        CG_TEAM_OPT_PAK teamOptPak = new CG_TEAM_OPT_PAK();
        teamOptPak.data.guid = m_TeamMemberInfo.guid;
        teamOptPak.data.opt = CG_TEAM_OPT.TEAM_OPT.tot_kick;
        teamOptPak.SendPacket();
    }

    public void OnClickInviteBtn()
    {
        TeamHandler.ShowInviteWindow();
    }

    /// <summary>
    /// Returns null for an empty slot; otherwise returns a new object filled from the member's
    /// platform fields.
    /// </summary>
    private _MsdkPlatData GetMsdkPlatData()
    {
        if (m_TeamMemberInfo == null)
            return null;
        _MsdkPlatData data = new _MsdkPlatData();
        data.platId = m_TeamMemberInfo.platid;
        data.isTodayLoginFromGameCenter = m_TeamMemberInfo.TodayMSDKLoginPlat;
        data._qqSVipEndTime = m_TeamMemberInfo.QQSVipEndTime;
        return data;
    }

    public void OnClickHead()
    {
        if (m_TeamMemberInfo == null)
            return;

        HeadMenuController.Show(m_TeamMemberInfo.guid, m_TeamMemberInfo.name, m_TeamMemberInfo.head, m_TeamMemberInfo.level, m_TeamMemberInfo.headframe,
            m_TeamMemberInfo.guild,m_TeamMemberInfo.guildName, false, GetMsdkPlatData());
    }
}
