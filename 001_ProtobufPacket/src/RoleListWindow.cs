/*
 * Downloads RoleList.txt from streaming assets and shows each of its lines as a row in a wrapping
 * list. Start creates the name list and starts the download coroutine. On success, GetTextContent
 * fills m_nameList and sizes the list, which then calls OnUpdateItem to bind a row to the name at
 * its index.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RoleListWindow : MonoBehaviour
{
    public GameObject m_closeBtn;
    List<string> m_nameList;
    public ListWrapController m_ListWrap;

    private void Start()
    {
        m_nameList = new List<string>();
        StartReadText();    
    }

    public void StartReadText()
    {
        StartCoroutine(DownTextEnumerator());
    }

    IEnumerator DownTextEnumerator()
    {
        string path = string.Empty;
        path = Application.streamingAssetsPath + "/RoleList.txt";

        WWW retWWWRoleList = null;
        yield return StartCoroutine(DownloadHelper.GetWWWRes(path, (WWW value) => { retWWWRoleList = value; }));
        // A null result or any download error ends the coroutine quietly, so the list is never
        // initialised.
        if (null == retWWWRoleList || ! string.IsNullOrEmpty(retWWWRoleList.error))
        {
            yield break;
        }

        GetTextContent(retWWWRoleList);
        yield return null;
    }

    /// <summary>
    /// 获取文本信息
    /// </summary>
    /// <param name="data"></param>
    public void GetTextContent(WWW data)
    {
        // "#r" counts as a line break too, and empty pieces are kept, so "A#rB\n" yields "A", "B"
        // and "", which makes three rows.
        string rawstr = data.text.Replace("#r", "\n");
        string[] allstr = rawstr.Split(new char[] { '\n' });
        // Relies on Start having already created m_nameList.
        m_nameList.Clear();
        for (int i = 0; i < allstr.Length; i++)
        {
            m_nameList.Add(allstr[i]);
        }

        // The row count comes from allstr, which matches m_nameList one to one, so every index the
        // list asks for is in range.
        m_ListWrap.InitList(allstr.Length, OnUpdateItem, true);
        m_ListWrap.UpdateAllItem();
    }

    /// <summary>
    /// 加载列表
    /// </summary>
    /// <param name="go"></param>
    /// <param name="index"></param>
    void OnUpdateItem(GameObject go, int index)
    {
        if (go == null)
        {
            return;
        }

        RoleListItem itemUI = go.GetComponent<RoleListItem>();
        if (itemUI == null)
        {
            return;
        }

        if (index < 0 || index >= m_nameList.Count)
        {
            return;
        }

        itemUI.Init(m_nameList[index]);
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.RoleListWindow);
    }
}
