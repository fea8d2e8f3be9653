/*
 * Draws one guild function entrance row from a FunctionEntInfo: icon, name, help id, red dot,
 * open-time texts, keyword tags and the go button. The keyword table is laid out again after the
 * tags change. Clicking the row asks the owning UIGuildFunctionEnt to show the sub-window; the go
 * button runs the entry's go coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;

public class UIGuildFunctionEntItem : MonoBehaviour
{
    public UISprite m_icon;
    public UILabel m_name;
    public List<UILabel> m_openInfo;
    public UILabel[] m_KeyWordLabels;            //进入面板的功能关键字         售卖地点。。。。
    public UISprite[] m_KeyWordSprites;           //调整左上角关键字空白 
    public GameObject[] m_KeyWord;              //关键字底板    控制排版用
    public UITable m_KeyWordTable;              //关键字托盘    空的隐性掉
    public FunctionEntInfo m_entInfo;
    public GameObject m_goBtn;

    public GameObject m_red;                    //小红点
    public UIGuildFunctionEnt controller;

    public UIHelpLauncher m_help;

    public void SetData(FunctionEntInfo entInfo)
    {
        // The info is stored before the check, so a call with missing data still changes what
        // OnClickGo and OnClickItem act on, but draws nothing.
        m_entInfo = entInfo;
        if (entInfo == null || entInfo.m_tabEnt == null)
        {
            return;
        }
        AssetManager.SetSprite(m_icon, entInfo.m_tabEnt.AtlasName, entInfo.m_tabEnt.SpriteName);
        m_name.text = entInfo.m_tabEnt.Name;
        m_help.m_HelpID = entInfo.m_tabEnt.HelpID;

        m_red.SetActive(FunctionEntEX.FunctionIsRed(entInfo.m_tabEnt.Id)); //显示未关闭的功能入口红点
        //open info
        for (int i = 0; i < m_openInfo.Count; ++i)
        {
            // Labels beyond the number of open-time texts are hidden. A closed entry whose
            // CloseOpenRed is 1 has each text wrapped in colour markup using the closed colour
            // string.
            if (entInfo.m_openInfo == null || i >= entInfo.m_openInfo.Count)
            {
                m_openInfo[i].gameObject.SetActive(false);
            }
            else
            {
                m_openInfo[i].gameObject.SetActive(true);
                m_openInfo[i].text = entInfo.m_openInfo[i];

                if (!entInfo.m_isOpen && entInfo.m_tabEnt.CloseOpenRed == 1)
                {
                    m_openInfo[i].text = "[c]" + FunctionEntController.ClosedColorStr + m_openInfo[i].text + "[-][/c]";//着色
                }
            }
        }

        //关键字
        if (m_entInfo.m_tabEnt != null)
        {
            // All keyword bases are hidden first, so tags left from a previous entry in a reused
            // row do not stay visible.
            for (int i = 0; i < m_KeyWord.Length; i++)
            {
                m_KeyWord[i].SetActive(false);
            }

            for (int index = 0; index < m_entInfo.m_tabEnt.getKeyContentCount(); index++)
            {
                // Empty keyword contents leave their slot hidden. Each of the three arrays is
                // bounds-checked on its own, so extra table contents are skipped.
                if (!string.IsNullOrEmpty(m_entInfo.m_tabEnt.GetKeyContentbyIndex(index)))
                {
                    if (index < m_KeyWord.Length)
                    {
                        m_KeyWord[index].SetActive(true);
                    }
                    if (index < m_KeyWordLabels.Length)
                    {
                        m_KeyWordLabels[index].text = m_entInfo.m_tabEnt.GetKeyContentbyIndex(index);
                    }
                    if (index < m_KeyWordSprites.Length)
                    {
                        m_KeyWordSprites[index].UpdateAnchors();
                    }
                }
            }
            
            // Unity cannot start a coroutine on an inactive object, so an inactive row only flags
            // the table, and an active row waits one frame for the new labels before the flag is
            // set.
            if (this.gameObject.activeSelf)
            {
                this.StartCoroutine(KeyWordTableReposition());
            }
            else
            {
                m_KeyWordTable.repositionNow = true;
            }
        }
        
        //feature info
        m_goBtn.SetActive(entInfo.m_isOpen || entInfo.m_tabEnt.CloseShowGoBtn == 1);//不开放但需要显示Go按钮
    }

    IEnumerator KeyWordTableReposition()
    {
        yield return null;
        m_KeyWordTable.repositionNow = true;
    }

    public void OnClickGo()
    {
        if (m_entInfo != null && m_entInfo.m_goFunc != null)
        {
            // Running on AssetLoader.Instance keeps the go coroutine going even if this row is
            // disabled or reused.
            AssetLoader.Instance.StartCoroutine(m_entInfo.m_goFunc.Invoke());
        }
    }

    public void OnClickItem()
    {
        if (controller != null)
        {
            controller.ShowSubWin(m_entInfo);
        }
    }
}
