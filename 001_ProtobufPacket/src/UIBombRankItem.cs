/*
 * Fills one ranking row with rank, level, name, head frame, icon, disposal count and score. An
 * alive player shows the unfinished label, while any other player shows a formatted time from
 * string 8662. The icon loads asynchronously, and the sprite acts as a placeholder until loading
 * finishes.
 */
using UnityEngine;

using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

public class UIBombRankItem : MonoBehaviour 
{
    [SerializeField] private UILabel mRank;
    [SerializeField] private UISprite mIconSprite;
    [SerializeField] private UITexture mIconTexture;
    [SerializeField] private UISprite mHeadFrame;
    [SerializeField] private UILabel mLevel;
    [SerializeField] private UILabel mName;
    [SerializeField] private UILabel mDispTime;
    [SerializeField] private UILabel mTimeUnfinished;
    [SerializeField] private UILabel mTime;
    [SerializeField] private UILabel mScore;

    public void Setup(BombBattleData.RankItem rankitem)
    {
        if (rankitem == null || rankitem.player == null) return;

        mRank.text = rankitem.rank.ToString();
        mLevel.text = rankitem.player.level.ToString();
        mName.text = rankitem.player.name;
        // The sprite is cleared and shown as a placeholder before the texture load starts.
        mIconSprite.spriteName = string.Empty;
        mIconSprite.gameObject.SetActive(true);
        HeadFrameHandler.UpdateHeadFrameUI(mHeadFrame, rankitem.player.headframe);
        LoadTextureController.LoadTexture(rankitem.player.icon, LoadTextureController.BucketType.Head, mIconTexture, mIconSprite, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);

        mDispTime.text = rankitem.count.ToString();
        mScore.text = rankitem.score.ToString();
        // Only one of the two time labels is enabled, depending on whether the player is still
        // alive.
        if (BombBattleData.PlayerAlive(rankitem.player))
        {
            mTime.enabled = false;
            mTimeUnfinished.enabled = true;
        }
        else
        {
            mTime.enabled = true;
            mTime.text = StrDictionary.GetDicByID(8662, rankitem.time);
            mTimeUnfinished.enabled = false;
        }
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's null check on this catches a row destroyed before the load returned. The
        // placeholder is hidden whether or not the load succeeded.
        if (this == null || mIconTexture == null) return;
        mIconSprite.gameObject.SetActive(false);
    }
}
