/*
 * Shows one entry of the augur search list in one of three modes: a specific augur from the table,
 * all rooms, or no augur. Each Init call makes one root object visible, sets the chosen or normal
 * background, and stores the id that OnClick sends to the search window.
 */
using UnityEngine;
using Games.Table;

public class DrawCardAugurSearchItem : MonoBehaviour 
{
    public GameObject m_AllRoom;
    public GameObject m_NoAugurRoom;
    public GameObject m_AugurRoom;
    public UISprite m_AugurIcon;
    public UILabel m_DescLabel;

    public GameObject m_NormalBG;
    public GameObject m_ChooseBG;

    /// <summary>
    /// Holds the table id for an augur entry, -999 for all rooms and -998 for no augur; it stays -1
    /// until an Init call succeeds.
    /// </summary>
    private int m_AugurId = -1;
    public int AugurId
    {
        get
        {
            return m_AugurId;
        }
    }

    /// <summary>
    /// An unknown augur id returns before any change, so the item keeps its previous mode,
    /// background and id.
    /// </summary>
    public void Init(int nAugurId, bool bChoose)
    {
        Tab_Augur augur = TableManager.GetAugurByID(nAugurId, 0);
        if (augur == null)
            return;

        m_AllRoom.SetActive(false);
        m_NoAugurRoom.SetActive(false);
        m_AugurRoom.SetActive(true);

        m_AugurIcon.spriteName = augur.Icon;
        m_DescLabel.text = augur.ShortDesc;

        m_NormalBG.SetActive(!bChoose);
        m_ChooseBG.SetActive(bChoose);

        m_AugurId = nAugurId;
    }

    public void InitAllRoom(bool bChoose)
    {
        m_AllRoom.SetActive(true);
        m_NoAugurRoom.SetActive(false);
        m_AugurRoom.SetActive(false);

        m_NormalBG.SetActive(!bChoose);
        m_ChooseBG.SetActive(bChoose);

        m_AugurId = -999;
    }

    public void InitNoAugur(bool bChoose)
    {
        m_AllRoom.SetActive(false);
        m_NoAugurRoom.SetActive(true);
        m_AugurRoom.SetActive(false);

        m_NormalBG.SetActive(!bChoose);
        m_ChooseBG.SetActive(bChoose);

        m_AugurId = -998;
    }

    /// <summary>
    /// Only the stored id is passed; the search window decides what to do with the choice.
    /// </summary>
    void OnClick()
    {
        if (DrawCardAugurSearchWindow.Instance != null)
            DrawCardAugurSearchWindow.Instance.HandleSearchItemChoose(m_AugurId);
    }

    /// <summary>
    /// Switches between the two backgrounds without changing the mode or the id.
    /// </summary>
    public void UpdateChoose(bool bChoose)
    {
        m_NormalBG.SetActive(!bChoose);
        m_ChooseBG.SetActive(bChoose);
    }

    public enum SearchType
    {
        AllRoom,
        NoAugur,
        Augur,
    }
}
