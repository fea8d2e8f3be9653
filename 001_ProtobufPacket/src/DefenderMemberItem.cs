/*
 * Fills one member row with a 1-based rank (index 0 shows 1), the name and the score; a null
 * member leaves the row unchanged.
 */
using Games.Table;
using UnityEngine;
using ProtobufPacket;

public class DefenderMemberItem : MonoBehaviour
{
    public UILabel m_PosLabel = null;
    public UILabel m_NameLabel = null;
    public UILabel m_ScoreLabel = null;

    public void Init(_DefenderRoomMember member, int index)
    {
        if (member == null)
            return;

        m_PosLabel.text = (index + 1).ToString();
        m_NameLabel.text = member.Name;
        m_ScoreLabel.text = member.Score.ToString();
    }
}
