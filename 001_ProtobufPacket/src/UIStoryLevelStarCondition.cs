/*
 * Window listing a level's star conditions and its earned stars. Init finds the condition row
 * through the sub-level's StarConditionId, shows the window and fills one label for each
 * description whose logic value isn't negative. With autoRefresh set, OnEnable runs Init for the
 * level in the player's story level data, but only when the current battle result is a story
 * level.
 */
using UnityEngine;
using Games.Table;
using Games;
using Games.GlobeDefine;
using Games.TableDate;
public class UIStoryLevelStarCondition : MonoBehaviour
{
    public GameObject[] m_StarObj;
    public UILabel[] m_DescLab;
    public bool autoRefresh;

    public void OnEnable()
    {
        if (autoRefresh)
        {
            if (GameManager.CurBattlePacket == null)
            {
                return;
            }

            BattleRetType eRetType = (BattleRetType)GameManager.CurBattlePacket.battleRetType;
            if (eRetType != BattleRetType.StoryLevel)
            {
                return;
            }

            if (GameManager.PlayerDataPool == null)
            {
                return;
            }

            StoryLevelData StoryData = GameManager.PlayerDataPool.m_StoryLevelData;
            if (StoryData == null)
            {
                return;
            }

            Init(StoryData.LevelId);

        }
    }

    public void Init(int nLevelId)
    {
        Tab_StoryLevelSub tab = TableManager.GetStoryLevelSubByID(nLevelId, 0);
        // A negative StarConditionId means the level has no conditions, so the window is not
        // shown.
        if (tab == null || tab.StarConditionId < 0)
        {
            return;
        }

        Tab_StoryStarCondition StarConditionTab = TableManager.GetStoryStarConditionByID(tab.StarConditionId, 0);
        if(StarConditionTab == null)
        {
            return;
        }

        gameObject.SetActive(true);
        int star = GameManager.PlayerDataPool.StoryCopySceneData.GetStoryLevelStar(nLevelId);
        SetStar(m_StarObj, star);
        for (int i = 0; i < m_DescLab.Length; i++)
        {
            // Labels past the description count, or whose logic value is negative, are hidden.
            if (i >= StarConditionTab.getDescCount() || StarConditionTab.GetLogicbyIndex(i) < 0)
            {
				m_DescLab[i].gameObject.SetActive(false);
            }
            else
            {
                m_DescLab[i].gameObject.SetActive(true);
                m_DescLab[i].text = StrDictionary.GetServerDictionaryFormatString(StarConditionTab.GetDescbyIndex(i));
            }
        }
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The first nStar objects are shown and the rest hidden. Example: nStar 1 with three objects
    /// shows only the first.
    /// </summary>
    public static void SetStar(GameObject[] objs, int nStar)
    {
        if (objs == null)
        {
            return;
        }

        for (int i = 0; i < objs.Length; i++)
        {
            objs[i].SetActive((i < nStar));
        }
    }
}
