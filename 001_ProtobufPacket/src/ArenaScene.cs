/*
 * Shows a hero model in the arena scene. LoadHeroModel looks up the hero's table row, builds
 * avatar data from the hero's body, dye, ornament and hang pieces, and creates a fake object under
 * m_ObjModelTrans, destroying any earlier model first. Leaving the scene drops the hero and
 * destroys that model, while the arena root UI opens and closes with the scene's game UI.
 */
using Games.GlobeDefine;
using UnityEngine;
using Games.LogicObj;
using Games.Table;

public class ArenaScene : Scene
{
    public Transform m_ObjModelTrans;

    Hero m_Hero;
    private Obj_Fake m_SceneObj;
    public Obj_Fake SceneObj { get { return m_SceneObj; } }

    public ArenaScene()
    {

    }

    public override SCENETYPE GetSceneType()
    {
        return SCENETYPE.ARENA;
    }

    public override void OnLeaveScene()
    {
        base.OnLeaveScene();

        m_Hero = null;
        DestroySceneObjModel();
    }

    public override void OnLoadGameUI()
    {
        base.OnLoadGameUI();
        UIManager.ShowUI(UIInfo.ArenaRoot, null, null, UIStack.StackType.PushAndPop);
    }

    public override void OnCloseGameUI()
    {
        base.OnCloseGameUI();
        UIManager.CloseUI(UIInfo.ArenaRoot, false);
    }

    public void LoadHeroModel(Hero hero)
    {
        if (hero == null)
        {
            return;
        }
        // The hero is stored before the table lookup, so if the lookup fails m_Hero points at the
        // new hero while the previous model stays on screen.
        m_Hero = hero;

        Games.Table.Tab_Hero tab_hero = Games.Table.TableManager.GetHeroByID(m_Hero.HeroId, 0);
        if (tab_hero == null)
        {
            return;
        }
        // Runs only after a valid table row is found, so a failed lookup never leaves the scene
        // without its old model.
        DestroySceneObjModel();

        AvatarLoadInfo avatarLoadData = new AvatarLoadInfo();
        avatarLoadData.m_BodyId = m_Hero.GetCharModelId();
        avatarLoadData.LoadDyeColor(m_Hero.DyeColorID);
        avatarLoadData.m_OrnamentEffectTabID = m_Hero.OrnamentEffectId;
        avatarLoadData.m_HangPieceDict = m_Hero.HangPieceSlot.HangPieceDic;
        m_SceneObj = ObjManager.CreateFakeObj(tab_hero.FakeObjId, avatarLoadData, "ArenaFake", m_ObjModelTrans, 10, null);

        // Shadow setup and the shader flag are applied only when the created object exists and has
        // a transform.
        if (m_SceneObj != null && m_SceneObj.ObjTransform != null)
        {
            m_SceneObj.IsReplaceShaderForRT = false;
            InitRealTimeShadow(m_SceneObj.gameObject);
        }
    }

    void DestroySceneObjModel()
    {
        if (m_SceneObj != null)
        {
            ObjManager.DestroyFakeObj(m_SceneObj);
            m_SceneObj = null;
        }
    }
}
