/*
 * Shows a battle action-order bar with one icon for each living combatant that is shown in the
 * queue and is not a hero card. Each icon sits on a line between two anchor transforms, placed by
 * its AP and ActIndex. Refresh reads the current BattleController, recycles icons whose roles are
 * gone or dead, then creates or reuses an icon for each remaining combatant and positions it.
 * Icons move between an active list and a free list instead of being destroyed. The highlight
 * methods share the remembered highlighted icon and its saved depth, and MoveLeft and MoveRight
 * slide the whole bar between two transforms.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;

public class UIActQueueList : MonoBehaviour
{
    public Vector2 Scale = new Vector2(1.1f,1.1f);
    public GameObject iconRes;
    public Transform BegTrans;
    public Transform EndTrans;
    public AnimationCurve curve = 
            new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
    public float moveLeftTime = 0.2f;
    public float moveRightTime = 0.1f;
    public Transform CurrActNode;
    private Vector3 begPos;
    private Vector3 endPos;
    /// <summary>
    /// The icon last placed at CurrActNode; it stays set until another icon becomes the
    /// current-round icon.
    /// </summary>
    private ActIconItem lastTopItem;
    private Transform m_Trans;

    public GameObject selector;
    private ActIconItem lastHighLightItem;
    /// <summary>
    /// Depth the highlighted icon had before highlighting, restored on release.
    /// </summary>
    private int lastHighLightItemDepth;

    public Transform from;
    public Transform to;
    private TweenTransform tween;

    /// <summary>
    /// Pool of hidden icons; CreateItem takes from it before instantiating a new one.
    /// </summary>
    private List<ActIconItem> freeIcons = new List<ActIconItem>();
    private List<ActIconItem> icons = new List<ActIconItem>();

    void Awake()
    {
        // Lane endpoints are read once here, so moving BegTrans or EndTrans later does not change
        // icon placement.
        begPos = BegTrans.localPosition;
        endPos = EndTrans.localPosition;
    }

    public void SetActive(bool active)
    {
        gameObject.SetActive(active);
    }

    public void Refresh()
    {
        if (BattleController.CurBattleController == null)
            return;
        
        // RemoveAll has a side effect: each icon whose role is missing or dead is hidden and
        // pushed to the free pool before leaving the active list.
        icons.RemoveAll(icon =>
        {
            var objChar = BattleController.CurBattleController.GetObjByRoleID(icon.RoleID);
            if (null == objChar || objChar.IsAlive() == false)
            {
                this.RemoveItem(icon);
                return true;
            }

            return false;
        });

        var objs = BattleController.CurBattleController.GetAllObjs();
        // SortBy orders by descending ActIndex, with null objects or objects without role data
        // last; positions come from each role's own values, so the order only sets the processing
        // sequence.
        objs.Sort(SortBy);
        int roleCount = objs.Count;
        foreach (var obj in objs)
        {
            if (obj == null || obj.BattleRoleData == null)
                continue;
            
            if (obj.BattleRoleData.IsHeroCard())
            {
                continue;
            }

            if (obj.BattleRoleData.Dead)
                continue;

            var item = icons.Find(icon =>
            {
                return icon.RoleID == obj.BattleRoleData.RoleID;
            });
            if (item == null)
            {
                // IsShowInActQ is checked only for new icons; an existing icon is kept and just
                // hidden or shown by SetActive below.
                if (!obj.IsShowInActQ)
                {
                    continue;
                }

                if (obj.BattleRoleData == null)
                {
                    continue;
                }
                
                item = this.CreateItem();
                // CreateItem returns null when the prefab is missing or has no ActIconItem, so the
                // role gets no icon this pass.
                if (null != item)
                {
                    icons.Add(item);
                    item.SetActive(true);
                }
            }

            if (null != item)
            {
                item.SetActive(obj.IsShowInActQ);
                item.Refresh(obj, obj.BattleRoleData);
                this.PositionItem(item, obj.BattleRoleData, roleCount);
            }
        }
    }

    private int SortBy(Obj_Char obj1, Obj_Char obj2)
    {
        if (obj1 == null || obj1.BattleRoleData == null)
            return 1;
        if (obj2 == null || obj2.BattleRoleData == null)
            return -1;

        return -(obj1.BattleRoleData.ActIndex - obj2.BattleRoleData.ActIndex);
    }
    
    public void Clear()
    {
        foreach (ActIconItem item in this.icons)
        {
            item.SetActive(false);
        }

        this.freeIcons.AddRange(this.icons);
        this.icons.Clear();
    }

    private void PositionItem(ActIconItem item, BattleRoleData roleData, int roleCount)
    {
        if (roleData == null || item == null)
            return;

        roleCount = Mathf.Max(1, roleCount);
        var ap = Mathf.Clamp(roleData.AP, 0, 1000);
        // Blends 60% AP progress with 40% turn order; for example AP 500 and ActIndex 15 give
        // 0.5*0.6 + 0.5*0.4 = 0.5, which is the lane midpoint with the default linear curve.
        var blend = ap / 1000f * 0.6f + ((30 - roleData.ActIndex) / 30f) * 0.4f;
        var isWaveStart = false;
        Obj_Char currRoleObj = null;
        if (BattleController.CurBattleController != null)
        {
            isWaveStart = BattleController.CurBattleController.State == BattleController.ClientBattleState.WaveStart;
            currRoleObj = BattleController.CurBattleController.CurRoundRole;
        }
        
        // The role acting this round is moved to CurrActNode at the enlarged Scale, with depth 110
        // so it draws above the lane icons.
        if (roleData.Obj == currRoleObj)
        {
            item.SetDepth(110);
            var currPos = CurrActNode.localPosition;
            item.SetPostion(currPos, Scale, true);
            lastTopItem = item;
        }
        else if (lastTopItem == item)
        {
            var pos = Vector3.Lerp( begPos, endPos, curve.Evaluate(blend));
            // The icon that was previously current is first placed at begPos and then given its
            // lane position.
            item.SetPostion(begPos, Vector3.one, false);
            item.SetPostion(pos, Vector3.one, true);
            item.SetDepth(30 - roleData.ActIndex);
        }
        else
        {
            var pos = Vector3.Lerp( begPos, endPos, curve.Evaluate(blend));
            // The flag passed to SetPostion is false only when the wave starts and AP is 0.
            item.SetPostion(pos, Vector3.one, !(isWaveStart && ap == 0));
            // The depth is 30 minus ActIndex, so ActIndex 5 gives 25, which stays below the
            // highlight depth of 40 and the current depth of 110.
            item.SetDepth(30 - roleData.ActIndex);
        }
    }

    private ActIconItem CreateItem()
    {
        if (this.freeIcons.Count > 0)
        {
            // Taking the last element makes removal from the pool cheap.
            int index = this.freeIcons.Count - 1;
            ActIconItem item = this.freeIcons[index];
            this.freeIcons.RemoveAt(index);
            return item;
        }

        return this.NewItem();
    }

    private void RemoveItem(ActIconItem item)
    {
        if (item == null)
            return;

        item.SetActive(false);
        this.freeIcons.Add(item);
    }

    private ActIconItem NewItem()
    {
        if (iconRes == null)
        {
            LogModule.WarningLog("ActQueueList No IconRes!", true);
            return null;
        }

        GameObject obj = (GameObject)GameObject.Instantiate(iconRes, Vector3.zero, Quaternion.identity);
        if (obj == null)
            return null;
        Transform t = obj.transform;
        // New icons are parented under this bar with a reset local transform, then start at the
        // lane's beginning.
        t.parent = CachedTrans;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;

        ActIconItem item = obj.GetComponent<ActIconItem>();
        if (item == null)
        {
            LogModule.WarningLog("No ActIconItem", true);
            return null;
        }
        item.Init();
        t.localPosition = begPos;

        return item;
    }

    public Transform CachedTrans
    {
        get { return m_Trans ?? (m_Trans = transform); }
    }

    public void HighLightSelector(Obj_Char obj)
    {
        if (obj == null || obj.BattleRoleData == null)
        {
            this.ReleaseHighLightSelector();
            return;
        }
        
        // The previous highlight is released first so its saved depth is restored before
        // lastHighLightItemDepth is overwritten.
        if (lastHighLightItem != null)
        {
            this.ReleaseHighLightSelector();
        }

        lastHighLightItem = icons.Find(icon =>
        {
            return icon.RoleID == obj.BattleRoleData.RoleID;
        });

        if (lastHighLightItem == null)
            return;

        selector.SetActive(true);
        var selectorTrans = selector.transform;
        var pos = lastHighLightItem.CachedTrans.position;
        var lastPos = selectorTrans.position;
        // The selector takes the icon's world x, keeps its own y, and sets z to 0.
        selectorTrans.position = new Vector3(pos.x, lastPos.y, 0);
        lastHighLightItemDepth = lastHighLightItem.depth;
        lastHighLightItem.SetDepth(40);
        lastHighLightItem.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
    }

    public void ReleaseHighLightSelector()
    {
        selector.SetActive(false);
        if (lastHighLightItem != null)
        {
            lastHighLightItem.SetDepth(lastHighLightItemDepth);
            lastHighLightItem.transform.localScale = Vector3.one;
        }
        lastHighLightItem = null;
    }

    public void MoveLeft()
    {
        // Each call replaces the stored tween; MoveRight plays the same path in reverse over
        // moveRightTime.
        tween = TweenTransform.Begin(gameObject, moveLeftTime, from, to);
        tween.method = UITweener.Method.EaseInOut;
    }

    public void MoveRight()
    {
        tween = TweenTransform.Begin(gameObject, moveRightTime, to, from);
        tween.method = UITweener.Method.EaseInOut;
    }
}
