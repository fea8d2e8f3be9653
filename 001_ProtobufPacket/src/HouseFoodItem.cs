/*
 * One stat row in the rabbit feeding panel. SetData shows the item's pack count in its slot, turns
 * the on or off button by whether any are held, and for three known item ids picks the food type
 * and fills the label, slider and description from the matching yard value and its configured
 * maximum. OnBtnClick sends a feed packet with the chosen food type.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;

public class HouseFoodItem : MonoBehaviour
{
    public ItemSlot m_CurrItem;
    public UILabel m_CurrLabel;
    public UISlider m_CurrSlider;
    public GameObject m_OnBtn;
    public GameObject m_OffBtn;
    public UILabel m_Desc;

    /// <summary>
    /// Stays at its default until SetData gets one of the three known ids; OnBtnClick sends nothing
    /// while it equals None.
    /// </summary>
    private CG_YARD_FEEDRABBIT.FoodType foodType;

    public void SetData(int itemId)
    { 
        int itemCount = 0;
        if (GameManager.PlayerDataPool.CommonPack != null)
        {
            itemCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(itemId);
        }

        m_CurrItem.Init(itemId, null, null, ItemSlot.OnClickOpenTips, true, itemCount.ToString());

        bool haveItem = itemCount > 0;
        m_OnBtn.SetActive(haveItem);
        m_OffBtn.SetActive(!haveItem);

        Yard yard = GameManager.PlayerDataPool.YardData;
        // Without yard data, the slot and buttons are updated but the food type, label and slider
        // are not.
        if (yard == null)
        {
            return;
        }

        if (itemId == 1366)   //饥饿
        {
            foodType = CG_YARD_FEEDRABBIT.FoodType.Grass;
            m_CurrLabel.text = string.Format("{0}/{1}", yard.CurrSatiety, GlobeVar._GameConfig.YardRabbitSatietyMaxValue);
            // Slider fill is current/max; for example satiety 30 with max 100 gives 0.3 and the
            // label shows "30/100".
            m_CurrSlider.value = (float)yard.CurrSatiety / (float)GlobeVar._GameConfig.YardRabbitSatietyMaxValue;
            m_Desc.text = StrDictionary.GetDicByID(11301);
        }
        else if (itemId == 1367) //营养
        {
            foodType = CG_YARD_FEEDRABBIT.FoodType.Vegetable;
            m_CurrLabel.text = string.Format("{0}/{1}", yard.CurrNutrition, GlobeVar._GameConfig.YardRabbitNutritionMaxValue);
            m_CurrSlider.value = (float)yard.CurrNutrition / (float)GlobeVar._GameConfig.YardRabbitNutritionMaxValue;
            m_Desc.text = StrDictionary.GetDicByID( 11302);
            
        }
        else if (itemId == 1368)  //心情
        {
            foodType = CG_YARD_FEEDRABBIT.FoodType.Fruit;
            m_CurrLabel.text = string.Format("{0}/{1}", yard.CurrMoodValue, GlobeVar._GameConfig.YardRabbitMoodMaxValue);
            m_CurrSlider.value = (float)yard.CurrMoodValue / (float)GlobeVar._GameConfig.YardRabbitMoodMaxValue;
            m_Desc.text = StrDictionary.GetDicByID(11303);
        }
    }

    public void OnBtnClick()
    {
        // The button sends even with no items held; only the food type is checked.
        if (foodType == CG_YARD_FEEDRABBIT.FoodType.None)
        {
            return;
        }

        CG_YARD_FEEDRABBIT_PAK packet = new CG_YARD_FEEDRABBIT_PAK();
        packet.data.Op = CG_YARD_FEEDRABBIT.OpType.FeedRabbit;
        packet.data.Food = foodType;
        packet.SendPacket();
    }

}
