/*
 * Row for one join application: it extends the guild member row with agree and refuse buttons that
 * only the guild owner or an admin sees, while others see m_ObjBtnDis. Both buttons send a reply
 * for the row's m_MemberRef from UIGuildMember.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;
using ProtobufPacket;

public class UIGuildApplyListItem : UIGuildMember
{
    [SerializeField]
    private GameObject m_ObjBtnRoot = null;
    [SerializeField]
    private GameObject m_ObjBtnDis = null;

    public override void Init(GuildMember mem, bool bSelect)
    {
        // A null member returns before base.Init, so the row keeps its previous contents and
        // button state.
        if(mem == null)
        {
            return;
        }
        base.Init(mem, bSelect);
        Guild guild = GameManager.PlayerDataPool.GuildData;
        bool isAdmin = ((guild.MyPriv == GuildPrivilege.GP_OWNER) || (guild.MyPriv == GuildPrivilege.GP_ADMIN));
        m_ObjBtnRoot.SetActive(isAdmin);
        m_ObjBtnDis.SetActive(!isAdmin);
    }

    public void OnClickAgree()
    {
        Guild.SendReplyApplication(m_MemberRef.GuildId, m_MemberRef.Guid, true);
    }

    public void OnClickRefuse()
    {
        Guild.SendReplyApplication(m_MemberRef.GuildId, m_MemberRef.Guid, false);
    }
}
