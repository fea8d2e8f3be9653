/*
 * Holds the dye color items the player owns and has unlocked, sends recolor requests, and reads
 * the chosen skin colors from local preferences. Server packets replace the item list and the
 * unlocked set. CanChange accepts a color that is either unlocked or held in the bag.
 */
using ProtobufPacket;
using System.Collections.Generic;

public class DyeColorItemData
{
    public List<_DyeColorItem> m_AllItems = new List<_DyeColorItem>(); // 背包里的道具
    public HashSet<int> m_UnlockedSet = new HashSet<int>(); // 已解锁的道具

    public void ReqChangeCardColor(ulong cardGuid, int tabId)
    {
        CG_DYE_CHANGE_COLOR_PAK pak = new CG_DYE_CHANGE_COLOR_PAK();
        pak.data.cardGuid = cardGuid;
        pak.data.id = tabId;
        // This sends the card guid and leaves heroId unset; ReqChangeHeroColor does the reverse,
        // using the same packet type.
        pak.SendPacket();
    }

    public void ReqChangeHeroColor(int heroId, int tabId)
    {
        CG_DYE_CHANGE_COLOR_PAK pak = new CG_DYE_CHANGE_COLOR_PAK();
        pak.data.heroId = heroId;
        pak.data.id = tabId;
        pak.SendPacket();
    }

    public void HandleUpdate(GC_UPDATE_DYE_COLOR_ITEM packet)
    {
        // The whole item list is replaced by the packet's items rather than merged.
        m_AllItems = packet.items;
    }

    /// <summary>
    /// 已解锁的道具列表被最新值更新
    /// </summary>
    /// <param name="packet"></param>
    public void HandleUpdateUnlocked(GC_UPDATE_UNLOCKED_COLOR_ITEM packet)
    {
        m_UnlockedSet.Clear();
        foreach (int id in packet.idList)
        {
            m_UnlockedSet.Add(id);
        }
    }

    /// <summary>
    /// 指定id的道具是否在背包中
    /// </summary>
    /// <param name="tabId"></param>
    /// <returns></returns>
    public _DyeColorItem GetItem(int tabId)
    {
        // Returns the first bag item with this table id, or null when there is none.
        return m_AllItems.Find(item => item.id == tabId);
    }

    /// <summary>
    /// 是否解锁了指定道具
    /// </summary>
    /// <param name="tabId"></param>
    /// <returns></returns>
    public bool IsUnlock(int tabId)
    {
        return m_UnlockedSet.Contains(tabId);
    }
    /// <summary>
    /// 等于是否已经解锁了指定的颜色道具TableItem id
    /// 本身是解锁的，或者背包里有
    /// </summary>
    /// <param name="tabId"></param>
    /// <returns></returns>
    public bool CanChange(int tabId)
    {
        // Either unlocking the color or holding one of its items in the bag is enough.
        return m_UnlockedSet.Contains(tabId) || GetItem(tabId) != null;
    }

    public int GetCardSkinDyeColorId(int skinId)
    {
        // The boolean argument tells the preference store apart for card skins (false) and hero
        // skins (true).
        return PlayerPreferenceData.GetCurrSkinDyeColor(skinId, false);
    }

    public int GetHeroSkinDyeColorId(int skinId)
    {
        return PlayerPreferenceData.GetCurrSkinDyeColor(skinId, true);
    }
}
