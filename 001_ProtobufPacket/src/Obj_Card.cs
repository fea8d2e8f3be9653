using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

/// <summary>
/// The card a player has called out: it follows its owner in the scene.
/// </summary>
public class Obj_Card : Obj_Char
{
    public int CardId = -1;
    public int CurSkinId = -1;
    public Obj_Player Owner;
    /// <summary>
    /// Set when the owner is moved away at once, so the card starts again beside it.
    /// </summary>
    public bool MoveBeginPos = false;

    private const float FollowDistance = 1.5f;

    protected override OBJ_TYPE _getObjType()
    {
        return OBJ_TYPE.OBJ_CARD;
    }

    protected override void Update()
    {
        if (Owner != null)
        {
            Vector3 ownerPos = Owner.Position;
            if (MoveBeginPos)
            {
                MoveBeginPos = false;
                StopMove(false);
                Position = ownerPos - Owner.ObjTransform.forward * FollowDistance;
            }
            else if (!IsMoving && Vector3.Distance(Position, ownerPos) > FollowDistance * 2f)
            {
                MoveSpeed = Owner.MoveSpeed;
                MoveTo(ownerPos, Owner.gameObject, FollowDistance);
            }
        }
        base.Update();
    }
}
