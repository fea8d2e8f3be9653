/*
 * Fills one rank row with the rank number, the member name and the value, writing the numbers as
 * plain text.
 */
using ProtobufPacket;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class GuildBossTrailRankListItem : MonoBehaviour
{
    public UILabel m_rank;
    public UILabel m_memberName;
    public UILabel m_value;


    public void SetData(int rankIndex, string name, int value)
    {
        m_rank.text = rankIndex.ToString();
        m_memberName.text = name;
        m_value.text = value.ToString();
    }




}
