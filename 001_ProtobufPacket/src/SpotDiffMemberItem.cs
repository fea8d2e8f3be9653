/*
 * Shows one player's head icon, head frame, level and name. One Init overload takes a rank-list
 * member and the other takes a match member; both fill the same widgets in the same way. Once the
 * texture load finishes, the placeholder sprite is hidden.
 */
using UnityEngine;
using ProtobufPacket;

// SpotDiff队伍成员Item
public class SpotDiffMemberItem : MonoBehaviour
{
    public UISprite m_MemberIcon = null;
    public UITexture m_MemberTexture = null;
    public UISprite m_HeadFrame = null;
    public UILabel m_LevelLabel = null;
    public UILabel m_NameLabel = null;

    public void Init(ProtobufPacket._SpotDiffRankMember member)
    {
        if (member == null)
        {
            // A null member leaves the slot showing its previous contents.
            return;
        }

        LoadTextureController.LoadTexture(
            member.PlayerIcon,
            LoadTextureController.BucketType.Head,
            m_MemberTexture,
            m_MemberIcon,
            OnLoadTextureFinish,
            LoadTextureController.LoadImageStyle.MEDIUM);

        // Applies the member's head frame to the frame sprite.
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, member.PlayerHeadFrame);

        m_LevelLabel.text = member.PlayerLevel.ToString();
        m_NameLabel.text = member.PlayerName;
    }

    public void Init(ProtobufPacket._SpotDiffMember member)
    {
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

        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, member.PlayerHeadFrame);

        m_LevelLabel.text = member.PlayerLevel.ToString();
        m_NameLabel.text = member.PlayerName;
    }

    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality reports a destroyed component as null, so a load that
        // finishes after the item is gone is ignored.
        if (this == null)
        {
            return;
        }
        // The sprite is hidden once loading finishes, whether or not bSucc is true.
        if (m_MemberIcon != null)
        {
            m_MemberIcon.gameObject.SetActive(false);
        }
    }
}
