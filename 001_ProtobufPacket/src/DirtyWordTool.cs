/*
 * Fills a scroll list with one row per entry of ExcelNameArray and gives each row its table name,
 * which the row then checks on its own; OnClose closes the tool's UI root.
 */
using Games.Table;
using UnityEngine;

public class DirtyWordTool : MonoBehaviour
{
    public ListWrapController m_uiExcelScrollView;
    public string[] ExcelNameArray = new string[] {"StrDictionary", "CardStory", "GuildAnswerQuestion", "RandomNames"};

    void Start()
    {
        Init();
    }

    void Init()
    {
        int iExcelCount = ExcelNameArray.Length;

        m_uiExcelScrollView.InitList(iExcelCount, OnUpdateItem);
    }


    void OnUpdateItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        DirtyWordToolItem dirtyWordToolItem = item.GetComponent<DirtyWordToolItem>();
        // Rows without a DirtyWordToolItem, or with an index outside the array, are left as they
        // were.
        if (null != dirtyWordToolItem && index >= 0 && index < ExcelNameArray.Length)
        {
            dirtyWordToolItem.SetData(ExcelNameArray[index]);
        }
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.DirtyWordToolRoot);
    }
}
