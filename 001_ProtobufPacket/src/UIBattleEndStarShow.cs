/*
 * Shows the star rating after a story-level battle against a boss, and hides the star container
 * for any other battle.
 */
using UnityEngine;
using Module;
using Module.Log;
using ProtobufPacket;
using Games.GlobeDefine;

[AddComponentMenu("战斗/UI/UIBattleEndStarShow")]
public class UIBattleEndStarShow : MonoBehaviour
{
    #region PUBLIC FIELD
    public StateGroup[]         m_StarObj;
    public GameObject           m_StarContainer;
    #endregion
    #region MONOBEHAVIOUR

    void Start()
    {
        // These early returns leave the container in whatever state the scene set.
        if (m_StarObj == null || null == m_StarContainer || GameManager.CurBattlePacket == null)
            return;

        BattleRetType retType = (BattleRetType)GameManager.CurBattlePacket.battleRetType;
        if (retType != BattleRetType.StoryLevel)
        {
            m_StarContainer.SetActive(false);
            return;
        }

        if (GameManager.PlayerDataPool == null)
            return;

        StoryLevelData data = GameManager.PlayerDataPool.m_StoryLevelData;
        if (data == null || data.lastFightMonster == null || !data.lastFightMonster.IsBoss)
        {
            m_StarContainer.SetActive(false);
            return;
        }

        m_StarContainer.SetActive(true);
        // Stars below the earned count light up; for example, with data.Star 2 and three slots,
        // slots 0 and 1 are On and slot 2 is Off.
        for (int i = 0; i < m_StarObj.Length; i++)
        {
            if (i < data.Star)
            {
                m_StarObj[i].ChangeState("On");
            }
            else
            {
                m_StarObj[i].ChangeState("Off");
            }
        }
    }
    #endregion
}
