/*
 * Draws one tier box of the limited-time rebate panel from a struct the panel fills. A click
 * switches the panel's preview to this tier and sends a claim request for it. m_nCurrLevel and
 * m_bCurrOpen hold the values from the last InitData call; before any call a click does nothing.
 */
using UnityEngine;
using Games.Table;

public class UILimitedTimeRebateBoxItem : MonoBehaviour
{
    public struct LimitedTimeRebateBoxStruct
    {
        /// <summary>
        /// 档次
        /// </summary>
        public int level;
        /// <summary>
        /// 当前达成档次
        /// </summary>
        public int currChargeLevel;
        /// <summary>
        /// 活动最大档次
        /// </summary>
        public int maxActivityLevel;
        /// <summary>
        /// 表示是否已经开启
        /// </summary>
        public bool bAlreadyOpen;
        /// <summary>
        /// 表示当前档次是否可领取
        /// </summary>
        public bool bCanGetAward;
        /// <summary>
        /// 当前档次需要金额数
        /// </summary>
        public int needAmtInTheLevel;
        /// <summary>
        /// 当前累计金额数
        /// </summary>
        public long currAmt;
        /// <summary>
        /// 开启图片
        /// </summary>
        public string openBoxSpriteName;
        /// <summary>
        /// 未开启图片
        /// </summary>
        public string closeBoxSpriteName;

        /// <summary>
        /// True only when the panel found an existing, empty unclaimed list; read only for the top
        /// tier.
        /// </summary>
        public bool bGetAllAwards;
    }

    public UILabel m_uiInfoLable;
    public GameObject m_uiOpenObj;
    public GameObject m_uiCloseObj;

    public UISprite m_uiOpenSprite;
    public UISprite m_uiCloseSprite;

    public GameObject m_uiXiaoQiObj;
    public GameObject m_uiArrowObj;
    public GameObject m_uiNearXiaoQiSprite;

    private bool m_bCurrOpen = false;
    /// <summary>
    /// Stays -1 until InitData runs, which makes OnClick return.
    /// </summary>
    private int m_nCurrLevel = -1;

    public void InitData(LimitedTimeRebateBoxStruct levelData)
    {
        m_nCurrLevel = levelData.level;
        m_bCurrOpen = levelData.bAlreadyOpen;

        m_uiOpenSprite.spriteName = levelData.openBoxSpriteName;
        m_uiCloseSprite.spriteName = levelData.closeBoxSpriteName;
        m_uiOpenObj.SetActive(m_bCurrOpen);
        m_uiCloseObj.SetActive(!m_bCurrOpen);

        m_uiArrowObj.SetActive(levelData.bCanGetAward);

        m_uiInfoLable.text = StrDictionary.GetClientDictionaryString("#{8753}", GetPriceStr(levelData.needAmtInTheLevel));

        // Negative when the amount is short of this tier, e.g. 250 against 300 gives -50.
        long levelShortage = levelData.currAmt - levelData.needAmtInTheLevel;

        // An opened top tier never shows m_uiNearXiaoQiSprite, and shows m_uiXiaoQiObj unless
        // every award is taken.
        if (m_bCurrOpen && m_nCurrLevel == levelData.maxActivityLevel)
        {
            m_uiNearXiaoQiSprite.SetActive(false);
            m_uiXiaoQiObj.SetActive(!levelData.bGetAllAwards);
        }
        // 表示当前等级
        else if (levelData.currChargeLevel == m_nCurrLevel)
        {
            // For the reached tier, m_uiNearXiaoQiSprite shows while the amount is short and
            // m_uiXiaoQiObj once it meets the need, so exactly one is visible.
            m_uiNearXiaoQiSprite.SetActive(levelShortage < 0);
            m_uiXiaoQiObj.SetActive(levelShortage >= 0);
        }
        else
        {
            m_uiNearXiaoQiSprite.SetActive(false);
            m_uiXiaoQiObj.SetActive(false);
        }
    }

    /// <summary>
    /// The request goes out whatever the box's state; only a box never given a tier (-1) blocks it.
    /// </summary>
    public void OnClick()
    {
        if (m_nCurrLevel == -1)
        {
            return;
        }

        if (UILimitedTimeRebate._instance != null)
        {
            UILimitedTimeRebate._instance.InitDropItem(true, m_nCurrLevel);
        }

        CG_REQ_LIMITEDTIME_REBATE_AWARD_PAK asktGetAwards = new CG_REQ_LIMITEDTIME_REBATE_AWARD_PAK();
        asktGetAwards.data.level = m_nCurrLevel;
        asktGetAwards.SendPacket();
    }

    /// <summary>
    /// Same scaling as the panel's GetPriceStr but takes an int: 300 shows as "3" when
    /// TYPE_INTERNATION is 0.
    /// </summary>
    public string GetPriceStr(int price)
    {
        if (Games.GlobeDefine.GlobeVar.TYPE_INTERNATION == 0)
        {
            return (price * 0.01f).ToString();
        }

        return price.ToString();
    }
}
