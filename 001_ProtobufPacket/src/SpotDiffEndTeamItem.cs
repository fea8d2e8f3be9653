/*
 * Fills one team's row on the spot-diff end screen with its member slots, its total score out of
 * the maximum possible score, and its total time.
 */
using ProtobufPacket;
using Games.GlobeDefine;
using UnityEngine;

// spot diff详情的单个team
public class SpotDiffEndTeamItem : MonoBehaviour
{
    public SpotDiffMemberItem[] m_MemberItem = null;
    public UILabel m_ScoreLabel = null;
    public UILabel m_TimeLabel = null;

    public void Init(ProtobufPacket._SpotDiffTeam team, ProtobufPacket.SpotDiffRoundResult result)
    {

        if (team == null)
        {
            return;
        }

        // member
        {
            // All slots are hidden first so that a reused row shows no stale members beyond this
            // team's count.
            for (int i = 0; i < m_MemberItem.Length; ++i)
            {
                m_MemberItem[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < team.MemberList.Count && i < m_MemberItem.Length; ++i)
            {
                m_MemberItem[i].gameObject.SetActive(true);
                m_MemberItem[i].Init(team.MemberList[i]);
            }
        }

        // score and time
        {
            int score = 0;
            int time = 0;
            // Sums only over rounds present in both lists. For example, scores [3,5] with times
            // [40,55,60] give a score of 8 and a time of 95.
            for (int i = 0; i < team.RoundScore.Count && i < team.RoundTime.Count; ++i)
            {
                score += team.RoundScore[i];
                time += team.RoundTime[i];
            }
            // The maximum score is differences per round times rounds; for example, 5 × 3 = 15.
            m_ScoreLabel.text = StrDictionary.GetDicByID(8657, new object[] {score,GlobeVar._GameConfig.m_nSpotDiffDiffCount * GlobeVar._GameConfig.m_nSpotDiffRoundCount});
            m_TimeLabel.text = StrDictionary.GetDicByID(8658, new object[] { time });
        }
    }
}
