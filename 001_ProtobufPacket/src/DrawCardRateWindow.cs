/*
 * Lists card draw rates for each draw type. DrawCardRateItem shows one card's icon, rarity frame
 * and probability text. On Awake the window loads six type names and six descriptions from
 * consecutive string IDs, maps toggle indices 0 to 5 to EActionType values, builds the NORMAL list
 * and fills the toggle labels. A toggle click rebuilds the list and description from the toggle's
 * GameObject name. GetTable keeps the first rate row of each table group whose type matches and
 * orders the rows by card rarity. Destroying the window notifies DrawCardController.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using Games.Table;
using Games.GlobeDefine;

internal class DrawCardRateItem : MonoBehaviour
{
    public UISprite _frameSprite;
    public UISprite _IconSprite;
    public UILabel _robabilityLabel;

    public void Refresh(int cardID, string robability = "")
    {
        // -1 means no card, and nothing on the item is changed.
        if (cardID == -1)
            return;

        // The card is looked up with second argument 0, also used by GetTable's sort.
        Tab_Card cardData = TableManager.GetCardByID(cardID, 0);
        if (cardData == null)
        {
            return;
        }

        if (_IconSprite != null)
        {
            AssetManager.SetSprite(_IconSprite, cardData.GetLittleAtlasbyIndex(0), cardData.GetLittleIconbyIndex(0));
        }
        if (_frameSprite != null)
        {
            _frameSprite.spriteName = CardTool.GetColorIconByRare(cardData.Rare);
        }

        if (_robabilityLabel != null)
        {
            // The label is hidden when the probability text is null or empty.
            _robabilityLabel.gameObject.SetActive(!string.IsNullOrEmpty(robability));
            _robabilityLabel.text = robability;            
        }
    }
}

public class DrawCardRateWindow : MonoBehaviour
{
    /// <summary>
    /// Toggle index whose description is shown when the window opens.
    /// </summary>
    private const int INITIALIZE_INDEX = 0;
    /// <summary>
    /// Descriptions use IDs 9290 to 9295 and type names 9296 to 9301, one per type.
    /// </summary>
    private const int STRING_INDEX = 9290;
    private const int STRING_NAME_INDEX = 9296;
    private const int DRAWCARD_TYPE_COUNT = 6;

    /// <summary>
    /// Indexed the same as the toggles and _nameLabel.
    /// </summary>
    private string[] _typeStr = new string[DRAWCARD_TYPE_COUNT];
    /// <summary> 左侧toggle的对象 </summary>
    public UILabel[] _nameLabel;
    //右侧list对象
    public ListWrapController _listWarp;
    //description对象
    public UILabel _descLabel;

    /// <summary> 描述字典 </summary>
    private Dictionary<int,string>  _descDic = new Dictionary<int,string>();
    /// <summary> action的map </summary>
    private Dictionary<int, EActionType> _actionType = new Dictionary<int, EActionType>();

    public GameObject _weigetUpObj;

    private static DrawCardRateWindow m_Instance = null;
    public static DrawCardRateWindow Instance { get { return m_Instance; } }

    void Awake()
    {
        m_Instance = this;
        InitArray();
        RefreshItemByType(EActionType.NORMAL);
        Initialize();
    }

    void OnDestroy()
    {
        m_Instance = null;
        if (DrawCardController.Instance          != null)
        {
            DrawCardController.Instance.HandleDrawCardRateClose();
        }
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.JiSiRateRoot);
    }

    /// <summary>
    /// 初始化字典
    /// </summary>
    private void InitArray()
    {
        for (int i = 0; i < DRAWCARD_TYPE_COUNT; i++)
        {
            // For i = 2 this reads string ID 9298.
            _typeStr[i] = StrDictionary.GetDicByID(STRING_NAME_INDEX + i);
        }
        // Dictionary.Add throws on a repeated key, so InitArray must run once per instance, as
        // Awake does.
        _actionType.Add(0, EActionType.NORMAL);
        _actionType.Add(1, EActionType.ADVANCE);
        _actionType.Add(2, EActionType.ADVANCECOMBO);
        _actionType.Add(3, EActionType.TEAM);
        _actionType.Add(4, EActionType.TEAMADVANCE);
        _actionType.Add(5, EActionType.PROBUP);
        for (int i = 0; i < DRAWCARD_TYPE_COUNT; i++)
        {
            _descDic.Add(i, StrDictionary.GetDicByID(STRING_INDEX + i));
        }
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    void Initialize()
    {
        if (_nameLabel == null || _nameLabel.Length <= 0)
            return;

        for (int i = 0; i < _nameLabel.Length; i++)
        {
            UILabel _tmpLabel = _nameLabel[i];
            if (_tmpLabel == null)
                continue;
            // Label i receives type name i.
            _tmpLabel.text = _typeStr[i];
        }

        if (_descLabel != null && _descDic.ContainsKey(INITIALIZE_INDEX))
        {
            _descLabel.text = _descDic[INITIALIZE_INDEX];
        }

        if(_weigetUpObj != null)
        {
            _weigetUpObj.SetActive(DrawCardUpTools.IsUpActivity());
        }
    }

    public void OnToogleClick(GameObject go)
    {
        if (go == null)
            return;

        int type = -1;
        // The toggle's name must be its index; "3" maps to TEAM. On a failed parse TryParse leaves
        // type 0, so the list is kept but index 0's description is shown.
        if (int.TryParse(go.name, out type) && _actionType.ContainsKey(type))
        {
            RefreshItemByType(_actionType[type]);
        }
        if (_descLabel != null && _descDic.ContainsKey(type))
        {
            _descLabel.text = _descDic[type];
        }
    }

    void RefreshItemByType(EActionType type)
    {
        List<Tab_DrawCardRate> tableList = GetTable(type);
        if (tableList == null)
            return;
        if (_listWarp != null)
        {
            // The wrapper is given the row count and fills each visible row by its index into
            // tableList.
            _listWarp.InitList(tableList.Count, (go, index) =>
            {
                if (index >= 0 && index < tableList.Count)
                {
                    if (go == null)
                        return;
                    Tab_DrawCardRate data = tableList[index];
                    if (data == null)
                        return;
                    DrawCardRateItem item = go.GetComponent<DrawCardRateItem>();
                    if (item != null)
                    {
                        item.Refresh(data.CardID, data.Probability);
                    }
                }
            }, true);
        }
    }
    private List<Tab_DrawCardRate> GetTable(EActionType type)
    {
        // INVALID gives null, and RefreshItemByType then leaves the list unchanged.
        if (type == EActionType.INVALID)
            return null;

        Dictionary<int, List<Tab_DrawCardRate>> cardDic = TableManager.GetDrawCardRate();

        if (cardDic == null)
            return null;
        List<Tab_DrawCardRate> tableList = new List<Tab_DrawCardRate>();
        // Only the first row of each group is considered; empty groups are skipped.
        foreach (KeyValuePair<int, List<Tab_DrawCardRate>> item in cardDic)
        {
            if (item.Value.Count > 0 && item.Value[0].Type == (int)type)
            {
                tableList.Add(item.Value[0]);
            }
        }
        
        // The comparer returns -1 when x's card has the higher Rare and 0 in every other case,
        // including null rows or missing cards.
        tableList.Sort((x,y) => {
            if (x == null)
                return 0;
            if (y == null)
                return 0;
            Tab_Card firstCard = TableManager.GetCardByID(x.CardID, 0);
            if (firstCard == null)
                return 0;
            Tab_Card secondCard = TableManager.GetCardByID(y.CardID, 0);
            if (secondCard == null)
                return 0;
            return firstCard.Rare > secondCard.Rare ? -1 : 0;
        });
        return tableList;
    }
}   //end class
