/*
 * Gives lazily loaded access to a run of static lookup tables, each held in a shared dictionary
 * that maps an integer key to a list of row objects. Every getter first checks whether its table's
 * g_ dictionary is empty and, if so, calls the matching InitTable_ method to fill it, then answers
 * from that dictionary. Per table, the getters return all rows under a key, one row by key and
 * position, or the whole dictionary. Callers need no set-up call, because whichever getter runs
 * first triggers the load.
 */
using Pandora;
using PstoreSDK;
using System.Collections.Generic;
using UnityEngine;
using PandoraTools;

namespace Games.Table
{
    public partial class TableManager
    {

		#region SoulStarCopySceneOfflineMode
		/// <summary>
		/// Returns the list of rows stored under nKey, or null when the key is absent; for example,
		/// a table holding keys 1 and 5 gives null for key 3 rather than throwing.
		/// </summary>
		public static List<Tab_SoulStarCopySceneOfflineMode> GetSoulStarCopySceneOfflineModeByID(int nKey)
        {
            // The emptiness test is the load trigger: an empty dictionary counts as not yet
            // loaded, so if loading yields no rows, InitTable runs again on every later call.
            if (g_SoulStarCopySceneOfflineMode.Count == 0)
            {
                // Loading runs on the caller's thread at the moment of first access, so the first
                // getter call for this table bears the whole load cost.
                InitTable_SoulStarCopySceneOfflineMode();
            }
            // ContainsKey guards the indexer, which would otherwise throw KeyNotFoundException for
            // an unknown key.
            if (g_SoulStarCopySceneOfflineMode.ContainsKey(nKey))
            {
                // The list returned is the one stored in the dictionary, so adding or removing
                // items through it changes what every later caller sees.
                return g_SoulStarCopySceneOfflineMode[nKey];
            }
            return null;
        }
        /// <summary>
        /// Picks one row from the list under nKey; with three rows under the key, nIndex 0 to 2
        /// return a row while -1 or 3 return null.
        /// </summary>
        public static Tab_SoulStarCopySceneOfflineMode GetSoulStarCopySceneOfflineModeByID(int nKey, int nIndex)
        {
            if (g_SoulStarCopySceneOfflineMode.Count == 0)
            {
                InitTable_SoulStarCopySceneOfflineMode();
            }
            // The && chain short-circuits, so the list's Count is read only after the key is known
            // to exist, and both a negative and a too-large index fall through to null.
            if (g_SoulStarCopySceneOfflineMode.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_SoulStarCopySceneOfflineMode[nKey].Count))
            {
                return g_SoulStarCopySceneOfflineMode[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Hands back the shared dictionary itself once it is loaded; callers iterating it see
        /// every key with its row list.
        /// </summary>
        public static Dictionary<int, List<Tab_SoulStarCopySceneOfflineMode>> GetSoulStarCopySceneOfflineMode()
        {
            // If a caller clears the returned dictionary, this check makes the next getter call
            // load it again.
            if (g_SoulStarCopySceneOfflineMode.Count == 0)
            {
                InitTable_SoulStarCopySceneOfflineMode();
            }
            return g_SoulStarCopySceneOfflineMode;
        }

		#endregion //end SoulStarCopySceneOfflineMode
		 
		#region SoulStarCopySceneTeam
		/// <summary>
		/// An unknown key yields null, so callers must test the result before reading Count or
		/// indexing into it.
		/// </summary>
		public static List<Tab_SoulStarCopySceneTeam> GetSoulStarCopySceneTeamByID(int nKey)
        {
            // Reading Count needs g_SoulStarCopySceneTeam to already hold a dictionary object; on
            // a null field this line throws NullReferenceException before any load is tried.
            if (g_SoulStarCopySceneTeam.Count == 0)
            {
                InitTable_SoulStarCopySceneTeam();
            }
            if (g_SoulStarCopySceneTeam.ContainsKey(nKey))
            {
                return g_SoulStarCopySceneTeam[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns the row at position nIndex within the key's list; key 7 with a single row
        /// returns it only for nIndex 0.
        /// </summary>
        public static Tab_SoulStarCopySceneTeam GetSoulStarCopySceneTeamByID(int nKey, int nIndex)
        {
            if (g_SoulStarCopySceneTeam.Count == 0)
            {
                InitTable_SoulStarCopySceneTeam();
            }
            if (g_SoulStarCopySceneTeam.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_SoulStarCopySceneTeam[nKey].Count))
            {
                return g_SoulStarCopySceneTeam[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Gives the full SoulStarCopySceneTeam dictionary, the same instance the two keyed getters
        /// read from.
        /// </summary>
        public static Dictionary<int, List<Tab_SoulStarCopySceneTeam>> GetSoulStarCopySceneTeam()
        {
            if (g_SoulStarCopySceneTeam.Count == 0)
            {
                InitTable_SoulStarCopySceneTeam();
            }
            return g_SoulStarCopySceneTeam;
        }

		#endregion //end SoulStarCopySceneTeam
		 
		#region Sounds
		/// <summary>
		/// Two calls with the same key return the same list object, not fresh copies.
		/// </summary>
		public static List<Tab_Sounds> GetSoundsByID(int nKey)
        {
            if (g_Sounds.Count == 0)
            {
                InitTable_Sounds();
            }
            if (g_Sounds.ContainsKey(nKey))
            {
                return g_Sounds[nKey];
            }
            return null;
        }
        /// <summary>
        /// A null result here can mean either that nKey is missing or that nIndex lies outside 0 to
        /// Count-1; the two cases look the same to the caller.
        /// </summary>
        public static Tab_Sounds GetSoundsByID(int nKey, int nIndex)
        {
            if (g_Sounds.Count == 0)
            {
                InitTable_Sounds();
            }
            // For a key whose list holds 4 rows, nIndex 4 fails the upper test (4 < 4 is false)
            // and null is returned.
            if (g_Sounds.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_Sounds[nKey].Count))
            {
                return g_Sounds[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// After the first load each call returns the cached dictionary without reloading, unless
        /// it has since become empty.
        /// </summary>
        public static Dictionary<int, List<Tab_Sounds>> GetSounds()
        {
            if (g_Sounds.Count == 0)
            {
                InitTable_Sounds();
            }
            return g_Sounds;
        }

		#endregion //end Sounds
		 
		#region SpotDiffPic
		/// <summary>
		/// The key is matched exactly through the dictionary's hash lookup, with no nearest-key
		/// fallback.
		/// </summary>
		public static List<Tab_SpotDiffPic> GetSpotDiffPicByID(int nKey)
        {
            if (g_SpotDiffPic.Count == 0)
            {
                InitTable_SpotDiffPic();
            }
            if (g_SpotDiffPic.ContainsKey(nKey))
            {
                return g_SpotDiffPic[nKey];
            }
            return null;
        }
        /// <summary>
        /// On success the dictionary is indexed by nKey three times, by ContainsKey, for the bounds
        /// test and for the row itself.
        /// </summary>
        public static Tab_SpotDiffPic GetSpotDiffPicByID(int nKey, int nIndex)
        {
            if (g_SpotDiffPic.Count == 0)
            {
                InitTable_SpotDiffPic();
            }
            if (g_SpotDiffPic.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_SpotDiffPic[nKey].Count))
            {
                return g_SpotDiffPic[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// An empty result from this getter means the load produced no rows.
        /// </summary>
        public static Dictionary<int, List<Tab_SpotDiffPic>> GetSpotDiffPic()
        {
            if (g_SpotDiffPic.Count == 0)
            {
                InitTable_SpotDiffPic();
            }
            return g_SpotDiffPic;
        }

		#endregion //end SpotDiffPic
		 
		#region SpotDiffRankAward
		/// <summary>
		/// A key that maps to an empty list returns that empty list, not null.
		/// </summary>
		public static List<Tab_SpotDiffRankAward> GetSpotDiffRankAwardByID(int nKey)
        {
            if (g_SpotDiffRankAward.Count == 0)
            {
                InitTable_SpotDiffRankAward();
            }
            if (g_SpotDiffRankAward.ContainsKey(nKey))
            {
                return g_SpotDiffRankAward[nKey];
            }
            return null;
        }
        /// <summary>
        /// When the key's list is empty every nIndex fails the upper bound, since nIndex &lt; 0 and
        /// nIndex &gt;= 0 cannot both hold, so the result is null.
        /// </summary>
        public static Tab_SpotDiffRankAward GetSpotDiffRankAwardByID(int nKey, int nIndex)
        {
            if (g_SpotDiffRankAward.Count == 0)
            {
                InitTable_SpotDiffRankAward();
            }
            if (g_SpotDiffRankAward.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_SpotDiffRankAward[nKey].Count))
            {
                return g_SpotDiffRankAward[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the full SpotDiffRankAward dictionary shared with the keyed getters above.
        /// </summary>
        public static Dictionary<int, List<Tab_SpotDiffRankAward>> GetSpotDiffRankAward()
        {
            if (g_SpotDiffRankAward.Count == 0)
            {
                InitTable_SpotDiffRankAward();
            }
            return g_SpotDiffRankAward;
        }

		#endregion //end SpotDiffRankAward
		 
		#region StaminaExpStoreLv
		/// <summary>
		/// A negative key is looked up like any other int and only matches if the table was loaded
		/// with such a key.
		/// </summary>
		public static List<Tab_StaminaExpStoreLv> GetStaminaExpStoreLvByID(int nKey)
        {
            if (g_StaminaExpStoreLv.Count == 0)
            {
                InitTable_StaminaExpStoreLv();
            }
            if (g_StaminaExpStoreLv.ContainsKey(nKey))
            {
                return g_StaminaExpStoreLv[nKey];
            }
            return null;
        }
        /// <summary>
        /// Rows come back in whatever order the list holds after loading; this getter does no
        /// sorting.
        /// </summary>
        public static Tab_StaminaExpStoreLv GetStaminaExpStoreLvByID(int nKey, int nIndex)
        {
            if (g_StaminaExpStoreLv.Count == 0)
            {
                InitTable_StaminaExpStoreLv();
            }
            if (g_StaminaExpStoreLv.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StaminaExpStoreLv[nKey].Count))
            {
                return g_StaminaExpStoreLv[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the live cache, so a caller wanting a snapshot has to copy it.
        /// </summary>
        public static Dictionary<int, List<Tab_StaminaExpStoreLv>> GetStaminaExpStoreLv()
        {
            if (g_StaminaExpStoreLv.Count == 0)
            {
                InitTable_StaminaExpStoreLv();
            }
            return g_StaminaExpStoreLv;
        }

		#endregion //end StaminaExpStoreLv
		 
		#region StaminaExpStoreTips
		/// <summary>
		/// The null return for a missing key is the only failure signal this getter gives.
		/// </summary>
		public static List<Tab_StaminaExpStoreTips> GetStaminaExpStoreTipsByID(int nKey)
        {
            if (g_StaminaExpStoreTips.Count == 0)
            {
                InitTable_StaminaExpStoreTips();
            }
            if (g_StaminaExpStoreTips.ContainsKey(nKey))
            {
                return g_StaminaExpStoreTips[nKey];
            }
            return null;
        }
        /// <summary>
        /// Index 0 reads the first row stored under the key and index Count-1 the last.
        /// </summary>
        public static Tab_StaminaExpStoreTips GetStaminaExpStoreTipsByID(int nKey, int nIndex)
        {
            if (g_StaminaExpStoreTips.Count == 0)
            {
                InitTable_StaminaExpStoreTips();
            }
            if (g_StaminaExpStoreTips.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StaminaExpStoreTips[nKey].Count))
            {
                return g_StaminaExpStoreTips[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole-table getter for StaminaExpStoreTips.
        /// </summary>
        public static Dictionary<int, List<Tab_StaminaExpStoreTips>> GetStaminaExpStoreTips()
        {
            if (g_StaminaExpStoreTips.Count == 0)
            {
                InitTable_StaminaExpStoreTips();
            }
            return g_StaminaExpStoreTips;
        }

		#endregion //end StaminaExpStoreTips
		 
		#region Story
		/// <summary>
		/// The load check looks only at Count, so once any key is present these getters make no
		/// further InitTable_Story call.
		/// </summary>
		public static List<Tab_Story> GetStoryByID(int nKey)
        {
            if (g_Story.Count == 0)
            {
                InitTable_Story();
            }
            if (g_Story.ContainsKey(nKey))
            {
                return g_Story[nKey];
            }
            return null;
        }
        /// <summary>
        /// Example: key 10 mapping to [a, b] gives b for nIndex 1 and null for nIndex 2.
        /// </summary>
        public static Tab_Story GetStoryByID(int nKey, int nIndex)
        {
            if (g_Story.Count == 0)
            {
                InitTable_Story();
            }
            if (g_Story.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_Story[nKey].Count))
            {
                return g_Story[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the shared Story dictionary after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_Story>> GetStory()
        {
            if (g_Story.Count == 0)
            {
                InitTable_Story();
            }
            return g_Story;
        }

		#endregion //end Story
		 
		#region StoryBranchContent
		/// <summary>
		/// Loading, when needed, completes before ContainsKey runs, so the very first call can
		/// still find its key.
		/// </summary>
		public static List<Tab_StoryBranchContent> GetStoryBranchContentByID(int nKey)
        {
            if (g_StoryBranchContent.Count == 0)
            {
                InitTable_StoryBranchContent();
            }
            if (g_StoryBranchContent.ContainsKey(nKey))
            {
                return g_StoryBranchContent[nKey];
            }
            return null;
        }
        /// <summary>
        /// Null on a missing key or on an index outside the key's list.
        /// </summary>
        public static Tab_StoryBranchContent GetStoryBranchContentByID(int nKey, int nIndex)
        {
            if (g_StoryBranchContent.Count == 0)
            {
                InitTable_StoryBranchContent();
            }
            if (g_StoryBranchContent.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryBranchContent[nKey].Count))
            {
                return g_StoryBranchContent[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Every call returns the same StoryBranchContent dictionary instance.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryBranchContent>> GetStoryBranchContent()
        {
            if (g_StoryBranchContent.Count == 0)
            {
                InitTable_StoryBranchContent();
            }
            return g_StoryBranchContent;
        }

		#endregion //end StoryBranchContent
		 
		#region StoryContent
		/// <summary>
		/// Exceptions raised inside InitTable_StoryContent reach the caller, since nothing here
		/// catches them.
		/// </summary>
		public static List<Tab_StoryContent> GetStoryContentByID(int nKey)
        {
            if (g_StoryContent.Count == 0)
            {
                InitTable_StoryContent();
            }
            if (g_StoryContent.ContainsKey(nKey))
            {
                return g_StoryContent[nKey];
            }
            return null;
        }
        /// <summary>
        /// A bad index never throws here, because it is range-checked first and turned into null.
        /// </summary>
        public static Tab_StoryContent GetStoryContentByID(int nKey, int nIndex)
        {
            if (g_StoryContent.Count == 0)
            {
                InitTable_StoryContent();
            }
            if (g_StoryContent.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryContent[nKey].Count))
            {
                return g_StoryContent[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole StoryContent dictionary, loaded on first use.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryContent>> GetStoryContent()
        {
            if (g_StoryContent.Count == 0)
            {
                InitTable_StoryContent();
            }
            return g_StoryContent;
        }

		#endregion //end StoryContent
		 
		#region StoryContentEx
		/// <summary>
		/// Follows the same null-for-missing-key contract as the other tables' keyed getters.
		/// </summary>
		public static List<Tab_StoryContentEx> GetStoryContentExByID(int nKey)
        {
            if (g_StoryContentEx.Count == 0)
            {
                InitTable_StoryContentEx();
            }
            if (g_StoryContentEx.ContainsKey(nKey))
            {
                return g_StoryContentEx[nKey];
            }
            return null;
        }
        /// <summary>
        /// With 5 rows under the key, valid positions are 0 through 4.
        /// </summary>
        public static Tab_StoryContentEx GetStoryContentExByID(int nKey, int nIndex)
        {
            if (g_StoryContentEx.Count == 0)
            {
                InitTable_StoryContentEx();
            }
            if (g_StoryContentEx.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryContentEx[nKey].Count))
            {
                return g_StoryContentEx[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns g_StoryContentEx itself rather than a copy.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryContentEx>> GetStoryContentEx()
        {
            if (g_StoryContentEx.Count == 0)
            {
                InitTable_StoryContentEx();
            }
            return g_StoryContentEx;
        }

		#endregion //end StoryContentEx
		 
		#region StoryEvent
		/// <summary>
		/// Any change made to the returned list is visible to every other reader of StoryEvent.
		/// </summary>
		public static List<Tab_StoryEvent> GetStoryEventByID(int nKey)
        {
            if (g_StoryEvent.Count == 0)
            {
                InitTable_StoryEvent();
            }
            if (g_StoryEvent.ContainsKey(nKey))
            {
                return g_StoryEvent[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns null when either the key check or the index check fails.
        /// </summary>
        public static Tab_StoryEvent GetStoryEventByID(int nKey, int nIndex)
        {
            if (g_StoryEvent.Count == 0)
            {
                InitTable_StoryEvent();
            }
            if (g_StoryEvent.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryEvent[nKey].Count))
            {
                return g_StoryEvent[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole StoryEvent table, loading it first if the dictionary is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryEvent>> GetStoryEvent()
        {
            if (g_StoryEvent.Count == 0)
            {
                InitTable_StoryEvent();
            }
            return g_StoryEvent;
        }

		#endregion //end StoryEvent
		 
		#region StoryLevel
		/// <summary>
		/// Key 0 is treated as an ordinary key; this getter gives it no special meaning.
		/// </summary>
		public static List<Tab_StoryLevel> GetStoryLevelByID(int nKey)
        {
            if (g_StoryLevel.Count == 0)
            {
                InitTable_StoryLevel();
            }
            if (g_StoryLevel.ContainsKey(nKey))
            {
                return g_StoryLevel[nKey];
            }
            return null;
        }
        /// <summary>
        /// For a key with 2 rows, nIndex 1 is the last valid position.
        /// </summary>
        public static Tab_StoryLevel GetStoryLevelByID(int nKey, int nIndex)
        {
            if (g_StoryLevel.Count == 0)
            {
                InitTable_StoryLevel();
            }
            if (g_StoryLevel.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryLevel[nKey].Count))
            {
                return g_StoryLevel[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Full StoryLevel dictionary shared by the keyed getters.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryLevel>> GetStoryLevel()
        {
            if (g_StoryLevel.Count == 0)
            {
                InitTable_StoryLevel();
            }
            return g_StoryLevel;
        }

		#endregion //end StoryLevel
		 
		#region StoryLevelCardDrop
		/// <summary>
		/// StoryLevelCardDrop rows under nKey, or null when the key is absent.
		/// </summary>
		public static List<Tab_StoryLevelCardDrop> GetStoryLevelCardDropByID(int nKey)
        {
            if (g_StoryLevelCardDrop.Count == 0)
            {
                InitTable_StoryLevelCardDrop();
            }
            if (g_StoryLevelCardDrop.ContainsKey(nKey))
            {
                return g_StoryLevelCardDrop[nKey];
            }
            return null;
        }
        /// <summary>
        /// The index is checked against this key's own list length, not against the size of the
        /// whole table.
        /// </summary>
        public static Tab_StoryLevelCardDrop GetStoryLevelCardDropByID(int nKey, int nIndex)
        {
            if (g_StoryLevelCardDrop.Count == 0)
            {
                InitTable_StoryLevelCardDrop();
            }
            if (g_StoryLevelCardDrop.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryLevelCardDrop[nKey].Count))
            {
                return g_StoryLevelCardDrop[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// The Count of the returned dictionary is the number of distinct keys, not the number of
        /// rows.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryLevelCardDrop>> GetStoryLevelCardDrop()
        {
            if (g_StoryLevelCardDrop.Count == 0)
            {
                InitTable_StoryLevelCardDrop();
            }
            return g_StoryLevelCardDrop;
        }

		#endregion //end StoryLevelCardDrop
		 
		#region StoryLevelSub
		/// <summary>
		/// Whichever call first finds the dictionary empty performs the load.
		/// </summary>
		public static List<Tab_StoryLevelSub> GetStoryLevelSubByID(int nKey)
        {
            if (g_StoryLevelSub.Count == 0)
            {
                InitTable_StoryLevelSub();
            }
            if (g_StoryLevelSub.ContainsKey(nKey))
            {
                return g_StoryLevelSub[nKey];
            }
            return null;
        }
        /// <summary>
        /// nIndex 1 on a key holding one row returns null, because 1 &lt; 1 is false.
        /// </summary>
        public static Tab_StoryLevelSub GetStoryLevelSubByID(int nKey, int nIndex)
        {
            if (g_StoryLevelSub.Count == 0)
            {
                InitTable_StoryLevelSub();
            }
            if (g_StoryLevelSub.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryLevelSub[nKey].Count))
            {
                return g_StoryLevelSub[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Entire StoryLevelSub dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryLevelSub>> GetStoryLevelSub()
        {
            if (g_StoryLevelSub.Count == 0)
            {
                InitTable_StoryLevelSub();
            }
            return g_StoryLevelSub;
        }

		#endregion //end StoryLevelSub
		 
		#region StoryLevelWave
		/// <summary>
		/// To count a key's rows, take Count of this result after checking it for null.
		/// </summary>
		public static List<Tab_StoryLevelWave> GetStoryLevelWaveByID(int nKey)
        {
            if (g_StoryLevelWave.Count == 0)
            {
                InitTable_StoryLevelWave();
            }
            if (g_StoryLevelWave.ContainsKey(nKey))
            {
                return g_StoryLevelWave[nKey];
            }
            return null;
        }
        /// <summary>
        /// Position-based read of one StoryLevelWave row, range-checked against that key's list.
        /// </summary>
        public static Tab_StoryLevelWave GetStoryLevelWaveByID(int nKey, int nIndex)
        {
            if (g_StoryLevelWave.Count == 0)
            {
                InitTable_StoryLevelWave();
            }
            if (g_StoryLevelWave.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryLevelWave[nKey].Count))
            {
                return g_StoryLevelWave[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Dictionary does not guarantee the order in which keys are enumerated, so callers should
        /// not rely on key order.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryLevelWave>> GetStoryLevelWave()
        {
            if (g_StoryLevelWave.Count == 0)
            {
                InitTable_StoryLevelWave();
            }
            return g_StoryLevelWave;
        }

		#endregion //end StoryLevelWave
		 
		#region StoryLine
		/// <summary>
		/// StoryLine rows for nKey, with the table loaded on first access.
		/// </summary>
		public static List<Tab_StoryLine> GetStoryLineByID(int nKey)
        {
            if (g_StoryLine.Count == 0)
            {
                InitTable_StoryLine();
            }
            if (g_StoryLine.ContainsKey(nKey))
            {
                return g_StoryLine[nKey];
            }
            return null;
        }
        /// <summary>
        /// A null result does not say whether the key or the index was out of range.
        /// </summary>
        public static Tab_StoryLine GetStoryLineByID(int nKey, int nIndex)
        {
            if (g_StoryLine.Count == 0)
            {
                InitTable_StoryLine();
            }
            if (g_StoryLine.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryLine[nKey].Count))
            {
                return g_StoryLine[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the StoryLine dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryLine>> GetStoryLine()
        {
            if (g_StoryLine.Count == 0)
            {
                InitTable_StoryLine();
            }
            return g_StoryLine;
        }

		#endregion //end StoryLine
		 
		#region StoryMemory
		/// <summary>
		/// int.MaxValue or int.MinValue are looked up like any other key and match only if loaded
		/// under that key.
		/// </summary>
		public static List<Tab_StoryMemory> GetStoryMemoryByID(int nKey)
        {
            if (g_StoryMemory.Count == 0)
            {
                InitTable_StoryMemory();
            }
            if (g_StoryMemory.ContainsKey(nKey))
            {
                return g_StoryMemory[nKey];
            }
            return null;
        }
        /// <summary>
        /// StoryMemory row by key and position, or null.
        /// </summary>
        public static Tab_StoryMemory GetStoryMemoryByID(int nKey, int nIndex)
        {
            if (g_StoryMemory.Count == 0)
            {
                InitTable_StoryMemory();
            }
            if (g_StoryMemory.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryMemory[nKey].Count))
            {
                return g_StoryMemory[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole StoryMemory dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryMemory>> GetStoryMemory()
        {
            if (g_StoryMemory.Count == 0)
            {
                InitTable_StoryMemory();
            }
            return g_StoryMemory;
        }

		#endregion //end StoryMemory
		 
		#region StoryNpc
		/// <summary>
		/// StoryNpc rows for nKey, or null when the key is unknown.
		/// </summary>
		public static List<Tab_StoryNpc> GetStoryNpcByID(int nKey)
        {
            if (g_StoryNpc.Count == 0)
            {
                InitTable_StoryNpc();
            }
            if (g_StoryNpc.ContainsKey(nKey))
            {
                return g_StoryNpc[nKey];
            }
            return null;
        }
        /// <summary>
        /// No arithmetic is done on nIndex, so extreme values simply fail the range test without
        /// overflow.
        /// </summary>
        public static Tab_StoryNpc GetStoryNpcByID(int nKey, int nIndex)
        {
            if (g_StoryNpc.Count == 0)
            {
                InitTable_StoryNpc();
            }
            if (g_StoryNpc.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryNpc[nKey].Count))
            {
                return g_StoryNpc[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Full StoryNpc dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryNpc>> GetStoryNpc()
        {
            if (g_StoryNpc.Count == 0)
            {
                InitTable_StoryNpc();
            }
            return g_StoryNpc;
        }

		#endregion //end StoryNpc
		 
		#region StoryReward
		/// <summary>
		/// StoryReward list under nKey, or null.
		/// </summary>
		public static List<Tab_StoryReward> GetStoryRewardByID(int nKey)
        {
            if (g_StoryReward.Count == 0)
            {
                InitTable_StoryReward();
            }
            if (g_StoryReward.ContainsKey(nKey))
            {
                return g_StoryReward[nKey];
            }
            return null;
        }
        /// <summary>
        /// With 3 rows under key 2, GetStoryRewardByID(2, 0) returns the first and
        /// GetStoryRewardByID(2, 3) returns null.
        /// </summary>
        public static Tab_StoryReward GetStoryRewardByID(int nKey, int nIndex)
        {
            if (g_StoryReward.Count == 0)
            {
                InitTable_StoryReward();
            }
            if (g_StoryReward.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryReward[nKey].Count))
            {
                return g_StoryReward[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// StoryReward dictionary after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryReward>> GetStoryReward()
        {
            if (g_StoryReward.Count == 0)
            {
                InitTable_StoryReward();
            }
            return g_StoryReward;
        }

		#endregion //end StoryReward
		 
		#region StoryRoleShow
		/// <summary>
		/// StoryRoleShow rows for nKey; the list returned is the cached one.
		/// </summary>
		public static List<Tab_StoryRoleShow> GetStoryRoleShowByID(int nKey)
        {
            if (g_StoryRoleShow.Count == 0)
            {
                InitTable_StoryRoleShow();
            }
            if (g_StoryRoleShow.ContainsKey(nKey))
            {
                return g_StoryRoleShow[nKey];
            }
            return null;
        }
        /// <summary>
        /// One StoryRoleShow row, with null for an unknown key or an index outside the list.
        /// </summary>
        public static Tab_StoryRoleShow GetStoryRoleShowByID(int nKey, int nIndex)
        {
            if (g_StoryRoleShow.Count == 0)
            {
                InitTable_StoryRoleShow();
            }
            if (g_StoryRoleShow.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryRoleShow[nKey].Count))
            {
                return g_StoryRoleShow[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole StoryRoleShow dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryRoleShow>> GetStoryRoleShow()
        {
            if (g_StoryRoleShow.Count == 0)
            {
                InitTable_StoryRoleShow();
            }
            return g_StoryRoleShow;
        }

		#endregion //end StoryRoleShow
		 
		#region StoryStarAward
		/// <summary>
		/// StoryStarAward rows under nKey, loading the table on first use.
		/// </summary>
		public static List<Tab_StoryStarAward> GetStoryStarAwardByID(int nKey)
        {
            if (g_StoryStarAward.Count == 0)
            {
                InitTable_StoryStarAward();
            }
            if (g_StoryStarAward.ContainsKey(nKey))
            {
                return g_StoryStarAward[nKey];
            }
            return null;
        }
        /// <summary>
        /// With 6 rows under a key, nIndex 5 is the last row and nIndex 6 gives null.
        /// </summary>
        public static Tab_StoryStarAward GetStoryStarAwardByID(int nKey, int nIndex)
        {
            if (g_StoryStarAward.Count == 0)
            {
                InitTable_StoryStarAward();
            }
            if (g_StoryStarAward.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryStarAward[nKey].Count))
            {
                return g_StoryStarAward[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Full StoryStarAward dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryStarAward>> GetStoryStarAward()
        {
            if (g_StoryStarAward.Count == 0)
            {
                InitTable_StoryStarAward();
            }
            return g_StoryStarAward;
        }

		#endregion //end StoryStarAward
		 
		#region StoryStarCondition
		/// <summary>
		/// StoryStarCondition rows for nKey, or null.
		/// </summary>
		public static List<Tab_StoryStarCondition> GetStoryStarConditionByID(int nKey)
        {
            if (g_StoryStarCondition.Count == 0)
            {
                InitTable_StoryStarCondition();
            }
            if (g_StoryStarCondition.ContainsKey(nKey))
            {
                return g_StoryStarCondition[nKey];
            }
            return null;
        }
        /// <summary>
        /// Single StoryStarCondition row, checked against the key's list length before indexing.
        /// </summary>
        public static Tab_StoryStarCondition GetStoryStarConditionByID(int nKey, int nIndex)
        {
            if (g_StoryStarCondition.Count == 0)
            {
                InitTable_StoryStarCondition();
            }
            if (g_StoryStarCondition.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StoryStarCondition[nKey].Count))
            {
                return g_StoryStarCondition[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole StoryStarCondition dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_StoryStarCondition>> GetStoryStarCondition()
        {
            if (g_StoryStarCondition.Count == 0)
            {
                InitTable_StoryStarCondition();
            }
            return g_StoryStarCondition;
        }

		#endregion //end StoryStarCondition
		 
		#region StrDictionary
		/// <summary>
		/// StrDictionary rows for nKey; a key is found only if it was present when the table
		/// loaded, or was added to the shared dictionary later.
		/// </summary>
		public static List<Tab_StrDictionary> GetStrDictionaryByID(int nKey)
        {
            if (g_StrDictionary.Count == 0)
            {
                InitTable_StrDictionary();
            }
            if (g_StrDictionary.ContainsKey(nKey))
            {
                return g_StrDictionary[nKey];
            }
            return null;
        }
        /// <summary>
        /// One StrDictionary row by key and position, or null.
        /// </summary>
        public static Tab_StrDictionary GetStrDictionaryByID(int nKey, int nIndex)
        {
            if (g_StrDictionary.Count == 0)
            {
                InitTable_StrDictionary();
            }
            if (g_StrDictionary.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StrDictionary[nKey].Count))
            {
                return g_StrDictionary[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the shared StrDictionary dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_StrDictionary>> GetStrDictionary()
        {
            if (g_StrDictionary.Count == 0)
            {
                InitTable_StrDictionary();
            }
            return g_StrDictionary;
        }

		#endregion //end StrDictionary
		 
		#region StrFilter
		/// <summary>
		/// StrFilter rows under nKey, or null for an unknown key.
		/// </summary>
		public static List<Tab_StrFilter> GetStrFilterByID(int nKey)
        {
            if (g_StrFilter.Count == 0)
            {
                InitTable_StrFilter();
            }
            if (g_StrFilter.ContainsKey(nKey))
            {
                return g_StrFilter[nKey];
            }
            return null;
        }
        /// <summary>
        /// One StrFilter row; an out-of-range index gives null rather than
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static Tab_StrFilter GetStrFilterByID(int nKey, int nIndex)
        {
            if (g_StrFilter.Count == 0)
            {
                InitTable_StrFilter();
            }
            if (g_StrFilter.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_StrFilter[nKey].Count))
            {
                return g_StrFilter[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole StrFilter dictionary, loaded on demand.
        /// </summary>
        public static Dictionary<int, List<Tab_StrFilter>> GetStrFilter()
        {
            if (g_StrFilter.Count == 0)
            {
                InitTable_StrFilter();
            }
            return g_StrFilter;
        }

		#endregion //end StrFilter
		 
		#region Subscribe
		/// <summary>
		/// Subscribe rows under nKey, or null.
		/// </summary>
		public static List<Tab_Subscribe> GetSubscribeByID(int nKey)
        {
            if (g_Subscribe.Count == 0)
            {
                InitTable_Subscribe();
            }
            if (g_Subscribe.ContainsKey(nKey))
            {
                return g_Subscribe[nKey];
            }
            return null;
        }
        /// <summary>
        /// Single Subscribe row by key and index.
        /// </summary>
        public static Tab_Subscribe GetSubscribeByID(int nKey, int nIndex)
        {
            if (g_Subscribe.Count == 0)
            {
                InitTable_Subscribe();
            }
            if (g_Subscribe.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_Subscribe[nKey].Count))
            {
                return g_Subscribe[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Full Subscribe dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_Subscribe>> GetSubscribe()
        {
            if (g_Subscribe.Count == 0)
            {
                InitTable_Subscribe();
            }
            return g_Subscribe;
        }

		#endregion //end Subscribe
		 
		#region Subscription
		/// <summary>
		/// Subscription rows for nKey; the first call may run InitTable_Subscription before looking
		/// up the key.
		/// </summary>
		public static List<Tab_Subscription> GetSubscriptionByID(int nKey)
        {
            if (g_Subscription.Count == 0)
            {
                InitTable_Subscription();
            }
            if (g_Subscription.ContainsKey(nKey))
            {
                return g_Subscription[nKey];
            }
            return null;
        }
        /// <summary>
        /// One Subscription row, or null if the key or index does not fit.
        /// </summary>
        public static Tab_Subscription GetSubscriptionByID(int nKey, int nIndex)
        {
            if (g_Subscription.Count == 0)
            {
                InitTable_Subscription();
            }
            if (g_Subscription.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_Subscription[nKey].Count))
            {
                return g_Subscription[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole Subscription dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_Subscription>> GetSubscription()
        {
            if (g_Subscription.Count == 0)
            {
                InitTable_Subscription();
            }
            return g_Subscription;
        }

		#endregion //end Subscription
		 
		#region SugarCruise
		/// <summary>
		/// SugarCruise rows under nKey, or null.
		/// </summary>
		public static List<Tab_SugarCruise> GetSugarCruiseByID(int nKey)
        {
            if (g_SugarCruise.Count == 0)
            {
                InitTable_SugarCruise();
            }
            if (g_SugarCruise.ContainsKey(nKey))
            {
                return g_SugarCruise[nKey];
            }
            return null;
        }
        /// <summary>
        /// For a key with 2 rows, nIndex 0 and 1 succeed and any other value gives null.
        /// </summary>
        public static Tab_SugarCruise GetSugarCruiseByID(int nKey, int nIndex)
        {
            if (g_SugarCruise.Count == 0)
            {
                InitTable_SugarCruise();
            }
            if (g_SugarCruise.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_SugarCruise[nKey].Count))
            {
                return g_SugarCruise[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Full SugarCruise dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_SugarCruise>> GetSugarCruise()
        {
            if (g_SugarCruise.Count == 0)
            {
                InitTable_SugarCruise();
            }
            return g_SugarCruise;
        }

		#endregion //end SugarCruise
		 
		#region SugarCruiseAward
		/// <summary>
		/// SugarCruiseAward rows for nKey; callers share the returned list with the cache.
		/// </summary>
		public static List<Tab_SugarCruiseAward> GetSugarCruiseAwardByID(int nKey)
        {
            if (g_SugarCruiseAward.Count == 0)
            {
                InitTable_SugarCruiseAward();
            }
            if (g_SugarCruiseAward.ContainsKey(nKey))
            {
                return g_SugarCruiseAward[nKey];
            }
            return null;
        }
        /// <summary>
        /// Single SugarCruiseAward row by key and position.
        /// </summary>
        public static Tab_SugarCruiseAward GetSugarCruiseAwardByID(int nKey, int nIndex)
        {
            if (g_SugarCruiseAward.Count == 0)
            {
                InitTable_SugarCruiseAward();
            }
            if (g_SugarCruiseAward.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_SugarCruiseAward[nKey].Count))
            {
                return g_SugarCruiseAward[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole SugarCruiseAward dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_SugarCruiseAward>> GetSugarCruiseAward()
        {
            if (g_SugarCruiseAward.Count == 0)
            {
                InitTable_SugarCruiseAward();
            }
            return g_SugarCruiseAward;
        }

		#endregion //end SugarCruiseAward
		 
		#region SummonMonster
		/// <summary>
		/// SummonMonster rows under nKey, or null.
		/// </summary>
		public static List<Tab_SummonMonster> GetSummonMonsterByID(int nKey)
        {
            if (g_SummonMonster.Count == 0)
            {
                InitTable_SummonMonster();
            }
            if (g_SummonMonster.ContainsKey(nKey))
            {
                return g_SummonMonster[nKey];
            }
            return null;
        }
        /// <summary>
        /// One SummonMonster row, range-checked before the list is indexed.
        /// </summary>
        public static Tab_SummonMonster GetSummonMonsterByID(int nKey, int nIndex)
        {
            if (g_SummonMonster.Count == 0)
            {
                InitTable_SummonMonster();
            }
            if (g_SummonMonster.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_SummonMonster[nKey].Count))
            {
                return g_SummonMonster[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Full SummonMonster dictionary after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_SummonMonster>> GetSummonMonster()
        {
            if (g_SummonMonster.Count == 0)
            {
                InitTable_SummonMonster();
            }
            return g_SummonMonster;
        }

		#endregion //end SummonMonster
		 
		#region SymbolAtlas
		/// <summary>
		/// SymbolAtlas rows for nKey, loading the table first if its dictionary is empty.
		/// </summary>
		public static List<Tab_SymbolAtlas> GetSymbolAtlasByID(int nKey)
        {
            // Like the other tables, an empty g_SymbolAtlas is read as unloaded, so a load that
            // yields nothing repeats on each call.
            if (g_SymbolAtlas.Count == 0)
            {
                InitTable_SymbolAtlas();
            }
            if (g_SymbolAtlas.ContainsKey(nKey))
            {
                return g_SymbolAtlas[nKey];
            }
            return null;
        }
        /// <summary>
        /// One SymbolAtlas row; nIndex must be at least 0 and below the key's row count.
        /// </summary>
        public static Tab_SymbolAtlas GetSymbolAtlasByID(int nKey, int nIndex)
        {
            if (g_SymbolAtlas.Count == 0)
            {
                InitTable_SymbolAtlas();
            }
            // With 3 rows under the key, nIndex 2 passes and nIndex 3 fails, returning null.
            if (g_SymbolAtlas.ContainsKey(nKey) && (nIndex >= 0 && nIndex < g_SymbolAtlas[nKey].Count))
            {
                return g_SymbolAtlas[nKey][nIndex];
            }
            return null;
        }

		#endregion //end SymbolAtlas
    }
}
