/*
 * Hides characters on the Player and NPC layers that stand between this object and a target, and
 * shows them again once they are clear. Each LateUpdate gathers this frame's blockers from a ray
 * toward the target and from characters inside this object's trigger. It compares them with last
 * frame's set, hides only the newcomers and restores only those that left, through SetVisible on
 * the CullObjOcclude layer. OnDisable shows again everything still hidden.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;

public class CullObjOccludeTarget : MonoBehaviour 
{
    public Transform target;
    public bool cullCollision = true;
    public bool cullRaycast = true;

    LayerMask layerMask;
    Transform m_Trans;
    Vector3 lastDir;

	/// <summary>
	/// Empty at the start of each LateUpdate; it is filled from frameOccludedObjs and cleared again
	/// at the end.
	/// </summary>
	HashSet<Games.LogicObj.Obj_Char> lastframeOccludedObjs = new HashSet<Games.LogicObj.Obj_Char>();
    HashSet<Games.LogicObj.Obj_Char> frameOccludedObjs = new HashSet<Games.LogicObj.Obj_Char>();
    HashSet<Games.LogicObj.Obj_Char> newObjs = new HashSet<Games.LogicObj.Obj_Char>();
    HashSet<Games.LogicObj.Obj_Char> resumeObjs = new HashSet<Games.LogicObj.Obj_Char>();

    /// <summary>
    /// Kept up to date by trigger stay and exit; the HashSet ignores the repeated adds from
    /// OnTriggerStay each frame.
    /// </summary>
    HashSet<Games.LogicObj.Obj_Char> colliderObjs = new HashSet<Games.LogicObj.Obj_Char>();

    public Transform CachedTrans
    {
        get { return m_Trans ?? (m_Trans = transform); }
    }

    void OnEnable()
    {
        // The mask is built on enable and used by both the raycast and the trigger filters.
        layerMask = LayerMask.GetMask("Player", "NPC");
    }

    void OnDisable()
    {
        foreach (var c in frameOccludedObjs)
        {
            if (null != c)
            {
                c.SetVisible(Games.GlobeDefine.ObjVisibleLayer.CullObjOcclude, true);
            }
        }
    }

    void OnTriggerStay(Collider other)
    {
        if (!cullCollision)
            return;
        // Example: layer 9 gives 512, and the collider is ignored unless bit 9 is set in the mask.
        int layer = 1 << other.gameObject.layer;
        if ((layerMask.value & layer) == 0)
        {
            return;
        }
        var _char = other.transform.GetComponent<Games.LogicObj.Obj_Char>();
        if (_char != null)
            colliderObjs.Add(_char);
    }
    void OnTriggerExit(Collider other)
    {
        if (null == other)
        {
            return;
        }
        if (!cullCollision)
            return;
        int layer = 1 << other.gameObject.layer;
        if ((layerMask.value & layer) == 0)
        {
            return;
        }
        var _char = other.gameObject.GetComponent<Games.LogicObj.Obj_Char>();
        if (_char != null)
            colliderObjs.Remove(_char);
    }

    void LateUpdate()
    {
        newObjs.Clear();
        resumeObjs.Clear();

        // This copies the previous frame's result before frameOccludedObjs is rebuilt.
        lastframeOccludedObjs.UnionWith(frameOccludedObjs);
        frameOccludedObjs.Clear();
        if (cullRaycast && target != null)
        {
            Vector3 dir = target.position - CachedTrans.position;
            lastDir = dir;
            Vector3 testDir = dir.normalized;
            Ray ray = new Ray(CachedTrans.position, testDir);
            RaycastHit[] hits;
            // The ray reaches 10% past the target's position, so a 10-unit gap is tested over 11
            // units; hits on the target itself are skipped.
            hits = Physics.RaycastAll(ray, dir.magnitude * 1.1f, layerMask);
            foreach (var hit in hits)
            {
                if (hit.transform == target)
                    continue;
                var _char = hit.transform.GetComponent<Games.LogicObj.Obj_Char>();
                if (null != _char)
                {
                    frameOccludedObjs.Add(_char);
                }
            }
        }

        if (cullCollision)
        {
            var it = colliderObjs.GetEnumerator();
            while (it.MoveNext())
            {
                if (it.Current == null)
                    continue;
                frameOccludedObjs.Add(it.Current);
            }
        }

        // Example: last frame {A, B}, this frame {B, C}: C is hidden, A is shown again, and B is
        // left as it is.
        var itr = frameOccludedObjs.GetEnumerator();
        while (itr.MoveNext())
        {
            // A destroyed character compares equal to null in Unity and is skipped.
            if (itr.Current == null)
                continue;
            if (!lastframeOccludedObjs.Contains(itr.Current))
                newObjs.Add(itr.Current);
        }
        itr = lastframeOccludedObjs.GetEnumerator();
        while (itr.MoveNext())
        {
            if (itr.Current == null)
                continue;
            if (!frameOccludedObjs.Contains(itr.Current))
                resumeObjs.Add(itr.Current);
        }
        itr = newObjs.GetEnumerator();
        while (itr.MoveNext())
        {
            if (itr.Current == null)
                continue;
            itr.Current.SetVisible(Games.GlobeDefine.ObjVisibleLayer.CullObjOcclude, false);
        }
        itr = resumeObjs.GetEnumerator();
        while (itr.MoveNext())
        {
            if (itr.Current == null)
                continue;
            itr.Current.SetVisible(Games.GlobeDefine.ObjVisibleLayer.CullObjOcclude, true);
        }
        lastframeOccludedObjs.Clear();
    }
}
