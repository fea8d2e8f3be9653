/*
 * Bundles a story line ID, a story ID and a scene NPC ID into a value type; the constructor copies
 * the three arguments into the matching public fields.
 */
using UnityEngine;
using GCGame;
using Games.Table;

namespace Games.GlobeDefine
{
    public struct TutorialStoryInfo
    {
        public int m_StoryLineId;
        public int m_StoryId;
        public int m_SceneNpcId;        
        /// <param name="line">剧情线ID</param>
        /// <param name="story">具体剧情ID</param>
        /// <param name="npc">NPCID，如果为-1，则没有NPC剧情，为0则是全屏剧情</param>
        public TutorialStoryInfo(int line, int story, int npc)
        {
            m_StoryLineId = line;
            m_StoryId = story;
            m_SceneNpcId = npc;
        }
    }
}
