/*
 * Shows the detail panel for one function entrance: icon, name, description, opening-time lines,
 * keyword tags, an award preview and a go button. Show fills every part from a FunctionEntInfo and
 * can refresh an open panel without changing whether it is shown. The go button follows the same
 * rules as the list row and then closes the whole entrance window through the static
 * FunctionEntController.instance.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Games;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;

public class FunctionEntSubWin : MonoBehaviour {
    public UISprite m_icon;
    public UILabel m_name;
    public List<UILabel> m_openInfo;
    public UILabel[] m_KeyWordLabels;
    public GameObject[] m_KeyWord;
    public UITable m_KeyWordTable;
    public GameObject m_guildMask;
    public FunctionEntInfo m_entInfo;
    public GameObject m_goBtn;
    public UILabel m_desc;
    public UIGrid m_awardGo;
    public DropPreviewItem[] m_DropPreviewItem;

    /// <summary>
    /// With refreshData left false the panel is also activated. With true, only its contents are
    /// redrawn, and a hidden panel stays hidden.
    /// </summary>
    public void Show(FunctionEntInfo entInfo, bool refreshData = false)
    {
        m_entInfo = entInfo;
        if (m_entInfo == null || m_entInfo.m_tabEnt == null)
        {
            return;
        }

        if (!refreshData)
        {
            gameObject.SetActive(true);
        }

        AssetManager.SetSprite(m_icon, m_entInfo.m_tabEnt.AtlasName, m_entInfo.m_tabEnt.SpriteName);
        m_name.text = m_entInfo.m_tabEnt.Name;
        m_desc.text = m_entInfo.m_tabEnt.Presentation;
        m_guildMask.SetActive(m_entInfo.m_tabEnt.IsGuild != 0);

        // 军团副本未加入军团显示加入军团提示，不显示开放时间相关信息
        bool isNeedJoinGuild = m_entInfo.m_tabEnt.IsGuild == 1 && !Guild.InGuild();
        // As in the list row, a guild entry for a player outside any guild shows only the "join a
        // guild" text in the first label and hides the other labels.
        if (isNeedJoinGuild)
        {
            bool isSetJoinInfo = false;
            for (int i = 0; i < m_openInfo.Count; ++i)
            {
                m_openInfo[i].gameObject.SetActive(!isSetJoinInfo);
                if (!isSetJoinInfo)
                {
                    m_openInfo[i].text = StrDictionary.GetDicByID(TabConstant.STR_ID_BOSS_NOT_JOIN);
                    isSetJoinInfo = true;
                }
            }
        }
        else
        {
            for (int i = 0; i < m_openInfo.Count; ++i)
            {
                if (m_entInfo.m_openInfo == null || i >= m_entInfo.m_openInfo.Count)
                {
                    m_openInfo[i].gameObject.SetActive(false);
                    continue;
                }
                m_openInfo[i].gameObject.SetActive(true);
                m_openInfo[i].text = m_entInfo.m_openInfo[i];
                // A closed entry with CloseOpenRed set to 1 has its lines wrapped in the closed
                // colour markup.
                if (!m_entInfo.m_isOpen && entInfo.m_tabEnt.CloseOpenRed == 1)
                {
                    m_openInfo[i].text = "[c]" + FunctionEntController.ClosedColorStr + m_openInfo[i].text + "[-][/c]";
                }
            }
        }
        m_goBtn.SetActive(isNeedJoinGuild || m_entInfo.m_isOpen || entInfo.m_tabEnt.CloseShowGoBtn == 1);

        // All preview slots are hidden, and then the first min(slot count, award count) are
        // filled. For example, 5 slots and 3 award ids show slots 0–2.
        for (int i = 0; i < m_DropPreviewItem.Length; ++i)
        {
            m_DropPreviewItem[i].gameObject.SetActive(false);
        }
        if (m_entInfo.awardItemId != null)
        {
            for (int i = 0; i < m_DropPreviewItem.Length && i < m_entInfo.awardItemId.Count; ++i)
            {
                m_DropPreviewItem[i].gameObject.SetActive(true);
                m_DropPreviewItem[i].Refresh(m_entInfo.awardItemId[i]);
            }
        }

        if (m_entInfo.m_tabEnt != null)
        {
            for (int i = 0; i < m_KeyWord.Length; ++i)
            {
                m_KeyWord[i].SetActive(false);
            }
            // The loop is bounded by the key-content count and by both keyword arrays, so extra
            // table entries are ignored.
            for (int i = 0; i < m_entInfo.m_tabEnt.getKeyContentCount() && i < m_KeyWord.Length && i < m_KeyWordLabels.Length; ++i)
            {
                if (!string.IsNullOrEmpty(m_entInfo.m_tabEnt.GetKeyContentbyIndex(i)))
                {
                    m_KeyWordLabels[i].text = m_entInfo.m_tabEnt.GetKeyContentbyIndex(i);
                    m_KeyWord[i].SetActive(true);
                }
            }

            // Repositions only when the panel is active in the hierarchy. In the refresh path a
            // hidden panel skips it.
            if (gameObject.activeSelf && gameObject.activeInHierarchy)
            {
                StartCoroutine(KeyWordTableReposition());
            }
        }

        m_awardGo.Reposition();
    }

    /// <summary>
    /// Waits one frame so the keyword tags just turned on are in place before the table
    /// repositions.
    /// </summary>
    private IEnumerator KeyWordTableReposition()
    {
        yield return null;
        m_KeyWordTable.repositionNow = true;
    }

    public void OnClickGo()
    {
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {

            Utils.CenterNotice(TabConstant.STR_ID_INRELAX_WINDOW, false);

            return;
        }

        if (m_entInfo != null && m_entInfo.m_goFunc != null && !m_entInfo.IsConditionOk())
        {
            return;
        }

        if (m_entInfo != null && m_entInfo.m_goFunc != null)
        {
            AssetLoader.Instance.StartCoroutine(m_entInfo.m_goFunc());
        }

        // Closes the whole entrance window through the static instance, not just this sub-panel.
        if (FunctionEntController.instance != null)
        {
            FunctionEntController.instance.Close();
        }
    }

    /// <summary>
    /// Hides only this sub-panel; the entrance window stays open.
    /// </summary>
    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
