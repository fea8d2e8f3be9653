/*
 * Displays one award-phase row: its description, its point range, a highlight when the player's
 * point lies in that range, and a selection mark. Clicks are forwarded to the callback given by
 * the owning list.
 */
using Games.Table;
using UnityEngine;

/// <summary>
/// 七日娘化活动预览item
/// </summary>
public class SevenDayActivityPreviewWindowItem : MonoBehaviour
{

    /// <summary>
    /// 区间
    /// </summary>
    public UILabel pointLabel;

    public UILabel descLabel;

    /// <summary>
    /// 滚动条的高亮遮罩
    /// </summary>
    public GameObject highlightSprite;

    /// <summary>
    /// 选中遮罩
    /// </summary>
    public GameObject pitchOnSprite;

    /// <summary>
    /// 区间item信息
    /// </summary>
    private Tab_IncubationCardAwardPhase m_CardAwardPhase;

    /// <summary>
    /// 条目点击回调,由SevenDayActivityPreviewWindow定义
    /// </summary>
    private OnItemClickDel m_OnItemClick;
    public delegate void OnItemClickDel(SevenDayActivityPreviewWindowItem item);

    public void Init(Tab_IncubationCardAwardPhase phase, bool isPitchOn, OnItemClickDel onItemClick)
    {
        // The phase and callback are stored before the null checks, so a click still reports this
        // row even when the labels are not filled.
        m_CardAwardPhase = phase;
        m_OnItemClick = onItemClick;

        if (phase == null)
        {
            return;
        }

        // Without player data, the method returns before PitchOnShow, so the selection mark keeps
        // its previous state.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SevenDayActivity == null)
        {
            return;
        }

        int point = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityPoint();

        int minPoint = phase.MixPointPercent;
        int maxPoint = phase.MaxPointPercent;

        descLabel.text = StrDictionary.GetDicByID(phase.DescDicID);

        string sRange = string.Empty;

        // A phase whose two bounds are equal shows a single number such as "100". Min 100 and max
        // 199 show "100-199", and a point of 150 or exactly 199 turns the highlight on because
        // both ends are inclusive.
        if (minPoint == maxPoint)
        {
            sRange = minPoint.ToString();
        }
        else
        {
            sRange = minPoint + "-" + maxPoint;
        }

        pointLabel.text = sRange;

        if (point >= minPoint && point <= maxPoint)
        {
            highlightSprite.SetActive(true);
        }
        else
        {
            highlightSprite.SetActive(false);
        }

        PitchOnShow(isPitchOn);
    }

    /// <summary>
    /// 是否选中表示
    /// </summary>
    /// <param name="isShow"></param>
    public void PitchOnShow(bool isShow)
    {
        pitchOnSprite.SetActive(isShow);
    }

    /// <summary>
    /// 区间item信息
    /// </summary>
    /// <returns></returns>
    public Tab_IncubationCardAwardPhase CardAwardPhaseTabData()
    {
        return m_CardAwardPhase;
    }

    /// <summary>
    /// item被点击
    /// </summary>
    private void OnClick()
    {
        // Does nothing until Init has supplied a callback.
        if (m_OnItemClick != null)
        {
            m_OnItemClick(this);
        }
    }
}
