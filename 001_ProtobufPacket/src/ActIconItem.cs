/*
 * Shows one battle participant's head icon over a background that marks its side, and lets a
 * caller restack and move it. Init must run before SetDepth, because SetDepth adds offsets to the
 * base depths that Init records. Refresh chooses the background by comparing the role's side with
 * the current battle's own side, then loads the head sprite from the model table. SetPostion
 * either tweens or snaps both position and scale.
 */
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class ActIconItem : MonoBehaviour
{
    public int RoleID = -1;
    
    public UISprite RoleIcon;
    public UISprite SideBg;

    private int iconDepth, sideBgDepth;
    private Transform m_Trans;
    
    private UITweener lastTween, lastTween2;

    public string OurIconBg = "Battle_12", EnemyIconBg = "Battle_14";

    public void Init()
    {
        // The depths set in the editor are kept as base values, so repeated SetDepth calls don't
        // pile up.
        iconDepth = RoleIcon.depth;
        sideBgDepth = SideBg.depth;
    }

    public void SetActive(bool active)
    {
        if (active != gameObject.activeSelf)
        {
            gameObject.SetActive(active);
        }
    }

    public void Refresh(Obj_Char obj, BattleRoleData roleData)
    {
        if (null == roleData || null == obj)
            return;

        // With no current battle controller, every role gets the enemy background.
        if (null != BattleController.CurBattleController && roleData.Side == BattleController.CurBattleController.OurSide)
        {
            SideBg.spriteName = OurIconBg;
        }
        else
        {
            SideBg.spriteName = EnemyIconBg;
        }
        
        // RoleID is stored before the table lookups, so it is updated even when a lookup below
        // returns early and the icon keeps its old sprite.
        RoleID = roleData.RoleID;
        
        Tab_RoleBaseAttr baseAttr = TableManager.GetRoleBaseAttrByID(roleData.RoleBaseID, 0);
        if (null == baseAttr)
            return;


        Tab_CharModel charModel = TableManager.GetCharModelByID(obj.OrgModelID, 0);

        if (null == charModel)
            return;

        AssetManager.SetSprite(RoleIcon, charModel.HeadPicAtlas, charModel.HeadPic);
    }
    
    public Transform CachedTrans { get { return m_Trans ?? (m_Trans = transform); } }
    
    public int depth { get; private set; }
    
    public void SetDepth(int depth)
    {
        this.depth = depth;
        // Each depth step adds 10, e.g. a base depth of 3 at depth 2 gives 23; icon and background
        // keep their relative order as long as their base depths differ by less than 10.
        RoleIcon.depth = iconDepth + depth * 10;
        SideBg.depth = sideBgDepth + depth * 10;
    }
    
    public void SetPostion(Vector3 newPos, Vector3 scale, bool tween = true)
    {
        if (tween)
        {
            // Position tweens over 0.5 s with ease-in-out while scale tweens over 0.2 s; when
            // tween is false both are set at once.
            lastTween = TweenPosition.Begin(gameObject, 0.5f, newPos);
            if (lastTween != null)
            {
                lastTween.method = UITweener.Method.EaseInOut;
            }
        }
        else
        {
            CachedTrans.localPosition = newPos;
        }
        
        if (tween)
        {
            lastTween2 = TweenScale.Begin(gameObject, 0.2f, scale);

        }
        else
        {
            CachedTrans.localScale = scale;
        }
    }
}
