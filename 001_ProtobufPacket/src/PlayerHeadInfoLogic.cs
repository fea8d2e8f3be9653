/*
 * Shows a player's head board: the name with a color prefix, the level, an optional title with its
 * quality icon, and a navigation label whose trailing dots cycle while shown. The name and its
 * color are stored separately, so changing either re-renders the label. The guild name is kept
 * only for building title text in UpdateTitle.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class PlayerHeadInfoLogic : MonoBehaviour
{
    public Transform m_Trans;
    public UILabel m_NameLabel;
    public GameObject m_OriginalHeadInfo;
    public UILabel m_NavFlaglbl;
    public UILabel m_lv; // 添加等级显示组建

    public UILabel m_lbTitle;
    public UISprite m_spTitleQuality;
    private string m_RoleNameColor = string.Empty;
    private string m_RoleName;
    private int m_WaitIndex = 0;

    // 称号
    int m_titleId = -1;
    private string m_titleName = string.Empty;
    System.String m_guildName = string.Empty;
    void Awake()
    {
        // The title stays hidden until UpdateTitle assigns an id other than -1.
        m_lbTitle.gameObject.SetActive(m_titleId != -1);
    }
    public void Init(Obj_Char obj)
    {
        ShowRoleName(obj.RoleName);

        // Any Obj_Char shows its name, but level, guild name and title apply only to players. The
        // guild name is set before UpdateTitle so the title text can use it.
        Obj_Player playerObj = obj as Obj_Player;
        if (playerObj != null)
        {
            m_guildName = playerObj.GuildName;
            if (m_lv != null)
            {
                m_lv.text = playerObj.Level.ToString();
            }
            UpdateTitle(playerObj.TitleId, playerObj.m_titleName);
        }
    }

    public void ShowRoleName(string szRoleName)
    {
        m_RoleName = szRoleName;
        m_NameLabel.text = m_RoleNameColor + szRoleName;
        if (!m_NameLabel.gameObject.activeSelf)
        {
            m_NameLabel.gameObject.SetActive(true);
        }
    }

    public void UpdateGuildName(string szGuildName)
    {
        // Only stored; the title label picks it up at the next UpdateTitle call.
        m_guildName = szGuildName;
    }

    public void UpdateTitle(int titleId, string titleName)
    {
        m_titleId = titleId;
        m_titleName = titleName;

        m_lbTitle.gameObject.SetActive(false);
        // The label is hidden first and shown only when the id is set, the title system is open
        // and the player has the title. A supplied name wins after hyperlink filling; otherwise
        // the text comes from TitleData with the guild name.
        if (titleId != -1 && GameManager.PlayerDataPool.TitleData.IsOpen && GameManager.PlayerDataPool.TitleData.IsExist(titleId))
        {
            if (string.IsNullOrEmpty(m_titleName))
            {
                m_lbTitle.text = GameManager.PlayerDataPool.TitleData.GetTitleText(titleId, m_guildName);
            }
            else
            {
                string cont = m_titleName;
                HyperlinkBase.FillLinkContent(null, ref cont);
                m_lbTitle.text = cont;
            }


            GameManager.PlayerDataPool.TitleData.SetQualityIcon(m_spTitleQuality, titleId);
            m_lbTitle.gameObject.SetActive(true);
        }
    }

    public void UpdateRoleNameColor(string szColor)
    {
        m_RoleNameColor = szColor;
        // Uses the stored name, so the color and the name can be changed in either order.
        m_NameLabel.text = szColor + m_RoleName;
    }

    public void ShowOriginalHeadInfo(bool bShow)
    {
        if (null != m_OriginalHeadInfo)
        {
            m_OriginalHeadInfo.SetActive(bShow);
        }
    }

    public void UpdateNavFlagShow(bool bShow)
    {
        m_NavFlaglbl.gameObject.SetActive(bShow);

        if (bShow)
        {
            // Cancelling first keeps a single repeating call, which runs every 0.5 s starting now.
            CancelInvoke("UpdateDot");
            InvokeRepeating("UpdateDot", 0.0f, 0.5f);
        }
        else
        {
            m_WaitIndex = 0;
            CancelInvoke("UpdateDot");
        }
    }

    private void UpdateDot()
    {
        if (m_NavFlaglbl.gameObject.activeSelf)
        {
            string strDot = string.Empty;
            for (int i = 0; i < m_WaitIndex; i++)
            {
                strDot = strDot + ".";
            }
            m_NavFlaglbl.text = StrDictionary.GetDicByID(9027) + strDot;
            // Cycles from 0 to 3 dots: the index runs 0, 1, 2, 3 and wraps from 4 back to 0, so
            // the text gains a dot each half second and then resets.
            m_WaitIndex++;
            if (m_WaitIndex > 3)
            {
                m_WaitIndex = 0;
            }
        }
        else
        {
            // A hidden label resets the count, so the next show starts with no dots.
            m_WaitIndex = 0;
        }
    }
}
