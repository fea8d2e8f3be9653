/*
 * Singleton that creates skill bullet holders and attaches pooled effect assets to them.
 * CreatBullet returns an empty holder carrying an AutoDestroyBullet straight away and asks the
 * pool to load the effect. OnEffectLoaded later parents the effect under that holder, or hands it
 * back to the pool if the holder is already gone. Every holder is kept in createdObjs so that
 * OnDestroy can remove any still alive. Ins is set only in Awake, so CreateRoot must run before
 * other callers use it.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games;
using Games.LogicObj;
using Games.Table;

public class SkillBulletMgr : MonoBehaviour
{
    public static SkillBulletMgr Ins = null;
    public delegate void BulletCreateDel(GameObject obj);
    GameObjectPool pool;
    Transform m_Trans;
    List<GameObject> createdObjs = new List<GameObject>();

    /// <summary>
    /// Replaces any existing manager immediately so only one exists; AddComponent runs Awake, which
    /// assigns the new Ins.
    /// </summary>
    public static GameObject CreateRoot()
    {
        if (Ins != null)
        {
            DestroyImmediate(Ins.gameObject);
        }
        GameObject obj = new GameObject("SkillBulletMgr");
        obj.AddComponent<SkillBulletMgr>();
        return obj;
    }

    void Awake()
    {
        Ins = this;
        // The pool is rooted at this object's transform, and DestroyBulletRes reparents returned
        // effects here as well.
        pool = new GameObjectPool("bullets", CachedTrans, -1);
    }

    void OnDestroy()
    {
        Ins = null;
        pool.ClearAllPool();
        foreach (GameObject obj in createdObjs)
        {
            GameObject.DestroyImmediate(obj);
        }
        createdObjs.Clear();
    }

    public Transform CachedTrans
    {
        get
        {
            return m_Trans ?? (m_Trans = transform);
        }
    }

    public GameObject CreatBullet(string path, float livetime = 1f, bool asyncLoad = true, int layer=-1)
    {
        // A livetime above 0 enables self-destruction after that time; 0 or less leaves the holder
        // alive until it is destroyed elsewhere.
        GameObject bulletGo = new GameObject("non_pooled_go");
        AutoDestroyBullet auto = Games.Utils.TryAddComponent<AutoDestroyBullet>(bulletGo);
        if (auto != null)
        {
            auto.livetime = livetime;
            auto.enabled = livetime > 0f;
        }
        else
        {
            // If the component cannot be added, the holder is dropped and callers get null.
            GameObject.Destroy(bulletGo);
            return null;
        }
        createdObjs.Add(bulletGo);
        AssetManager.SetObjParent(bulletGo, CachedTrans);
        // The two branches differ only in the last argument to CreateEffectFromBundle; the holder
        // and layer reach OnEffectLoaded as param1 and param2.
        if (asyncLoad)
        {
            pool.CreateEffectFromBundle(path, path, OnEffectLoaded, auto, layer, 1000);
        }
        else
        {
            pool.CreateEffectFromBundle(path, path, OnEffectLoaded, auto, layer, 500);
        }
        // Returned before the effect has loaded, so callers can position the holder immediately.
        return bulletGo;
    }
    
    public GameObject PlayAt(string path, Vector3 pos, float liveTime = 1f, bool asyncLoad = true, int layer = -1)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        GameObject bulletGo = CreatBullet(path, liveTime, asyncLoad, layer);
        if (bulletGo == null)
        {
            return null;
        }
        bulletGo.transform.position = pos;
        return bulletGo;
    }

    void OnEffectLoaded(GameObject obj, object param1,object param2)
    {
        if (obj == null) { return; }
        AutoDestroyBullet bulletBehavior = param1 as AutoDestroyBullet;
        int layer = -1;
        if(param2!=null)
        {
            layer = (int)param2;
        }
        // bulletBehavior is a UnityEngine.Object, so Unity's == also treats a holder destroyed
        // before the load finished as null, and the effect goes back to the pool.
        if (bulletBehavior == null || bulletBehavior.CachedTrans == null
            || bulletBehavior.CachedTrans.gameObject == null)
        {
            DestroyBulletRes(obj);
            return;
        }
        // The effect stays inactive while it is reparented and given its layer, and is reactivated
        // once it is assigned to the holder.
        obj.SetActive(false);
        AssetManager.SetObjParent(obj, bulletBehavior.CachedTrans);
        // An explicit layer is pushed down the effect's whole hierarchy, with the Distort layer
        // passed as an extra argument; without one, the holder takes the effect's layer instead.
        if (layer != -1)
        {
            Games.Utils.SetAllChildLayer(obj.transform, layer, LayerMask.NameToLayer("Distort"));
        }
        else
        {
            bulletBehavior.CachedTrans.gameObject.layer = obj.layer;
        }
        bulletBehavior.effect = obj;
        obj.SetActive(true);
    }

    public void DestroyBullet(GameObject bullet)
    {
        if (bullet == null)
        {
            return;
        }
        // Destroys the holder and any effect attached to it at once; removing it from createdObjs
        // is left to RemoveCreated.
        GameObject.DestroyImmediate(bullet);
    }

    public void RemoveCreated(GameObject go)
    {
        createdObjs.Remove(go);
    }

    public void DestroyBulletRes(GameObject res)
    {
        if (res == null)
        {
            return;
        }
        // Unity's == is true here once the manager itself has been destroyed, so the effect is
        // destroyed directly instead of going back to the pool.
        if (this == null)
        {
            GameObject.DestroyImmediate(res);
            return;
        }
        res.SetActive(false);
        res.transform.SetParent(CachedTrans);
        pool.Remove(res);
    }
}
