/*
 * Shows which skills of a card changed level after growth, one row per changed skill. Show marks
 * that opening is in progress and asks UIManager to open the window with the old and new cards.
 * OnOpenCardSkillUp clears that flag and passes the cards to the instance registered in Awake.
 * Closing notifies CardGrowthWindow.
 */
using System.Collections.Generic;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class CardSkillUpItem : MonoBehaviour
{
    public UITexture m_Icon;
    public UILabel m_NameLabel;
    public UILabel m_OldLevelLabel;
    public UILabel m_NewLevelLabel;

    /// <summary>
    /// Name and icon come from the old skill's base row; a missing base row returns before any
    /// label changes, and both levels are formatted with client string 6110.
    /// </summary>
    public void Init(Tab_SkillEx tOldSkill, Tab_SkillEx tNewSkill)
    {
        Tab_SkillBase tBase = TableManager.GetSkillBaseByID(tOldSkill.BaseID, 0);
        if (tBase == null)
        {
            return;
        }
        AssetManager.SetIconSkillTexture(m_Icon, tBase.Icon);

        m_NameLabel.text = tBase.Name;

        m_OldLevelLabel.text = StrDictionary.GetClientDictionaryString("#{6110}", tOldSkill.Level);
        m_NewLevelLabel.text = StrDictionary.GetClientDictionaryString("#{6110}", tNewSkill.Level);
    }
}

public class CardSkillUpWindow : MonoBehaviour
{
    public enum ShowAfterClose
    {
        None,
        LevelUp,
        StarUp,
    }
    
    public UITable m_SkillTable;
    public CardSkillUpItem[] m_SkillUpItem;

    private static CardSkillUpWindow m_Instance = null;

    public static CardSkillUpWindow Instance
    {
        get { return m_Instance;}
    }
    
    /// <summary>
    /// Static so it can be set before the window exists; OnDestroy puts it back to None, so it does
    /// not carry over to the next opening.
    /// </summary>
    private static CardSkillUpWindow.ShowAfterClose m_BackWindow;
    public static CardSkillUpWindow.ShowAfterClose BackWindow
    {
        get { return m_BackWindow; }
        set { m_BackWindow = value; }
    }
    
    /// <summary>
    /// True from Show until the open callback runs, whether or not the open succeeded.
    /// </summary>
    private static bool m_bOpening = false;
    public static bool Opening
    {
        get { return m_bOpening; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
        m_BackWindow = ShowAfterClose.None;
    }

    public static void Show(Card oldCard, Card newCard)
    {
        m_bOpening = true;
        List<object> param = new List<object>();
        // The two cards travel as a two-element list and are unpacked by position in
        // OnOpenCardSkillUp.
        param.Add(oldCard);
        param.Add(newCard);
        UIManager.ShowUI(UIInfo.CardSkillUp, OnOpenCardSkillUp, param);
    }

    static void OnOpenCardSkillUp(bool bSuccess, object param)
    {
        m_bOpening = false;

        if (!bSuccess)
        {
            return;
        }

        // m_Instance comes from Awake on the window just opened.
        if (m_Instance == null)
        {
            return;
        }

        List<object> list = param as List<object>;
        if (list == null || list.Count != 2)
        {
            return;
        }

        Card oldCard = list[0] as Card;
        Card newCard = list[1] as Card;

        m_Instance.Init(oldCard, newCard);
    }

    public void Init(Card oldCard, Card newCard)
    {
        if (oldCard == null || newCard == null)
        {
            return;
        }

        // Every row is hidden first, so rows from an earlier result do not remain.
        for (int i = 0; i < m_SkillUpItem.Length; i++)
        {
            m_SkillUpItem[i].gameObject.SetActive(false);
        }

        // Checks skill slots 0 to 2. A slot is skipped if either skill row is missing or the level
        // is unchanged, and j advances only for shown rows, so they stay packed.
        for (int i = 0, j = 0; i < 3 && j < m_SkillUpItem.Length; i++)
        {
            int nOldSkillExId = oldCard.GetCurSkillExId(i);
            Tab_SkillEx tOldSkillEx = TableManager.GetSkillExByID(nOldSkillExId, 0);
            if (tOldSkillEx == null)
            {
                continue;
            }

            int nNewSkillExId = newCard.GetCurSkillExId(i);
            Tab_SkillEx tNewSkillEx = TableManager.GetSkillExByID(nNewSkillExId, 0);
            if (tNewSkillEx == null)
            {
                continue;
            }

            if (tOldSkillEx.Level == tNewSkillEx.Level)
            {
                continue;
            }

            m_SkillUpItem[j].gameObject.SetActive(true);
            m_SkillUpItem[j].Init(tOldSkillEx, tNewSkillEx);
            j++;
        }

        // Lays out only the active rows.
        m_SkillTable.Reposition();
    }

    public void OnCloseClick()
    {
        // The UI is closed before CardGrowthWindow is told.
        UIManager.CloseUI(UIInfo.CardSkillUp);

        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.HandleSkillUpClose();
        }
    }
}
