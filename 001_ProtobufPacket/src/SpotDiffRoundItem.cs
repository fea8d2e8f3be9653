/*
 * Shows exactly one of four round markers for result codes -1 (none), 0 (win), 1 (lose) and 2
 * (draw); any other value hides all four.
 */
using UnityEngine;

// TEAM game 回合logo回合结果标记
public class SpotDiffRoundItem : MonoBehaviour
{
    public GameObject m_None = null;
    public GameObject m_Win = null;
    public GameObject m_Lose = null;
    public GameObject m_Draw = null;

    public void Init(int nRoundResult)
    {
        m_None.SetActive(nRoundResult == -1);
        m_Win.SetActive(nRoundResult == 0);
        m_Lose.SetActive(nRoundResult == 1);
        m_Draw.SetActive(nRoundResult == 2);
    }
}
