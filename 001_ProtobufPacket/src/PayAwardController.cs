/*
 * Runs the first-charge reward window with two reward tiers. Awake fills each tier's item slots
 * and requirement label from PayAward rows 1 and 2, plays the open sound, and shows the featured
 * card from the first row that names one. OnEnable registers Instance; when the pay-award system
 * exists and CanOpen allows it, OnEnable also records the open time, updates the fund point,
 * refreshes the tiers and hides the recommendation panel. Refresh shows one of Get, HaveGot or
 * NoCan per tier. The claim buttons check phase and RewardStatus before sending a request.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.RepresentObj;
using ProtobufPacket;
using static GameManager;

public class PayAwardController : MonoBehaviour
{
    /// <summary>
    /// Set in OnEnable before any early return and cleared in OnDisable, so it is non-null only
    /// while the window is enabled.
    /// </summary>
    public static PayAwardController Instance = null;

	#region UI_MEMBER
	/// <summary>
	/// The get1.
	/// </summary>
	public GameObject Get1;
	/// <summary>
	/// The get2.
	/// </summary>
	public GameObject Get2;
	/// <summary>
	/// The have got1.
	/// </summary>
	public GameObject HaveGot1;
	/// <summary>
	/// The have got2.
	/// </summary>
	public GameObject HaveGot2;
	/// <summary>
	/// The no can1.
	/// </summary>
	public GameObject NoCan1;
	/// <summary>
	/// The no can2.
	/// </summary>
	public GameObject NoCan2;

    #endregion
 
    #region
    public UISprite m_RareSprite;
    public UILabel m_cardName;
    public UITexture m_photo;
    public UIPayRecommond m_RecommondWin;
    public UILabel m_FirstLevelStr;
    public UILabel m_SecondLevelStr;
    #endregion

    /// <summary>
    /// Slots for tier 1 and tier 2. Slot i shows drop-preview entry i of that tier's row, and slots
    /// past the row's entries are hidden.
    /// </summary>
    public ItemSlot[] m_items1 = new ItemSlot[0];
    public ItemSlot[] m_items2 = new ItemSlot[0];
    #region 按钮声音配置
    [Header("按钮声音配置")]
    public int m_soundID = 2;
    #endregion
	/// <summary>
	/// Fallback card id, used when neither PayAward row names a card.
	/// </summary>
	public int m_cardId = 21;
	private Tab_PayAward m_TPayAwardCardItem;
    static ItemSlot.OnItemSlotClick m_afterSlotClicked;

    public void Awake()
    {
        //奖励数据准备
        Tab_PayAward firstPayTab, secondPayTab;
        // Rows 1 and 2 are the two tiers; a missing row leaves its slots and label as they are in
        // the scene.
        firstPayTab = TableManager.GetPayAwardByID(1, 0);
        SetItem(firstPayTab, m_items1,m_FirstLevelStr);
        secondPayTab = TableManager.GetPayAwardByID(2, 0);
        SetItem(secondPayTab, m_items2,m_SecondLevelStr);

        GameManager.SoundManager.PlayRealSound(m_soundID);
		// Cached so OnClickShowCardInfo can show the same row's card with its star and level.
		m_TPayAwardCardItem = GetPayTabCardInfo();
		if (m_TPayAwardCardItem != null)
		{
			m_cardId = m_TPayAwardCardItem.CardId;
		}
		// Built from m_cardId either way, so the fallback id still yields a rare icon and a name.
		Card cardTemp = new Card(m_cardId);
		m_RareSprite.spriteName = CardTool.GetCardRareIconName(cardTemp.GetRare());
		m_cardName.text = cardTemp.GetName();	
		Tab_CharModel tempModel = null;
		tempModel = TableManager.GetCharModelByID(cardTemp.GetCharModelId(), 0);
        if (tempModel != null)
        {
            AssetManager.SetTexture(m_photo,tempModel.Painting);
        }
    }

    public void OnEnable()
    {
        // Assigned before the checks, so Instance is set even when the content is not refreshed.
        Instance = this;

        if (PlayerDataPool.PayAwardSys == null)
            return;

        // When CanOpen is false, the open time is not written and the tier toggles keep their
        // scene state.
        if (!PlayerDataPool.PayAwardSys.CanOpen())
        {
            return;
        }

        
        PlayerPreferenceData.WriteOpenPayAwardUITime();
        #region --add-- 2016.04.05

        if (ActivityRootController.Instance != null)
        {
            ActivityRootController.Instance.UpdateFundPoint();
        }

        #endregion

        Refresh();
        CloseRecommond();
    }
    public void OnDisable()
    {
        Instance = null;
    }

    /// <summary>
    /// Hides every slot when the preview row is missing. Otherwise slot i shows the item id from
    /// GetDropPreviewbyIndex(i) with its count, and an id of -1 hides that slot. A click on a slot
    /// opens the item tips.
    /// </summary>
    private void SetItem(Tab_PayAward payAward,ItemSlot[] items,UILabel need)
    {
        if (payAward == null)
            return;

        if (items == null)
            return;

        need.text = payAward.PayLimitStr;

        Tab_DropPreview dropPre = TableManager.GetDropPreviewByID(payAward.PreViewId, 0);

        for (int i = 0; i < items.Length; i++)
        {
            if (dropPre == null)
            {
                items[i].gameObject.SetActive(false);
                continue;
            }

            if (dropPre.GetDropPreviewbyIndex(i) == -1)
            {
                items[i].gameObject.SetActive(false);
                continue;
            }

            Item tempItem = new Item();
            tempItem.DataID = dropPre.GetDropPreviewbyIndex(i);

            // The fifth argument is whether the id is positive, so an id of 0 still fills the slot
            // but with that flag false.
            items[i].Init(tempItem, null, null, ItemSlot.OnClickOpenTips, dropPre.GetDropPreviewbyIndex(i) > 0, dropPre.GetDropPreviewNumbyIndex(i).ToString(), false);
        }
    }

    /// <summary>
    /// Tier 1 shows Get when CanGetStep1 is true; otherwise it shows HaveGot when RewardStatus[0]
    /// is true, and NoCan when that entry is false or absent. Tier 2 does the same with CanGetStep2
    /// and RewardStatus[1]. Nothing changes when the pay-award system is missing.
    /// </summary>
    public void Refresh()
    {
        if(PlayerDataPool.PayAwardSys != null)
        {
            if (PlayerDataPool.PayAwardSys.CanGetStep1())
            {
                Get1.SetActive(true);
                NoCan1.SetActive(false);
                HaveGot1.SetActive(false);
            }
            else
            {
                // The count check keeps a short status list from throwing; a missing entry counts
                // as not claimed.
                if (PlayerDataPool.PayAwardSys.RewardStatus.Count > 0 &&
                    PlayerDataPool.PayAwardSys.RewardStatus[0])
                {
                    Get1.SetActive(false);
                    NoCan1.SetActive(false);
                    HaveGot1.SetActive(true);
                }
                else
                {
                    Get1.SetActive(false);
                    NoCan1.SetActive(true);
                    HaveGot1.SetActive(false);
                }
            }

            if (PlayerDataPool.PayAwardSys.CanGetStep2())
            {
                Get2.SetActive(true);
                NoCan2.SetActive(false);
                HaveGot2.SetActive(false);
            }
            else
            {
                if (PlayerDataPool.PayAwardSys.RewardStatus.Count > 1 &&
                    PlayerDataPool.PayAwardSys.RewardStatus[1])
                {
                  Get2.SetActive(false);
                    NoCan2.SetActive(false);
                    HaveGot2.SetActive(true);
                }
                else
                {
                  Get2.SetActive(false);
                    NoCan2.SetActive(true);
                    HaveGot2.SetActive(false);
                }
            }
   
        }
    }

    public void Pay()
    {
        ShopController.OpenRechargePage();
    }

    /// <summary>
    /// Only the no-pay phase is refused with the not-charged notice. Any other phase sends the
    /// claim unless RewardStatus[0] shows it was already taken.
    /// </summary>
    public void GetStep1()
    {
        if (PlayerDataPool.PayAwardSys != null)
        {
            if (PlayerDataPool.PayAwardSys.phase == FIRST_CHARGE_PHASE.FIRST_PHASE_NO_PAY)
            {
                //提示未充值
                Games.Utils.CenterNotice("#{7200}");
            }
            else
            {
                if (PlayerDataPool.PayAwardSys.RewardStatus.Count > 0 &&
                    PlayerDataPool.PayAwardSys.RewardStatus[0])
                {
                    //提示已领取
                    Games.Utils.CenterNotice("#{7201}");
                }
                else
                {
                    PlayerDataPool.PayAwardSys.SendGetStep1();
                }
            }

        }
    }

    /// <summary>
    /// Any phase but SECOND_PHASE is refused. Inside that phase the claim is sent unless
    /// RewardStatus[1] shows it was already taken.
    /// </summary>
    public void GetStep2()
    {
        if (PlayerDataPool.PayAwardSys != null)
        {
            if (PlayerDataPool.PayAwardSys.phase != FIRST_CHARGE_PHASE.SECOND_PHASE)
            {
                //  提示还有下一步奖励未领取
                Games.Utils.CenterNotice("#{7200}");
            }
            else
            {
                if (PlayerDataPool.PayAwardSys.RewardStatus.Count > 1 &&
                    PlayerDataPool.PayAwardSys.RewardStatus[1])
                {
                    //提示已领取
                    Games.Utils.CenterNotice("#{7201}");
                }
                else
                {
                    PlayerDataPool.PayAwardSys.SendGetStep2();
                }
            }

        }
    }

    public void Sound()
    {
        GameManager.SoundManager.PlayRealSound(m_soundID);
    }

    public void Close()
    {
        UIManager.CloseUI(UIInfo.PayAwardRoot);
    }
	
	/// <summary>
	/// Shows the cached row's card with that row's star and level; nothing happens when no row
	/// names a card.
	/// </summary>
	public void OnClickShowCardInfo()
	{
		if(m_TPayAwardCardItem == null)
		{
			return;
		}
		Card cardTemp = new Card(m_TPayAwardCardItem.CardId);
		cardTemp.Star = m_TPayAwardCardItem.CardStar;
		cardTemp.Level = m_TPayAwardCardItem.CardLevel;
		CardDynamicInfoWindow.Show(cardTemp);
	}

    public void OnClickRecommond()
    {
        if(m_RecommondWin != null)
        {
            m_RecommondWin.gameObject.SetActive(true);
        }
    }

    public void CloseRecommond()
    {
        if (m_RecommondWin != null)
        {
            m_RecommondWin.OnClickClose();
        }
    }

	/// <summary>
	/// Row 1 is preferred, and row 2 is used only when row 1 is missing or its CardId is -1. For
	/// example, rows with CardId -1 and 35 return row 2.
	/// </summary>
	private Tab_PayAward GetPayTabCardInfo()
	{
		Tab_PayAward firstPayTab = TableManager.GetPayAwardByID(1, 0);
		if (firstPayTab != null && firstPayTab.CardId != -1)
		{
			return firstPayTab;
		}
		Tab_PayAward secondPayTab = TableManager.GetPayAwardByID(2, 0);
		if (secondPayTab != null && secondPayTab.CardId != -1)
		{
			return secondPayTab;
		}
		return null;
	}
}
