/*
 * Displays one selectable card in the supperzzle grid and forwards its click, with the stored card
 * id and slot index, to the open friend panel. A card with no icon hides itself.
 */
using UnityEngine;
using Games.Table;

public class FriendSupperzzleCard : MonoBehaviour {
    public UITexture Card;
    public GameObject On;

    public int cardId = -1,Index = -1;
    public void Init(int cardId, int Index) {
        On.SetActive(false);
        this.cardId = cardId;
        this.Index = Index;
        string icon = GetHeadIcon(cardId);
        if(string.IsNullOrEmpty(icon)) {
            this.gameObject.SetActive(false);
            return;
        }

        AssetManager.SetFulingTexture(Card, icon);
    }

    /// <summary>
    /// Prefers the icon of the card's default skin and falls back to the card's first head icon; an
    /// unknown card id gives an empty string.
    /// </summary>
    public string GetHeadIcon(int cardId) {
        var card = TableManager.GetCardByID((int)cardId, 0);
        if(card == null) {
            return string.Empty;
        }

        var skin = TableManager.GetCardSkinDataByID(card.DefaultSkin, 0);
        if(skin != null) {
            return skin.Icon;
        }

        return card.GetHeadIconbyIndex(0);
    }

    public void Click() {
        if(FriendFavoriteRoot.Ins == null)
            return;

        FriendFavoriteRoot.Ins.ClickCard(cardId,Index);
    }
}
