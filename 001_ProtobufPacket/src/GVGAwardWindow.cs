/*
 * Lists the player's unclaimed guild-battle awards in a wrapped scroll list, one GVGAwardItem per
 * award. Each time the window is enabled it reads the member record again from the data pool and
 * rebuilds the list, showing the empty state when there is nothing to claim. The claim-all button
 * puts every award day into a single request packet. _Ins gives other code access to the live
 * window.
 */
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.Table;

public class GVGAwardWindow : MonoBehaviour {
    public ListWrapController m_Wrap;
    public GameObject m_EmptyObj;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no window exists.
    /// </summary>
    static public GVGAwardWindow _Ins = null;

    private _DBGuildBattle_Member mMember;

    private void Awake()
    {
        _Ins = this;
    }

    private void OnDestroy()
    {
        _Ins = null;
    }

    void OnEnable()
    {
        // Taken again on each enable, so reopening the window shows the current award data.
        mMember = GameManager.PlayerDataPool.GVGData.mStaticPlayerInfo;
        Refresh();
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Refresh()
    {
        if (mMember == null)
        {
            // With no member record, the list is emptied and the empty hint is shown.
            m_Wrap.InitList(0, OnWrapScroll);
            m_EmptyObj.SetActive(true);
            return;
        }

        m_Wrap.InitList(mMember.award.Count, OnWrapScroll);
        m_EmptyObj.SetActive(mMember.award.Count <= 0);
    }
    // 一键领取
    public void OnClickGet()
    {
        if (mMember == null || mMember.award == null || mMember.award.Count <= 0)
        {
            Utils.CenterNotice(TabConstant.STR_ID_GVG_NOAWARD);
            return;
        }

        CG_REQ_GVG_AWARD_PAK pak = new CG_REQ_GVG_AWARD_PAK();
        // Entries that are null are skipped, so the packet holds only real award days.
        for (int i = 0; i < mMember.award.Count; ++i)
        {
            if (mMember.award[i] != null)
            {
                pak.data.wDay.Add(mMember.award[i].wDay);
            }
        }
        pak.SendPacket();
    }

    private void OnWrapScroll(GameObject obj, int idx)
    {
        // Guards against wrap indexes outside the award list, for example after the list shrinks.
        if (mMember == null || idx < 0 || idx >= mMember.award.Count || obj == null)
        {
            return;
        }

        GVGAwardItem item = obj.GetComponent<GVGAwardItem>();
        if (item != null)
        {
            item.Init(mMember.award[idx]);
        }
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }
}
