/*
 * Shows one teammate slot in the team spot-diff panel, with head icon, head frame, level, name and
 * an actor frame. Init sets the member and the actor frame together, while UpdateMember and
 * UpdateActor refresh either part alone. Once the texture load finishes, the placeholder sprite is
 * hidden.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

// 组队spotdiff界面中的队友item
public class SpotDiffTeamMemberItem : MonoBehaviour
{
    public UISprite m_MemberIcon = null;
    public UITexture m_MemberTexture = null;
    public UISprite m_HeadFrame = null;
    public UILabel m_LevelLabel = null;
    public UILabel m_NameLabel = null;

    public GameObject m_ActorFrame = null;

    public void Init(ProtobufPacket._SpotDiffMember member, bool bActor)
    {
        UpdateMember(member);
        m_ActorFrame.SetActive(bActor);
    }

    public void UpdateMember(ProtobufPacket._SpotDiffMember member)
    {
        // A null member leaves the icon, labels and tint from the previous member in place.
        if (member == null)
        {
            return;
        }

        LoadTextureController.LoadTexture(
            member.PlayerIcon,
            LoadTextureController.BucketType.Head,
            m_MemberTexture,
            m_MemberIcon,
            OnLoadTextureFinish,
            LoadTextureController.LoadImageStyle.MEDIUM);

        // Offline members are tinted cyan; online members get the default white tint back.
        if (!member.IsOnline)
        {
            m_MemberIcon.color  = Color.cyan;
            m_MemberTexture.color=Color.cyan;
        }
        else
        {
            m_MemberIcon.color  = Color.white;
            m_MemberTexture.color=Color.white;
        }
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, member.PlayerHeadFrame);

        m_LevelLabel.text = member.PlayerLevel.ToString();
        // The name label is optional, so prefabs without one still work.
        if (m_NameLabel != null)
        {
            m_NameLabel.text = member.PlayerName;
        }
    }

    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality reports a destroyed component as null, so a late load
        // callback is ignored.
        if (this == null)
        {
            return;
        }
        if (m_MemberIcon != null)
        {
            m_MemberIcon.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Toggles only the actor frame, leaving the member display untouched.
    /// </summary>
    public void UpdateActor(bool bActor)
    {
        m_ActorFrame.SetActive(bActor);
    }
}
