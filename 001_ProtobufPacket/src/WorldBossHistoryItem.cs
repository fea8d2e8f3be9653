/*
 * Fills one history row from the boss table name and the server time of the entry.
 */
using UnityEngine;

public class WorldBossHistoryItem : MonoBehaviour 
{
    public UILabel m_HistoryLabel;

    public void Init(ProtobufPacket._WorldBossHistory history)
    {
        if (history == null) return;
        Games.Table.Tab_WorldBoss tWorldBoss = Games.Table.TableManager.GetWorldBossByID(history.BossId, 0);
        if (tWorldBoss == null) return;
        System.DateTime dt = Games.Utils.GetServerAnsiDateTime(history.HistoryTime);
        // A negative score selects the text without a score, and any other score selects the text
        // that includes it.
        if (history.Score < 0)
        {
            m_HistoryLabel.text = StrDictionary.GetDicByID(12888, dt.Month, dt.Day, dt.Hour, dt.Minute, tWorldBoss.Name);
        }
        else
        {
            m_HistoryLabel.text = StrDictionary.GetDicByID(12889, dt.Month, dt.Day, dt.Hour, dt.Minute, tWorldBoss.Name, history.Score);
        }
    }
}
