/*
 * Keeps the local player's owned titles, their "new" red-dot marks and the set of titles already
 * viewed. ReadMsg merges a GC_SYNC_TITLES packet into the owned list, refreshes the title shown
 * over the main player's head and starts a single repeating timer. That timer's RefreshTitleData
 * drops expired titles and refreshes TitleController. A title is identified by its titleId and
 * name together (Equal), so one id can appear with several names. Viewed ids are saved to
 * PlayerPreferenceData as an underscore-joined string and loaded lazily on first access to
 * TitleRecords.
 */
using System.Collections.Generic;
using Games.Network.MsSdk;
using Games;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;
using Games.Table;

public class TitleData
{
    public static TitleData Inst
    {
        // There is no own storage; the instance lives in GameManager.PlayerDataPool.
        get { return GameManager.PlayerDataPool.TitleData; }
    }

    /// <summary>
    /// Both the config switch and the hero level must pass, and ReadMsg ignores packets while this
    /// is false.
    /// </summary>
    public bool IsOpen
    {
        get
        {
            //是否达到系统开启等级
            return (GlobeVar._GameConfig.m_isOpenTitle &&
                GameManager.PlayerDataPool.PlayerHeroData.Level >= GlobeVar._GameConfig.m_nOpenTitleLevel);
        }
    }

    private Dictionary<int, _TitleData> m_hasTitles = new Dictionary<int, _TitleData>();
    /// <summary>
    /// An endTime of -1 never expires in ReadMsg or RefreshTitleData.
    /// </summary>
    public const int FOREVER = -1; // 永久称号,配置表中结束时间为-1

    private List<_TitleData> m_ownedTitles = new List<_TitleData>();

    /// <summary>
    /// Ids added by ReadMsg for titles not yet owned and never viewed; AddTitleRecord removes them.
    /// </summary>
    private HashSet<int> m_titleReds = new HashSet<int>();

    private HashSet<int> m_TitleRecords; //已读称号ID列表

    private uint m_timerId;
    private const int m_weightHas = 100000;
    private const int m_weightPutOn = 10000000;

    public Dictionary<int, _TitleData> HasTitles
    {
        get
        {
            return m_hasTitles;
        }
    }

    public List<_TitleData> OwnedTitles
    {
        get
        {
            return m_ownedTitles;
        }
    }

    public HashSet<int> TitleReds
    {
        get
        {
            return m_titleReds;
        }
    }

    public HashSet<int> TitleRecords
    {
        get
        {
            // Loaded on first access, and later writes go through WriteTitleHasRecord.
            if (m_TitleRecords == null)
            {
                m_TitleRecords = ReadTitleHasRecord();
            }

            return m_TitleRecords;
        }
    }

    public void ReadMsg(GC_SYNC_TITLES pak)
    {
        if (!IsOpen)
        {
            return;
        }

        if (pak != null && pak.titles != null)
        {
            foreach (_TitleData item in pak.titles)
            {
                // A title not yet owned gets a red mark unless already viewed. An owned one has
                // its old copy removed first, so the packet's copy with its new endTime replaces
                // it.
                if (!IsOwnTitle(item))
                {
                    // 不是已拥有称号，服务器为赠送的
                    if (!TitleRecords.Contains(item.titleId))
                    {
                        m_titleReds.Add(item.titleId);
                    }
                }
                else
                {
                    RemoveOwnedTitle(item);
                }

                // For example, with ServerAnsiTime 900, endTime 1000 is kept and endTime 900 is
                // not. An already-owned title that arrives expired is therefore dropped.
                if (item.endTime == FOREVER || item.endTime > GameManager.ServerAnsiTime)
                {
                    m_ownedTitles.Add(item);
                }
                
            } //for
        }

        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.PlayerHeadInfoLogic != null)
        {
            // The head shows the first owned title whose heroIds contain the current hero; -1 and
            // an empty name clear it.
            _TitleData titleData = GetHeroTitle(GameManager.PlayerDataPool.PlayerHeroData.CurHeroId);
            if (titleData != null)
            {
                ObjManager.MainPlayer.PlayerHeadInfoLogic.UpdateTitle(titleData.titleId, titleData.name);
            }
            else
            {
                ObjManager.MainPlayer.PlayerHeadInfoLogic.UpdateTitle(-1, string.Empty);
            }
        }

        // A zero id means no timer yet, so repeated syncs never add a second one.
        if (m_timerId == 0)
        {
            m_timerId = GameTimer.AddTimer(0, 1000, RefreshTitleData);
        }
        
    }

    private void RefreshTitleData()
    {
        // Expired items are collected first because removing from OwnedTitles while iterating it
        // in foreach would break the enumerator.
        List<_TitleData> expiredTitles = new List<_TitleData>();
        long timeDistance;
        foreach (_TitleData item in OwnedTitles)
        {
            timeDistance = item.endTime - GameManager.ServerAnsiTime;
            // An endTime equal to the current server time already counts as expired.
            if (item.endTime == FOREVER || timeDistance > 0)
            {
                continue;
            }

            expiredTitles.Add(item);
        }

        if (expiredTitles.Count > 0)
        {
            foreach (_TitleData item in expiredTitles)
            {
                // Fetched before the removal, so the code can tell whether the expiring title is
                // the one on display; only then is the head cleared.
                _TitleData heroTitleData = GetHeroTitle(GameManager.PlayerDataPool.PlayerHeroData.CurHeroId);
                RemoveOwnedTitle(item);

                if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.PlayerHeadInfoLogic != null)
                {
                    if (heroTitleData != null && Equal(heroTitleData, item))
                    {
                        ObjManager.MainPlayer.PlayerHeadInfoLogic.UpdateTitle(-1, string.Empty);
                    }
                }
            }

            // The UI refreshes only on ticks where something expired.
            if (TitleController.Inst != null)
            {
                TitleController.Inst.Refresh();
            }
        }
    }

    /// <summary>
    /// 称号是否存在
    /// </summary>
    public bool IsExist(int titleId)
    {
        Games.Table.Tab_Title title = TableManager.GetTitleByID(titleId, 0);
        if (title != null)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 通过包含heroID的Title
    /// </summary>
    public _TitleData GetHeroTitle(int heroId)
    {
        // Returns the first match in list order, or null when no owned title lists the hero.
        foreach (_TitleData title in OwnedTitles)
        {
            if(title.heroIds.Contains(heroId))
            {
                return title;
            }
        }

        return null;
    }

    /// <summary>
    /// 通过英雄ID查询正在使用的称号ID
    /// </summary>
    public int GetHeroTitleId(int heroId)
    {
        _TitleData heroTitle = GetHeroTitle(heroId);
        if (heroTitle != null)
        {
            return heroTitle.titleId;
        }

        // -1 means no title, the same value UpdateTitle gets when clearing the head.
        return -1;
    }

    /// <summary>
    /// 通过英雄ID查询正在使用的称号名称
    /// </summary>
    public string GetHeroTitleName(int heroId)
    {
        _TitleData heroTitle = GetHeroTitle(heroId);
        if (heroTitle != null)
        {
            return heroTitle.name;
        }

        return string.Empty;
    }

    /// <summary>
    /// 得到Title的品级
    /// </summary>
    /// <returns>string.empty时不处理</returns>
    public string GetTitleQualityIcon(int titleId)
    {
        string texName = string.Empty;
        Games.Table.Tab_Title title = TableManager.GetTitleByID(titleId, 0);
        if (title != null)
        {
            texName = title.QualityIcon;
        }

        return texName;
    }

    public void SetQualityIcon(UISprite sp, int titleId)
    {
        string texName = GetTitleQualityIcon(titleId);
        if (sp != null && !string.IsNullOrEmpty(texName))
        {
            AssetManager.SetSprite(sp, "Title", texName);
        }
    }

    /// <summary>
    /// 得到Title的文本
    /// </summary>
    public string GetTitleText(int titleId, string GuildName)
    {
        string title = string.Empty;
        Tab_Title t_Title = TableManager.GetTitleByID(titleId, 0);
        if (t_Title != null)
        {
            // Type 1 passes GuildName as an argument to the string lookup, and every other type
            // uses the plain text.
            switch (t_Title.ExtraTpye)
            {
                case 1:
                    title = StrDictionary.GetDicByID((t_Title.Text), GuildName);
                    break;
                default:
                    title = StrDictionary.GetDicByID(t_Title.Text);
                    break;
            }
        }
        return title;
    }
    /// <summary>
    /// 玩家是否拥有该称号
    /// </summary>
    public bool IsOwnTitle(int titleId)
    {
        // Matches by id only, unlike the _TitleData overload, which also compares the name.
        foreach (_TitleData title in OwnedTitles)
        {
            if (title.titleId == titleId)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 获取拥有称号集合
    /// </summary>
    /// <param name="titleId"></param>
    public List<_TitleData> OwnTitles(int titleId)
    {
        List<_TitleData> ownTitles = new List<_TitleData>();
        foreach (var title in OwnedTitles)
        {
            if (title.titleId == titleId)
            {
                ownTitles.Add(title);
            }
        }
        return ownTitles;
    }
    public bool IsOwnTitle(_TitleData title)
    {
        foreach (_TitleData item in OwnedTitles)
        {
            if (Equal(item, title))
            {
                return true;
            }
        }
        return false;
    }

    public void RemoveOwnedTitle(_TitleData title)
    {
        // The loop walks backwards so removals don't shift indexes still to be visited, and it
        // removes every match.
        for (int i = OwnedTitles.Count - 1; i >= 0; i--)
        {
            if (Equal(title, OwnedTitles[i]))
            {
                OwnedTitles.Remove(OwnedTitles[i]);
            }
        }
    }

    public bool Equal(_TitleData title1, _TitleData title2)
    {
        // Two titles are equal when both titleId and name match; other fields are ignored.
        if (title1.titleId == title2.titleId && title1.name == title2.name)
        {
            return true;
        }
        return false;
    }

    private void WriteTitleHasRecord(HashSet<int> titleIds)
    {
        string strTitleIds = string.Empty;
        if (titleIds != null)
        {
            foreach (int titleInt in titleIds)
            {
                // For example, {5, 9} becomes "_5_9". The leading empty piece fails TryParse on
                // read and is skipped.
                strTitleIds = string.Format("{0}_{1}", strTitleIds, titleInt);
            }
        }

        PlayerPreferenceData.WriteTitleHasRecord(strTitleIds);
    }

    private HashSet<int> ReadTitleHasRecord()
    {
        HashSet<int> strTitles = new HashSet<int>();
        string strFightPowerChange = PlayerPreferenceData.ReadTitleHasRecord();
        // Pieces that don't parse as int are skipped, so an empty stored string yields an empty
        // set.
        string[] titles = strFightPowerChange.Split('_');
        foreach (string str in titles)
        {
            int titleInt = 0;
            if (int.TryParse(str, out titleInt))
            {
                strTitles.Add(titleInt);
            }
        }

        return strTitles;
    }

    public void DelTitleRecord(int titleId)
    {
        // The record is rewritten only when the id was actually present.
        if (TitleRecords.Contains(titleId))
        {
            TitleRecords.Remove(titleId);
            WriteTitleHasRecord(TitleRecords);
        }
    }

    public void AddTitleRecord(int titleId)
    {
        // An id is recorded as viewed only if it is owned, but its red mark is cleared either way.
        if (!TitleRecords.Contains(titleId) && IsOwnTitle(titleId))
        {
            TitleRecords.Add(titleId);
            WriteTitleHasRecord(TitleRecords);
        }

        if (m_titleReds.Contains(titleId))
        {
            m_titleReds.Remove(titleId);
        }
    }
}
