/*
 * Fills one damage rank row with a one-based rank, the player name and damage as a percentage of
 * boss max HP.
 */
using UnityEngine;

public class WorldBossDamageRankItem : MonoBehaviour 
{
    public UILabel m_RankLabel;

    public void Init(ProtobufPacket._WorldBossDamageRankItem item, int index, int nBossMaxHP)
    {
        if (item == null || nBossMaxHP <= 0) return;

        // The percentage uses two decimals. For example, 25,000 damage against 200,000 HP shows
        // 12.50.
        string damage = string.Format("{0:N2}", (float)item.Damage / (float)nBossMaxHP * 100);
        m_RankLabel.text = StrDictionary.GetDicByID(12767, index + 1, item.PlayerName, damage);
    }
}
