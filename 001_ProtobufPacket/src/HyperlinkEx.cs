/*
 * Handles clicks on links in a UILabel. The url under the last touch position is split on ':' into
 * a tag and its data, and the tag selects a handler registered in Awake. The "item" handler parses
 * the data as an int id and opens the item tips.
 */
using System.Collections.Generic;
using UnityEngine;

public class HyperlinkEx : MonoBehaviour
{
    public delegate bool Processor(string data);

    private const char TAG_TYPE = ':';
    private const char TAG_DATA = ',';

    private Dictionary<string, Processor> processors = new Dictionary<string, Processor>();

	//初始化监听
    void Awake()
    {
        processors["item"]      = ItemProcessor;
        processors["cardpiece"] = CardPieceProcessor;
    }

    void OnClick()
    {
        UILabel lbl = GetComponent<UILabel>();
        if (lbl == null)
            return;

        string url = lbl.GetUrlAtPosition(UICamera.lastWorldPosition);
        if (string.IsNullOrEmpty(url))
            return;

        // 普通链接处理
        if (LinkProcess(url))
            return;
    }

    private bool LinkProcess(string url)
    {
         //格式: Tag:Data,Data,Data
        string[] arr = url.Split(TAG_TYPE);
        // Exactly one ':' is required: "item:1001" gives tag "item" and data "1001", while "item"
        // or "a:b:c" is rejected.
        if (arr.Length != 2)
            return false;

        if(!processors.ContainsKey(arr[0]))
            return false;

        return processors[arr[0]](arr[1]);
    }

    private bool ItemProcessor(string data)
    {
        if (string.IsNullOrEmpty(data))
            return false;

        int itemID = -1;
        if (!int.TryParse(data, out itemID))
            return false;

        ItemTipsController.Show(itemID, false, false);

        return true;
    }

    private bool CardPieceProcessor(string data)
    {
        return false;
    }
}
