/*
 * One card slot in the SoulStar defence team views. Init shows the card's stars, level, head icon,
 * awakening icon, rarity frame and new-card mark, or hides Root for a null card. It marks the slot
 * as selected when the card matches selectedCard. Clicks go to
 * StarOfflineTeampPeviewController.Instance unless the slot is of type TeamListUi. A successful
 * delete clears the slot through Init(null).
 */
using ProtobufPacket;
using Games.Table;
using UnityEngine;
using StarOnHook;
public class SoulStarCS_DefenceTeamItem : MonoBehaviour
{
	/// <summary>
	/// Where the slot is shown; TeamListUi slots ignore clicks.
	/// </summary>
	public enum ItemType
	{
		StarOnHookRootUi,
		TeamListUi,
        AwakenExCheck
	}
    public GameObject Root;
    public UILabel Lv;
    public UISprite Icon;
    public UISprite Awake;
    public GameObject Select;
    public GameObject IsNew;
    public UISprite Xiyoudu;
    public UISprite[] StarSprite;
	private ItemType _ty;

    /// <summary>
    /// Card from the last Init, or null for an empty slot; clicks do nothing while it is null.
    /// </summary>
    public Card Card;

    public void SetSelected(bool v)
    {
        if (null != Select)
        {
            Select.SetActive(v);
        }
    }

    public bool Selected()
    {
        if (null != Select)
        {
            return Select.activeSelf;
        }
        return false;
    }

	public void Init(Card card, ItemType ty = ItemType.StarOnHookRootUi, Card selectedCard = null)
    {
        // The type and card are stored before the null check, so an empty slot still keeps its
        // type.
        _ty = ty;
        Card = card;
        if (card == null)
        {
            Root.SetActive(false);
            return;
        }
        Root.SetActive(true);

        for (int i = 0; i < StarSprite.Length; ++i)
        {
            // Star i shows when Star > i: a 3-star card lights StarSprite 0 to 2 and hides the
            // rest.
            StarSprite[i].gameObject.SetActive(Card.Star > i);
        }

        Lv.text = card.Level.ToString();
        card.SetLittleHeadIcon(Icon);

        string icon = CardTool.GetAwakeningIcon(Card.Awakening);
        // An empty awakening icon name hides the awakening sprite.
        if (string.IsNullOrEmpty(icon))
        {
            Awake.gameObject.SetActive(false);
        }
        else
        {
            Awake.gameObject.SetActive(true);
            Awake.spriteName = icon;
        }

        if (Xiyoudu != null)
        {
            Xiyoudu.spriteName = CardTool.GetColorIconByRare(card.GetRare());
        }

        if (null != IsNew)
        {
            IsNew.SetActive(GameManager.PlayerDataPool.PlayerCardBag.NewCardGuidList.Contains(card.Guid));
        }
		// On a match, the controller first resets the defence list selection, and then this slot
		// is marked.
		if (null != selectedCard && null != Select)
        {
            bool t = card.Guid == selectedCard.Guid;
            if (t && null != StarOfflineTeampPeviewController.Instance)
            {
                StarOfflineTeampPeviewController.Instance.RestDefenceTeamListSelect();
            }
            Select.SetActive(t);
        }
    }
    public void OnClickDefenceTeamItem()
    {
		if (null == Card || null == StarOfflineTeampPeviewController.Instance || _ty == ItemType.TeamListUi)
        {
			return;
        }
        StarOfflineTeampPeviewController.Instance.OnClickDefenceTeamItem(Card);
        // The reset runs after the controller handles the card and before Select is set, so this
        // slot ends up selected.
        if (null != StarOfflineTeampPeviewController.Instance)
        {
            StarOfflineTeampPeviewController.Instance.RestDefenceTeamListSelect();
        }
        Select.SetActive(true);
    }

    public void OnClickDefenceTeamItemDel()
    {
        if (null == Card || null == StarOfflineTeampPeviewController.Instance || _ty == ItemType.TeamListUi)
        {
            return;
        }
        if (StarOfflineTeampPeviewController.Instance.OnClickDefenceTeamItemDel(this))
        {
            // Init(null) also resets the slot type to the StarOnHookRootUi default.
            Init(null);
        }
    }
    public void SetActive(bool b)
    {
        gameObject.SetActive(b);
    }


}
