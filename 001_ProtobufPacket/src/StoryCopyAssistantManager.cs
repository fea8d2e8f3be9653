/*
 * Drives automatic story-copy assisting on top of the target search it inherits. The server's
 * assistant info holds how many runs were requested, how many are done and the failure limits.
 * Update starts a move toward the next monster only while none of those limits has been hit.
 * Replacing the info clears the inherited search history and tick, so a new assist session starts
 * from a fresh target list. The static checks read the same info through the player data pool.
 */
using UnityEngine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

public class StoryCopyAssistantManager : StoryCopySearchTarget
{
    private GC_STORY_COPY_ASSISTANT _AssistantInfo;

    public StoryCopyAssistantManager()
    {

    }

    public int AssistantTimes
    {
        get
        {
            if (AssistantInfo == null)
                return 0;
            return AssistantInfo.assistantTimes; 
        }
        set
        {
            // Creating the info on demand goes through the property setter, so ClearData also runs
            // here.
            if (AssistantInfo == null)
                AssistantInfo = new GC_STORY_COPY_ASSISTANT();
            AssistantInfo.assistantTimes = value;
        }
    }

    public GC_STORY_COPY_ASSISTANT AssistantInfo
    {
        get { return _AssistantInfo; }
        set 
        {
            _AssistantInfo = value;
            ClearData();
        }
    }

    public static bool IsAssistanting()
    {
        // Active while the requested runs are positive, the completed count has not passed them,
        // and the server has not marked the session finished; the failure counters are not checked
        // here.
        return GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.StoryCopySceneAssistantManager != null
            && GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo != null
            && GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.assistantTimes > 0
		    && GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.assistantTimes >= GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.curAssistantTimes
		    && !GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.isFinish;
    }

    public static bool IsShowFInish()
    {
        if(GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.StoryCopySceneAssistantManager != null
            && GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo != null
            && GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.assistantTimes > 0)
        {
            // Finished when the completed count equals the request, when either failure counter
            // reaches its maximum, or when the server's finish flag is set.
            return GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.assistantTimes == GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.curAssistantTimes
                || GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.battleFailTimes >= GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.battleFailTimesMax
                || GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.bossFailTimes >= GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.bossFailTimesMax
                || GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.isFinish;
        }
        // With no info or no requested runs there is nothing running, so this reports finished.
        return true;
    }

    public bool Update()
    {
        // IsMoving2Target is the shared static that every move order sets, so no new search starts
        // while a move is pending.
        if (AssistantInfo == null || AssistantTimes <= 0
            || IsMoving2Target
            || AssistantInfo.battleFailTimes >= AssistantInfo.battleFailTimesMax
            || AssistantInfo.bossFailTimes >= AssistantInfo.bossFailTimesMax
            || AssistantInfo.isFinish)
            return false;

        // Searching also stops when the story level's spirit is full.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_StoryLevelData == null || GameManager.PlayerDataPool.m_StoryLevelData.IsFullSpirit)
            return false;

        // Searching as the assistant reads the select type saved in player preferences.
        return FindTheTarget(true);
    }

    public static void SendEndCopySceneCopyAssistant()
    {
        CG_STORY_COPY_ASSISTANT_PAK packet = new CG_STORY_COPY_ASSISTANT_PAK();
        packet.data.AssistantType = CopySceneAssistantRoot.AssistantType;
        // Sends the current assistant type with zero requested runs.
        packet.data.assistantTimes = 0;
        packet.SendPacket();
    }
}
