/*
 * Tracks the link objects for card names typed into a chat input, keeping at most three.
 * OnClickCard first calls ProcessInsertLink to drop links whose names no longer appear in the
 * text, then appends the card's name between bars and adds the card's link object.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using ProtobufPacket;

public class CardlinkSenderBase : MonoBehaviour
{
    public UIInput input;

    protected _LinkObjs m_linkObjs = new _LinkObjs();
    protected _LinkObjs m_linkObjsCache = new _LinkObjs();

    /// <summary>
    /// Rebuilds m_linkObjs in order, keeping a link only if its name is found in the input after
    /// the previous match of the same name, so two links with one name need two occurrences in the
    /// text; links past the third kept one are dropped.
    /// </summary>
    public void ProcessInsertLink()
    {
        string chatText = input.value;
        _LinkObjs newLinkObj = new _LinkObjs();
        Dictionary<string, int> linknameDic = new Dictionary<string, int>();
        for (int i = 0; i < m_linkObjs.objs.Count; i++)
        {
            if (newLinkObj.objs.Count >= 3)
                break;

            string linkname = HyperlinkTool.GetLinkName(m_linkObjs.objs[i]);
            if (string.IsNullOrEmpty(linkname))
            {
                continue;
            }
            int startIndex = 0;
            if (linknameDic.ContainsKey(linkname))
            {
                // Example: a name of length 4 last matched at index 10 makes the next search for
                // that name start at 14.
                startIndex = linknameDic[linkname] + linkname.Length;
            }
            int chatLastIndex = chatText.IndexOf(linkname, startIndex, System.StringComparison.Ordinal);
            if (chatLastIndex < 0)
            {
                continue;
            }
            linknameDic[linkname] = chatLastIndex;
            newLinkObj.objs.Add(m_linkObjs.objs[i]);
        }
        m_linkObjs.objs.Clear();
        m_linkObjs = newLinkObj;
    }

    public void OnClickCard(CardBagItemLogic cardItem)
    {        
        ProcessInsertLink();
        if (m_linkObjs.objs.Count >= 3)
        {
            Utils.CenterNotice(7174, false);
            return;
        }
        if (null == cardItem)
        {
            return;
        }
        Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(cardItem.GetGuid(), true);
        if (null == card)
        {
            return;
        }
        string txt = "|" + card.GetName() + "|";
        input.value += txt;
        _LinkObj linkobj = HyperlinkTool.GetLinkObj(card);
        m_linkObjs.objs.Add(linkobj);
    }
}
