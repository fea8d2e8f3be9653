/*
 * Opens the drop-list window for a GC_DROP_LIST packet and fills its reward slots. Show hands the
 * packet to UIManager, and UIManager passes it back to OnWindowShow once the window has loaded.
 * OnWindowShow depends on Awake having already set the static instance. InitDropListInfo hides
 * every slot, then fills slots in a fixed order: the scalar reward fields that are present in the
 * packet, then the item drops, then the three yun fields. It then sets the centre picture from the
 * player's main augur.
 */
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class AugurDropWindow : MonoBehaviour
{
    /// <summary>
    /// Slots are filled from index 0 upward. The array length caps how many entries can show; any
    /// entry beyond the last slot is not displayed.
    /// </summary>
    public DropItem[] m_DropItem;
    public UITexture m_AugurPic;

    /// <summary>
    /// Set by Awake and cleared by OnDestroy, so it is null whenever no window object is alive.
    /// </summary>
    public static AugurDropWindow Instance 
    {
        get { return m_Instance; }
    }
    static AugurDropWindow m_Instance = null;

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public static void Show(GC_DROP_LIST packet)
    {
        UIManager.ShowUI(UIInfo.AugurDrop, OnWindowShow, packet);
    }

    /// <summary>
    /// Returns without doing anything if loading failed, if no instance exists yet, or if param is
    /// not a GC_DROP_LIST.
    /// </summary>
    static void OnWindowShow(bool bSuccess, object param)
    {
        if (!bSuccess)
        {
            return;
        }

        if (m_Instance == null)
        {
            return;
        }

        GC_DROP_LIST packet = param as GC_DROP_LIST;
        if (packet == null)
        {
            return;
        }

        m_Instance.InitDropListInfo(packet);
    }
    
    void InitDropListInfo(GC_DROP_LIST packet)
    {
        if (packet == null)
        {
            return;
        }

        // Hides slots from any earlier packet, so only the slots filled below are visible.
        for (int i = 0; i < m_DropItem.Length; ++i)
        {
            m_DropItem[i].gameObject.SetActive(false);
        }

        // Next free slot. Each filled entry advances it, and every branch checks it against the
        // array length. With 3 slots and yuanbao, gold, exp and stamina all present, the first
        // three fill the slots and stamina is skipped.
        int index = 0;

        // Each scalar field is paired with its own fixed id, and the field's value is passed as
        // the count.
        if (packet.drop.has_yuanbao && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh(29, packet.drop.yuanbao);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        if (packet.drop.has_bindyuanbao && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh(644, packet.drop.bindyuanbao);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        if (packet.drop.has_gold && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh(28, packet.drop.gold);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        if (packet.drop.has_exp && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh(134, packet.drop.exp);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }
        
        if (packet.drop.has_stamina && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh(30, packet.drop.stamina);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        if (packet.drop.has_luck && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh(144, packet.drop.luck);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        // Drops go after the scalar fields. Once the slots run out, the loop keeps running but
        // shows nothing more.
        for (int i = 0; i < packet.drop.drops.Count; ++i)
        {
            if (index < m_DropItem.Length)
            {
                m_DropItem[index].Refresh(packet.drop.drops[i]);
                m_DropItem[index].gameObject.SetActive(true);
                index++;
            }
        }

        //为了显示精品法阵的三个祥瑞，主要是为了用户可以看到通过招财聚的点数获取到了祥瑞进度。
        //只有精品法阵的三个祥瑞才在ProtoTable.Drop里有定义
        if (packet.drop.has_yun1 && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh(190, packet.drop.yun1);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        if (packet.drop.has_yun2 && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh(191, packet.drop.yun2);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        if (packet.drop.has_yun3 && index < m_DropItem.Length)
        {
            m_DropItem[index].Refresh(192, packet.drop.yun3);
            m_DropItem[index].gameObject.SetActive(true);
            index++;
        }

        // The picture is only set when a main augur exists and its table row is found; otherwise
        // the texture is left unchanged.
        if (GameManager.PlayerDataPool.PlayerAugurData.ProtoAugurData.MainAugur != null)
        {
            var tabAugur = TableManager.GetAugurByID(GameManager.PlayerDataPool.PlayerAugurData.ProtoAugurData.MainAugur.Id, 0);
            if (tabAugur != null)
            {
                AssetManager.SetTexture(m_AugurPic, tabAugur.CenterPic);
            }
        }
    }
	
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.AugurDrop);
    }	
}
