/*
 * Fills one row of the final ranking with the member's 1-based position, name and score. Positions
 * 1 to 3 each get their own sprite, and every later position uses Rank_04.
 */
using Games.Table;
using UnityEngine;
using ProtobufPacket;

public class DefenderOverRankItem : MonoBehaviour
{
    public UISprite m_PosIcon = null;
    public UILabel m_PosLabel = null;
    public UILabel m_NameLabel = null;
    public UILabel m_ScoreLabel = null;


    public void Init(_DefenderRoomMember member, int index)
    {
        if (member == null)
            return;

        int pos = index + 1;
        if (pos == 1)
        {
            m_PosIcon.spriteName = "Rank_01";
        }
        else if (pos == 2)
        {
            m_PosIcon.spriteName = "Rank_02";
        }
        else if (pos == 3)
        {
            m_PosIcon.spriteName = "Rank_03";
        }
        else
        {
            m_PosIcon.spriteName = "Rank_04";
        }

        m_PosLabel.text = pos.ToString();
        m_NameLabel.text = member.Name;
        m_ScoreLabel.text = member.Score.ToString();
    }
}
