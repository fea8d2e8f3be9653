/*
 * Fills one row of the arena level reward list from the ArenaLevel table. It shows the minimum
 * score, the weekly and season reward previews, and the level picture. A marker appears only when
 * this row matches the player's current level and the player is past provisional games.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.Logic;

public class ArenaLevelAwardItem : MonoBehaviour
{
    public UILabel m_ScoreLabel;
    public ArenaLevelAwardPreviewItem m_WeekAward;
    public ArenaLevelAwardPreviewItem m_SeasonAward;
    public UITexture m_LevelTexture;
    public GameObject m_CurLevelSign;

    public void Init(int nArenaLevel)
    {
        Tab_ArenaLevel levelRecord = TableManager.GetArenaLevelByID(nArenaLevel, 0);
        if (levelRecord == null)
        {
            return;
        }

        m_ScoreLabel.text = StrDictionary.GetDicByID(6714, levelRecord.ScoreMin);
        m_WeekAward.InitWeek(levelRecord.WeekYuanBao);
        m_SeasonAward.InitSeason(levelRecord.SeasonDropPreview);
        AssetManager.SetTexture(m_LevelTexture, levelRecord.LevelPic);
        // Provisional players never see the current-level marker, even when GetCurArenaLevel
        // matches this row.
        m_CurLevelSign.SetActive(!GameManager.PlayerDataPool.PlayerArenaData.IsProvisional() && GameManager.PlayerDataPool.PlayerArenaData.GetCurArenaLevel() == nArenaLevel);
    }
}
