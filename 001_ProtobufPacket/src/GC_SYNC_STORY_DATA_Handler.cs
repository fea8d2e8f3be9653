/*
 * Merges a story sync into the player's story line status list and story flag list, then refreshes
 * NPCs, the map red point, chapter data and unlock previews. The packet carries parallel lists:
 * idx names a story line slot, and id, fin, award and lineflag hold that slot's values at the same
 * position. Slot and flag indexes outside 0 to 511 are skipped.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Logic;
using Games.Table;
using Games.LogicObj;

public class GC_SYNC_STORY_DATA_Handler
{
    public static void ReceivePacket(GC_SYNC_STORY_DATA packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        // The first pass applies only line flags. It pairs idx and lineflag by position and stops
        // at the shorter list. An entry whose lineflag is outside 0 to 511 is ignored.
        for (int j = 0; j < packet.idx.Count && j < packet.lineflag.Count; j++)
        {
            if (packet.idx[j] >= 0 && packet.idx[j] < 512 &&
                packet.lineflag[j] >= 0 && packet.lineflag[j] < 512)
            {
                GameManager.PlayerDataPool.m_nStoryLineStatusList[packet.idx[j]].SetLineFlag(packet.lineflag[j]);
            }
        }

        // The loop runs only while idx, id and fin all have an entry, so the id and fin count
        // checks inside always pass. Award and lineflag are optional at each position.
        for (int i = 0; i < packet.idx.Count && i < packet.id.Count && i < packet.fin.Count; i++)
        {
            if (packet.idx[i] >= 0 && packet.idx[i] < 512)
            {
                if (packet.id.Count > i)
                {
                    GameManager.PlayerDataPool.m_nStoryLineStatusList[packet.idx[i]].m_nID = packet.id[i];
                }
                if (packet.fin.Count > i)
                {
                    GameManager.PlayerDataPool.m_nStoryLineStatusList[packet.idx[i]].m_nFin = packet.fin[i];
                }
                if (packet.award.Count > i)
                {
                    GameManager.PlayerDataPool.m_nStoryLineStatusList[packet.idx[i]].m_bAwardAccepted = packet.award[i];
                }
                if (packet.lineflag.Count > i)
                {
                    GameManager.PlayerDataPool.m_nStoryLineStatusList[packet.idx[i]].SetLineFlag(packet.lineflag[i]);
                }

                StoryLineStatus curStory = GameManager.PlayerDataPool.m_nStoryLineStatusList[packet.idx[i]];
                // The slot is read after all its fields are written, so the check sees this
                // packet's fin and award. For example, fin 1, award false, FirstFinishAward 5 and
                // AutoSendAward 0 sends a request, while AutoSendAward 1 sends none.
                if (curStory != null && curStory.m_nFin > 0 && !curStory.m_bAwardAccepted)
                {
                    Tab_StoryLine row = TableManager.GetStoryLineByID(packet.idx[i], 0);
                    if (row != null && row.FirstFinishAward != -1 && row.AutoSendAward == 0)
                    {
                        StoryHandler.ReqStoryAward(packet.idx[i]);
                    }
                }
            }
        }

        // Story flags pair flag and state by position. Flag is the list index and state is the
        // value stored there.
        for (int i = 0; i < packet.flag.Count && i < packet.state.Count; i++)
        {
            if (packet.flag[i] >= 0 && packet.flag[i] < 512)
            {
                GameManager.PlayerDataPool.m_bStoryFlagList[packet.flag[i]] = packet.state[i];
            }
        }

        if (null != GameManager.CurScene)
        {
            if (GameManager.CurScene.IsLobby() || GameManager.CurScene.IsFunctionScene() || GameManager.CurScene.IsRealTimeScene())
            {
                // The cast yields null for scene objects that are not a LobbyScene, and those skip
                // the NPC refresh.
                LobbyScene lobbyScene = GameManager.CurScene as LobbyScene;
                if (null != lobbyScene)
                {
                    lobbyScene.RefreshCommonNPC();
                }
            }
        }

        if (null != MainUI.Ins)
        {
            MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Map);
        }

        // Chapters are recomputed after all the story writes above. Unlock previews are recomputed
        // only in lobby, function and real-time scenes.
        GameManager.PlayerDataPool.UpdateStoryChapters();
        if (null != GameManager.CurScene)
        {
            if (GameManager.CurScene.IsLobby() || GameManager.CurScene.IsFunctionScene() || GameManager.CurScene.IsRealTimeScene())
            {
                GameManager.PlayerDataPool.UpdatePreUnLockFunc();
            }
        }
        if(UIDelegate.OnStoryDataUpdate != null)
        {
            UIDelegate.OnStoryDataUpdate();
        }
    }
}
