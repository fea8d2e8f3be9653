/*
 * Drives the photo-mode effect picker. It reads the effect list from the player's photo data and
 * fills a wrapped scroll list with EffectOptionItem children, then reacts to their clicks. A click
 * on an unselected item refreshes the cached effect infos for that id, clears the previous effect
 * and selection, and plays the new effect. Depending on the table row's Blend value, the effect is
 * either spawned as a UI effect under the parent of m_EffectParent or played on the main player. A
 * click on a selected item clears the selection and the effect. Items reach this component through
 * the static Instance set in Awake.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;

public class EffectOption : MonoBehaviour
{
    public ListWrapController m_EffectListWrap;
    public UIScrollView m_EffectScrollView;
    public UIWrapContent m_WarpContent;
    /// <summary>
    /// Assigned in Awake, so it points at the most recently awakened picker.
    /// EffectOptionItem.OnClick reaches this component only through it.
    /// </summary>
    public static EffectOption Instance;
    public GameObject m_EffectParent;
    private bool m_EffectListInited = false;
    /// <summary>
    /// Handle of the UI effect spawned for a blend effect; Stop passes it to UIManager.StopEffect,
    /// and it is not reset afterwards.
    /// </summary>
    private GameObject effGo;
    /// <summary>
    /// The effect chosen by the latest click, looked up in the full list by id; IsBlend,
    /// UpdataEffect and UpdataChoose all read it.
    /// </summary>
    private EffectOptionInfo m_EffectInfo;
    private EffectOptionInfo m_CameraEffectInfo;
    private EffectOptionInfo m_PlayerEffectInfo;
    private List<EffectOptionInfo> m_EffectList = new List<EffectOptionInfo>();


    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        // Start runs after every Awake, so Instance is already set when the list fills. The list
        // held here is the same object the photo data returns from GetEffectList.
        m_EffectList = GameManager.PlayerDataPool.PhotoData.EffectOptionInfo.GetEffectList();

        InitList(true);
    }


    /// <summary>
    /// With forceUpdate false and the wrap already initialised, only the item count is updated and
    /// the scroll view is reset. Otherwise the wrap is initialised with OnUpdateItem as its
    /// per-item callback.
    /// </summary>
    public void InitList(bool forceUpdate)
    {
        if (m_EffectList == null || m_EffectList.Count < 0)
        {
            return;
        }

        if (m_EffectListInited && !forceUpdate)
        {
            m_EffectListWrap.UpdateItemCount(m_EffectList.Count, true);
            m_EffectScrollView.ResetPosition();
            return;
        }

        m_EffectListWrap.InitList(m_EffectList.Count, OnUpdateItem, true);
        m_EffectListInited = true;
    }

    /// <summary>
    /// 各项特效的初始化
    /// </summary>
    /// <param name="item"></param>
    /// <param name="index"></param>
    public void OnUpdateItem(GameObject item, int index)
    {
        // Called by the wrap for each visible child with its data index. A child whose index falls
        // outside the list is left untouched and keeps whatever it showed before.
        if (item == null || index < 0 || index >= m_EffectList.Count)
        {
            return;
        }

        EffectOptionItem[] effectItemList = item.GetComponentsInChildren<EffectOptionItem>();

        if (effectItemList == null || m_EffectList[index] == null)
        {
            return;
        }

        for (int i = 0; i < effectItemList.Length; i++)
        {
            // The selected state follows either the camera-effect or the player-effect match.
            effectItemList[i].InitNormal(m_EffectList[index], (m_CameraEffectInfo != null && m_EffectList[index].PhotoEffectId == m_CameraEffectInfo.PhotoEffectId)
                || (m_PlayerEffectInfo != null && m_EffectList[index].PhotoEffectId == m_PlayerEffectInfo.PhotoEffectId));
        }
    }

    /// <summary>
    /// Ignored when there is no wrap content, no main player, or a negative id. The order matters:
    /// GetEffectInfo must refresh m_EffectInfo before UpdataEffect and UpdataChoose read it.
    /// </summary>
    public void HandleEffectItemClick(int id)
    {
        if (m_WarpContent == null || Games.LogicObj.ObjManager.MainPlayer == null || id <= -1)
        {
            return;
        }

        GetEffectInfo(id);
        UpdataEffect(id);
        UpdataChoose(id);     
    }

    /// <summary>
    /// Unlike HandleEffectItemClick this has no guards. CancelChoose and CancelEffect both choose
    /// camera or player handling through IsBlend, which reads the m_EffectInfo set here.
    /// </summary>
    public void CancelEffectItemClick(int id)
    {
        GetEffectInfo(id);
        CancelChoose();
        CancelEffect();
    }

    /// <summary>
    /// Refreshes the cached infos for id. The camera and player infos are re-queried on every call.
    /// </summary>
    private void GetEffectInfo(int id)
    {
        if (m_EffectInfo != null || m_CameraEffectInfo == null || m_PlayerEffectInfo == null)
        {
            m_EffectInfo = GameManager.PlayerDataPool.PhotoData.EffectOptionInfo.GetEffectInfo(id);
        }
        m_CameraEffectInfo = GameManager.PlayerDataPool.PhotoData.EffectOptionInfo.GetCameraEffectInfo(id);
        m_PlayerEffectInfo = GameManager.PlayerDataPool.PhotoData.EffectOptionInfo.GetPlayerEffectInfo(id);
    }


    /// <summary>
    /// Clears the selection of the matching blend kind first, then marks every live child whose Id
    /// equals the chosen effect's id.
    /// </summary>
    private void UpdataChoose(int id)
    {
        CancelChoose();     //先清除上一个选中目标

        EffectOptionItem[] effectItemList = m_WarpContent.GetComponentsInChildren<EffectOptionItem>();

        // The wrap reuses its children, so the child showing the chosen effect is found by its id.
        for (int i = 0; i < effectItemList.Length; i++)
        {
            if (effectItemList[i] != null && m_EffectInfo != null && effectItemList[i].Id == m_EffectInfo.PhotoEffectId)
            {
                effectItemList[i].UpdateChoose(true);
            }
        }
    }

    /// <summary>
    /// Returns the list position of the chosen effect, skipping null entries, or -1 when it is
    /// absent. It reads m_EffectInfo without a null check, so a chosen effect must exist.
    /// </summary>
    private int GetIndex()
    {
        for(int i = 0; i < m_EffectList.Count; i++)
        {
            if(m_EffectList[i] == null)
            {
                continue;
            }
            if(m_EffectList[i].PhotoEffectId == m_EffectInfo.PhotoEffectId)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// When IsBlend is true, the items tagged CameraEffect are cleared; otherwise the items tagged
    /// PlayerEffect are cleared.
    /// </summary>
    private void CancelChoose()
    {
        if (IsBlend())
        {
           CancelChooseType(PHOTO_EFFECT_TYPE.CameraEffect);
        }
        else
        {
           CancelChooseType(PHOTO_EFFECT_TYPE.PlayerEffect);
        }
    }

    /// <summary>
    /// Deselects each live child whose table row, looked up by the child's Id, has a Blend value
    /// equal to the numeric value of type.
    /// </summary>
    private void CancelChooseType(PHOTO_EFFECT_TYPE type = PHOTO_EFFECT_TYPE.None)
    {
        EffectOptionItem[] effectItemList = m_WarpContent.GetComponentsInChildren<EffectOptionItem>();

        for(int i = 0; i < effectItemList.Length; i++)
        {
            if (effectItemList[i] == null)
            {
                continue;
            }

            Tab_PhotoEffect tEffect = TableManager.GetPhotoEffectByID(effectItemList[i].Id, 0);

            if (tEffect == null)
            {
                return;
            }

            if((int)type == tEffect.Blend)
            {
                effectItemList[i].UpdateChoose(false);
            }
        }
    }


    /// <summary>
    /// Needs a main player and a chosen effect. CancelEffect clears the kind picked by the new
    /// effect's Blend value before the new effect plays.
    /// </summary>
    private void UpdataEffect(int id)
    {
        if (Games.LogicObj.ObjManager.MainPlayer == null || m_EffectInfo == null)
        {
            return;
        }

        CancelEffect();    //先清除上面的特效

        Tab_PhotoEffect tEffect = TableManager.GetPhotoEffectByID(m_EffectInfo.PhotoEffectId, 0);
        
        if (tEffect == null)
        {
            return;
        }

        if (IsBlend())
        {
            // Blend effects are UI effects parented to the parent of m_EffectParent. The returned
            // object is kept in effGo so Stop can end it later.
            effGo = UIManager.PlayEffect(tEffect.EffectName, m_EffectParent.transform.parent, Vector3.zero, -1.0f, 501);
        }
        else
        {
            ObjManager.MainPlayer.PlayEffect(tEffect.EffectID);
        }
    }

    /// <summary>
    /// Maps the table row's Blend column: 0 gives true and 1 gives false. Any other value, a
    /// missing row or no chosen effect also gives false.
    /// </summary>
    private bool IsBlend()
    {
        if (m_EffectInfo != null)
        {
            Tab_PhotoEffect tEffect = TableManager.GetPhotoEffectByID(m_EffectInfo.PhotoEffectId, 0);

            if (tEffect == null)
            {
                return false;
            }

            if (tEffect.Blend == 0)
            {
                return true;
            }
            else if (tEffect.Blend == 1)
            {
                return false;
            }
        }
        return false;
    }

    /// <summary>
    /// Blend effects end through Stop; other effects end through the main player's ClearEfffect.
    /// </summary>
    private void CancelEffect()
    {
        if (Games.LogicObj.ObjManager.MainPlayer == null)
        {
            return;
        }

        if (IsBlend())
        {
            Stop();
        }
        else
        {
            ObjManager.MainPlayer.ClearEfffect();
        }
    }

    /// <summary>
    /// Public so PhotoController can end the UI effect when the photo screen closes.
    /// </summary>
    public void Stop()
    {
        if (effGo != null)
        {
            UIManager.StopEffect(effGo);
        }
    }
}
