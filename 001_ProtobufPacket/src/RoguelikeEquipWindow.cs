/*
 * Lists the player's roguelike equip bag in a wrapped list. The list is rebuilt whenever the
 * window is enabled or an equip, unequip or sync event arrives. Instance is set only while the
 * window is enabled.
 */
using UnityEngine;

public class RoguelikeEquipWindow : MonoBehaviour
{
    public ListWrapController m_EquipListWrap;

    private static RoguelikeEquipWindow m_Instance = null;
    public static RoguelikeEquipWindow Instance
    {
        get { return m_Instance; }
    }

    void OnEnable()
    {
        m_Instance = this;

        InitEquipList();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    void InitEquipList()
    {
        // The list length is the current bag size; the wrap controller then calls
        // OnUpdateEquipItem for each slot it fills.
        m_EquipListWrap.InitList(GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.EquipBag.Count, OnUpdateEquipItem, true);
    }

    void OnUpdateEquipItem(GameObject item, int index)
    {
        if (item == null )
        {
            return;
        }

        // The index is checked against the bag as it is now, since the bag may change after the
        // list is built.
        if (index < 0 || index >= GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.EquipBag.Count)
        {
            return;
        }

        RoguelikeEquipItem pItem = item.GetComponent<RoguelikeEquipItem>();
        if (pItem == null)
        {
            return;
        }

        pItem.Init(GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.EquipBag[index]);
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    public void HandleRoguelikeEquip()
    {
        InitEquipList();
    }

    public void HandleRoguelikeUnEquip()
    {
        InitEquipList();
    }

    public void HandleRoguelikeSync()
    {
        InitEquipList();
    }
}
