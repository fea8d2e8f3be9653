/*
 * Spawns pooled floating texts for damage, heals, drops, bubbles and buffs, and keeps per-target
 * lists so that texts on the same object interact. Play picks a prefab path and pool name by text
 * type and loads asynchronously. OnItemCreated configures the item, parents it here and registers
 * it in the active list and, when it has a target, in that target's list. There, AddToObjDict caps
 * bubble counts, merges repeated Impact texts and pushes up older texts of the same popup group.
 * RemoveItem undoes all three registrations and returns the object to the pool.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FlyTextMgr : MonoBehaviour {
    /// <summary>
    /// Each type maps to prefab paths; index 1 would be used for the isOther variant, but every
    /// entry here has just one path.
    /// </summary>
    private static readonly Dictionary<TextType, UIPathData[]> TextTypeDict = new Dictionary<TextType, UIPathData[]>
    {
        {TextType.Damage, new[] {UIInfo.FlyDamage}},
        {TextType.DamageCrit, new[] {UIInfo.FlyDamageCrit}},
        {TextType.Heal, new[] {UIInfo.FlyHeal}},
        {TextType.DropItem, new[] {UIInfo.FlyHeal}},
        {TextType.Bubble, new[] {UIInfo.Bubble}},
        {TextType.Impact, new[] {UIInfo.FlyBuff}},
        {TextType.DamageEnvEnhance, new[] {UIInfo.FlyDamageEnvEnhance}},
        {TextType.DamageEnvResist, new[] {UIInfo.FlyDamageEnvResist}},
        {TextType.DamageEnvEnhanceCrit, new[] {UIInfo.FlyDamageEnvEnhanceCrit}},
        {TextType.DamageEnvResistCrit, new[] {UIInfo.FlyDamageEnvResistCrit}},
    };

    /// <summary>
    /// Types listed here keep at most this many texts per target, with the oldest removed first.
    /// </summary>
    private static Dictionary<TextType, int> MaxCountDict = new Dictionary<TextType, int>()
    {
        {TextType.Bubble, 2 },
    };

    /// <summary>
    /// Seconds within which an identical text of this type on the same target merges into a stacked
    /// count instead of spawning separately.
    /// </summary>
    private static Dictionary<TextType, float> OverlayDict = new Dictionary<TextType, float>
    {
        {TextType.Impact, 0.2f },
    };

    /// <summary>
    /// Texts sharing a popup group push each other up; types absent from this table get group 0.
    /// </summary>
    private static Dictionary<TextType, int> PopupType = new Dictionary<TextType, int>
    {
        {TextType.Damage, 1 },
        {TextType.DamageCrit, 1 },
        {TextType.Heal, 2 },
        {TextType.DropItem, 3 },
        {TextType.Bubble, 4 },
        {TextType.Impact, 5 },
        {TextType.DamageEnvEnhance, 1},
        {TextType.DamageEnvResist, 1},
        {TextType.DamageEnvEnhanceCrit, 1},
        {TextType.DamageEnvResistCrit, 1}
    };

    private Dictionary<TextType, string[]> poolNameDict = new Dictionary<TextType, string[]>
    {
        { TextType.Damage,new[]{"d_0"} },
        { TextType.DamageCrit,new[]{"dc_0"} },
        { TextType.Heal,new[]{"h_0"} },
        { TextType.DropItem, new[]{"drop_0"} },
        { TextType.Bubble, new[]{"b0"} },
        { TextType.Impact, new[]{"impact0"} },
        { TextType.DamageEnvEnhance, new[]{"dee0"}},
        { TextType.DamageEnvResist, new[]{"der0"}},
        { TextType.DamageEnvEnhanceCrit, new[]{"deec0"}},
        { TextType.DamageEnvResistCrit, new[]{"derc0"}},
    };

    public enum TextType
    {
        Damage = 0, //伤害
        DamageCrit = 1,//暴击伤害
        Heal = 2, //治疗
        DropItem = 3,//掉落
        Bubble = 4,//气泡
        Impact = 5,//buff与debuff
        DamageEnvEnhance = 6,
        DamageEnvResist = 7,
        DamageEnvEnhanceCrit = 8,
        DamageEnvResistCrit = 9,
    }

    public struct FlyTextParam
    {
        /// <summary>
        /// 文字内容
        /// </summary>
        public string text;
        ///<summary>
        ///世界坐标
        ///</summary>
        public Vector3 worldPos;
        /// <summary>
        /// 类型
        /// </summary>
        public TextType type;
        /// <summary>
        /// 附着的对象，如果为null则不受附着物影响
        /// </summary>
        public Transform target;
        /// <summary>
        /// 偏移量
        /// </summary>
        public Vector3 offset;
        /// <summary>
        /// 附加参数
        /// </summary>
        public object param0;

        /// <summary>
        /// 附加参数
        /// </summary>
        public object param1;

        /// <summary>
        /// 时间
        /// </summary>
        public float time;

        /// <summary>
        /// 层数
        /// </summary>
        public int layCount;
    }

    private GameObjectPool pool;

    private Camera uiCamera;
    /// <summary>
    /// Keyed by the target Transform's instance id; each list is in arrival order, so index 0 is
    /// the oldest text on that target.
    /// </summary>
    private Dictionary<int, List<FlyTextItem>> FlyTextDictOnObj;
    /// <summary>
    /// Every item created and not yet removed, used by ClearAllFlyTex.
    /// </summary>
    private List<FlyTextItem> ActiveFlyTextList;

    public Transform CachedTrans
    {
        get
        {
            if (m_Trans == null) m_Trans = transform;
            return m_Trans;
        }
    }

    private Transform m_Trans;

    void Awake()
    {
        pool = new GameObjectPool("FlyTextPool", CachedTrans);
        // Looked up by object name; if no such object exists, uiCamera stays null.
        GameObject uiCameraObject = GameObject.Find("Camera-UI");
        if (uiCameraObject != null)
        {
            uiCamera = uiCameraObject.GetComponent<Camera>();
        }
        FlyTextDictOnObj = new Dictionary<int, List<FlyTextItem>>();
        ActiveFlyTextList = new List<FlyTextItem>();
    }

    void OnDestroy()
    {
        pool.ClearAllPool();
    }
    
    public void Play(string text, Vector3 worldPos, TextType type, object param0 = null, object param1 = null)
    {
        UIPathData[] paths;
        // Unknown types, or types with no path, produce nothing; this overload has no target, so
        // the text skips per-target stacking.
        if (!TextTypeDict.TryGetValue(type, out paths)) return;

        if (paths == null || paths.Length < 1) return;
        FlyTextParam parm = new FlyTextParam()
        {
            text = text,
            worldPos = worldPos,
            type = type,
            param0 = param0,
            param1 = param1,
            time = Time.time,
            layCount = 1
        };

        pool.CreateUIFromBundle(paths[0], GetPoolName(type, false), OnItemCreated, parm);
    }

    public void Play(string text, Transform trans, Vector3 offset, TextType type, bool isOther = false, object param0 = null, object param1 = null)
    {
        UIPathData[] paths;
        if (!TextTypeDict.TryGetValue(type, out paths)) return;
        if (paths == null) return;
        UIPathData path;
        if (isOther && paths.Length > 1)
        {
            path = paths[1];
        }
        else if (paths.Length > 0)
        {
            path = paths[0];
        }
        else
        {
            return;
        }
        // The world position is captured once here from trans plus offset, so trans must be
        // non-null.
        FlyTextParam parm = new FlyTextParam()
        {
            text = text,
            worldPos = trans.position + offset,
            type = type,
            target = trans,
            offset = offset,
            param0 = param0,
            param1 = param1,
            time = Time.time,
            layCount = 1
        };
        pool.CreateUIFromBundle(path, GetPoolName(type, isOther), OnItemCreated, parm);
    }

    private string GetPoolName(TextType type, bool isOther)
    {
        string[] names;
        if (!poolNameDict.TryGetValue(type, out names)) return string.Empty;
        if (names.Length < 1) return string.Empty;
        // With a single name, isOther is ignored; index 1 is used only when a type lists two
        // names.
        if (names.Length < 2)
        {
            return names[0];
        }
        return names[isOther ? 1 : 0];
    }

    private void AddToObjDict(Transform trans, FlyTextItem item)
    {
        int id = trans.GetInstanceID();
        List<FlyTextItem> list;
        if (!FlyTextDictOnObj.TryGetValue(id, out list))
        {
            list = new List<FlyTextItem>();
            FlyTextDictOnObj[id] = list;
        }
        item.obj = trans;
        // Example for Bubble with a cap of 2: if the target already has two texts, the oldest is
        // removed, leaving one before the new one is added, so at most two remain. Each RemoveItem
        // call takes the entry out of this same list, which is what lets the loop end.
        if (MaxCountDict.ContainsKey(item.Param.type))
        {
            int maxcount = MaxCountDict[item.Param.type];
            while (list.Count >= maxcount)
            {
                RemoveItem(list[0]);
            }
        }

        bool needPopup = true;
        if (OverlayDict.ContainsKey(item.Param.type))
        {
            float deltaTime = OverlayDict[item.Param.type];
            // Only the newest text on the target is compared, because every path through the body
            // breaks after one pass. Example: Impact text X at 1.00 s, then X at 1.15 s, differ by
            // 0.15, which is within 0.2. Their counts add to 2, the older item is removed, and the
            // new one shows X*2 without pushing others up.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (!String.Equals(list[i].Param.text, item.Param.text))
                {
                    break;
                }
                if (Mathf.Abs(item.Param.time - list[i].Param.time) > deltaTime)
                {
                    break;
                }
                // Param is a struct, so it is copied, changed and assigned back; the setter also
                // re-runs InitParam.
                var param = item.Param;
                param.layCount += list[i].Param.layCount;
                item.Param = param;
                RemoveItem(list[i]);
                needPopup = false;
                break;
            }
            if (item.Param.layCount > 1)
            {
                item.Text = item.Param.text + "*" + item.Param.layCount;
            }
        }
        // Only unfinished texts in the same popup group move up; items of other groups on the same
        // target stay put.
        if (needPopup)
        {
            foreach (var flyItem in list)
            {
                if (flyItem.IsFinish())
                {
                    continue;
                }
                if (flyItem.PopupType != item.PopupType)
                {
                    continue;
                }
                flyItem.Popup();
            }
        }
        list.Add(item);
    }

    private void RemoveFromObjDict(FlyTextItem item)
    {
        if (item == null || item.obj == null) return;
        var id = item.obj.GetInstanceID();
        List<FlyTextItem> list;
        if (FlyTextDictOnObj.TryGetValue(id, out list))
        {
            // Repeats until every copy of the item is gone from the target's list.
            while (list.Remove(item))
            {

            }
        }
    }

    /// <summary>
    /// Drops only the per-target bookkeeping; active texts keep running and are still removed
    /// normally.
    /// </summary>
    public void ClearFlyTextDictOnObj()
    {
        FlyTextDictOnObj.Clear();
    }
    public void ClearAllFlyTex()
    {
        FlyTextDictOnObj.Clear();
        // Iterates a copy because RemoveItem removes from ActiveFlyTextList during the loop.
        List<FlyTextItem> activeList = new List<FlyTextItem>(ActiveFlyTextList);
        foreach (FlyTextItem item in activeList)
        {
            RemoveItem(item);
        }
    }

    private void OnItemCreated(GameObject obj, object param1, object param2)
    {
        // Uses Unity's overloaded null check: if this manager was destroyed before the async load
        // finished, the new object is discarded.
        if (this == null)
        {
            Destroy(obj);
            return;
        }
        FlyTextParam param = (FlyTextParam)param1;
        if (obj == null)
        {
            LogModule.WarningLog(param.type.ToString() + ",Create FlyText Failed.");
            return;
        }

        FlyTextItem item = obj.GetComponent<FlyTextItem>();
        if (item == null)
        {
            LogModule.WarningLog(string.Format("{0} type res do not have a flytextItem component", param.type.ToString()));
            Destroy(obj);
            return;
        }
        // Text is set before Param so that onTextChange runs first; AddToObjDict may later
        // overwrite Text with a stacked count.
        item.Text = param.text;
        item.Mgr = this;
        int popupType = 0;
        PopupType.TryGetValue(param.type, out popupType);
        item.PopupType = popupType;
        item.Param = param;
        if (item.CachedTrans.parent != CachedTrans)
        {
            AssetManager.SetObjParent(obj, CachedTrans);
        }
        // Position is computed before activation so the first visible frame is already placed;
        // activating triggers the item's OnEnable, which starts its tweens.
        item.CalcPos();
        obj.SetActive(true);

        ActiveFlyTextList.Add(item);
        // Only targeted texts take part in per-target capping, merging and popups.
        if (param.target != null)
        {
            AddToObjDict(param.target, item);
        }
    }

    public void RemoveItem(FlyTextItem item)
    {
        if (item == null) return;
        // Removes the item from its target list, the pool and the active list; this also works for
        // untargeted items, since RemoveFromObjDict returns early on a null obj.
        RemoveFromObjDict(item);
        pool.Remove(item.gameObject);
        ActiveFlyTextList.Remove(item);
    }
}
