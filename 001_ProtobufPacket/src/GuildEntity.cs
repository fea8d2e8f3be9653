/*
 * Shows a guild's head-info board above an in-scene object and keeps it in step with the guild's
 * brief data. Setup stores the brief and, on first use, starts one async prefab load.
 * OnLoadHeadInfo then binds the loaded board and applies whatever brief is current at that moment,
 * while later Setup calls go through Refresh. OnEnable and OnDisable mirror the entity's active
 * state onto the board, and OnDestroy removes it.
 */
#region ↖(^ω^)↗ Using

using UnityEngine;
using Games;
using Games.Table;
using ProtobufPacket;
using Games.LogicObj;
using SimpleAssetBundle;
using Games.GlobeDefine;

#endregion

/// <summary>
/// 场景内，公会对象
/// </summary>
public class GuildEntity : MonoBehaviour
{
    #region ↖(^ω^)↗ Public Member

    /// <summary>
    /// Stays null until the async load finishes, so every method that touches the board checks it
    /// first.
    /// </summary>
    public UIGuildHeadInfo mHeadInfo;

    #endregion

    #region ↖(^ω^)↗ Private Member

    //资源是否在异步加载中
    private bool mBLoading;

    #endregion

    #region ↖(^ω^)↗ Public Member

    /// <summary>
    /// 公会Id
    /// </summary>
    public ulong GuildId
    {
        get
        {
            // ulong.MaxValue stands for "no guild"; Refresh and OnLoadHeadInfo treat it like a
            // null brief and pick the Default state.
            return GuildBrief == null ? ulong.MaxValue : GuildBrief.Guid;
        }
    }

    /// <summary>
    /// 职位Id
    /// </summary>
    public int PosId { get; set; }

    /// <summary>
    /// 排名
    /// </summary>
    public int Rank { get; set; }

    /// <summary>
    /// 基本信息
    /// </summary>
    public _GuildBrief GuildBrief { get; protected set; }

    #endregion

    #region ↖(^ω^)↗ Public Method

    /// <summary>
    /// 设置公会的信息
    /// </summary>
    public void Setup(_GuildBrief brief)
    {
        GuildBrief = brief;

        //加载头像
        if (mHeadInfo == null && !mBLoading)
        {
            AssetManager.LoadHeadInfoPrefab(UIInfo.GuildHeadInfo, gameObject, "GuildHeadInfo", OnLoadHeadInfo);

            //标记为加载中
            mBLoading = true;
        }
        else
        {
            Refresh();
        }
    }

    public void OnDestroy()
    {
        GuildBrief = null;

        if (mHeadInfo != null)
            Destroy(mHeadInfo.gameObject);
    }

    void OnEnable()
    {
        if (mHeadInfo != null)
        {
            mHeadInfo.gameObject.SetActive(true);
        }
    }

    void OnDisable()
    {
        if (mHeadInfo != null)
        {
            mHeadInfo.gameObject.SetActive(false);
        }
    }

    #endregion

    #region ↖(^ω^)↗ Private Method

    /// <summary>
    /// 异步加载公会头像
    /// </summary>
    void OnLoadHeadInfo(GameObject resHeadInfo)
    {
        //标记为加载结束
        mBLoading = false;

        // Unity's overloaded == makes this true when the entity was destroyed while loading, so
        // the loaded board is discarded instead of left orphaned.
        if (this == null || gameObject == null || resHeadInfo == null)
        {
            Destroy(resHeadInfo);
            return;
        }

        var ad = resHeadInfo.GetComponent<NameBoard>();
        if (ad != null)
        {
            ad.lookAtCamera = false;
        }
        mHeadInfo = resHeadInfo.GetComponent<UIGuildHeadInfo>();
        if (mHeadInfo == null)
            return;

        //更新属性
        mHeadInfo.Setup(GuildBrief, GuildBrief == null || GuildBrief.Guid == ulong.MaxValue ? UIGuildHeadInfo.State.Default : UIGuildHeadInfo.State.Guild);

        // The board can arrive while the entity is inactive, after OnDisable already ran with a
        // null board, so it is hidden here.
        if (!gameObject.activeSelf)
        {
            OnDisable();
        }
    }

    public void Refresh()
    {
        if (mHeadInfo == null)
            return;
        //更新属性
        mHeadInfo.Setup(GuildBrief, GuildBrief == null || GuildBrief.Guid == ulong.MaxValue ? UIGuildHeadInfo.State.Default : UIGuildHeadInfo.State.Guild);
    }

    #endregion
    #region 碰撞
    public void OnTriggerEnter(Collider other)
    {
        if (mHeadInfo == null)
        {
            return;
        }
        // Any collider whose object carries an Obj_Char makes the board play its bubble.
        var player = other.gameObject.GetComponent<Obj_Char>();
        if (player == null)
        {
            return;
        }
        mHeadInfo.PlayBubble();
    }
    #endregion
}
