/*
 * Applies a tutorial quest update to the data pool and refreshes NPC head flags. Finishing certain
 * quests also resumes the voice-pack download.
 */
using UnityEngine;
using Networks;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;




public class GC_TUTORIAL_QUEST_UPDATE_Handler
{
    public static void ReceivePacket(GC_TUTORIAL_QUEST_UPDATE packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.HandlePacket(packet);
        }
        ObjManager.RefreshNpcHeadFlag();
        //触发下载部分语言包
        if (GlobeVar._GameConfig.m_SoundDownloadTiggerMissionIds.Contains(packet.quest.id)
            && packet.quest.status == (int)BeanCareerQuest.QUEST_STATUS.FINISHED)
        {
            LogModule.DebugLogFormat("触发下载语言包,任务id：{0}", packet.quest.id);
            SoundDownLoader.Instance.ResumeDownload(true);
        }
        
    }
}
