/*
 * Drives the cosplay choice screen: rarity tabs filter cards, a wrapped list shows those cards,
 * and a grid shows the chosen card's skins. Awake builds a card-to-skins map once. Each OnEnable
 * restores the selection and walks OnChooseRare, then OnChooseCard, then OnChooseSkin, each step
 * rebuilding the next list and picking a default. Confirm hands the selected skin id to the
 * player's cosplay data, and the static tutorial fields drive the SpotDiffChat steps 3 and 4.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games;

public class UICardCosply : MonoBehaviour
{
    /// <summary>
    /// Read by UpdateTutorial, which resets both after use so its step fires only once.
    /// </summary>
    public static TutorialGroup TutorialGroup = TutorialGroup.Invalid;
    public static int TutorialStep = -1;
    

    public static UICardCosply Ins = null;

    public ListWrapController m_ListWrap;
    public UIGrid m_GridSkins;
    public TabController m_TabController;
    public UIToggle m_Toggle;
    public CurrencyShowItem m_Currency;
    public UIWidget _tutorialWidget;
    public UIWidget _tutorialBtn;

    /// <summary>
    /// Pool of skin cells, filled from the grid's children in Awake and grown by UpdateSkin.
    /// </summary>
    List<UICardCosplyItem> m_SkinItems = new List<UICardCosplyItem>();
    
    /// <summary>
    /// Card id to skin ids, skipping skins with a negative cosplay cost; built once in Awake.
    /// </summary>
    Dictionary<int, List<int>> m_RoleDic = new Dictionary<int, List<int>>();
    List<int> m_CardIds = new List<int> ();
    List<int> m_SkinIds = new List<int>();
    int m_nCurRare = -1;
    int m_nCurSkin = -1;
    int m_nCurCard = -1;

    void Awake()
    {
        InitData();

        // Inactive children are included, so hidden cells join the pool too.
        m_GridSkins.GetComponentsInChildren(true, m_SkinItems);
        m_TabController.delTabChanged = OnTabChange;

        Ins = this;
    }
  
    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        if (m_Currency != null)
        {
            m_Currency.Init(GlobeVar._GameConfig.m_nCosplyItemId);
        }

        Init();
        Invoke("UpdateTutorial", 0.3f);
    }

    void InitData()
    {
        m_RoleDic.Clear();

        Dictionary<int, List<Tab_CardSkinData>> dict = TableManager.GetCardSkinData();
        foreach(var item in dict)
        {
            // Only the first row of each skin entry is checked for cost and card id.
            if (item.Value[0].CosplyCost < 0)
                continue;

            List<int> list = null;
            if (m_RoleDic.ContainsKey(item.Value[0].CardId) == true)
            {
                list = m_RoleDic[item.Value[0].CardId];
            }

            if (list == null)
            {
                list = new List<int>();
                m_RoleDic[item.Value[0].CardId] = list;
            }

            list.Add(item.Key);
        }
    }

    void Init()
    {
        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        // Selection is restored from the current skin only while no rarity is set; later enables
        // keep the last rarity, card and skin. If a lookup fails, rarity falls back to 1 below.
        if (m_nCurRare == -1)
        {
            Tab_CardSkinData skinData = TableManager.GetCardSkinDataByID(data.GetCurSkinId(), 0);
            if (skinData != null)
            {
                Tab_Card cardData = TableManager.GetCardByID(skinData.CardId, 0);
                if (cardData != null)
                {
                    m_nCurRare = cardData.Rare;
                    m_nCurCard = skinData.CardId;
                    m_nCurSkin = data.GetCurSkinId();
                }
            }
        }

        if (m_nCurRare == -1)
        {
            m_nCurRare = 1;
        }

        m_TabController.ChangeTab(m_nCurRare.ToString());
        OnChooseRare(m_nCurRare);


        // OnChooseRare has usually set m_nCurCard already; this only fills it when it is still -1.
        if (m_nCurCard == -1 && m_CardIds.Count > 0)
        {
            m_nCurCard = m_CardIds[0];
        }
        OnChooseCard(m_nCurCard);

        if (m_nCurSkin == -1 && m_SkinIds.Count > 0)
        {
            m_nCurSkin = m_SkinIds[0];
        }
        OnChooseSkin(m_nCurSkin);

        m_Toggle.value = PlayerPreferenceData.IsCardCosplyAnonym;
    }

    void OnUpdateItem(GameObject go, int index)
    {
        if (index < 0 || index >= m_CardIds.Count)
            return;
        UICardCosplyItem item = go.GetComponent<UICardCosplyItem>();
        if (item == null)
            return;

        // Cells are recycled by index, so each refresh re-marks the selected card and rebinds the
        // click handler.
        item.InitCard(m_CardIds[index], (m_nCurCard == m_CardIds[index]));
        item.onChooseItem = OnChooseCard;
    }

    void OnTabChange(TabButton tab)
    {
        int result = -1;
        // Tab object names are rarity numbers; non-numeric, unchanged or negative values are
        // ignored.
        if (int.TryParse(tab.name, out result) == false)
            return;

        if (result == m_nCurRare)
            return;

        if (result <= -1)
            return;

        m_nCurCard = -1;
        OnChooseRare(result);
    }

    void OnChooseRare(int nRare)
    {
        m_nCurRare = nRare;

        m_CardIds.Clear();
        Dictionary<int, List<Tab_Card>> cardDict = TableManager.GetCard();
        foreach (var item in cardDict)
        {
            if (item.Value[0].CosplyCost < 0)
                continue;

            if (item.Value[0].Rare != nRare)
                continue;

            m_CardIds.Add(item.Key);
        }

        // Sorted with the player's cosplay comparer before the list is sized, so list indexes in
        // OnUpdateItem follow this order.
        m_CardIds.Sort(GameManager.PlayerDataPool.CardCosplyData.SortCard);

        m_ListWrap.InitList(m_CardIds.Count, OnUpdateItem);

        OnChooseCard(CalDefaltCardId());
    }

    void OnChooseCard(int nCardId)
    {
        m_nCurCard = nCardId;
        m_ListWrap.UpdateAllItem();

        m_nCurSkin = -1;
        if (m_RoleDic.ContainsKey(nCardId))
        {
            // m_SkinIds now refers to the map's own list, so the sort below reorders the stored
            // list in place.
            m_SkinIds = m_RoleDic[nCardId];
        }
        m_SkinIds.Sort(GameManager.PlayerDataPool.CardCosplyData.SorSkin);
        m_nCurSkin = m_SkinIds.Count > 0 ? m_SkinIds[0] : -1;
        UpdateSkin(m_SkinIds);

        // The default is the player's current skin if it belongs to this card, otherwise the first
        // skin after sorting.
        OnChooseSkin(CalDefaltSkinId());
    }

    void OnChooseSkin(int nSkinId)
    {
        m_nCurSkin = nSkinId;
        UpdateSkinState();
    }

    int CalDefaltCardId()
    {
        if (m_CardIds == null || m_CardIds.Count <= 0)
            return -1;

        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        // The current skin is mapped to its card; if that card is not in this rarity's list, the
        // first card is used.
        int nDataCardId = CardTool.SkinId2CardId(data.CurCardSkinId);
        if (m_CardIds.Contains(nDataCardId))
        {
            return nDataCardId;
        }
        else
        {
            return m_CardIds[0];
        }
    }

    int CalDefaltSkinId ()
    {
        if (m_SkinIds == null || m_SkinIds.Count <= 0)
            return -1;

        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        if (m_SkinIds.Contains(data.CurCardSkinId))
        {
            return data.CurCardSkinId;
        }
        else
        {
            return m_SkinIds[0];
        }
    }

    void UpdateSkin(List<int> list)
    {
        if (list == null)
            return;
        // At least one cell is needed, since the first one is the clone template.
        if (m_SkinItems.Count <= 0)
            return;

        // Existing cells take the first list entries and extras are hidden; e.g. 3 cells and 5
        // skins reuse 3 and clone 2 below, while 5 cells and 2 skins hide 3.
        for (int i = 0; i < m_SkinItems.Count; i++)
        {
            if (i < list.Count)
            {
                m_SkinItems[i].gameObject.SetActive(true);
                m_SkinItems[i].InitCardSkin(list[i], (m_nCurSkin == list[i]));
                m_SkinItems[i].onChooseItem = OnChooseSkin;
            }
            else
            {
                m_SkinItems[i].gameObject.SetActive(false);
            }
        }

        for (int i = m_SkinItems.Count; i < list.Count; i++)
        {
            // Clones the first cell under the grid, named by its index.
            GameObject go = AssetManager.InstantiateObjToParent(m_SkinItems[0].gameObject, m_GridSkins.transform, i.ToString());
            if (go == null)
                break;

            UICardCosplyItem item = go.GetComponent<UICardCosplyItem>();
            if (item == null)
                break;

            m_SkinItems.Add(item);

            item.gameObject.SetActive(true);
            item.InitCardSkin(list[i], (m_nCurSkin == list[i]));
            m_SkinItems[i].onChooseItem = OnChooseSkin;
        }

        // Asks the grid to lay out the changed set of active cells.
        m_GridSkins.repositionNow = true;
    }

    void UpdateSkinState()
    {
        // Cells and m_SkinIds match by index, as UpdateSkin filled them.
        for (int i = 0; i < m_SkinItems.Count && i < m_SkinIds.Count; i++)
        {
            m_SkinItems[i].SetChoose(m_nCurSkin == m_SkinIds[i]);
        }
    }

#region btn
    public void OnToggleChange()
    {
        PlayerPreferenceData.IsCardCosplyAnonym = m_Toggle.value;
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.BaiXiChooseRoot, false);
        UpdateTutorialClose();
    }

    public void OnClickConfirm()
    {
        GameManager.PlayerDataPool.CardCosplyData.TryChooseSkin(m_nCurSkin);
    }
#endregion
    public void UpdateTutorial()
    {
        if (TutorialGroup == TutorialGroup.SpotDiffChat && TutorialStep == 2)
        {
            // Highlights _tutorialWidget as step 3, then clears the statics so a later enable does
            // not repeat it.
            TutorialRoot.ShowTutorial(TutorialGroup.SpotDiffChat, 3, _tutorialWidget.gameObject, _tutorialWidget.width, _tutorialWidget.height);
            TutorialGroup = TutorialGroup.Invalid;
            TutorialStep = -1;
        }
    }

    public void OnMaskWholeClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.SpotDiffChat, 3))
        {
            // Step 3 advances to step 4 on _tutorialBtn.
            TutorialRoot.ShowTutorial(TutorialGroup.SpotDiffChat, 4, _tutorialBtn.gameObject, _tutorialBtn.width, _tutorialBtn.height);
        }
    }

    public void UpdateTutorialClose()
    {
        // Closing the screen during step 4 finishes the tutorial.
        if (TutorialRoot.IsGroupStep(TutorialGroup.SpotDiffChat, 4))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
