/*
 * Gives read access to in-memory configuration tables, each held in a static dictionary that maps
 * an integer key to a list of rows of one Tab_ type. Every getter loads its table on first use:
 * when the dictionary's Count is zero it calls the matching InitTable_ method, then reads from
 * that same dictionary. Most tables offer three forms: the row list for a key, one row by key and
 * position in that list, and the whole dictionary. Key and index lookups that miss return null
 * instead of throwing. The dictionaries and lists go back to callers by reference, so all callers
 * share, and can change, the stored rows.
 */
using System;
using System.Collections.Generic;
using Games.LogicObj;
using Pandora;
using UnityEngine;
using Games.GlobeDefine;
using PandoraTool;

namespace Games.Table
{
    public partial class TableManager
    {
		/// <summary>
		/// Returns the whole CelebrationSelf table keyed by id. If it holds no entries yet,
		/// InitTable_CelebrationSelf runs first, and then the static dictionary itself is handed
		/// back, not a copy.
		/// </summary>
		public static  Dictionary<int, List<Tab_CelebrationSelf>> GetCelebrationSelf()
		{
			// Count is never negative, so this test only catches an empty dictionary. If the load
			// leaves it empty, the next call runs the init again; the lazy load is only skipped
			// once at least one key is stored.
			if (g_CelebrationSelf.Count <= 0)
				InitTable_CelebrationSelf();
			return g_CelebrationSelf;
		}

        /// <summary>
        /// Lists the Channel rows stored under nKey. An absent key gives null, not an empty list,
        /// so callers must check before iterating. A key whose stored list is empty comes back as
        /// that empty list.
        /// </summary>
        public static  List<Tab_Channel> GetChannelByID(int nKey)
                {
            if (g_Channel.Count <= 0 )
                InitTable_Channel();
            // Checking ContainsKey first keeps the indexer on the next line from throwing
            // KeyNotFoundException for an unknown key, at the cost of a second hash lookup.
            if (g_Channel.ContainsKey(nKey))
                return g_Channel[nKey];
            return null;
        }

        /// <summary>
        /// Picks one Channel row by key and position. If key 5 holds three rows, nIndex 0, 1 or 2
        /// returns a row, while 3 or -1 returns null. A key that is not present also returns null.
        /// </summary>
        public static  Tab_Channel GetChannelByID(int nKey, int nIndex)
        {
            if (g_Channel.Count <= 0)
                InitTable_Channel();
            // The && operators short-circuit from left to right, so g_Channel[nKey] is only
            // indexed after ContainsKey succeeds, and the list element is only read once both
            // bounds hold.
            if (g_Channel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Channel[nKey].Count)
                return g_Channel[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Hands out the full Channel dictionary for callers that iterate or search it themselves.
        /// Adding or removing entries through this reference changes what both ByID overloads
        /// return afterwards.
        /// </summary>
        public static  Dictionary<int, List<Tab_Channel>> GetChannel()
        {
            if (g_Channel.Count <= 0)
                InitTable_Channel();
            return g_Channel;
        }

        /// <summary>
        /// Same lazy-load-then-lookup pattern as the Channel getters, for CharModel rows:
        /// InitTable_CharModel runs only while g_CharModel is empty, and an unknown key yields
        /// null.
        /// </summary>
        public static  List<Tab_CharModel> GetCharModelByID(int nKey)
                {
            if (g_CharModel.Count <= 0 )
                InitTable_CharModel();
            if (g_CharModel.ContainsKey(nKey))
                return g_CharModel[nKey];
            return null;
        }

        /// <summary>
        /// Returns the CharModel row at position nIndex in the list for nKey. For a key with one
        /// row, only nIndex 0 succeeds. Negative or too-large positions return null instead of
        /// throwing ArgumentOutOfRangeException.
        /// </summary>
        public static  Tab_CharModel GetCharModelByID(int nKey, int nIndex)
        {
            if (g_CharModel.Count <= 0)
                InitTable_CharModel();
            if (g_CharModel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CharModel[nKey].Count)
                return g_CharModel[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Because the table is loaded on demand, calling this once before gameplay moves the
        /// InitTable_CharModel cost to a chosen moment instead of the first lookup.
        /// </summary>
        public static  Dictionary<int, List<Tab_CharModel>> GetCharModel()
        {
            if (g_CharModel.Count <= 0)
                InitTable_CharModel();
            return g_CharModel;
        }

        /// <summary>
        /// Looks up the CharModelPoint rows for nKey after loading the table if needed. The
        /// returned list is the stored one, so sorting or editing it changes the table for every
        /// later caller.
        /// </summary>
        public static  List<Tab_CharModelPoint> GetCharModelPointByID(int nKey)
        {
            if (g_CharModelPoint.Count <= 0)
                InitTable_CharModelPoint();
            if (g_CharModelPoint.ContainsKey(nKey))
                return g_CharModelPoint[nKey];
            return null;
        }

        /// <summary>
        /// Bounds are checked against the list for nKey itself, so two keys may hold lists of
        /// different lengths. For example, with 4 rows under key 10 and 1 row under key 11, index 2
        /// works only for key 10.
        /// </summary>
        public static  Tab_CharModelPoint GetCharModelPointByID(int nKey, int nIndex)
        {
            if (g_CharModelPoint.Count <= 0)
                InitTable_CharModelPoint();
            if (g_CharModelPoint.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CharModelPoint[nKey].Count)
                return g_CharModelPoint[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole-table access for CharModelPoint; it returns the same object each time once loaded,
        /// since the field is never reassigned here.
        /// </summary>
        public static  Dictionary<int, List<Tab_CharModelPoint>> GetCharModelPoint()
        {
            if (g_CharModelPoint.Count <= 0)
                InitTable_CharModelPoint();
            return g_CharModelPoint;
        }

        /// <summary>
        /// Rows of the ChinseCalendar table for one key, or null if the key is absent. The
        /// empty-table check comes before the key test, so the first call ever triggers the load
        /// even for a key that will not be found.
        /// </summary>
        public static  List<Tab_ChinseCalendar> GetChinseCalendarByID(int nKey)
        {
            if (g_ChinseCalendar.Count <= 0)
                InitTable_ChinseCalendar();
            if (g_ChinseCalendar.ContainsKey(nKey))
                return g_ChinseCalendar[nKey];
            return null;
        }

        /// <summary>
        /// Index-based pick within the ChinseCalendar list for nKey. nIndex must satisfy 0 &lt;=
        /// nIndex &lt; Count; any other value, or a missing key, returns null.
        /// </summary>
        public static  Tab_ChinseCalendar GetChinseCalendarByID(int nKey, int nIndex)
        {
            if (g_ChinseCalendar.Count <= 0)
                InitTable_ChinseCalendar();
            if (g_ChinseCalendar.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ChinseCalendar[nKey].Count)
                return g_ChinseCalendar[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Returns the loaded ChinseCalendar dictionary, calling InitTable_ChinseCalendar first
        /// when it has no keys.
        /// </summary>
        public static  Dictionary<int, List<Tab_ChinseCalendar>> GetChinseCalendar()
        {
            if (g_ChinseCalendar.Count <= 0)
                InitTable_ChinseCalendar();
            return g_ChinseCalendar;
        }

        /// <summary>
        /// CircleQuest rows for nKey. Several rows can share one key, so this returns the list and
        /// leaves the choice among them to the caller or to the indexed overload below.
        /// </summary>
        public static  List<Tab_CircleQuest> GetCircleQuestByID(int nKey)
        {
            if (g_CircleQuest.Count <= 0)
                InitTable_CircleQuest();
            if (g_CircleQuest.ContainsKey(nKey))
                return g_CircleQuest[nKey];
            return null;
        }

        /// <summary>
        /// With key 7 holding rows A and B, GetCircleQuestByID(7, 1) yields B, while
        /// GetCircleQuestByID(7, 2) and GetCircleQuestByID(8, 0) both yield null when key 8 is
        /// absent.
        /// </summary>
        public static  Tab_CircleQuest GetCircleQuestByID(int nKey, int nIndex)
        {
            if (g_CircleQuest.Count <= 0)
                InitTable_CircleQuest();
            if (g_CircleQuest.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CircleQuest[nKey].Count)
                return g_CircleQuest[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full CircleQuest table, loaded on first use.
        /// </summary>
        public static  Dictionary<int, List<Tab_CircleQuest>> GetCircleQuest()
        {
            if (g_CircleQuest.Count <= 0)
                InitTable_CircleQuest();
            return g_CircleQuest;
        }

        /// <summary>
        /// CircleQuestAward rows for nKey, with the same null-on-missing-key rule as the other ByID
        /// list getters.
        /// </summary>
        public static  List<Tab_CircleQuestAward> GetCircleQuestAwardByID(int nKey)
        {
            if (g_CircleQuestAward.Count <= 0)
                InitTable_CircleQuestAward();
            if (g_CircleQuestAward.ContainsKey(nKey))
                return g_CircleQuestAward[nKey];
            return null;
        }

        /// <summary>
        /// Single CircleQuestAward row by key and position; the range test on nIndex runs before
        /// the indexer, so bad positions cannot throw.
        /// </summary>
        public static  Tab_CircleQuestAward GetCircleQuestAwardByID(int nKey, int nIndex)
        {
            if (g_CircleQuestAward.Count <= 0)
                InitTable_CircleQuestAward();
            if (g_CircleQuestAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CircleQuestAward[nKey].Count)
                return g_CircleQuestAward[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Returns the whole CircleQuestAward dictionary after the lazy load.
        /// </summary>
        public static  Dictionary<int, List<Tab_CircleQuestAward>> GetCircleQuestAward()
        {
            if (g_CircleQuestAward.Count <= 0)
                InitTable_CircleQuestAward();
            return g_CircleQuestAward;
        }

        /// <summary>
        /// CircleSpaceCity rows for a key. The list reference is returned directly, so a caller
        /// clearing it leaves an empty list under that key for everyone.
        /// </summary>
        public static  List<Tab_CircleSpaceCity> GetCircleSpaceCityByID(int nKey)
        {
            if (g_CircleSpaceCity.Count <= 0)
                InitTable_CircleSpaceCity();
            if (g_CircleSpaceCity.ContainsKey(nKey))
                return g_CircleSpaceCity[nKey];
            return null;
        }

        /// <summary>
        /// Returns one CircleSpaceCity row, or null when the key is unknown or nIndex falls outside
        /// 0 to Count minus 1.
        /// </summary>
        public static  Tab_CircleSpaceCity GetCircleSpaceCityByID(int nKey, int nIndex)
        {
            if (g_CircleSpaceCity.Count <= 0)
                InitTable_CircleSpaceCity();
            if (g_CircleSpaceCity.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CircleSpaceCity[nKey].Count)
                return g_CircleSpaceCity[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole CircleSpaceCity table; the init runs only while the dictionary has zero keys.
        /// </summary>
        public static  Dictionary<int, List<Tab_CircleSpaceCity>> GetCircleSpaceCity()
        {
            if (g_CircleSpaceCity.Count <= 0)
                InitTable_CircleSpaceCity();
            return g_CircleSpaceCity;
        }

        /// <summary>
        /// CollectionCardPhoto rows by key; returns null instead of an empty list when nothing is
        /// stored under nKey.
        /// </summary>
        public static  List<Tab_CollectionCardPhoto> GetCollectionCardPhotoByID(int nKey)
        {
            if (g_CollectionCardPhoto.Count <= 0)
                InitTable_CollectionCardPhoto();
            if (g_CollectionCardPhoto.ContainsKey(nKey))
                return g_CollectionCardPhoto[nKey];
            return null;
        }

        /// <summary>
        /// Indexed access into the CollectionCardPhoto list for nKey; with 2 rows, indexes 0 and 1
        /// succeed and 2 returns null.
        /// </summary>
        public static  Tab_CollectionCardPhoto GetCollectionCardPhotoByID(int nKey, int nIndex)
        {
            if (g_CollectionCardPhoto.Count <= 0)
                InitTable_CollectionCardPhoto();
            if (g_CollectionCardPhoto.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CollectionCardPhoto[nKey].Count)
                return g_CollectionCardPhoto[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Returns the loaded CollectionCardPhoto dictionary shared with all other callers.
        /// </summary>
        public static  Dictionary<int, List<Tab_CollectionCardPhoto>> GetCollectionCardPhoto()
        {
            if (g_CollectionCardPhoto.Count <= 0)
                InitTable_CollectionCardPhoto();
            return g_CollectionCardPhoto;
        }

        /// <summary>
        /// CollectionLegend rows for nKey, loading the table first if it is still empty.
        /// </summary>
        public static  List<Tab_CollectionLegend> GetCollectionLegendByID(int nKey)
        {
            if (g_CollectionLegend.Count <= 0)
                InitTable_CollectionLegend();
            if (g_CollectionLegend.ContainsKey(nKey))
                return g_CollectionLegend[nKey];
            return null;
        }

        /// <summary>
        /// One CollectionLegend row by key and list position, null on any miss.
        /// </summary>
        public static  Tab_CollectionLegend GetCollectionLegendByID(int nKey, int nIndex)
        {
            if (g_CollectionLegend.Count <= 0)
                InitTable_CollectionLegend();
            if (g_CollectionLegend.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CollectionLegend[nKey].Count)
                return g_CollectionLegend[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full CollectionLegend table after the lazy load.
        /// </summary>
        public static  Dictionary<int, List<Tab_CollectionLegend>> GetCollectionLegend()
        {
            if (g_CollectionLegend.Count <= 0)
                InitTable_CollectionLegend();
            return g_CollectionLegend;
        }

        /// <summary>
        /// Command rows for nKey; like every ByID getter here, the empty check and the possible
        /// init come before the key lookup.
        /// </summary>
        public static  List<Tab_Command> GetCommandByID(int nKey)
                {
            if (g_Command.Count <= 0 )
                InitTable_Command();
            if (g_Command.ContainsKey(nKey))
                return g_Command[nKey];
            return null;
        }

        /// <summary>
        /// One Command row chosen by key and position; a negative nIndex is rejected by the nIndex
        /// &gt;= 0 test before any list access.
        /// </summary>
        public static  Tab_Command GetCommandByID(int nKey, int nIndex)
        {
            if (g_Command.Count <= 0)
                InitTable_Command();
            if (g_Command.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Command[nKey].Count)
                return g_Command[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Returns the whole Command dictionary, calling InitTable_Command while it has no entries.
        /// </summary>
        public static  Dictionary<int, List<Tab_Command>> GetCommand()
        {
            if (g_Command.Count <= 0)
                InitTable_Command();
            return g_Command;
        }

        /// <summary>
        /// CommonCopyScene rows for nKey, or null when that key was never stored.
        /// </summary>
        public static  List<Tab_CommonCopyScene> GetCommonCopySceneByID(int nKey)
                {
            if (g_CommonCopyScene.Count <= 0 )
                InitTable_CommonCopyScene();
            if (g_CommonCopyScene.ContainsKey(nKey))
                return g_CommonCopyScene[nKey];
            return null;
        }

        /// <summary>
        /// Returns the CommonCopyScene row at nIndex for nKey, or null when the key or position is
        /// out of range.
        /// </summary>
        public static  Tab_CommonCopyScene GetCommonCopySceneByID(int nKey, int nIndex)
        {
            if (g_CommonCopyScene.Count <= 0)
                InitTable_CommonCopyScene();
            if (g_CommonCopyScene.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CommonCopyScene[nKey].Count)
                return g_CommonCopyScene[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole CommonCopyScene table, loaded on demand.
        /// </summary>
        public static  Dictionary<int, List<Tab_CommonCopyScene>> GetCommonCopyScene()
        {
            if (g_CommonCopyScene.Count <= 0)
                InitTable_CommonCopyScene();
            return g_CommonCopyScene;
        }

        /// <summary>
        /// CommonQuest rows stored under nKey; callers get the live list, not a snapshot.
        /// </summary>
        public static  List<Tab_CommonQuest> GetCommonQuestByID(int nKey)
                {
            if (g_CommonQuest.Count <= 0 )
                InitTable_CommonQuest();
            if (g_CommonQuest.ContainsKey(nKey))
                return g_CommonQuest[nKey];
            return null;
        }

        /// <summary>
        /// Single CommonQuest row; nIndex is checked against this key's list length, so the valid
        /// range differs per key.
        /// </summary>
        public static  Tab_CommonQuest GetCommonQuestByID(int nKey, int nIndex)
        {
            if (g_CommonQuest.Count <= 0)
                InitTable_CommonQuest();
            if (g_CommonQuest.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CommonQuest[nKey].Count)
                return g_CommonQuest[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Returns the full CommonQuest dictionary after ensuring it is loaded.
        /// </summary>
        public static  Dictionary<int, List<Tab_CommonQuest>> GetCommonQuest()
        {
            if (g_CommonQuest.Count <= 0)
                InitTable_CommonQuest();
            return g_CommonQuest;
        }

        /// <summary>
        /// CommonShop rows for one key, loading the table first when g_CommonShop is empty.
        /// </summary>
        public static  List<Tab_CommonShop> GetCommonShopByID(int nKey)
        {
            if (g_CommonShop.Count <= 0)
                InitTable_CommonShop();
            if (g_CommonShop.ContainsKey(nKey))
                return g_CommonShop[nKey];
            return null;
        }

        /// <summary>
        /// With key 3 holding five rows, index 4 returns the last row and index 5 returns null.
        /// </summary>
        public static  Tab_CommonShop GetCommonShopByID(int nKey, int nIndex)
        {
            if (g_CommonShop.Count <= 0)
                InitTable_CommonShop();
            if (g_CommonShop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CommonShop[nKey].Count)
                return g_CommonShop[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole CommonShop table, shared by reference.
        /// </summary>
        public static  Dictionary<int, List<Tab_CommonShop>> GetCommonShop()
        {
            if (g_CommonShop.Count <= 0)
                InitTable_CommonShop();
            return g_CommonShop;
        }

        /// <summary>
        /// ContributeBox rows for nKey, null for an unknown key.
        /// </summary>
        public static  List<Tab_ContributeBox> GetContributeBoxByID(int nKey)
                {
            if (g_ContributeBox.Count <= 0 )
                InitTable_ContributeBox();
            if (g_ContributeBox.ContainsKey(nKey))
                return g_ContributeBox[nKey];
            return null;
        }

        /// <summary>
        /// One ContributeBox row by key and position, null on any miss.
        /// </summary>
        public static  Tab_ContributeBox GetContributeBoxByID(int nKey, int nIndex)
        {
            if (g_ContributeBox.Count <= 0)
                InitTable_ContributeBox();
            if (g_ContributeBox.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ContributeBox[nKey].Count)
                return g_ContributeBox[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full ContributeBox dictionary after the lazy load.
        /// </summary>
        public static  Dictionary<int, List<Tab_ContributeBox>> GetContributeBox()
        {
            if (g_ContributeBox.Count <= 0)
                InitTable_ContributeBox();
            return g_ContributeBox;
        }

        /// <summary>
        /// ContributeFallRate rows for nKey, after the on-demand load of the table.
        /// </summary>
        public static  List<Tab_ContributeFallRate> GetContributeFallRateByID(int nKey)
                {
            if (g_ContributeFallRate.Count <= 0 )
                InitTable_ContributeFallRate();
            if (g_ContributeFallRate.ContainsKey(nKey))
                return g_ContributeFallRate[nKey];
            return null;
        }

        /// <summary>
        /// Returns one ContributeFallRate row when both the key and the position are valid,
        /// otherwise null.
        /// </summary>
        public static  Tab_ContributeFallRate GetContributeFallRateByID(int nKey, int nIndex)
        {
            if (g_ContributeFallRate.Count <= 0)
                InitTable_ContributeFallRate();
            if (g_ContributeFallRate.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ContributeFallRate[nKey].Count)
                return g_ContributeFallRate[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole ContributeFallRate table as stored.
        /// </summary>
        public static  Dictionary<int, List<Tab_ContributeFallRate>> GetContributeFallRate()
        {
            if (g_ContributeFallRate.Count <= 0)
                InitTable_ContributeFallRate();
            return g_ContributeFallRate;
        }

        /// <summary>
        /// ContributeItem rows for a key; a null result means the key is absent, while an empty
        /// list means the key maps to no rows.
        /// </summary>
        public static  List<Tab_ContributeItem> GetContributeItemByID(int nKey)
        {
            if (g_ContributeItem.Count <= 0)
                InitTable_ContributeItem();
            if (g_ContributeItem.ContainsKey(nKey))
                return g_ContributeItem[nKey];
            return null;
        }

        /// <summary>
        /// Indexed ContributeItem lookup with the same bounds rule: 0 &lt;= nIndex &lt; list Count.
        /// </summary>
        public static  Tab_ContributeItem GetContributeItemByID(int nKey, int nIndex)
        {
            if (g_ContributeItem.Count <= 0)
                InitTable_ContributeItem();
            if (g_ContributeItem.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ContributeItem[nKey].Count)
                return g_ContributeItem[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Returns the loaded ContributeItem dictionary.
        /// </summary>
        public static  Dictionary<int, List<Tab_ContributeItem>> GetContributeItem()
        {
            if (g_ContributeItem.Count <= 0)
                InitTable_ContributeItem();
            return g_ContributeItem;
        }

        /// <summary>
        /// ContributeRate rows for nKey, loading the table on first use.
        /// </summary>
        public static  List<Tab_ContributeRate> GetContributeRateByID(int nKey)
                {
            if (g_ContributeRate.Count <= 0 )
                InitTable_ContributeRate();
            if (g_ContributeRate.ContainsKey(nKey))
                return g_ContributeRate[nKey];
            return null;
        }

        /// <summary>
        /// Picks a ContributeRate row by position within its key's list, null if either lookup
        /// misses.
        /// </summary>
        public static  Tab_ContributeRate GetContributeRateByID(int nKey, int nIndex)
        {
            if (g_ContributeRate.Count <= 0)
                InitTable_ContributeRate();
            if (g_ContributeRate.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ContributeRate[nKey].Count)
                return g_ContributeRate[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full ContributeRate table, shared with all callers.
        /// </summary>
        public static  Dictionary<int, List<Tab_ContributeRate>> GetContributeRate()
        {
            if (g_ContributeRate.Count <= 0)
                InitTable_ContributeRate();
            return g_ContributeRate;
        }

        /// <summary>
        /// ConvenientNotice rows for nKey, or null when that key is absent.
        /// </summary>
        public static  List<Tab_ConvenientNotice> GetConvenientNoticeByID(int nKey)
                {
            if (g_ConvenientNotice.Count <= 0 )
                InitTable_ConvenientNotice();
            if (g_ConvenientNotice.ContainsKey(nKey))
                return g_ConvenientNotice[nKey];
            return null;
        }

        /// <summary>
        /// One ConvenientNotice row by key and index, with no exception for bad input.
        /// </summary>
        public static  Tab_ConvenientNotice GetConvenientNoticeByID(int nKey, int nIndex)
        {
            if (g_ConvenientNotice.Count <= 0)
                InitTable_ConvenientNotice();
            if (g_ConvenientNotice.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ConvenientNotice[nKey].Count)
                return g_ConvenientNotice[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole ConvenientNotice dictionary after the lazy load.
        /// </summary>
        public static  Dictionary<int, List<Tab_ConvenientNotice>> GetConvenientNotice()
        {
            if (g_ConvenientNotice.Count <= 0)
                InitTable_ConvenientNotice();
            return g_ConvenientNotice;
        }

        /// <summary>
        /// ConvenientNoticePosition rows for a key, with a separate table and init method from
        /// ConvenientNotice.
        /// </summary>
        public static  List<Tab_ConvenientNoticePosition> GetConvenientNoticePositionByID(int nKey)
                {
            if (g_ConvenientNoticePosition.Count <= 0 )
                InitTable_ConvenientNoticePosition();
            if (g_ConvenientNoticePosition.ContainsKey(nKey))
                return g_ConvenientNoticePosition[nKey];
            return null;
        }

        /// <summary>
        /// Returns the ConvenientNoticePosition row at nIndex, or null when out of range or when
        /// the key is unknown.
        /// </summary>
        public static  Tab_ConvenientNoticePosition GetConvenientNoticePositionByID(int nKey, int nIndex)
        {
            if (g_ConvenientNoticePosition.Count <= 0)
                InitTable_ConvenientNoticePosition();
            if (g_ConvenientNoticePosition.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ConvenientNoticePosition[nKey].Count)
                return g_ConvenientNoticePosition[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full ConvenientNoticePosition table.
        /// </summary>
        public static  Dictionary<int, List<Tab_ConvenientNoticePosition>> GetConvenientNoticePosition()
        {
            if (g_ConvenientNoticePosition.Count <= 0)
                InitTable_ConvenientNoticePosition();
            return g_ConvenientNoticePosition;
        }

        /// <summary>
        /// CoolDownTimeInfo rows for nKey, loading the table first when it is empty.
        /// </summary>
        public static  List<Tab_CoolDownTimeInfo> GetCoolDownTimeInfoByID(int nKey)
        {
            if (g_CoolDownTimeInfo.Count <= 0)
                InitTable_CoolDownTimeInfo();
            if (g_CoolDownTimeInfo.ContainsKey(nKey))
                return g_CoolDownTimeInfo[nKey];
            return null;
        }

        /// <summary>
        /// Single CoolDownTimeInfo row; a list of length 0 under a present key makes every nIndex
        /// return null.
        /// </summary>
        public static  Tab_CoolDownTimeInfo GetCoolDownTimeInfoByID(int nKey, int nIndex)
        {
            if (g_CoolDownTimeInfo.Count <= 0)
                InitTable_CoolDownTimeInfo();
            if (g_CoolDownTimeInfo.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CoolDownTimeInfo[nKey].Count)
                return g_CoolDownTimeInfo[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Returns the whole CoolDownTimeInfo dictionary by reference.
        /// </summary>
        public static  Dictionary<int, List<Tab_CoolDownTimeInfo>> GetCoolDownTimeInfo()
        {
            if (g_CoolDownTimeInfo.Count <= 0)
                InitTable_CoolDownTimeInfo();
            return g_CoolDownTimeInfo;
        }

        /// <summary>
        /// CopyScene rows for nKey; the CopyScene getters only read g_CopyScene, so the
        /// CopySceneGroup, Open, Rule and Strategy tables below each load on their own.
        /// </summary>
        public static  List<Tab_CopyScene> GetCopySceneByID(int nKey)
                {
            if (g_CopyScene.Count <= 0 )
                InitTable_CopyScene();
            if (g_CopyScene.ContainsKey(nKey))
                return g_CopyScene[nKey];
            return null;
        }

        /// <summary>
        /// One CopyScene row by key and position, null on any miss.
        /// </summary>
        public static  Tab_CopyScene GetCopySceneByID(int nKey, int nIndex)
        {
            if (g_CopyScene.Count <= 0)
                InitTable_CopyScene();
            if (g_CopyScene.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CopyScene[nKey].Count)
                return g_CopyScene[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full CopyScene table after the lazy load.
        /// </summary>
        public static  Dictionary<int, List<Tab_CopyScene>> GetCopyScene()
        {
            if (g_CopyScene.Count <= 0)
                InitTable_CopyScene();
            return g_CopyScene;
        }

        /// <summary>
        /// CopySceneGroup rows for nKey, or null for an unknown key.
        /// </summary>
        public static  List<Tab_CopySceneGroup> GetCopySceneGroupByID(int nKey)
                {
            if (g_CopySceneGroup.Count <= 0 )
                InitTable_CopySceneGroup();
            if (g_CopySceneGroup.ContainsKey(nKey))
                return g_CopySceneGroup[nKey];
            return null;
        }

        /// <summary>
        /// Indexed CopySceneGroup lookup guarded by ContainsKey and both bounds.
        /// </summary>
        public static  Tab_CopySceneGroup GetCopySceneGroupByID(int nKey, int nIndex)
        {
            if (g_CopySceneGroup.Count <= 0)
                InitTable_CopySceneGroup();
            if (g_CopySceneGroup.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CopySceneGroup[nKey].Count)
                return g_CopySceneGroup[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole CopySceneGroup dictionary, loaded on demand.
        /// </summary>
        public static  Dictionary<int, List<Tab_CopySceneGroup>> GetCopySceneGroup()
        {
            if (g_CopySceneGroup.Count <= 0)
                InitTable_CopySceneGroup();
            return g_CopySceneGroup;
        }

        /// <summary>
        /// CopySceneOpen rows for a key, after ensuring the table is loaded.
        /// </summary>
        public static  List<Tab_CopySceneOpen> GetCopySceneOpenByID(int nKey)
        {
            if (g_CopySceneOpen.Count <= 0)
                InitTable_CopySceneOpen();
            if (g_CopySceneOpen.ContainsKey(nKey))
                return g_CopySceneOpen[nKey];
            return null;
        }

        /// <summary>
        /// Returns one CopySceneOpen row, or null for a missing key or a position outside the list.
        /// </summary>
        public static  Tab_CopySceneOpen GetCopySceneOpenByID(int nKey, int nIndex)
        {
            if (g_CopySceneOpen.Count <= 0)
                InitTable_CopySceneOpen();
            if (g_CopySceneOpen.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CopySceneOpen[nKey].Count)
                return g_CopySceneOpen[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full CopySceneOpen table.
        /// </summary>
        public static  Dictionary<int, List<Tab_CopySceneOpen>> GetCopySceneOpen()
        {
            if (g_CopySceneOpen.Count <= 0)
                InitTable_CopySceneOpen();
            return g_CopySceneOpen;
        }

        /// <summary>
        /// CopySceneRule rows for nKey, null if absent.
        /// </summary>
        public static  List<Tab_CopySceneRule> GetCopySceneRuleByID(int nKey)
                {
            if (g_CopySceneRule.Count <= 0 )
                InitTable_CopySceneRule();
            if (g_CopySceneRule.ContainsKey(nKey))
                return g_CopySceneRule[nKey];
            return null;
        }

        /// <summary>
        /// One CopySceneRule row chosen by key and index.
        /// </summary>
        public static  Tab_CopySceneRule GetCopySceneRuleByID(int nKey, int nIndex)
        {
            if (g_CopySceneRule.Count <= 0)
                InitTable_CopySceneRule();
            if (g_CopySceneRule.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CopySceneRule[nKey].Count)
                return g_CopySceneRule[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole CopySceneRule dictionary after the lazy load.
        /// </summary>
        public static  Dictionary<int, List<Tab_CopySceneRule>> GetCopySceneRule()
        {
            if (g_CopySceneRule.Count <= 0)
                InitTable_CopySceneRule();
            return g_CopySceneRule;
        }

        /// <summary>
        /// CopySceneStrategy rows for a key, loading the table first when it has no keys.
        /// </summary>
        public static  List<Tab_CopySceneStrategy> GetCopySceneStrategyByID(int nKey)
                {
            if (g_CopySceneStrategy.Count <= 0 )
                InitTable_CopySceneStrategy();
            if (g_CopySceneStrategy.ContainsKey(nKey))
                return g_CopySceneStrategy[nKey];
            return null;
        }

        /// <summary>
        /// Returns the CopySceneStrategy row at nIndex; index equal to Count returns null, not the
        /// last row.
        /// </summary>
        public static  Tab_CopySceneStrategy GetCopySceneStrategyByID(int nKey, int nIndex)
        {
            if (g_CopySceneStrategy.Count <= 0)
                InitTable_CopySceneStrategy();
            if (g_CopySceneStrategy.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CopySceneStrategy[nKey].Count)
                return g_CopySceneStrategy[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full CopySceneStrategy table, shared by reference.
        /// </summary>
        public static  Dictionary<int, List<Tab_CopySceneStrategy>> GetCopySceneStrategy()
        {
            if (g_CopySceneStrategy.Count <= 0)
                InitTable_CopySceneStrategy();
            return g_CopySceneStrategy;
        }

        /// <summary>
        /// CraftCard rows for nKey, null when the key is missing.
        /// </summary>
        public static  List<Tab_CraftCard> GetCraftCardByID(int nKey)
                {
            if (g_CraftCard.Count <= 0 )
                InitTable_CraftCard();
            if (g_CraftCard.ContainsKey(nKey))
                return g_CraftCard[nKey];
            return null;
        }

        /// <summary>
        /// One CraftCard row by key and position, bounds-checked before access.
        /// </summary>
        public static  Tab_CraftCard GetCraftCardByID(int nKey, int nIndex)
        {
            if (g_CraftCard.Count <= 0)
                InitTable_CraftCard();
            if (g_CraftCard.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CraftCard[nKey].Count)
                return g_CraftCard[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole CraftCard dictionary after the lazy load.
        /// </summary>
        public static  Dictionary<int, List<Tab_CraftCard>> GetCraftCard()
        {
            if (g_CraftCard.Count <= 0)
                InitTable_CraftCard();
            return g_CraftCard;
        }

        /// <summary>
        /// Cutscene rows for nKey; Cutscene and CutsceneDialog are separate tables, each with its
        /// own empty check and init.
        /// </summary>
        public static  List<Tab_Cutscene> GetCutsceneByID(int nKey)
                {
            if (g_Cutscene.Count <= 0 )
                InitTable_Cutscene();
            if (g_Cutscene.ContainsKey(nKey))
                return g_Cutscene[nKey];
            return null;
        }

        /// <summary>
        /// Returns one Cutscene row or null when the key or index misses.
        /// </summary>
        public static  Tab_Cutscene GetCutsceneByID(int nKey, int nIndex)
        {
            if (g_Cutscene.Count <= 0)
                InitTable_Cutscene();
            if (g_Cutscene.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Cutscene[nKey].Count)
                return g_Cutscene[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full Cutscene table, loaded on first use.
        /// </summary>
        public static  Dictionary<int, List<Tab_Cutscene>> GetCutscene()
        {
            if (g_Cutscene.Count <= 0)
                InitTable_Cutscene();
            return g_Cutscene;
        }

        /// <summary>
        /// CutsceneDialog rows stored under nKey, or null when none are stored.
        /// </summary>
        public static  List<Tab_CutsceneDialog> GetCutsceneDialogByID(int nKey)
                {
            if (g_CutsceneDialog.Count <= 0 )
                InitTable_CutsceneDialog();
            if (g_CutsceneDialog.ContainsKey(nKey))
                return g_CutsceneDialog[nKey];
            return null;
        }

        /// <summary>
        /// With key 20 holding three dialog rows, indexes 0 to 2 return them in list order and any
        /// other index returns null.
        /// </summary>
        public static  Tab_CutsceneDialog GetCutsceneDialogByID(int nKey, int nIndex)
        {
            if (g_CutsceneDialog.Count <= 0)
                InitTable_CutsceneDialog();
            if (g_CutsceneDialog.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CutsceneDialog[nKey].Count)
                return g_CutsceneDialog[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole CutsceneDialog dictionary by reference.
        /// </summary>
        public static  Dictionary<int, List<Tab_CutsceneDialog>> GetCutsceneDialog()
        {
            if (g_CutsceneDialog.Count <= 0)
                InitTable_CutsceneDialog();
            return g_CutsceneDialog;
        }

        /// <summary>
        /// DailySign rows for nKey, loading the table first when it is empty.
        /// </summary>
        public static  List<Tab_DailySign> GetDailySignByID(int nKey)
                {
            if (g_DailySign.Count <= 0 )
                InitTable_DailySign();
            if (g_DailySign.ContainsKey(nKey))
                return g_DailySign[nKey];
            return null;
        }

        /// <summary>
        /// One DailySign row by key and position, null on any miss.
        /// </summary>
        public static  Tab_DailySign GetDailySignByID(int nKey, int nIndex)
        {
            if (g_DailySign.Count <= 0)
                InitTable_DailySign();
            if (g_DailySign.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_DailySign[nKey].Count)
                return g_DailySign[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full DailySign table after the lazy load.
        /// </summary>
        public static  Dictionary<int, List<Tab_DailySign>> GetDailySign()
        {
            if (g_DailySign.Count <= 0)
                InitTable_DailySign();
            return g_DailySign;
        }

        /// <summary>
        /// DailySignContinue rows for a key; this table is separate from DailySign and is loaded by
        /// its own init call.
        /// </summary>
        public static  List<Tab_DailySignContinue> GetDailySignContinueByID(int nKey)
                {
            if (g_DailySignContinue.Count <= 0 )
                InitTable_DailySignContinue();
            if (g_DailySignContinue.ContainsKey(nKey))
                return g_DailySignContinue[nKey];
            return null;
        }

        /// <summary>
        /// Returns one DailySignContinue row when key and index are both valid, otherwise null.
        /// </summary>
        public static  Tab_DailySignContinue GetDailySignContinueByID(int nKey, int nIndex)
        {
            if (g_DailySignContinue.Count <= 0)
                InitTable_DailySignContinue();
            if (g_DailySignContinue.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_DailySignContinue[nKey].Count)
                return g_DailySignContinue[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Whole DailySignContinue dictionary, loaded on demand.
        /// </summary>
        public static  Dictionary<int, List<Tab_DailySignContinue>> GetDailySignContinue()
        {
            if (g_DailySignContinue.Count <= 0)
                InitTable_DailySignContinue();
            return g_DailySignContinue;
        }

        /// <summary>
        /// DailySignContinuePhase rows for nKey, or null if the key is absent.
        /// </summary>
        public static  List<Tab_DailySignContinuePhase> GetDailySignContinuePhaseByID(int nKey)
                {
            if (g_DailySignContinuePhase.Count <= 0 )
                InitTable_DailySignContinuePhase();
            if (g_DailySignContinuePhase.ContainsKey(nKey))
                return g_DailySignContinuePhase[nKey];
            return null;
        }

        /// <summary>
        /// Single DailySignContinuePhase row; out-of-range positions return null instead of
        /// throwing.
        /// </summary>
        public static  Tab_DailySignContinuePhase GetDailySignContinuePhaseByID(int nKey, int nIndex)
        {
            if (g_DailySignContinuePhase.Count <= 0)
                InitTable_DailySignContinuePhase();
            if (g_DailySignContinuePhase.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_DailySignContinuePhase[nKey].Count)
                return g_DailySignContinuePhase[nKey][nIndex];
            return null;
        }
        
        /// <summary>
        /// Full DailySignContinuePhase table, returned as the shared stored dictionary after the
        /// lazy load.
        /// </summary>
        public static  Dictionary<int, List<Tab_DailySignContinuePhase>> GetDailySignContinuePhase()
        {
            if (g_DailySignContinuePhase.Count <= 0)
                InitTable_DailySignContinuePhase();
            return g_DailySignContinuePhase;
        }
	}
}
