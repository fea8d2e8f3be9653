/*
 * Feeding panel for the yard rabbit, published through a static _instance that exists between
 * Awake and OnDestroy. On start, and again whenever UIDelegate raises OnUpdateItem, it refreshes
 * the three food rows and the fine-food slot from pack counts. UpdateFeedInfo shows the remaining
 * feeds, using the owner's daily limit when the logged-in user owns the yard and the visitor limit
 * otherwise, plus the fine-food limits from the game config. Feeding and buying go out as packets
 * or open HouseFineFoodBuy; the panel itself keeps no feeding counts.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;

public class HouseFeedRabbitController : MonoBehaviour
{
    public static HouseFeedRabbitController _instance = null; 

    public UILabel m_LeftFeedTimes;
    public HouseFoodItem m_CurrSatietyItem;  //饱食度
    public HouseFoodItem m_CurrNutritionItem;  //营养度
    public HouseFoodItem m_CurrMoodValueItem;  //心情值

    public ItemSlot m_CurrFineFoodItem;
    public UILabel m_LeftFineFoodFeedTimes;
    public UILabel m_PerFineFoodAddValue;

    public GameObject m_GoBuyBtn_on;
    public GameObject m_GoBuyBtn_off;
    public GameObject m_GoBuyBtn;

    void Awake()
    {
        // Pack changes redraw the food rows only; the feed counters change only when
        // UpdateFeedInfo is called.
        UIDelegate.OnUpdateItem += UpdateFoodInfo;
        _instance = this;
    }

    void OnDestroy()
    {
        UIDelegate.OnUpdateItem -= UpdateFoodInfo;
        _instance = null;
    }

    void Start()
    {
        Init();
    }

    public void Init()
    {
        UpdateFeedInfo();
        UpdateFoodInfo();
        UpdateTutorial();
    }

    /// <summary>
    /// 更新食物信息
    /// </summary>
    public void UpdateFoodInfo()
    {
        // Each HouseFoodItem picks its food type and which yard value it shows from the item id
        // passed here.
        m_CurrSatietyItem.SetData(1366);
        m_CurrNutritionItem.SetData(1367);
        m_CurrMoodValueItem.SetData(1368);

        InitFoodInfo(m_CurrFineFoodItem, 1369);
    }
  
    public bool IsOwner()
    {
        Yard yard = GameManager.PlayerDataPool.YardData;
        if (yard == null || LoginData.user == null || yard.ProtoYard == null)
        {
            return false;
        }
        return yard.ProtoYard.OwnerGuid == LoginData.user.guid;
    }


    /// <summary>
    /// 更新喂食次数
    /// </summary>
    public void UpdateFeedInfo()
    {
        Yard yard = GameManager.PlayerDataPool.YardData;
        if (yard == null || LoginData.user == null || yard.ProtoYard == null)
        {
            return;
        }

        if (IsOwner())
        {
            // Remaining owner feeds = daily max − feeds used, clamped at 0; for example max 5 with
            // 6 used shows 0.
            int ownerLeftTimes = GlobeVar._GameConfig.TodayYardRabbitOwnerFeedMaxTimes - yard.OwnerFeedRabbitTimes;
            ownerLeftTimes = Mathf.Max(ownerLeftTimes, 0);
            m_LeftFeedTimes.text = StrDictionary.GetDicByID(11296, ownerLeftTimes);
        }
        else
        {
            // For visitors the per-yard count is clamped at 0 first and then subtracted from the
            // visitor max; for example max 3 with count 1 shows 2.
            int userLeftTimes =  GameManager.PlayerDataPool.FeedRabbitUserData.GetCurrYardFeedTimes(yard.ProtoYard.OwnerGuid);
            userLeftTimes = Mathf.Max(userLeftTimes, 0);
            m_LeftFeedTimes.text = StrDictionary.GetDicByID(11296, GlobeVar._GameConfig.TodayYardRabbitFeedOtherMaxTimes - userLeftTimes);
        }

        // Fine-food text is max − CurrFeedFineFoodTimes with no clamp, so it can show a negative
        // number.
        m_LeftFineFoodFeedTimes.text = StrDictionary.GetDicByID(11305, GlobeVar._GameConfig.YardPerRabbitFeedFineFoodMaxTimes - yard.CurrFeedFineFoodTimes);
        m_PerFineFoodAddValue.text = StrDictionary.GetDicByID(11307, GlobeVar._GameConfig.YardPerFineFoodAddValue);
    }

    //精细粮食点击
    public void OnFineFoodClick()
    {
        // No pack check is made here; the packet carries only the operation and the food type.
        CG_YARD_FEEDRABBIT_PAK packet = new CG_YARD_FEEDRABBIT_PAK();
        packet.data.Op = CG_YARD_FEEDRABBIT.OpType.FeedRabbit;
        packet.data.Food = CG_YARD_FEEDRABBIT.FoodType.FineFood;
        packet.SendPacket();
    }

    void InitFoodInfo(ItemSlot item, int itemId)
    {
        int itemCount = 0;
        if (GameManager.PlayerDataPool.CommonPack != null)
        {
            itemCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(itemId);
        }

        // One shared set of buy buttons follows the fine-food count: with none held, the go-buy
        // button and its off state show.
        bool haveItem = itemCount > 0;
        m_GoBuyBtn.SetActive(!haveItem);
        m_GoBuyBtn_on.SetActive(haveItem);
        m_GoBuyBtn_off.SetActive(!haveItem);

        item.Init(itemId, null, null, ItemSlot.OnClickOpenTips, true, itemCount.ToString());
    }

    public void Close()
    {
        UIManager.CloseUI(UIInfo.SiZhaiFeed);
    }

    public void OnBuyBtnClick()
    {
        HouseFineFoodBuy.Show(1369);
    }

    public void UpdateTutorial()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.RabbitFeed, 1);
    }

    /// <summary>
    /// The tutorial ends only if the RabbitFeed group is at step 1.
    /// </summary>
    public void UpdateTutorialOnTutoriaComicClose()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.RabbitFeed, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }

}
