using System.Collections.Generic;

/// <summary>
/// Saves and loads the player's melee team: the card guids by position, kept per melee table id.
/// The team the server sends stands for every melee that has no team saved here.
/// </summary>
public class MeleeTeamSL
{
    private Dictionary<int, List<ulong>> m_SavedTeams = new Dictionary<int, List<ulong>>();
    private List<ulong> m_ReceivedTeam = new List<ulong>();

    public void Save(int meleeId, MeleeTeam team)
    {
        if (team == null)
            return;
        List<ulong> guids = new List<ulong>();
        for (int i = 0; i < team.Members.Length; i++)
        {
            Card card = team.Members[i].card;
            guids.Add(card == null ? ulong.MaxValue : card.Guid);
        }
        m_SavedTeams[meleeId] = guids;
    }

    /// <summary>
    /// Fills the team from the saved guids; a card is looked up in the card pool, then in the
    /// shown list, and a position whose card is in neither stays empty.
    /// </summary>
    public void Load(int meleeId, MeleeTeam team, Dictionary<ulong, Card> cardPool, List<Card> cardList)
    {
        if (team == null)
            return;
        team.Clear();
        List<ulong> guids;
        if (!m_SavedTeams.TryGetValue(meleeId, out guids))
            guids = m_ReceivedTeam;
        for (int i = 0; i < guids.Count && i < team.Members.Length; i++)
        {
            Card card = FindCard(guids[i], cardPool, cardList);
            if (card != null && !team.Contains(card))
                team.PustCardByPos(card, i);
        }
    }

    public void ReceiveTeam(List<ProtobufPacket._MeleeTeamData> teamList)
    {
        m_ReceivedTeam.Clear();
        for (int i = 0; i < teamList.Count; i++)
        {
            if (teamList[i] != null)
                m_ReceivedTeam.Add(teamList[i].cardID);
        }
    }

    private static Card FindCard(ulong guid, Dictionary<ulong, Card> cardPool, List<Card> cardList)
    {
        if (guid == ulong.MaxValue)
            return null;
        Card card;
        if (cardPool != null && cardPool.TryGetValue(guid, out card))
            return card;
        if (cardList != null)
        {
            for (int i = 0; i < cardList.Count; i++)
            {
                if (cardList[i] != null && cardList[i].Guid == guid)
                    return cardList[i];
            }
        }
        return null;
    }
}
