/*
 * Fills one row of the guild answer ranking from a packet entry. Rows without a player name are
 * hidden.
 */
using UnityEngine;
using ProtobufPacket;

public class GuildAnswerRankItem : MonoBehaviour {
    public UILabel m_RankLabel;
    public UILabel m_PlayerName;
    public UILabel m_FirstCount;
    public UILabel m_NornalCount;
    public UISprite m_RankBg;

    /// <summary>
    /// Ranks 1 to 3 each get their own background. Any other value, including 0 or a negative one,
    /// gets "Rank_04".
    /// </summary>
    public static string GetRankBg(int rank) {
        switch (rank) {
            case 1:
                return "Rank_01";
            case 2:
                return "Rank_02";
            case 3:
                return "Rank_03";
            default:
                return "Rank_04";
        }
    }

    public void Init(ProtobufPacket._GuildAnswerRankItem info) {
        // Rows with a null entry or an empty player name are hidden instead of shown blank.
        if (info == null || string.IsNullOrEmpty(info.playerName)) {
            this.gameObject.SetActive(false);
            return;
        }
        this.gameObject.SetActive(true);
        
        m_RankLabel.text = (info.rankIdx + 1).ToString();
        m_PlayerName.text = info.playerName;
        m_FirstCount.text = info.firstTrueCount.ToString();
        // The total adds first-correct answers to normal ones, so first 2 and normal 3 shows 5.
        m_NornalCount.text = (info.normalTrueCount + info.firstTrueCount).ToString();
        // rankIdx is zero-based, so rankIdx 0 becomes rank 1, which maps to "Rank_01".
        m_RankBg.spriteName = GetRankBg(info.rankIdx+1);
    }
}
