/*
 * Fills one row of a level-fund reward list from a Tab_LevelFund row and sends a claim request for
 * that row. The caller picks one of four Set methods. Each one writes the level label, the reward
 * count and the item icon, stores the row, and decides which of m_WeiDaCheng, m_LingJiang and
 * m_YiLingJiang is visible. OnGet works only after one of those calls, because it sends the stored
 * row's Id through the player's fund data.
 */
using UnityEngine;
using Games.Table;

public class LevelFundItem : MonoBehaviour {

    public UILabel m_level;
    public UILabel m_award;
    public UILabel m_award2;
    public UISprite m_awardIcon;
    public GameObject m_LingJiang;
    public GameObject m_YiLingJiang;
    public GameObject m_WeiDaCheng;

    /// <summary>
    /// Row from the last Set call; it stays null until then, and while it is null OnGet does
    /// nothing.
    /// </summary>
    private Tab_LevelFund m_table = null;

    /// <summary>
    /// Shows both tiers: m_award gets the low count and m_award2 gets the extra the high tier adds,
    /// so HighAwardCount 500 and LowAwradCount 200 put 300 into the second label. The status is
    /// always m_WeiDaCheng alone, whatever the player's level.
    /// </summary>
    public void SetNoneState_High(Tab_LevelFund table)
    {
        if (null == table)
        {
            return;
        }

        m_level.text = StrDictionary.GetClientDictionaryString("#{7186}", table.Level);
        m_award2.gameObject.SetActive(true);

        m_award.text = table.LowAwradCount.ToString();
        m_award2.text = StrDictionary.GetClientDictionaryString("#{10374}", table.HighAwardCount - table.LowAwradCount);
        // If the item id has no table entry, the icon is left unchanged, so a reused row may keep
        // an older sprite.
        Tab_Item item = TableManager.GetItemByID(table.AwardID, 0);
        if (item != null)
        {
            m_awardIcon.spriteName = item.Icon;
        }

        m_table = table;

        m_WeiDaCheng.SetActive(true);
        m_LingJiang.SetActive(false);
        m_YiLingJiang.SetActive(false);
    }

    /// <summary>
    /// Same as SetNoneState_High but shows only the low count; m_award2 is hidden.
    /// </summary>
    public void SetNoneState_Low(Tab_LevelFund table)
    {
        if (null == table)
        {
            return;
        }

        m_level.text = StrDictionary.GetClientDictionaryString("#{7186}", table.Level);
        m_award2.gameObject.SetActive(false);

        m_award.text = table.LowAwradCount.ToString();
        Tab_Item item = TableManager.GetItemByID(table.AwardID, 0);
        if (item != null)
        {
            m_awardIcon.spriteName = item.Icon;
        }

        m_table = table;

        m_WeiDaCheng.SetActive(true);
        m_LingJiang.SetActive(false);
        m_YiLingJiang.SetActive(false);
    }

    /// <summary>
    /// Shows HighAwardCount; the status follows the rule in the else branch below.
    /// </summary>
    public void SetLESS_LV20(Tab_LevelFund table, bool get)
    {
        if (null == table)
        {
            return;
        }
        m_level.text = StrDictionary.GetClientDictionaryString("#{7186}", table.Level);
        m_award2.gameObject.SetActive(false);

        m_award.text = table.HighAwardCount.ToString();
        Tab_Item item = TableManager.GetItemByID(table.AwardID, 0);
        if (item != null)
        {
            m_awardIcon.spriteName = item.Icon;
        }

        m_table = table;

        // When get is true, m_YiLingJiang is shown alone.
        if (get)
        {
            m_WeiDaCheng.SetActive(false);
            m_LingJiang.SetActive(false);
            m_YiLingJiang.SetActive(true);
        }
        else
        {
            m_WeiDaCheng.SetActive(true);
            // A null user keeps m_WeiDaCheng visible; a user level at or above table.Level hides
            // it, e.g. level 20 against table.Level 20.
            if(LoginData.user != null && LoginData.user.level >= table.Level)
            {
                m_WeiDaCheng.SetActive(false);
            }
            // m_LingJiang mirrors m_WeiDaCheng, so exactly one of the two is visible whenever get
            // is false.
            m_LingJiang.SetActive(!m_WeiDaCheng.activeSelf);
            m_YiLingJiang.SetActive(false);
        }
    }

    /// <summary>
    /// Same flow as SetLESS_LV20, but shows LowAwradCount instead of HighAwardCount.
    /// </summary>
    public void SetGE_LV20(Tab_LevelFund table, bool get)
    {
        if (null == table)
        {
            return;
        }

        m_level.text = StrDictionary.GetClientDictionaryString("#{7186}", table.Level);
        m_award2.gameObject.SetActive(false);

        m_award.text = table.LowAwradCount.ToString();
        Tab_Item item = TableManager.GetItemByID(table.AwardID, 0);
        if (item != null)
        {
            m_awardIcon.spriteName = item.Icon;
        }

        m_table = table;

        if (get)
        {
            m_WeiDaCheng.SetActive(false);
            m_LingJiang.SetActive(false);
            m_YiLingJiang.SetActive(true);
        }
        else
        {
            m_WeiDaCheng.SetActive(true);
            if (LoginData.user != null && LoginData.user.level >= table.Level)
            {
                m_WeiDaCheng.SetActive(false);
            }
            m_LingJiang.SetActive(!m_WeiDaCheng.activeSelf);
            m_YiLingJiang.SetActive(false);
        }
    }

    /// <summary>
    /// Sends the stored row's Id and changes nothing locally, so the row's look changes only when a
    /// Set method runs again. Returns silently if there is no stored row or no fund data.
    /// </summary>
    public void OnGet()
    {
        if (null == m_table)
        {
            return;
        }

        if (null != GameManager.PlayerDataPool.Fund)
        {
            GameManager.PlayerDataPool.Fund.SendGetCharge(m_table.Id);
        }
    }
}
