/*
 * A TutorialTV scene that plays a cutscene chosen by the static sTutorialFightData and, when the
 * cutscene ends, requests a fight with the tab id and last selected index stored there. Callers
 * must fill sTutorialFightData before entering. Its default type is ENUM_AWAKENCOPY, because that
 * enum value is 0.
 */
using Games.GlobeDefine;

public class TutorialTVScene : Scene
{
    public struct TutorialFightData
    {
        public TutorialTVScene.TutorialBattleType type;
        public int tabID;
        public int lastSelectedIndex;
    }

    public enum TutorialBattleType
    { 
        ENUM_AWAKENCOPY = 0,
        ENUM_STARCOPY = 1,
    }

    public static TutorialTVScene.TutorialFightData sTutorialFightData;
    
    public override SCENETYPE GetSceneType()
    {
        return SCENETYPE.TutorialTV;
    }

    //播放cutscene
    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);
        // The type picks which cutscene id plays; both cutscenes end in the same callback.
        if(sTutorialFightData.type == TutorialBattleType.ENUM_AWAKENCOPY)
            CutsceneManager.PlayCutscene(86, OnPlayTVOver);
        else
            CutsceneManager.PlayCutscene(87, OnPlayTVOver);
    }

    //播放完畢发送协议
    private void OnPlayTVOver(object param)
    {
        if (sTutorialFightData.type == TutorialBattleType.ENUM_AWAKENCOPY)
        {
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.m_AwakenCopyScene != null)
            {
                GameManager.PlayerDataPool.m_AwakenCopyScene.ReqFight(sTutorialFightData.tabID, sTutorialFightData.lastSelectedIndex);
            }
        }
        else
        {
            // Any type other than ENUM_AWAKENCOPY goes to SoulStarCopyScene. If the data pool or
            // the copy scene is null, the request is skipped without any message.
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SoulStarCopyScene != null)
            {
                GameManager.PlayerDataPool.SoulStarCopyScene.ReqFight(sTutorialFightData.tabID, sTutorialFightData.lastSelectedIndex, false);
            }
        }
    }
}
