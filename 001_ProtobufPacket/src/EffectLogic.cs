/*
 * Spawns and tracks the effects attached under one owner's EffectPoint child. PlayEffect checks
 * the table row and the per-ID instance limit. LoadEffect then either reuses a deactivated
 * controller cached for that ID or queues an asynchronous bundle load. When the bundle arrives,
 * LoadEffectOver builds the controller object, positions, scales and configures it, and calls
 * Play. Controllers report back through EffectDeactive or EffectDestroyed, which feed the reuse
 * cache and lower the per-ID count. StopEffect cancels pending loads by removing their ID from the
 * load queue, so a load that finishes afterwards is played and then stopped at once.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;

public class EffectLogic : MonoBehaviour
{
    /// <summary>
    /// Holds at most one deactivated controller per effect ID. LoadEffect reuses it when the table
    /// marks the effect IsOnlyDeactive.
    /// </summary>
    private Dictionary<int, EffectController> m_dicPlayEffectCache = new Dictionary<int, EffectController>();

    private GameObject m_EffectOwnerGameObj;
    private Obj m_EffectOwnerObj;

    /// <summary>
    /// IDs of loads still in flight, one entry per request, with duplicates allowed. LoadEffectOver
    /// and StopEffect each remove one matching entry.
    /// </summary>
    private List<int> m_EffectLoadQueue = new List<int>();

    /// <summary>
    /// Live instance count per effect ID, kept only for rows whose MaxOwnNum is above zero. An
    /// entry is removed when its count reaches zero.
    /// </summary>
    private Dictionary<int, int> m_dicEffectCount = new Dictionary<int, int>();

    /// <summary>
    /// Layer applied to every object of each newly loaded effect.
    /// </summary>
    int layer;

	public Transform EffectPointTrans;

    public Obj EffectOwnerObj
    {
        get { return m_EffectOwnerObj; }
    }

	/// <summary>
	/// Must run before PlayEffect, because CheckValid rejects every effect until an owner object is
	/// set. The EffectPoint child is looked up under the owner Obj's ObjTransform when there is
	/// one. Active effects already under that point are then stopped, but only for a character
	/// owner with an avatar.
	/// </summary>
	public void InitEffect(GameObject OwnerGameObject, int layer)
	{
        m_EffectOwnerGameObj = OwnerGameObject;
        if (null != m_EffectOwnerGameObj)
        {
            m_EffectOwnerObj = m_EffectOwnerGameObj.GetComponent<Obj>();
            if (m_EffectOwnerObj != null)
            {
                EffectPointTrans = m_EffectOwnerObj.ObjTransform.Find("EffectPoint");
            }
            else
            {
                EffectPointTrans = m_EffectOwnerGameObj.transform.Find("EffectPoint");
            }
        }
        ClearEffect();
        this.layer = layer;
	}

    /// <summary>
    /// The callbacks and param travel with the load and are passed back on load and on stop. A
    /// rejection by CheckValid is silent.
    /// </summary>
    public void PlayEffect(
        int effectID,
        EffectLoadOverDelegate delEffectLoadOver=null,
        EffectStopDelegate delEffectStop=null,
        object param=null,
        bool bFromUseSkill=false)
    {
        if (!CheckValid(effectID, bFromUseSkill))
        {
            return;
        }
        LoadEffect(effectID, delEffectLoadOver, delEffectStop, param);
    }

    public bool CheckValid(int effectID, bool bFromUseSkill)
    {
        if (effectID < 0)
        {
            return false;
        }
        if (null == m_EffectOwnerGameObj)
        {
            return false;
        }

        Tab_Effect curEffectTabInfo = Games.Table.TableManager.GetEffectByID(effectID, 0);
        if (null == curEffectTabInfo)
        {
            return false;
        }

        if (!CheckNeedPlayEffect(curEffectTabInfo, bFromUseSkill))
        {
            return false;
        }

        if (!CheckCanPlayEffect(curEffectTabInfo))
        {
            return false;
        }
        return true;
    }

    public bool CheckNeedPlayEffect(Tab_Effect _EffectTabInfo, bool bFromUseSkill)
    {
        Games.LogicObj.Obj_Char Char = m_EffectOwnerObj as Games.LogicObj.Obj_Char;

        if (null == Char || Char.CharAvatar == null)
        {
            return (null != m_EffectOwnerGameObj);
        }

        return true;
    }

    /// <summary>
    /// Example: with MaxOwnNum 2 and two instances counted, a third is refused. Loads still in
    /// flight are not counted, because the count rises only after Play has been called.
    /// </summary>
    public bool CheckCanPlayEffect(Tab_Effect _EffectTabInfo)
    {
        if (null != _EffectTabInfo)
        {
            if (_EffectTabInfo.MaxOwnNum > 0)
            {
                if (m_dicEffectCount.ContainsKey(_EffectTabInfo.EffectID)
                    && m_dicEffectCount[_EffectTabInfo.EffectID] >= _EffectTabInfo.MaxOwnNum)
                {
                    return false;
                }
            }
        }

        return true;
    }

    private void LoadEffect(int effID, EffectLoadOverDelegate delEffectLoadOver, EffectStopDelegate delEffectStop, object param)
    {
        Tab_Effect curTab_Effect = Games.Table.TableManager.GetEffectByID(effID, 0);
        if (null == curTab_Effect)
        {
            return;
        }

        Obj_Char Char = m_EffectOwnerObj as Obj_Char;
        if (null == Char && null == m_EffectOwnerGameObj)
        {
            return;
        }
        Transform parentTrans = EffectPointTrans;
        if (null == parentTrans)
        {
            return;
        }

        bool bCache = false;
        EffectController curController = null;
        // Reuse needs a cached controller that is not destroyed and is currently inactive. It is
        // removed from the cache first, so it cannot be handed out twice.
        if (curTab_Effect.IsOnlyDeactive)
        {
            if (
                m_dicPlayEffectCache.ContainsKey(curTab_Effect.EffectID)
             && null != m_dicPlayEffectCache[curTab_Effect.EffectID]
             && !m_dicPlayEffectCache[curTab_Effect.EffectID].gameObject.activeInHierarchy)
            {
                curController = m_dicPlayEffectCache[curTab_Effect.EffectID];
                m_dicPlayEffectCache.Remove(curTab_Effect.EffectID);
                if (null != curController)
                {
                    // Only the wrapper's local pose is reset; the effect child keeps the table
                    // offset it got when it was first built.
                    curController.transform.localPosition = Vector3.zero;
                    curController.transform.localRotation = Quaternion.identity;
                    if (delEffectLoadOver != null)
                    {
                        delEffectLoadOver(curController.EffectGameObj, param);
                    }
                    curController.Play(this, delEffectStop, param);

                    // Counted like a fresh load, so CheckCanPlayEffect sees the reused instance.
                    if (curTab_Effect.MaxOwnNum > 0)
                    {
                        if (m_dicEffectCount.ContainsKey(curTab_Effect.EffectID))
                        {
                            m_dicEffectCount[curTab_Effect.EffectID]++;
                        }
                        else
                        {
                            m_dicEffectCount.Add(curTab_Effect.EffectID, 1);
                        }
                    }
                }
                bCache = true;
            }
        }

        if (!bCache)
        {
            string curEffectPath = curTab_Effect.EffectName;
            PlayEffectData curData = new PlayEffectData(curTab_Effect, param, delEffectLoadOver, delEffectStop);
            // The ID is queued before the load starts, so StopEffect can cancel it while the
            // bundle is still loading.
            m_EffectLoadQueue.Add(curTab_Effect.EffectID);
            BundleTask task = new BundleTask(LoadEffectBundleOver);
            task.Add(BundleTask.BundleType.EFFECT, curEffectPath, "tagEffect", false);
            task.AddParam(curData);
            task.queue = curTab_Effect.IsLoadSync ? 500 : 3000;
            AssetManager.LoadBundle(task);
        }
    }

    /// <summary>
    /// Carries the table row and the caller's callbacks through the bundle task to LoadEffectOver.
    /// </summary>
    private class PlayEffectData
    {
        public Tab_Effect m_EffectTableInfo;
        public object m_param;
        public EffectLoadOverDelegate m_delEffectLoadOver;
        public EffectStopDelegate m_delEffectStop;
        public PlayEffectData(Tab_Effect _EffectTableInfo, object _param, EffectLoadOverDelegate _EffectLoadOverDelegate, EffectStopDelegate _EffectStopDelegate)
        {
            m_EffectTableInfo = _EffectTableInfo;
            m_param = _param;
            m_delEffectLoadOver = _EffectLoadOverDelegate;
            m_delEffectStop = _EffectStopDelegate;
        }
    }

    public enum EFFECTTYPE
    {
        //以下必须按照顺序
        EFFECTTYPE_NORMAL,                      //不是轨迹特效
        EFFECTTYPE_HITREDCOLORCHANGE,           //受击变红轨迹特效
		EFFECTTYPE_RANGERECT,					//矩形范围显示
    }

    /// <summary>
    /// Cast from the table's BindScaleType; LoadEffectOver applies each value.
    /// </summary>
    public enum EffectScaleType
    {
        None,
        ByCharModelScale,
        ByCharModelEffectScale,
    }

    public delegate void EffectLoadOverDelegate(GameObject effGo, object param);
    public delegate void EffectStopDelegate(GameObject effectObj, object param);

    private void LoadEffectOver(GameObject resObj, PlayEffectData curData)
    {
        if (null == resObj)
        {
            return;
        }
        if (null == curData.m_EffectTableInfo)
        {
            return;
        }

        // A wrapper object holds the EffectController, and the loaded prefab instance is its
        // child. The child takes the table offset, rotation and scale, so the controller can move
        // the wrapper without losing them.
        GameObject newEffectObj = new GameObject("EffectController");
        AssetManager.SetObjParent(newEffectObj, this.EffectPointTrans);
        GameObject effectObj = AssetManager.InstantiateObjToParent(resObj, newEffectObj.transform, null);
        if (null == effectObj)
        {
            return;
        }
		Games.Utils.SetAllChildLayer(newEffectObj.transform, layer);

        // When this component sits on the FakeObj layer, shaders are replaced for every owner
        // except a fake whose IsReplaceShaderForRT is false.
        if (gameObject.layer == LayerMask.NameToLayer("FakeObj"))
        {
            if (m_EffectOwnerObj != null && (m_EffectOwnerObj as Obj_Fake) != null)
            {
                var tmpFake = m_EffectOwnerObj as Obj_Fake;
                if (tmpFake.IsReplaceShaderForRT)
                {
                    Games.Utils.ReplaceShaderForRT(effectObj);
                }
            }
            else
            {
                Games.Utils.ReplaceShaderForRT(effectObj);
            }
        }
        // Kept inactive so nothing shows until the controller's DoPlay activates it, after any
        // delay.
        effectObj.SetActive(false);
        
        Transform parentTrans = effectObj.transform;
        parentTrans.localPosition = new Vector3(curData.m_EffectTableInfo.X, curData.m_EffectTableInfo.Y, curData.m_EffectTableInfo.Z);
        parentTrans.localRotation = Quaternion.Euler(new Vector3(curData.m_EffectTableInfo.RotationX, curData.m_EffectTableInfo.RotationY, curData.m_EffectTableInfo.RotationZ));
        
        // ByCharModelEffectScale replaces the prefab scale with the model's uniform EffectScale,
        // and ByCharModelScale multiplies it by the model's Scale. Both then multiply by the table
        // Scale. Example: prefab scale 1, EffectScale 1.5 and table Scale 2 give (3,3,3). A model
        // value of zero or less skips its step.
        float charEffectScale = 0;
        float charScale = 1;
        float baseScale = curData.m_EffectTableInfo.Scale;
        if (m_EffectOwnerObj != null)
        {
            Obj_Char ochar = m_EffectOwnerObj as Obj_Char;
            if (ochar != null)
            {
                var tabModel = TableManager.GetCharModelByID(ochar.ModelID, 0);
                if (tabModel != null)
                {
                    charEffectScale = tabModel.EffectScale;
                    charScale = tabModel.Scale;
                }
            }
        }

        var scaleType = (EffectScaleType)curData.m_EffectTableInfo.BindScaleType;
        if (scaleType == EffectScaleType.ByCharModelEffectScale)
        {
            if (charEffectScale > 0)
            {
                parentTrans.localScale = new Vector3(charEffectScale, charEffectScale, charEffectScale);
            }
        }
        else if (scaleType == EffectScaleType.ByCharModelScale)
        {
            if (charScale > 0)
            {
                parentTrans.localScale *= charScale;
            }
        }

        parentTrans.localScale *= baseScale;

        EffectController curEffectController = Games.Utils.TryAddComponent<EffectController>(newEffectObj);
        if (null == curEffectController)
        {
            Destroy(effectObj);
            return;
        }

        curEffectController.OnlyDeactivate = curData.m_EffectTableInfo.IsOnlyDeactive;
        curEffectController.Delay = curData.m_EffectTableInfo.DelayTime;
        curEffectController.Duration = curData.m_EffectTableInfo.Duration;
        curEffectController.EffectGameObj = effectObj;
        curEffectController.FellowOwnerType = (EffectController.FELLOWTYPE)curData.m_EffectTableInfo.FellowOwnerType;
        curEffectController.EffectID = curData.m_EffectTableInfo.EffectID;
        curEffectController.OwnerObj = m_EffectOwnerObj;
        curEffectController.EffectType = (EffectLogic.EFFECTTYPE)curData.m_EffectTableInfo.EffectType;
        // The load callback runs before Play, so the caller can adjust the effect object before
        // playback starts.
        if (curData.m_delEffectLoadOver != null)
        {
            curData.m_delEffectLoadOver(effectObj, curData.m_param);
        }
        curEffectController.Play(this, curData.m_delEffectStop, curData.m_param);

        // A missing queue entry means StopEffect cancelled this load. The effect is still counted
        // and then stopped at once, and the controller's report lowers the count again.
        bool interrupt_play = true;
        if (m_EffectLoadQueue.Contains(curData.m_EffectTableInfo.EffectID))
        {
            m_EffectLoadQueue.Remove(curData.m_EffectTableInfo.EffectID);
        }
        else
        {
            interrupt_play = false;
        }
        if (curData.m_EffectTableInfo.MaxOwnNum > 0)
        {
            if (m_dicEffectCount.ContainsKey(curData.m_EffectTableInfo.EffectID))
            {
                m_dicEffectCount[curData.m_EffectTableInfo.EffectID]++;
            }
            else
            {
                m_dicEffectCount.Add(curData.m_EffectTableInfo.EffectID, 1);
            }
        }
        if (!interrupt_play)
        {
            curEffectController.Stop();
        }
        else if (curData.m_EffectTableInfo.IsNotifyLoaded)
        {
            // Sent only to effects that were not cancelled and whose table row asks for it.
            effectObj.SendMessage("EffLoaded", SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>
    /// Unity's overloaded null check catches an EffectLogic destroyed while the bundle was loading.
    /// </summary>
    private void LoadEffectBundleOver(BundleTask effectTask)
    {
        if (this == null || this.gameObject == null)
            return;
        
        PlayEffectData curData = effectTask.GetParamByIndex(0) as PlayEffectData;
        if (curData == null)
            return;

        GameObject resObj = effectTask.GetFinishObjByTag("tagEffect") as GameObject;
        LoadEffectOver(resObj, curData);

    }

    /// <summary>
    /// Does nothing unless the owner is a character or a fake with an avatar. Inactive children are
    /// skipped, which leaves out deactivated cached instances. With bStopAll false, only the first
    /// active match stops, but the pending load entry is removed either way.
    /// </summary>
    public void StopEffect(int effectID, bool bStopAll = true)
    {
        Obj_Char Char = m_EffectOwnerObj as Obj_Char;
        if (null == Char || Char.CharAvatar == null)
        {
            Obj_Fake fake = m_EffectOwnerObj as Obj_Fake;
            if (null == fake || fake.FakeAvatar == null)
                return;
        }


        if (m_EffectLoadQueue.Contains(effectID))
        {
            m_EffectLoadQueue.Remove(effectID);
        }

        Transform parentTrans = EffectPointTrans;
        if (null == parentTrans)
        {
            return;
        }

        for (int i = 0; i < parentTrans.childCount; ++i)
        {
            Transform childTrans = parentTrans.GetChild(i);
            if (null == childTrans)
            {
                continue;
            }
            if (!childTrans.gameObject.activeSelf)
            {
                continue;
            }
            EffectController childController = childTrans.GetComponent<EffectController>();
            if (null == childController || null == childController.gameObject)
            {
                continue;
            }
            if (childController.Remaindelay <= 0 && childController.Remainduration <= 0 && !childController.gameObject.activeSelf)
            {
                continue;
            }
            if (childController.EffectID == effectID)
            {
                childController.Stop();
                if (!bStopAll)
                {
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Stops every active controller under EffectPoint regardless of ID, but only for a character
    /// owner with an avatar. Pending loads stay in the queue.
    /// </summary>
    public void ClearEffect()
    {
        Obj_Char Char = m_EffectOwnerObj as Obj_Char;
        if (null == Char || Char.CharAvatar == null)
        {
            return;
        }

        Transform parentTrans = EffectPointTrans;
        if (null == parentTrans)
        {
            return;
        }

        for (int i = 0; i < parentTrans.childCount; ++i)
        {
            Transform childTrans = parentTrans.GetChild(i);
            if (null == childTrans)
            {
                continue;
            }
            if (!childTrans.gameObject.activeSelf)
            {
                continue;
            }
            EffectController childController = childTrans.GetComponent<EffectController>();
            if (null != childController)
            {
                childController.Stop();
            }
        }
    }

    /// <summary>
    /// Caches the first deactivated controller per ID and replaces a cache entry whose object was
    /// destroyed. Any further deactivated duplicate is destroyed instead. Either way its instance
    /// count is released.
    /// </summary>
    public void EffectDeactive(EffectController curController)
    {
        if (null != curController)
        {
            if (!m_dicPlayEffectCache.ContainsKey(curController.EffectID))
            {
                m_dicPlayEffectCache.Add(curController.EffectID, curController);
            }
            else if (m_dicPlayEffectCache.ContainsKey(curController.EffectID) && null == m_dicPlayEffectCache[curController.EffectID])
            {
                m_dicPlayEffectCache.Remove(curController.EffectID);
                m_dicPlayEffectCache.Add(curController.EffectID, curController);
            }
            else
            {
                GameObject.Destroy(curController.gameObject);
            }
            OnEffectOver(curController.EffectID);
        }
    }

    public void EffectDestroyed(int effectID)
    {
        OnEffectOver(effectID);
    }

    private void OnEffectOver(int effectID)
    {
        if (m_dicEffectCount.ContainsKey(effectID))
        {
            m_dicEffectCount[effectID]--;
            if (m_dicEffectCount[effectID] <= 0)
            {
                m_dicEffectCount.Remove(effectID);
            }
        }
    }

}
