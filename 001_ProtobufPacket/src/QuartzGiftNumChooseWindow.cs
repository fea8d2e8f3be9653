/*
 * Lets the player pick how many of one owned item to use, from 1 up to the owned count capped at
 * 99, and passes that choice on to QuartzGiftChooseWindow. Show fills in the item's text and icon
 * and resets the count to 1. The left and right buttons and the numeric keyboard change
 * m_CurCount, and each change calls RefreshCount to redraw the number. OK stores the count in
 * QuartzGiftChooseWindow.m_UseCount and then calls DelOpenChooseWindow.
 */
using UnityEngine;
using Games.Table;

public class QuartzGiftNumChooseWindow : MonoBehaviour
{
    public UILabel m_NumLabel;
    public UILabel m_Content;
    public UISprite m_ItemSprite;
    public UILabel m_HasCount;
    
    private int m_MaxCount;  
    private int m_CurCount;

    public Vector2 m_KeyBoardPos = Vector2.zero;


    public void Show(int itemId)
    {
        Tab_Item ItemData = TableManager.GetItemByID(itemId, 0) as Tab_Item;
        if (ItemData == null)
            return;

        gameObject.SetActive(true);
        int haveCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(itemId);
        // The maximum is capped at 99, so owning 150 gives 99. Owning 0 gives 0, and then the
        // right button can never move the count past its starting value of 1.
        m_MaxCount = haveCount > 99 ? 99 : haveCount;
        m_CurCount = 1;
        RefreshCount();

        m_Content.text = StrDictionary.GetDicByID(9986, ItemData.Name);
        m_HasCount.text = haveCount.ToString();
        AssetManager.SetSprite(m_ItemSprite, ItemData.Atlas, ItemData.Icon);
    }


    void RefreshCount()
    {
        m_NumLabel.text = m_CurCount.ToString();
    }


    //点击左按键回调
    public void OnClickLeft()
    {
        if (m_CurCount > 1)
            m_CurCount -= 1;

        RefreshCount();
    }

    public void OnClickRight()
    {
        if (m_CurCount < m_MaxCount)
            m_CurCount += 1;

        RefreshCount();
    }

    public void OpenDigitalKeyboard()
    {
        DigitalKeyboard.Show(m_MaxCount, DigitalKeyboard.KeyboardPosPointEnum.ENUM_CUSTOM, ShowCountText, new Vector3(m_KeyBoardPos.x, m_KeyBoardPos.y), m_NumLabel);
    }

    void ShowCountText(int value)
    {
        // Only the lower bound is enforced here, so 0 or a negative value becomes 1. The keyboard
        // was opened with m_MaxCount as its limit.
        if (value <= 1)
            value = 1;
        m_CurCount = value;
        RefreshCount();
    }


    public void OnClickOK()
    {
        if(QuartzGiftChooseWindow.Instance != null)
        {
            // QuartzPosSelectWindow and QuartzPosClassSelectWindow read this static count when
            // they build their confirmation text and packet.
            QuartzGiftChooseWindow.m_UseCount = m_CurCount;
            QuartzGiftChooseWindow.Instance.DelOpenChooseWindow();
        }
    }

    public void OnClickCancel()
    {
        if(QuartzGiftChooseWindow.Instance != null)
        {
            QuartzGiftChooseWindow.OnMessageBoxCancel();
        }
    }
}
