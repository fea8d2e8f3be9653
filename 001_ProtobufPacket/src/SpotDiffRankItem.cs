/*
 * Fills one leaderboard row with its 1-based position, member slots, score out of the maximum
 * possible score, time used, and creation time as month, day and zero-padded hour and minute.
 */
using UnityEngine;
using ProtobufPacket;
using Games;

// 排行榜中的1条记录
public class SpotDiffRankItem : MonoBehaviour
{
    public UILabel m_PosLabel = null;
    public SpotDiffMemberItem[] m_MemberItem = null;
    public UILabel m_ScoreLabel = null;
    public UILabel m_UseTimeLabel = null;
    public UILabel m_CreateTimeLabel = null;

    public void Init(_SpotDiffRankItem item, int index)
    {
        if (item == null)
        {
            return;
        }

        // pos
        m_PosLabel.text = (index + 1).ToString();

        // member
        {
            // All slots are hidden first so a reused row shows no members beyond this record's
            // count.
            for (int i = 0; i < m_MemberItem.Length; ++i)
            {
                m_MemberItem[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < item.MemberList.Count && i < m_MemberItem.Length; ++i)
            {
                m_MemberItem[i].gameObject.SetActive(true);
                m_MemberItem[i].Init(item.MemberList[i]);
            }
        }

        // score
        m_ScoreLabel.text = StrDictionary.GetDicByID(8652, new object[] { item.Score, Games.GlobeDefine.GlobeVar._GameConfig.m_nSpotDiffDiffCount * Games.GlobeDefine.GlobeVar._GameConfig.m_nSpotDiffRoundCount});
        // usetime
        m_UseTimeLabel.text = StrDictionary.GetDicByID(8662, new object[] { item.UseTime });
        // createtime
        {
            // CreateTime is cast to int before conversion to server time.
            System.DateTime dt = Games.Utils.GetServerAnsiDateTime((int)item.CreateTime);
            // Hour and minute are padded to two digits; for example, 9:05 becomes "09" and "05".
            m_CreateTimeLabel.text = StrDictionary.GetDicByID(8663, 
                new object[] {
                    dt.Month,
                    dt.Day,
                    dt.Hour >= 10 ? dt.Hour.ToString() : "0" + dt.Hour.ToString(),
                    dt.Minute >= 10 ? dt.Minute.ToString() : "0" + dt.Minute.ToString(),
                });
        }
    }
}
