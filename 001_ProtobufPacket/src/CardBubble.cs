/*
 * Stores speech-bubble texts for each card and saves them as JSON in a file per user. CardBubble
 * maps each BubbleType to one string field, and CardBubbleList wraps the list of entries for
 * JsonUtility. CardBubbleData loads the file lazily the first time its list is read, finds entries
 * by card Guid, and rewrites the whole file on every save.
 */
using Games.Table;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// It is serializable with public fields, so JsonUtility writes every bubble string into the saved
/// file.
/// </summary>
[System.Serializable]
    public class CardBubble
    {
        public ulong cardGuid;
        public string startBubble;
        public string winBubble;
        public string loseBubble;
        public string useSkillBubble;
        public string deadBubble;
        public string talkBubble;
        public string chatBubble;
        public string responseBubble;

        /// <summary>
        /// A type with no matching case returns string.Empty rather than null.
        /// </summary>
        public string Get(BubbleType type)
        {
            switch (type)
            {
                case BubbleType.BattleStart:
                    return startBubble;
                case BubbleType.UseSkill:
                    return useSkillBubble;
                case BubbleType.Die:
                    return deadBubble;
                case BubbleType.Win:
                    return winBubble;
                case BubbleType.Lose:
                    return loseBubble;
                case BubbleType.Talk:
                    return talkBubble;
                case BubbleType.Chat:
                    return chatBubble;
                case BubbleType.Response:
                    return responseBubble;
            }
            return string.Empty;
        }


        /// <summary>
        /// A type with no matching case leaves every field unchanged.
        /// </summary>
        public void Set(BubbleType type,string val)
        {
            switch (type)
            {
                case BubbleType.BattleStart:
                    startBubble = val;
                    break;
                case BubbleType.UseSkill:
                    useSkillBubble = val;
                    break;
                case BubbleType.Die:
                    deadBubble = val;
                    break;
                case BubbleType.Win:
                    winBubble =val;
                    break;
                case BubbleType.Lose:
                    loseBubble=val;
                    break;
                case BubbleType.Talk:
                    talkBubble=val;
                    break;
                case BubbleType.Chat:
                    chatBubble=val;
                    break;
                case BubbleType.Response:
                    responseBubble=val;
                    break;

            }
        }
    }

[System.Serializable]
public class CardBubbleList
{
    /// <summary>
    /// JsonUtility needs an object at the top level, and this class supplies that object around the
    /// list.
    /// </summary>
    public List<CardBubble> items = new List<CardBubble>();
}

public class CardBubbleData
{
    CardBubbleList m_list = null;
    /// <summary>
    /// Reading list calls Load when nothing is loaded yet, so Find and Save work without an
    /// explicit Load. Load always leaves a non-null list, even after a read or parse error.
    /// </summary>
    CardBubbleList list
    {
        get
        {
            if (m_list == null)
            {
                Load();
            }
            return m_list;
        }
        set
        {
            m_list = value;
        }
    }


    public void Save(CardBubble item)
    {
        if (item == null) return;
        // Contains compares by reference, because CardBubble does not override Equals. A different
        // object with the same cardGuid is therefore appended as another entry, and Find returns
        // the earlier one.
        if (!list.items.Contains(item))
        {
            list.items.Add(item);
        }
        // The whole list is written, so changes to an item that is already in the list are saved
        // too.
        Save();
    }

    public void Save()
    {
        try
        {
            string context = JsonUtility.ToJson(list);
            Games.Utils.WriteStringToFile(GetFileName(), context);
        }
        catch (System.Exception ex)
        {
            // Write errors are logged and not rethrown, and the in-memory list keeps the change.
            LogModule.ErrorLog(ex, true);
        }
    }

    public void Load()
    {
        try
        {
            string context = string.Empty;
            // When ReadFileString reports failure, an empty list is used instead of throwing.
            if (!Games.Utils.ReadFileString(GetFileName(), ref context))
            {
                list = new CardBubbleList();
                return;
            }
            // JsonUtility.FromJson returns null for empty text, which starts an empty list too.
            list = JsonUtility.FromJson<CardBubbleList>(context) ?? new CardBubbleList();
        }
        catch (System.Exception ex)
        {
            LogModule.ErrorLog(ex, true);
            list = new CardBubbleList();
        }
    }

    public CardBubble Find(ulong guid)
    {
        if (list != null)
        {
            foreach (var bubble in list.items)
            {
                if (bubble.cardGuid == guid)
                {
                    return bubble;
                }
            }
        }
        return null;
    }

    public string GetFileName()
    {
        // Without a logged-in user, ulong.MaxValue is used as the id, so all such saves share one
        // file. With a user guid of 42, the path ends in 42_FL_Paopao.txt.
        ulong uid = ulong.MaxValue;
        if (LoginData.user != null)
        {
            uid = LoginData.user.guid;
        }
        return string.Format("{0}/{1}_FL_Paopao.txt", AssetManager.UserDataPath,uid);
    }
}
