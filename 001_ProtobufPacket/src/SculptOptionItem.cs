/*
 * One row of the sculpt list. It caches the entry pushed in by SculptOption and shows its lock
 * overlay, selection frame and on/off icons. On click it asks SculptOption.Instance to select or
 * clear it, depending on whether its frame is currently shown.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.LogicObj;

// 塑像item
public class SculptOptionItem : MonoBehaviour
{
    public UISprite m_IconOn;
    public UISprite m_IconOff;
    public UISprite m_Lock;
    public UISprite m_Shade;
    public UISprite m_Help;
    public GameObject m_SelectFrame;
    private Obj_Player m_Player;
    private SculpOptionInfo m_Sculp;

    private int m_Id;
    private bool bLock = true;

    public void InitNormal(SculpOptionInfo info, bool bChoose)
    {
        m_Player = ObjManager.MainPlayer;
        // A null entry or a missing main player leaves the row showing whatever it held before.
        if (m_Player == null || info == null)
            return;

        m_Sculp = info;
        m_Id = info.Id;
        bLock = info.BLock;

        InitView(bChoose);
    }

    private void InitView(bool bChoose)
    {
        // Without both the lock and shade sprites nothing is refreshed, including the selection
        // frame and the icons.
        if (m_Lock == null || m_Shade == null)
            return;

        if (bLock)
            SetLock(true);
        else
            SetLock(false);

        UpdateChoose(bChoose);

        Tab_PhotoAnim photoAnim = null;
        photoAnim = TableManager.GetPhotoAnimByID(m_Id, 0);

        if (photoAnim != null && m_IconOff != null && m_IconOn != null)
        {
            m_IconOn.spriteName = photoAnim.AnimIconOn;
            m_IconOff.spriteName = photoAnim.AnimIconOff;
        }
    }

    private void SetLock(bool bLock)
    {
        m_Lock.gameObject.SetActive(bLock);
        m_Shade.gameObject.SetActive(bLock);
    }

    public void OnClick()
    {
        if (m_Sculp == null)
        {
            return;
        }

        // The frame's visibility is the row's selected state, so a second click on a selected row
        // clears the selection.
        if (m_SelectFrame.activeSelf)
        {
            SculptOption.Instance.CancelSculptItemClick(m_Sculp.Id);
        }
        else
        {
            SculptOption.Instance.HandleSculptItemClick(m_Sculp.Id);
        }
    }

    //  更新选中状态
    public void UpdateChoose(bool bChoose)
    {      
        if (m_SelectFrame != null)
        {
            m_SelectFrame.SetActive(bChoose);
        }
    }

    public SculpOptionInfo Sculp
    {
        get { return m_Sculp; }
    }
    /// <summary>
    /// Read by SculptOption to find which visible row matches a clicked id.
    /// </summary>
    public int GetId
    {
        get { return m_Id; }
    }
}
