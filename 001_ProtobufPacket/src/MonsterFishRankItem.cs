/*
 * Fills one ranking row with a member's rank, name and score and picks its background sprite by
 * rank.
 */
using UnityEngine;

public class MonsterFishRankItem : MonoBehaviour
{
    [SerializeField]
    private UILabel mRank;
    [SerializeField]
    private UISprite mRankBG;
    [SerializeField]
    private UILabel mName;
    [SerializeField]
    private UILabel mScore;
    [SerializeField]
    private string[] mRankBGSprite;

    public void Refresh(int rank, GuildMember mem)
    {
        if (mem == null)
        {
            return;
        }
        mRank.text = rank.ToString();
        mName.text = mem.Name;
        mScore.text = mem.MonsterFishScore.ToString();
        int index = rank - 1;
        // Ranks 1 to N use the matching sprite; any other rank, including -1, uses the last one.
        if (index < 0 || index >= mRankBGSprite.Length) index = mRankBGSprite.Length - 1;
        mRankBG.spriteName = mRankBGSprite[index];
    }
}
