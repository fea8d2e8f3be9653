/*
 * Chat panel section that switches between normal and cosplay chat and, in cosplay mode, shows the
 * player's current card skin: head icon, rarity background, name and a row of skins of the same
 * card. InitCosply reads the current skin from the player's CardCosply data and looks up its card
 * and model rows. GetSkins then collects the eligible skin ids into m_SkinIds, and UpdateSkin
 * binds them to item widgets, cloning extra items from the first one when the grid has too few. It
 * runs again on enable and whenever OnUpdateCardCosply fires; choosing a skin only passes the
 * request on to CardCosply.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class UISocialChatCosply : MonoBehaviour
{
    public GameObject m_ChatNomalObj;
    public GameObject m_ChatCosplyObj;

    public UISprite m_RareSprite;
    public UITexture m_HeadIconTex;
    public UILabel m_NameLb;
    public UIGrid m_GridSkins;
    public UIToggle m_Toggle;

    /// <summary>
    /// Item widgets under the grid, inactive ones included. UpdateSkin's clones are appended and
    /// the list never shrinks; surplus items are hidden instead.
    /// </summary>
    private List<UICardCosplyItem> m_SkinItems = new List<UICardCosplyItem>();
    /// <summary>
    /// Skin ids in the same order as m_SkinItems, so UpdateSkinState can pair them by index.
    /// </summary>
    private List<int> m_SkinIds = new List<int>();

    void Awake()
    {
        m_GridSkins.GetComponentsInChildren<UICardCosplyItem>(true, m_SkinItems);
    }

    void OnEnable()
    {
        UIDelegate.OnUpdateCardCosply += InitCosply;
        RefreshUI();
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateCardCosply -= InitCosply;
    }

    public void RefreshUI()
    {
        if (SocialController.Instance() == null)
        {
            return;
        }

        bool bShowUserChat = SocialController.Instance().IsChatCosplyTab();
        m_ChatNomalObj.gameObject.SetActive(!bShowUserChat);
        m_ChatCosplyObj.gameObject.SetActive(bShowUserChat);

        InitCosply();
    }

    private void InitCosply()
    {
        CardCosply sPlayerCosplyData = GameManager.PlayerDataPool.CardCosplyData;

        int nSkinId = sPlayerCosplyData.GetCurSkinId();
        Tab_CardSkinData CardSkin = TableManager.GetCardSkinDataByID(nSkinId, 0);
        if (CardSkin == null)
        {
            return;
        }
        
        Tab_Card Card = TableManager.GetCardByID(CardSkin.CardId, 0);
        if (Card == null)
        {
            return;
        }

        // The model row is only checked to exist; a missing row stops the refresh before any
        // widget changes.
        Tab_CharModel CharModel = TableManager.GetCharModelByID(CardSkin.CharModelId, 0);
        if (CharModel == null)
        {
            return;
        }

        AssetManager.SetFulingTexture(m_HeadIconTex, CardSkin.Icon);
        m_RareSprite.spriteName = CardTool.GetColorBG(Card.Rare);
        m_NameLb.text = CardTool.GetName(CardSkin.CardId);

        GetSkins(CardSkin.CardId, m_SkinIds);
        UpdateSkin(m_SkinIds);

        m_Toggle.value = PlayerPreferenceData.IsCardCosplyAnonym;
    }

    private void UpdateSkin(List<int> list)
    {
        if (list == null)
        {
            return;
        }

        // At least one existing item is needed, because item 0 is the template for clones.
        if (m_SkinItems.Count <= 0)
        {
            return;
        }

        CardCosply sCardCosply = GameManager.PlayerDataPool.CardCosplyData;

        // Existing items are reused for the first ids and the rest are hidden; e.g. 3 items with 5
        // skins shows all 3, and the loop below clones 2 more.
        for (int i = 0; i < m_SkinItems.Count; i++)
        {
            if (i < list.Count)
            {
                m_SkinItems[i].gameObject.SetActive(true);
                m_SkinItems[i].InitCardSkin(list[i], sCardCosply.CurCardSkinId == list[i]);
                m_SkinItems[i].onChooseItem = new UICardCosplyItem.OnChoose(OnChooseSkin);
            }
            else
            {
                m_SkinItems[i].gameObject.SetActive(false);
            }
        }

        for (int i = m_SkinItems.Count; i < list.Count; i++)
        {
            // Clones are named by their index and appended in order, so m_SkinItems[i] holds the
            // clone for list[i]; the first failed clone stops the loop and the remaining skins are
            // not shown.
            GameObject cloneObject = AssetManager.InstantiateObjToParent(m_SkinItems[0].gameObject, m_GridSkins.transform, i.ToString());
            if (cloneObject == null)
            {
                break;
            }

            UICardCosplyItem m_CosplyItem = cloneObject.GetComponent<UICardCosplyItem>();
            if (m_CosplyItem == null)
            {
                break;
            }

            m_SkinItems.Add(m_CosplyItem);
            m_CosplyItem.gameObject.SetActive(true);

            m_CosplyItem.InitCardSkin(list[i], sCardCosply.CurCardSkinId == list[i]);
            m_SkinItems[i].onChooseItem = new UICardCosplyItem.OnChoose(OnChooseSkin);
        }

        m_GridSkins.repositionNow = true;
    }

    /// <summary>
    /// Refreshes only the selection marks against CurCardSkinId, without rebinding items.
    /// </summary>
    private void UpdateSkinState()
    {
        CardCosply sCardCosply = GameManager.PlayerDataPool.CardCosplyData;

        for (int i = 0; i < m_SkinItems.Count && i < m_SkinIds.Count; i++)
        {
            m_SkinItems[i].SetChoose(sCardCosply.CurCardSkinId == m_SkinIds[i]);
        }
    }

    private void OnChooseSkin(int nSkinId)
    {
        GameManager.PlayerDataPool.CardCosplyData.TryChooseSkin(nSkinId);
    }

    public void OnToggleChange()
    {
        PlayerPreferenceData.IsCardCosplyAnonym = m_Toggle.value;
    }

    /// <summary>
    /// Clears list, then adds each skin table key whose first row belongs to card nCard and has a
    /// non-negative CosplyCost; the order follows the table's enumeration.
    /// </summary>
    public void GetSkins(int nCard, List<int> list)
    {
        list.Clear();
        foreach (KeyValuePair<int, List<Tab_CardSkinData>> etr in TableManager.GetCardSkinData())
        {
            if (etr.Value[0].CosplyCost < 0)
            {
                continue;
            }

            if (etr.Value[0].CardId == nCard)
            {
                list.Add(etr.Key);
            }
        }
    }
}
