/*
 * Binds one head-frame row to its table entry and shows its icon, its lock, new, select and
 * equipped markers. Init looks up the Tab_HeadFrame by the data's Index and sets the lock and new
 * markers from the player's data. OnSelect highlights the row, tells the window, clears the new
 * flag and refreshes the head window's red point.
 */
using UnityEngine;

public class HeadFrameWindowItem : MonoBehaviour
{
    public UISprite m_HeadFrameIcon;
    public GameObject m_SelectNode;
    public GameObject m_LockNode;
    public GameObject m_NewFrameNode;
    public GameObject m_EquipedNode; 

    private Games.Table.Tab_HeadFrame m_CurHeadFrameTable;
    public Games.Table.Tab_HeadFrame CurHeadFrameTable
    {
        get { return m_CurHeadFrameTable; }
    }

    public bool Init(HeadFrameDate data)
    {
        if (null == data)
            return false;

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeadFrame == null)
            return false;

        // If the lookup returns null, the field becomes null and OnSelect then does nothing for
        // this row.
        m_CurHeadFrameTable = Games.Table.TableManager.GetHeadFrameByID(data.Index, 0);
        if (null == CurHeadFrameTable)
            return false;

        AssetManager.SetSprite(m_HeadFrameIcon, m_CurHeadFrameTable.Atlas, m_CurHeadFrameTable.Sprite);

        m_EquipedNode.SetActive(false);

        if (GameManager.PlayerDataPool.PlayerHeadFrame == null)
            return false;

        if (GameManager.PlayerDataPool.PlayerHeadFrame.IsCollectHeadFrame(data.Index))
        {
            m_LockNode.SetActive(false);
        }
        else
        {
            m_LockNode.SetActive(true);
        }

        if (GameManager.PlayerDataPool.PlayerHeadFrame.IsHeadFreamNew(data.Index))
        {
            m_NewFrameNode.SetActive(true);
        }
        else
        {
            m_NewFrameNode.SetActive(false);
        }

        // Selection is restored by HeadFrameWindow after Init, so it always starts cleared here.
        m_SelectNode.SetActive(false);

        return true;
    }

    public void OnSelect()
    {
        if (null == CurHeadFrameTable)
            return;

        m_SelectNode.SetActive(true);

        // The window is notified before the new marker is hidden, because OnHeadFrameSelect reads
        // that marker to record the frame as viewed.
        if (null != HeadFrameWindow.Instance())
            HeadFrameWindow.Instance().OnHeadFrameSelect(this);

        m_NewFrameNode.SetActive(false);

        if(GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeadFrame != null)
        {
            // Clears the new flag in player data, so a rebind of this row keeps the new marker
            // off.
            GameManager.PlayerDataPool.PlayerHeadFrame.SetHeadFrameNew(m_CurHeadFrameTable.Id, false);
        }

        if (null != HeadWindowController.Instance())
            HeadWindowController.Instance().UpdateRedPoint();
    }

    public void OnUnSelect()
    {
        m_SelectNode.SetActive(false);
    }

    public void SetEquiped(bool bShow)
    {
        m_EquipedNode.SetActive(bShow);
    }
}
