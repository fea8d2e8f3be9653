/*
 * Shows one guild's name in a knockout rank row, with a line that marks a win.
 */
using UnityEngine;
using ProtobufPacket;

public class GVGOutRankItem : MonoBehaviour {

    public UILabel m_GuildNameLabel;
    public GameObject m_WinLine;

    public GameObject m_DescObj;

    public void Init(GVG_RankItem rankInfo, bool bWin) {
        m_DescObj.SetActive(false);
        m_GuildNameLabel.gameObject.SetActive(true);
        // For a null entry the row shows dictionary string 10697, and the win line is hidden
        // whatever bWin is.
        if (rankInfo == null) {
            m_GuildNameLabel.text = StrDictionary.GetDicByID(10697);
            m_WinLine.SetActive(false);
            return;
        }
        m_GuildNameLabel.text = rankInfo.guildName;
        m_WinLine.SetActive(bWin);
    }
}
