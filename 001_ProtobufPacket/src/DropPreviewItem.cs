/*
 * Draws one item slot from either an Item or a bare item id with count and flags, and hides the
 * whole GameObject when given null or -1. Every optional widget is null-checked, so one component
 * can serve prefabs that lack some of them. The last Item drawn is kept for the tips popup, and
 * OnClick opens that popup only when IsTipsOnClick is set. OnEnable redraws from staticId whenever
 * it is not -1.
 */
using Games.Item;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;

public class DropPreviewItem : MonoBehaviour
{
    public UISprite sprite = null;
    public UISprite XiYouDu = null;
    public UISprite pieceIcon = null;
    public UILabel itemNumLable = null;
    public GameObject objFlagFirst = null;
    public GameObject objAwarded = null;
    public UILabel nameLab = null;
    public UILabel flagLab = null;
    public bool IsTipsOnClick = false;
    /// <summary>
    /// Not serialized, so a value set from code is not saved with the object; -1 means OnEnable
    /// draws nothing.
    /// </summary>
    [System.NonSerialized]
    public int staticId = -1;

    private Tab_CardAwakeningItem tabAwakenItem = null;

    private Games.Item.Item m_Item = null;
    public void OnEnable()
    {
        if (this.staticId != -1)
        {
            this.Refresh(this.staticId);
        }
    }
    public void Refresh(Games.Item.Item item)
    {
        if (item == null)
        {
            this.SetActive(false);
            return;
        }
        m_Item = item;
        this.SetActive(true);
        // The atlas is switched only when the item names one; otherwise Icon is looked up in the
        // sprite's current atlas.
        if (!string.IsNullOrEmpty(item.Atlas))
        {
            AssetManager.SetAtlas(this.sprite, item.Atlas);
        }
        this.sprite.spriteName = item.Icon;
        if (null != this.XiYouDu)
        {
            this.XiYouDu.spriteName = Games.Utils.GetColorIcon(item.Color);
        }
        if (this.pieceIcon != null)
        {
            this.pieceIcon.gameObject.SetActive(item.IsPiece);
        }
        if (null != this.itemNumLable)
        {
            // The count label is hidden when StackCount is zero or less: a count of 0 hides it,
            // while 5 shows the formatted text.
            this.itemNumLable.gameObject.SetActive(item.StackCount > 0);
            this.itemNumLable.text = ItemIconStr.GetCurrencyStringForShow(item.StackCount);
        }
        if (null != this.objFlagFirst)
        {
            this.objFlagFirst.SetActive(item.FirstFlag);
        }
        if (null != this.objAwarded)
        {
            this.objAwarded.SetActive(item.GotFlag);
        }
        if (null != this.nameLab)
        {
            this.nameLab.text = item.Name;
        }
        if (null != this.flagLab)
        {
                // The flag label is shown only for a non-empty FlagStr.
                this.flagLab.gameObject.SetActive(!string.IsNullOrEmpty(item.FlagStr));
                this.flagLab.text = item.FlagStr;
        }
    }
    public void Refresh(int itemId, int itemNum = 0, bool bFirstFlag = false, bool bAwarded = false, string strFlag = null)
    {
        if (-1 == itemId)
        {
            this.SetActive(false);
            return;
        }
        // Builds a temporary Item carrying only the id and display fields, then takes the same
        // path as the Item overload, so m_Item becomes this new object.
        Games.Item.Item dropItem = new Games.Item.Item() { DataID = itemId }; 
        {
            dropItem.StackCount = itemNum;
            dropItem.FirstFlag = bFirstFlag;
            dropItem.GotFlag = bAwarded;
            dropItem.FlagStr = strFlag;
        }
        this.Refresh(dropItem);
    }
    public void SetActive(bool flag)
    {
        this.gameObject.SetActive(flag);
    }

    public void OnClickItem()
    {
         // m_Item is still null if no non-null Item has been drawn yet.
         ItemTipsController.Show(this.m_Item, true, false);
    }

    public void OnClick()
    {
        if (!IsTipsOnClick)
        {
            return;
        }
        OnClickItem();
    }   
}
