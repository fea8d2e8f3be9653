/*
 * Base map button that shows a scene NPC from its SmallMap record and, on click, walks the main
 * player to that NPC if movement is allowed. SetData keeps only the scene NPC id. The NPC object
 * is looked up again at click time, so the button does nothing once its NPC is gone.
 * SmallMapNpcIcon extends it to sit on the map itself.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

public class SmallMapFuncIcon : MonoBehaviour
{
    public UILabel m_name;
    public UISprite m_icon;

    protected Transform m_transform = null;
    private int m_sceneNpcID;

	void Awake () 
	{
        // Cached for subclasses; Awake runs only once the object is active.
        m_transform = transform;
	}
	
    // set data, override this function if you want to create other types of smallmap icons
    public virtual void SetData(Tab_SmallMap tabSmallMap)
    {
        m_sceneNpcID = tabSmallMap.NpcId;

        // The name label is optional, the icon sprite is not.
        if (null != m_name)
        {
            m_name.text = tabSmallMap.Name;
        }

        m_icon.spriteName = tabSmallMap.SpriteName;
    }

    // Main player try to follow the target
    public virtual void OnClick()
    {
        if (null == GameManager.CurScene)
        {
            return;
        }

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (null == SmallMapController.Instance)
        {
            return;
        }

        if (!SmallMapController.Instance.MainPlayerCanMove(true))
        {
            return;
        }

        Obj_NPC targetObjNpc = GameManager.CurScene.GetCommonNpcBySceneNpcID(m_sceneNpcID);
        if (null == targetObjNpc)
        {
            return;
        }

        ObjManager.MainPlayer.MoveTo(targetObjNpc, -1.0f, 1004);
        // As with a map click, the nav flag is shown only when a move has started, and OnMoveOver
        // hides it.
        if (ObjManager.MainPlayer.IsMoving)
        {
            if (null != ObjManager.MainPlayer.PlayerHeadInfoLogic)
            {
                ObjManager.MainPlayer.PlayerHeadInfoLogic.UpdateNavFlagShow(true);
                ObjManager.MainPlayer.AddMoveOverNotify(new Obj_Char.DelegateMoveOver(OnMoveOver));
            }
        }
    }

    // close nav flag
    private void OnMoveOver()
    {
        if (null != ObjManager.MainPlayer && null != ObjManager.MainPlayer.PlayerHeadInfoLogic)
        {
            ObjManager.MainPlayer.PlayerHeadInfoLogic.UpdateNavFlagShow(false);
        }
    }
}
