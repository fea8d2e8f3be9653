/*
 * Lists the head frames the player may see and shows a detail panel for the selected frame, an
 * equip button and a preview of the player's own icon. On enable, the window filters the player's
 * head-frame data into m_HeadFrameList and gives the list wrapper the count and
 * OnUpdateHeadFrameItem, which binds each visible row. A row that is selected calls back into
 * OnHeadFrameSelect through the static Instance. While the window is open, the ids of frames that
 * are viewed while marked new build up in m_ViewdSet. They are sent as one batch when the window
 * is disabled.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System.Collections.Generic;

public class HeadFrameWindow : MonoBehaviour
{
    public ListWrapController m_HeadFrameListWrap;
    public UISprite m_SelectFrameIcon;
    public UILabel m_SelectFrameName;
    public UILabel m_SelectFrameDesc;
    public GameObject m_EquipButton;
    public UILabel m_EquipedNotice;

    [Header("Preview")]
    public UISprite m_PreviewIcon;
    public UITexture m_PreviewCustomIcon;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so rows can reach the window only while it is
    /// active; Instance() returns null otherwise.
    /// </summary>
    private static HeadFrameWindow m_Instance = null;

    public static HeadFrameWindow Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        // Rows are rebuilt on every opening, so the previous selection and the pending viewed ids
        // are reset.
        m_selectItem = null;
        m_ViewdSet.Clear();

        InitHeadFrameList();
    }

    void OnDisable()
    {
        m_Instance = null;
        m_selectItem = null;

        // m_ViewdSet is not cleared on disable, so ids gathered while open are flushed here.
        UpdateHeadFrameViewd();
    }

    private void UpdateEquipmentHeadFrame()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeadFrame == null)
            return;

        // An EquipHeadFrame of -1 leaves the detail panel unfilled here, and the first row's
        // selection fills it instead.
        if (GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame == -1)
            return;

        Tab_HeadFrame headFrame = TableManager.GetHeadFrameByID(GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame, 0);
        if(headFrame != null)
        {
            AssetManager.SetSprite(m_SelectFrameIcon, headFrame.Atlas, headFrame.Sprite);
            m_SelectFrameName.text = headFrame.Name;
            m_SelectFrameDesc.text = headFrame.Approach;
        }
    }

    private void InitHeadFrameList()
    {
        m_HeadFrameList.Clear();

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeadFrame == null)
            return;

        Dictionary<int, HeadFrameDate> headInfo = GameManager.PlayerDataPool.PlayerHeadFrame.HeadFrameInfo;
        if (null == headInfo)
            return;

        // Obtained frames are always listed. An unobtained frame needs m_bShowInClient, and also
        // either m_nShowPlatform == -1 or a match with SystemPlatId. For example, an unobtained,
        // shown frame with platform 2 is skipped when SystemPlatId is 1.
        foreach (HeadFrameDate date in headInfo.Values)
        {
            if (null != date)
            {
                if(date.m_bGet)
                {
                    m_HeadFrameList.Add(date);
                }
                else
                {
                    if (date.m_bShowInClient)
                    {
                        if (date.m_nShowPlatform == -1)
                        {
                            m_HeadFrameList.Add(date);
                        }
                        else
                        {
                            if (GameManager.SystemPlatId == date.m_nShowPlatform)
                            {
                                m_HeadFrameList.Add(date);
                            }
                        }
                    }
                }
            }
        }

        // The equipped frame fills the panel first; binding rows in InitList can then select a
        // row, which overwrites the panel with that row.
        UpdateEquipmentHeadFrame();
        m_HeadFrameListWrap.InitList(m_HeadFrameList.Count, OnUpdateHeadFrameItem);
        UpdatePreviewIcon();
    }

    void OnUpdateHeadFrameItem(GameObject item, int index)
    {
        if (null == item)
            return;

        if (index < 0 || index >= m_HeadFrameList.Count)
            return;

        HeadFrameWindowItem frameItem = item.GetComponent<HeadFrameWindowItem>();
        if (null == frameItem)
            return;

        // Init clears the row's select and equipped markers, because the wrapper reuses row
        // objects for different indices.
        frameItem.Init(m_HeadFrameList[index]);

        // When a frame is equipped, only its row is selected and remembered as m_EquipedItem. With
        // nothing equipped, the row at index 0 is selected.
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeadFrame != null && GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame != -1)
        {
            if (m_HeadFrameList[index].Index == GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame)
            {
                frameItem.OnSelect();
                frameItem.SetEquiped(true);
                m_EquipedItem = frameItem;
            }
        }
        else
        {
            if (index == 0)
                frameItem.OnSelect();
        }
    }

    public void OnHeadFrameSelect(HeadFrameWindowItem selectItem)
    {
        // Reselecting the current row returns early, so the panel and the viewed set are not
        // reprocessed.
        if (m_selectItem == selectItem)
            return;
        if (null == selectItem || null == selectItem.CurHeadFrameTable)
            return;
        if (null != m_selectItem && m_selectItem != selectItem)
        {
            m_selectItem.OnUnSelect();
        }
        m_selectItem = selectItem;

        AssetManager.SetSprite(m_SelectFrameIcon, selectItem.CurHeadFrameTable.Atlas, selectItem.CurHeadFrameTable.Sprite);
        m_SelectFrameName.text = selectItem.CurHeadFrameTable.Name;
        m_SelectFrameDesc.text = selectItem.CurHeadFrameTable.Approach;

        // The lock marker decides the button first, and the branches below can still hide it.
        m_EquipButton.SetActive(!m_selectItem.m_LockNode.activeInHierarchy);

        // This needs the new marker to still be active, and HeadFrameWindowItem.OnSelect calls
        // this method before it hides that marker.
        if (m_selectItem.m_NewFrameNode.activeInHierarchy && !m_ViewdSet.Contains(m_selectItem.CurHeadFrameTable.Id))
            m_ViewdSet.Add(m_selectItem.CurHeadFrameTable.Id);

        // An equipped frame and an uncollected frame each hide the button and show their own
        // notice; a collected, unequipped frame keeps the button state set above.
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeadFrame != null)
        {
            if (GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame == m_selectItem.CurHeadFrameTable.Id)
            {
                m_EquipButton.SetActive(false);
                m_EquipedNotice.gameObject.SetActive(true);
                m_EquipedNotice.text = StrDictionary.GetClientDictionaryString("#{7584}");
            }
            else if (!GameManager.PlayerDataPool.PlayerHeadFrame.IsCollectHeadFrame(m_selectItem.CurHeadFrameTable.Id))
            {
                m_EquipButton.SetActive(false);
                m_EquipedNotice.gameObject.SetActive(true);
                m_EquipedNotice.text = StrDictionary.GetClientDictionaryString("#{7585}");
            }
            else
            {
                m_EquipedNotice.gameObject.SetActive(false);
            }
        }
    }

    public void OnClickEquipBtn()
    {
        if (null == m_selectItem)
            return;

        // The UI changes only when HeadFrameHandler.EquipHeadFrame returns true.
        if (null != m_selectItem.CurHeadFrameTable && HeadFrameHandler.EquipHeadFrame(m_selectItem.CurHeadFrameTable.Id))
        {
            m_EquipButton.SetActive(false);
            m_EquipedNotice.gameObject.SetActive(true);
            m_EquipedNotice.text = StrDictionary.GetClientDictionaryString("#{7584}");

            // The equipped markers are swapped only when a different row is already tracked as
            // equipped.
            if (null != m_EquipedItem && m_EquipedItem != m_selectItem)
            {
                m_EquipedItem.SetEquiped(false);
                m_selectItem.SetEquiped(true);
                m_EquipedItem = m_selectItem;
            }
        }
    }

    public void UpdateData()
    {
        InitHeadFrameList();
    }

    public void UpdateHeadFrameViewd()
    {
        // Viewed ids go out in one call and are then cleared, so a later flush does not send them
        // again.
        if (m_ViewdSet.Count > 0)
        {
            HeadFrameHandler.SetHeadFrameViewd(m_ViewdSet);
            m_ViewdSet.Clear();
        }
    }

    public void UpdatePreviewIcon()
    {
        ulong dbid = GameManager.PlayerDataPool.Icon;
        // Loads the texture for the player's Icon id into the custom texture, with the sprite
        // given as the other target; OnLoadIconFinish then shows one of the two.
        LoadTextureController.LoadTexture(dbid, LoadTextureController.BucketType.Head, m_PreviewCustomIcon, m_PreviewIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.LITTLE);
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's equality makes this true when the component has been destroyed before the load
        // callback arrives.
        if (this == null)
            return;

        if (bSucc)
        {
            m_PreviewCustomIcon.gameObject.SetActive(true);
            m_PreviewIcon.gameObject.SetActive(false);
        }
        else
        {
            m_PreviewCustomIcon.gameObject.SetActive(false);
            m_PreviewIcon.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Points at a row component that can be reused, and is reset to null on enable and disable.
    /// </summary>
    private HeadFrameWindowItem m_selectItem;
    private HeadFrameWindowItem m_EquipedItem;
    private List<HeadFrameDate> m_HeadFrameList = new List<HeadFrameDate>();
    /// <summary>
    /// A HashSet, so selecting the same new frame twice adds its id once.
    /// </summary>
    private HashSet<int> m_ViewdSet = new HashSet<int>();
}
