/*
 * Fills a ranking row with a position, a name and a point total. One overload takes guild entries
 * and the other takes member entries.
 */
using UnityEngine;
using ProtobufPacket;

public class GVGRankPointItem : MonoBehaviour {

    public UILabel m_RankLabel;
    public UILabel m_GuildName;
    public UILabel m_PointLabel;
    public UISprite m_RankSp;

    /// <summary>
    /// A null guild entry hides the whole row and changes none of its labels.
    /// </summary>
    public void Init(GVG_RankItem info, int index) {
        if (info == null) {
            this.gameObject.SetActive(false);
            return;
        }
        // The index is zero-based. Index 0 shows "1" and uses GetRankSpriteName(0).
        m_RankLabel.text = (index + 1).ToString();
        m_GuildName.text = info.guildName;
        m_PointLabel.text = info.point.ToString();
        m_RankSp.spriteName = GVGInterface.GetRankSpriteName(index);
    }

    public void Init(GVGMemberPointRankItem info, int index) {

        m_RankLabel.text = (index + 1).ToString();
        // When the entry's guid matches the logged-in user, the row shows the local user's name
        // instead of the entry's playerName.
        m_GuildName.text = info.player == LoginData.user.guid ? LoginData.user.name : info.playerName;
        m_PointLabel.text = info.GVGMemberPoint.ToString();
        m_RankSp.spriteName = GVGInterface.GetRankSpriteName(index);
    }
}
