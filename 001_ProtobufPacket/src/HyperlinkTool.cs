/*
 * Turns chat link objects into clickable markup and builds those objects for sharing. A link's
 * plain name is a display name wrapped in '|' characters, and ShareQuartz puts that name into the
 * message text while also attaching the link object. ProcessLinkContent can then find each name in
 * the text and swap it for colored [url=index] markup, where index is the link's position in the
 * list; a click handler reads that index back to pick the link. Card and quartz links are built
 * from game objects through the proto converters here.
 */
using System;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System.Collections.Generic;
using System.Text;
using Games;

public class HyperlinkTool
{
    public static void ProcessLinkContent(_LinkObjs linkObjs, ref string content)
    {
        if (linkObjs == null || linkObjs.objs.Count <= 0)
        {
            return;
        }

        if (string.IsNullOrEmpty(content))
        {
            return;
        }


        // hyperDic keeps the last match position for each name, so repeated names bind to
        // successive occurrences; replaceDic maps a match position to a link index.
        Dictionary<string, int> hyperDic = new Dictionary<string, int>();
        Dictionary<int, int> replaceDic = new Dictionary<int, int>();
        List<int> replaceIdxList = new List<int>();

        for (int i = 0; i < linkObjs.objs.Count; i++)
        {
            string name = GetLinkName(linkObjs.objs[i]);
            if(string.IsNullOrEmpty(name))
            {
                continue;
            }

            // Example: for content "got |A| and |A|" with two links both named |A|, the first link
            // finds index 4 and the second searches from 4 + 3 = 7 and finds 12.
            int startIdx = 0;
            if (hyperDic.ContainsKey(name))
            {
                startIdx = hyperDic[name] + name.Length;
            }

            // A name missing from the content is left out, so that link gets no markup.
            int index = content.IndexOf(name, startIdx);
            if(index < 0)
            {
                continue;
            }

            hyperDic[name] = index;

            replaceDic[index] = i;
            replaceIdxList.Add(index);

        }

        // Sorting lets the rebuild walk the content left to right, copying the text between
        // matches.
        replaceIdxList.Sort();

        int beginIdx = 0;
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < replaceIdxList.Count; i++)
        {
            int idx = replaceIdxList[i];
            if (!replaceDic.ContainsKey(idx))
            {
                continue;
            }

            int iLink = replaceDic[idx];
            if (iLink < 0 
                || iLink >= linkObjs.objs.Count)
            {
                continue;
            }

            string name = GetLinkName(linkObjs.objs[iLink]);
            if (string.IsNullOrEmpty(name))
            {
                continue;
            }

            // Copy the plain text before this match; in the example this appends "got " and later
            // " and ".
            if (idx - beginIdx > 0)
            {
                sb.Append(content.Substring(beginIdx, idx - beginIdx));
            }

            sb.Append(GetLinkFormat(linkObjs.objs[iLink], iLink));


            // Step past the replaced name; after both matches in the example beginIdx is 15, the
            // content length, so no tail is appended.
            beginIdx = idx + name.Length;

        }

        int length = content.Length - beginIdx;
        if (length > 0)
        {
            sb.Append(content.Substring(beginIdx, length));
        }


        content = sb.ToString();

    }
    /// <summary>
    /// Returns the display name wrapped in '|' for card and quartz links, built from their first
    /// parameter entry, and an empty string for a null link, an empty parameter list or any other
    /// link type.
    /// </summary>
    public static string GetLinkName(_LinkObj link)
    {
        if (link == null)
        {
            return string.Empty;
        }

        switch ((LINKTYPE)link.linkType)
        {
            case LINKTYPE.LINK_CARD_DETAIL:
                {
                    if (link.paramsCard.Count > 0)
                    {
                        string name = CardTool.GetName((int)link.paramsCard[0].CardId, (int)link.paramsCard[0].Awakening);
                        string format = "|"+name+"|";
                        return format;
                    }
                }
                break;
            case LINKTYPE.LINK_QUARTZ_DETAIL:
                {
                    if (link.paramsQuartz.Count > 0)
                    {
                        _QUARTZ quartz = link.paramsQuartz[0];
                        if(quartz  == null)
                        {
                            return string.Empty;
                        }

                        string name = QuartzTool.GetStrtngehtnName((int)quartz.QuartzId, (int)quartz.Strengthen);
                        string format = "|" + name + "|";
                        return format;
                    }
                }
                break;

        }

        return string.Empty;

    }


    /// <summary>
    /// Builds the clickable markup: a rarity color code, then the name inside [url=idx]...[/url],
    /// then [-] to close the color. idx is the link's position in the list, so the markup
    /// identifies which link object was clicked.
    /// </summary>
    public static string GetLinkFormat(_LinkObj link, int idx)
    {
        if (link == null)
        {
            return string.Empty;
        }

        StringBuilder linkBuilder = new StringBuilder();
        switch ((LINKTYPE)link.linkType)
        {
            case LINKTYPE.LINK_CARD_DETAIL:
                {
                    if (link.paramsCard.Count <= 0)
                    {
                        return string.Empty;
                    }

                    _CARD card = link.paramsCard[0];
                    linkBuilder.Append(CardTool.GetColorStrByRare(CardTool.GetRare((int)card.CardId)));

                    linkBuilder.Append(string.Format("[url={0}]{1}[/url]", idx, GetLinkName(link)));

                    linkBuilder.Append("[-]");

                    return linkBuilder.ToString();
                }
            case LINKTYPE.LINK_QUARTZ_DETAIL:
                {
                    if (link.paramsQuartz.Count <= 0)
                    {
                        return string.Empty;
                    }

                    _QUARTZ quartz = link.paramsQuartz[0];
                    // The quartz color comes from its Star field, while the card color above is
                    // looked up from the card's rarity.
                    linkBuilder.Append(QuartzTool.GetColorStrByRare((int)quartz.Star));

                    linkBuilder.Append(string.Format("[url={0}]{1}[/url]", idx, GetLinkName(link)));

                    linkBuilder.Append("[-]");

                    return linkBuilder.ToString();
                }


        }

        return string.Empty;
    }

    public static _LinkObj GetLinkObj(Card card)
    {
        if(card == null)
        {
            return null;
        }

        _CARD proto = new _CARD();
        card.BuildProtoCard(proto);

        _LinkObj linkObj = new _LinkObj();
        linkObj.linkType = LINKTYPE.LINK_CARD_DETAIL;
        linkObj.paramsCard.Add(proto);
        return linkObj;
    }

    public static _LinkObj GetLinkObj(Quartz nQuartz)
    {
        if (nQuartz == null)
        {
            return null;
        }
        _LinkObj linkObj = new _LinkObj();
        linkObj.linkType = LINKTYPE.LINK_QUARTZ_DETAIL;
        // paramsQuartz is replaced with a fresh list before adding, so the link holds only this
        // quartz.
        linkObj.paramsQuartz = new System.Collections.Generic.List<_QUARTZ>();
        _QUARTZ proto = HyperlinkTool.ToProto(nQuartz);
        linkObj.paramsQuartz.Add(proto);
        return linkObj;
    }

    public static _ORBMENT ToProto(Orbment orbment)
    {
        if(orbment == null)
        {
            return null;
        }

        _ORBMENT proto = new _ORBMENT();
        orbment.BuildProtoOrbment(proto);
        return proto;
    }

    public static _QUARTZ ToProto(Quartz quartz)
    {
        if (quartz == null)
        {
            return null;
        }

        _QUARTZ proto = new _QUARTZ();
        quartz.BuildProtoQuartz(proto);
        return proto;
    }

    /// <summary>
    /// Shares a quartz link to the chat channel given by cancel. Returns false when that channel is
    /// banned, when guild or world chat is still locked by its function unlock (a lock notice is
    /// sent), or when the chat utilities refuse; true means the packet was sent.
    /// </summary>
    public static bool ShareQuartz(Quartz nQuartz, CHANNELTYPE cancel)
    {
        if (GC_BAN_CHAT_Handler.IsBan((int)cancel))
        {
            return false;
        }

        if (cancel == CHANNELTYPE.CHANNEL_GUILD)
        {
            if (!TutorialManager.IsFunctionUnlock(96))
            {
                TutorialManager.SendFunctionLockNotice(96);
                return false;
            }

            if (ChatUtils.CannotGuildChat())
            {
                return false;
            }
        }

        if (cancel == CHANNELTYPE.CHANNEL_WORLD)
        {
            if (!TutorialManager.IsFunctionUnlock(95))
            {
                TutorialManager.SendFunctionLockNotice(95);
                return false;
            }

            if (ChatUtils.CannotWorldChat())
            {
                return false;
            }
        }

        CG_CHAT_PAK pak = new CG_CHAT_PAK();
        pak.data.chat = new _Chat();
        pak.data.chat.linkObjs = new _LinkObjs();

        _LinkObj cardLink = GetLinkObj(nQuartz);
        if (cardLink == null)
        {
            return false;
        }
        pak.data.chat.linkObjs.objs.Add(cardLink);

        // The content embeds the same |name| string the link produces, so ProcessLinkContent can
        // find and replace it.
        pak.data.chat.Content = StrDictionary.GetDicByID(8445, QuartzTool.GetQuartzStarName(nQuartz.Star), GetLinkName(cardLink));
        pak.data.chat.BigEmoj = -1;
        // The channel enum is sent as its integer value, widened to ulong.
        pak.data.chat.Channel = (ulong)(int)cancel;
        pak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;

        pak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
        pak.SendPacket();
        return true;
    }


    /// <summary>
    /// Private-chat version: it checks the ban state with channel value 0 and a function unlock,
    /// then sends the same content and link to one player.
    /// </summary>
    public static bool ShareQuartz(Quartz nQuartz, UInt64 targetPlayerGuid)
    {
        if (GC_BAN_CHAT_Handler.IsBan(0))
        {
            return false;
        }

        // The link is built before the unlock check, so a null quartz returns false without
        // sending a lock notice.
        _LinkObj cardLink = GetLinkObj(nQuartz);
        if (cardLink == null)
        {
            return false;
        }
        if (!TutorialManager.IsFunctionUnlock(99))
        {
            TutorialManager.SendFunctionLockNotice(99);
            return false;
        }
        CG_CHAT_PERSONAL_PAK pak = new CG_CHAT_PERSONAL_PAK();
        pak.data.Content = StrDictionary.GetDicByID(8445, QuartzTool.GetQuartzStarName(nQuartz.Star), GetLinkName(cardLink));
        pak.data.BigEmoj = -1;
        pak.data.ReciverGuid = targetPlayerGuid;

        pak.data.linkObjs = new _LinkObjs();
        pak.data.linkObjs.objs.Add(cardLink);

        pak.data.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;

        pak.data.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
        pak.SendPacket();
        return true;
    }



}
