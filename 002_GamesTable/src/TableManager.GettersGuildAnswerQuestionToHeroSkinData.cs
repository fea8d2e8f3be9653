/*
 * Static accessors for a run of game data tables kept by TableManager, each stored as a dictionary
 * from an integer key to a list of rows. Every accessor first checks whether its dictionary is
 * empty. If it is, the accessor calls that table's InitTable_ method and then reads the same
 * dictionary, so the first read of a table triggers its setup and later reads skip it. Each table
 * offers all rows under a key and one row by key and position, and most tables also expose the
 * whole dictionary. A missing key or an out-of-range position gives null instead of an exception.
 */
using System.Collections.Generic;
namespace Games.Table
{
	public partial class TableManager
	{
		#region Tab_GuildAnswerQuestion

		/// <summary>
		/// Returns every row stored under nKey as the list held in the table itself, not a copy, so
		/// adding or removing entries through the result changes what all later callers see. A key
		/// absent from the table gives null rather than an empty list, so callers must check before
		/// iterating.
		/// </summary>
		public static List<Tab_GuildAnswerQuestion> GetGuildAnswerQuestionByID(int nKey)
		{
           // An empty dictionary is treated as a table that has not been set up yet. Once it holds
           // any key, this branch is skipped, so a lookup miss never causes a reload. If the init
           // call leaves the dictionary empty, the next call of any getter in this region runs it
           // again.
           if (g_GuildAnswerQuestion.Count == 0)
           {
               InitTable_GuildAnswerQuestion();
           }
           // ContainsKey is checked before indexing because the Dictionary indexer throws
           // KeyNotFoundException for an absent key.
           if (g_GuildAnswerQuestion.ContainsKey(nKey))
           {
               return g_GuildAnswerQuestion[nKey];
           }
           return null;
		}

		/// <summary>
		/// Picks one row from the group under nKey by its position in that list. With three rows
		/// under key 10, indexes 0 to 2 return rows, while 3 or -1 return null. A key mapped to an
		/// empty list returns null for every index.
		/// </summary>
		public static Tab_GuildAnswerQuestion GetGuildAnswerQuestionByID(int nKey, int nIndex)
		{
           if (g_GuildAnswerQuestion.Count == 0)
           {
               InitTable_GuildAnswerQuestion();
           }
           // The && operators short-circuit left to right, so the Count read and the indexer run
           // only once the key is known to exist and the index is non-negative.
           if (g_GuildAnswerQuestion.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildAnswerQuestion[nKey].Count)
           {
               return g_GuildAnswerQuestion[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Hands out the live dictionary itself, so a caller can enumerate all keys. Adding or
		/// removing entries while a foreach over it is running makes the enumerator throw
		/// InvalidOperationException.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildAnswerQuestion>> GetGuildAnswerQuestion()
		{
           if (g_GuildAnswerQuestion.Count == 0)
           {
               InitTable_GuildAnswerQuestion();
           }
           return g_GuildAnswerQuestion;
		}
		
		#endregion
	
		#region Tab_GuildBattle

		/// <summary>
		/// Looks up g_GuildBattle after making sure it holds at least one key, and returns null
		/// when nKey has no group.
		/// </summary>
		public static List<Tab_GuildBattle> GetGuildBattleByID(int nKey)
		{
           if (g_GuildBattle.Count == 0)
           {
               InitTable_GuildBattle();
           }
           if (g_GuildBattle.ContainsKey(nKey))
           {
               return g_GuildBattle[nKey];
           }
           return null;
		}

		/// <summary>
		/// Valid positions run from 0 to Count - 1 of the list under nKey. Anything outside that
		/// range, including int.MinValue or int.MaxValue, returns null without throwing.
		/// </summary>
		public static Tab_GuildBattle GetGuildBattleByID(int nKey, int nIndex)
		{
           if (g_GuildBattle.Count == 0)
           {
               InitTable_GuildBattle();
           }
           if (g_GuildBattle.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildBattle[nKey].Count)
           {
               return g_GuildBattle[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Whichever of the three GuildBattle getters is called first pays the cost of
		/// InitTable_GuildBattle.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildBattle>> GetGuildBattle()
		{
           if (g_GuildBattle.Count == 0)
           {
               InitTable_GuildBattle();
           }
           return g_GuildBattle;
		}
		
		#endregion
	
		#region Tab_GuildBattleMap

		/// <summary>
		/// The empty check runs before the key test, so asking for an unknown key while the table
		/// is empty still triggers InitTable_GuildBattleMap.
		/// </summary>
		public static List<Tab_GuildBattleMap> GetGuildBattleMapByID(int nKey)
		{
           if (g_GuildBattleMap.Count == 0)
           {
               InitTable_GuildBattleMap();
           }
           if (g_GuildBattleMap.ContainsKey(nKey))
           {
               return g_GuildBattleMap[nKey];
           }
           return null;
		}

		/// <summary>
		/// When a key in g_GuildBattleMap has a list of two rows, indexes 0 and 1 pass and the last
		/// condition rejects 2.
		/// </summary>
		public static Tab_GuildBattleMap GetGuildBattleMapByID(int nKey, int nIndex)
		{
           if (g_GuildBattleMap.Count == 0)
           {
               InitTable_GuildBattleMap();
           }
           if (g_GuildBattleMap.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildBattleMap[nKey].Count)
           {
               return g_GuildBattleMap[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Returns the stored dictionary, whose keys are the same nKey values the two ByID
		/// overloads above accept.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildBattleMap>> GetGuildBattleMap()
		{
           if (g_GuildBattleMap.Count == 0)
           {
               InitTable_GuildBattleMap();
           }
           return g_GuildBattleMap;
		}
		
		#endregion
	
		#region Tab_GuildBattlePoint

		/// <summary>
		/// The list returned for nKey keeps the row order held in g_GuildBattlePoint, and the index
		/// overload below counts positions in that same order.
		/// </summary>
		public static List<Tab_GuildBattlePoint> GetGuildBattlePointByID(int nKey)
		{
           if (g_GuildBattlePoint.Count == 0)
           {
               InitTable_GuildBattlePoint();
           }
           if (g_GuildBattlePoint.ContainsKey(nKey))
           {
               return g_GuildBattlePoint[nKey];
           }
           return null;
		}

		/// <summary>
		/// Returns null in two cases that a caller cannot tell apart from the result alone: nKey is
		/// absent, or nIndex is outside the list.
		/// </summary>
		public static Tab_GuildBattlePoint GetGuildBattlePointByID(int nKey, int nIndex)
		{
           if (g_GuildBattlePoint.Count == 0)
           {
               InitTable_GuildBattlePoint();
           }
           if (g_GuildBattlePoint.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildBattlePoint[nKey].Count)
           {
               return g_GuildBattlePoint[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Returns whatever dictionary is stored, which is empty when the init call added no rows.
		/// It is never null here, because a null field would already fail at the Count read.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildBattlePoint>> GetGuildBattlePoint()
		{
           if (g_GuildBattlePoint.Count == 0)
           {
               InitTable_GuildBattlePoint();
           }
           return g_GuildBattlePoint;
		}
		
		#endregion
	
		#region Tab_GuildBossMonsterFifhAward

		/// <summary>
		/// Returns the group of g_GuildBossMonsterFifhAward rows that share nKey. Several rows may
		/// share one key, which is why each value is a list rather than a single row.
		/// </summary>
		public static List<Tab_GuildBossMonsterFifhAward> GetGuildBossMonsterFifhAwardByID(int nKey)
		{
           if (g_GuildBossMonsterFifhAward.Count == 0)
           {
               InitTable_GuildBossMonsterFifhAward();
           }
           if (g_GuildBossMonsterFifhAward.ContainsKey(nKey))
           {
               return g_GuildBossMonsterFifhAward[nKey];
           }
           return null;
		}

		/// <summary>
		/// Count on the list under nKey is read only after ContainsKey succeeds, so an absent key
		/// never reaches the indexer, and a position past the end returns null.
		/// </summary>
		public static Tab_GuildBossMonsterFifhAward GetGuildBossMonsterFifhAwardByID(int nKey, int nIndex)
		{
           if (g_GuildBossMonsterFifhAward.Count == 0)
           {
               InitTable_GuildBossMonsterFifhAward();
           }
           if (g_GuildBossMonsterFifhAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildBossMonsterFifhAward[nKey].Count)
           {
               return g_GuildBossMonsterFifhAward[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Exposes the whole table for scans across all keys. It is the same object the two lookups
		/// above read from.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildBossMonsterFifhAward>> GetGuildBossMonsterFifhAward()
		{
           if (g_GuildBossMonsterFifhAward.Count == 0)
           {
               InitTable_GuildBossMonsterFifhAward();
           }
           return g_GuildBossMonsterFifhAward;
		}
		
		#endregion
	
		#region Tab_GuildBossMonsterFish

		/// <summary>
		/// If InitTable_GuildBossMonsterFish runs but adds no keys, every call here repeats it and
		/// then returns null.
		/// </summary>
		public static List<Tab_GuildBossMonsterFish> GetGuildBossMonsterFishByID(int nKey)
		{
           if (g_GuildBossMonsterFish.Count == 0)
           {
               InitTable_GuildBossMonsterFish();
           }
           if (g_GuildBossMonsterFish.ContainsKey(nKey))
           {
               return g_GuildBossMonsterFish[nKey];
           }
           return null;
		}

		/// <summary>
		/// With rows A and B under key 5, (5, 1) returns B and (5, 2) returns null, and (6, 0)
		/// returns null when key 6 is absent.
		/// </summary>
		public static Tab_GuildBossMonsterFish GetGuildBossMonsterFishByID(int nKey, int nIndex)
		{
           if (g_GuildBossMonsterFish.Count == 0)
           {
               InitTable_GuildBossMonsterFish();
           }
           if (g_GuildBossMonsterFish.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildBossMonsterFish[nKey].Count)
           {
               return g_GuildBossMonsterFish[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Callers that keep this dictionary see any later changes made to it, since no copy is
		/// taken.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildBossMonsterFish>> GetGuildBossMonsterFish()
		{
           if (g_GuildBossMonsterFish.Count == 0)
           {
               InitTable_GuildBossMonsterFish();
           }
           return g_GuildBossMonsterFish;
		}
		
		#endregion
	
		#region Tab_GuildBossTrail

		/// <summary>
		/// Each getter in this region does its own empty check, so none of them depends on another
		/// having been called first.
		/// </summary>
		public static List<Tab_GuildBossTrail> GetGuildBossTrailByID(int nKey)
		{
           if (g_GuildBossTrail.Count == 0)
           {
               InitTable_GuildBossTrail();
           }
           if (g_GuildBossTrail.ContainsKey(nKey))
           {
               return g_GuildBossTrail[nKey];
           }
           return null;
		}

		/// <summary>
		/// The non-negative test comes before the Count test, so a negative index is rejected
		/// without reading the list length.
		/// </summary>
		public static Tab_GuildBossTrail GetGuildBossTrailByID(int nKey, int nIndex)
		{
           if (g_GuildBossTrail.Count == 0)
           {
               InitTable_GuildBossTrail();
           }
           if (g_GuildBossTrail.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildBossTrail[nKey].Count)
           {
               return g_GuildBossTrail[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// An empty result after the first-use check means InitTable_GuildBossTrail produced no
		/// rows.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildBossTrail>> GetGuildBossTrail()
		{
           if (g_GuildBossTrail.Count == 0)
           {
               InitTable_GuildBossTrail();
           }
           return g_GuildBossTrail;
		}
		
		#endregion
	
		#region Tab_GuildBossTrailAward

		/// <summary>
		/// Null here means nKey has no entry in g_GuildBossTrailAward, whereas an empty list would
		/// mean the key exists with no rows under it.
		/// </summary>
		public static List<Tab_GuildBossTrailAward> GetGuildBossTrailAwardByID(int nKey)
		{
           if (g_GuildBossTrailAward.Count == 0)
           {
               InitTable_GuildBossTrailAward();
           }
           if (g_GuildBossTrailAward.ContainsKey(nKey))
           {
               return g_GuildBossTrailAward[nKey];
           }
           return null;
		}

		/// <summary>
		/// Valid positions run from 0 to one less than the row count under nKey, so the last row of
		/// a four-row group is index 3.
		/// </summary>
		public static Tab_GuildBossTrailAward GetGuildBossTrailAwardByID(int nKey, int nIndex)
		{
           if (g_GuildBossTrailAward.Count == 0)
           {
               InitTable_GuildBossTrailAward();
           }
           if (g_GuildBossTrailAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildBossTrailAward[nKey].Count)
           {
               return g_GuildBossTrailAward[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Suits iteration over all award groups. When the key is already known, the ByID overloads
		/// reach its rows through a single key lookup instead of a scan.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildBossTrailAward>> GetGuildBossTrailAward()
		{
           if (g_GuildBossTrailAward.Count == 0)
           {
               InitTable_GuildBossTrailAward();
           }
           return g_GuildBossTrailAward;
		}
		
		#endregion
	
		#region Tab_GuildContribute

		/// <summary>
		/// Once g_GuildContribute holds any key, no getter here calls InitTable_GuildContribute
		/// again, even for keys the table lacks.
		/// </summary>
		public static List<Tab_GuildContribute> GetGuildContributeByID(int nKey)
		{
           if (g_GuildContribute.Count == 0)
           {
               InitTable_GuildContribute();
           }
           if (g_GuildContribute.ContainsKey(nKey))
           {
               return g_GuildContribute[nKey];
           }
           return null;
		}

		/// <summary>
		/// Returns a single row or null. No bad argument makes this method throw, because both key
		/// and index are checked before the indexer runs.
		/// </summary>
		public static Tab_GuildContribute GetGuildContributeByID(int nKey, int nIndex)
		{
           if (g_GuildContribute.Count == 0)
           {
               InitTable_GuildContribute();
           }
           if (g_GuildContribute.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildContribute[nKey].Count)
           {
               return g_GuildContribute[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// The dictionary handed back is keyed by the same integer ids that GetGuildContributeByID
		/// takes.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildContribute>> GetGuildContribute()
		{
           if (g_GuildContribute.Count == 0)
           {
               InitTable_GuildContribute();
           }
           return g_GuildContribute;
		}
		
		#endregion
	
		#region Tab_GuildContributeBox

		/// <summary>
		/// Looks up the rows for nKey in g_GuildContributeBox, first calling the table's init
		/// method if no key is present yet.
		/// </summary>
		public static List<Tab_GuildContributeBox> GetGuildContributeBoxByID(int nKey)
		{
           if (g_GuildContributeBox.Count == 0)
           {
               InitTable_GuildContributeBox();
           }
           if (g_GuildContributeBox.ContainsKey(nKey))
           {
               return g_GuildContributeBox[nKey];
           }
           return null;
		}

		/// <summary>
		/// Three guards must all hold: the key is present, the index is at least 0, and the index
		/// is below the list count. If any one fails, the result is null.
		/// </summary>
		public static Tab_GuildContributeBox GetGuildContributeBoxByID(int nKey, int nIndex)
		{
           if (g_GuildContributeBox.Count == 0)
           {
               InitTable_GuildContributeBox();
           }
           if (g_GuildContributeBox.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildContributeBox[nKey].Count)
           {
               return g_GuildContributeBox[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Returns the live table, so removing a key through it makes later ByID calls for that key
		/// return null. Clearing it makes the next getter call run InitTable_GuildContributeBox
		/// again.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildContributeBox>> GetGuildContributeBox()
		{
           if (g_GuildContributeBox.Count == 0)
           {
               InitTable_GuildContributeBox();
           }
           return g_GuildContributeBox;
		}
		
		#endregion
	
		#region Tab_GuildCore

		/// <summary>
		/// Returns the shared row list for nKey, so sorting or editing it in place changes what the
		/// index overload below returns for the same key.
		/// </summary>
		public static List<Tab_GuildCore> GetGuildCoreByID(int nKey)
		{
           if (g_GuildCore.Count == 0)
           {
               InitTable_GuildCore();
           }
           if (g_GuildCore.ContainsKey(nKey))
           {
               return g_GuildCore[nKey];
           }
           return null;
		}

		/// <summary>
		/// nIndex is a position inside the list stored under nKey, not an id field of the row.
		/// </summary>
		public static Tab_GuildCore GetGuildCoreByID(int nKey, int nIndex)
		{
           if (g_GuildCore.Count == 0)
           {
               InitTable_GuildCore();
           }
           if (g_GuildCore.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildCore[nKey].Count)
           {
               return g_GuildCore[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// The empty test also covers whole-table reads, so a caller scanning keys reaches an empty
		/// table only when the init call itself adds nothing.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildCore>> GetGuildCore()
		{
           if (g_GuildCore.Count == 0)
           {
               InitTable_GuildCore();
           }
           return g_GuildCore;
		}
		
		#endregion
	
		#region Tab_GuildJob

		/// <summary>
		/// Returns null for unknown keys, so a caller that iterates the result without checking
		/// gets a NullReferenceException.
		/// </summary>
		public static List<Tab_GuildJob> GetGuildJobByID(int nKey)
		{
           if (g_GuildJob.Count == 0)
           {
               InitTable_GuildJob();
           }
           if (g_GuildJob.ContainsKey(nKey))
           {
               return g_GuildJob[nKey];
           }
           return null;
		}

		/// <summary>
		/// (nKey, 0) returns the first row of the group. It is null only when the key is absent or
		/// its list is empty.
		/// </summary>
		public static Tab_GuildJob GetGuildJobByID(int nKey, int nIndex)
		{
           if (g_GuildJob.Count == 0)
           {
               InitTable_GuildJob();
           }
           if (g_GuildJob.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildJob[nKey].Count)
           {
               return g_GuildJob[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Returns g_GuildJob as stored, once a key is present or an init call has been made.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildJob>> GetGuildJob()
		{
           if (g_GuildJob.Count == 0)
           {
               InitTable_GuildJob();
           }
           return g_GuildJob;
		}
		
		#endregion
	
		#region Tab_GuildLbs

		/// <summary>
		/// Reads g_GuildLbs and calls InitTable_GuildLbs beforehand only while the dictionary has
		/// zero entries.
		/// </summary>
		public static List<Tab_GuildLbs> GetGuildLbsByID(int nKey)
		{
           if (g_GuildLbs.Count == 0)
           {
               InitTable_GuildLbs();
           }
           if (g_GuildLbs.ContainsKey(nKey))
           {
               return g_GuildLbs[nKey];
           }
           return null;
		}

		/// <summary>
		/// Uses the same bounds as every single-row getter here: from 0 inclusive to Count
		/// exclusive for the list under nKey.
		/// </summary>
		public static Tab_GuildLbs GetGuildLbsByID(int nKey, int nIndex)
		{
           if (g_GuildLbs.Count == 0)
           {
               InitTable_GuildLbs();
           }
           if (g_GuildLbs.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildLbs[nKey].Count)
           {
               return g_GuildLbs[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Returns the full g_GuildLbs dictionary by reference.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildLbs>> GetGuildLbs()
		{
           if (g_GuildLbs.Count == 0)
           {
               InitTable_GuildLbs();
           }
           return g_GuildLbs;
		}
		
		#endregion
	
		#region Tab_GuildShop

		/// <summary>
		/// A hit costs two hash lookups, one for ContainsKey and one for the indexer, and the rows
		/// for nKey come back as one list.
		/// </summary>
		public static List<Tab_GuildShop> GetGuildShopByID(int nKey)
		{
           if (g_GuildShop.Count == 0)
           {
               InitTable_GuildShop();
           }
           if (g_GuildShop.ContainsKey(nKey))
           {
               return g_GuildShop[nKey];
           }
           return null;
		}

		/// <summary>
		/// If g_GuildShop is empty on entry, this call runs InitTable_GuildShop first and only then
		/// tests nKey and nIndex.
		/// </summary>
		public static Tab_GuildShop GetGuildShopByID(int nKey, int nIndex)
		{
           if (g_GuildShop.Count == 0)
           {
               InitTable_GuildShop();
           }
           if (g_GuildShop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildShop[nKey].Count)
           {
               return g_GuildShop[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Gives whole-table access for gathering g_GuildShop rows across several keys.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildShop>> GetGuildShop()
		{
           if (g_GuildShop.Count == 0)
           {
               InitTable_GuildShop();
           }
           return g_GuildShop;
		}
		
		#endregion
	
		#region Tab_GuildTreasure

		/// <summary>
		/// Returns the list under nKey from g_GuildTreasure, or null if the key is absent after the
		/// first-use check.
		/// </summary>
		public static List<Tab_GuildTreasure> GetGuildTreasureByID(int nKey)
		{
           if (g_GuildTreasure.Count == 0)
           {
               InitTable_GuildTreasure();
           }
           if (g_GuildTreasure.ContainsKey(nKey))
           {
               return g_GuildTreasure[nKey];
           }
           return null;
		}

		/// <summary>
		/// A key that is present but maps to an empty list fails the Count test for every index,
		/// including 0.
		/// </summary>
		public static Tab_GuildTreasure GetGuildTreasureByID(int nKey, int nIndex)
		{
           if (g_GuildTreasure.Count == 0)
           {
               InitTable_GuildTreasure();
           }
           if (g_GuildTreasure.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildTreasure[nKey].Count)
           {
               return g_GuildTreasure[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Enumerating this dictionary visits each key group once, with each group's list being the
		/// one the ByID overloads return.
		/// </summary>
		public static Dictionary<int,List<Tab_GuildTreasure>> GetGuildTreasure()
		{
           if (g_GuildTreasure.Count == 0)
           {
               InitTable_GuildTreasure();
           }
           return g_GuildTreasure;
		}
		
		#endregion
	
		#region Tab_GuildTreasureBoxEvent

		/// <summary>
		/// The first call on an empty g_GuildTreasureBoxEvent runs its init method before the key
		/// test.
		/// </summary>
		public static List<Tab_GuildTreasureBoxEvent> GetGuildTreasureBoxEventByID(int nKey)
		{
           if (g_GuildTreasureBoxEvent.Count == 0)
           {
               InitTable_GuildTreasureBoxEvent();
           }
           if (g_GuildTreasureBoxEvent.ContainsKey(nKey))
           {
               return g_GuildTreasureBoxEvent[nKey];
           }
           return null;
		}

		/// <summary>
		/// Index and key are both checked, so out-of-range input gives null rather than
		/// ArgumentOutOfRangeException from the list indexer.
		/// </summary>
		public static Tab_GuildTreasureBoxEvent GetGuildTreasureBoxEventByID(int nKey, int nIndex)
		{
           if (g_GuildTreasureBoxEvent.Count == 0)
           {
               InitTable_GuildTreasureBoxEvent();
           }
           if (g_GuildTreasureBoxEvent.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildTreasureBoxEvent[nKey].Count)
           {
               return g_GuildTreasureBoxEvent[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_GuildTreasureBoxEvent>> GetGuildTreasureBoxEvent()
		{
           if (g_GuildTreasureBoxEvent.Count == 0)
           {
               InitTable_GuildTreasureBoxEvent();
           }
           return g_GuildTreasureBoxEvent;
		}
		
		#endregion
	
		#region Tab_GuildTreasurePos

		/// <summary>
		/// Returns null for a key with no position rows, and otherwise returns the stored list
		/// itself.
		/// </summary>
		public static List<Tab_GuildTreasurePos> GetGuildTreasurePosByID(int nKey)
		{
           if (g_GuildTreasurePos.Count == 0)
           {
               InitTable_GuildTreasurePos();
           }
           if (g_GuildTreasurePos.ContainsKey(nKey))
           {
               return g_GuildTreasurePos[nKey];
           }
           return null;
		}

		/// <summary>
		/// For a group of N rows under nKey, only nIndex values from 0 to N - 1 return a row.
		/// </summary>
		public static Tab_GuildTreasurePos GetGuildTreasurePosByID(int nKey, int nIndex)
		{
           if (g_GuildTreasurePos.Count == 0)
           {
               InitTable_GuildTreasurePos();
           }
           if (g_GuildTreasurePos.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildTreasurePos[nKey].Count)
           {
               return g_GuildTreasurePos[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_GuildTreasurePos>> GetGuildTreasurePos()
		{
           if (g_GuildTreasurePos.Count == 0)
           {
               InitTable_GuildTreasurePos();
           }
           return g_GuildTreasurePos;
		}
		
		#endregion
	
		#region Tab_Handbook

		/// <summary>
		/// The Count test runs on every call, but InitTable_Handbook is reached only while
		/// g_Handbook has no keys.
		/// </summary>
		public static List<Tab_Handbook> GetHandbookByID(int nKey)
		{
           if (g_Handbook.Count == 0)
           {
               InitTable_Handbook();
           }
           if (g_Handbook.ContainsKey(nKey))
           {
               return g_Handbook[nKey];
           }
           return null;
		}

		/// <summary>
		/// Returns one row or null, with the &amp;&amp; chain keeping the indexer from seeing a bad
		/// key or position.
		/// </summary>
		public static Tab_Handbook GetHandbookByID(int nKey, int nIndex)
		{
           if (g_Handbook.Count == 0)
           {
               InitTable_Handbook();
           }
           if (g_Handbook.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Handbook[nKey].Count)
           {
               return g_Handbook[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_Handbook>> GetHandbook()
		{
           if (g_Handbook.Count == 0)
           {
               InitTable_Handbook();
           }
           return g_Handbook;
		}
		
		#endregion
	
		#region Tab_HangPiece

		/// <summary>
		/// Like the other ByID lookups, this returns the shared list under nKey rather than a copy.
		/// </summary>
		public static List<Tab_HangPiece> GetHangPieceByID(int nKey)
		{
           if (g_HangPiece.Count == 0)
           {
               InitTable_HangPiece();
           }
           if (g_HangPiece.ContainsKey(nKey))
           {
               return g_HangPiece[nKey];
           }
           return null;
		}

		/// <summary>
		/// Example: with one row under key 3, (3, 0) returns it and (3, 1) returns null.
		/// </summary>
		public static Tab_HangPiece GetHangPieceByID(int nKey, int nIndex)
		{
           if (g_HangPiece.Count == 0)
           {
               InitTable_HangPiece();
           }
           if (g_HangPiece.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HangPiece[nKey].Count)
           {
               return g_HangPiece[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HangPiece>> GetHangPiece()
		{
           if (g_HangPiece.Count == 0)
           {
               InitTable_HangPiece();
           }
           return g_HangPiece;
		}
		
		#endregion
	
		#region Tab_HeadFrame

		/// <summary>
		/// A miss on nKey returns null and does not re-run InitTable_HeadFrame once the table holds
		/// other keys.
		/// </summary>
		public static List<Tab_HeadFrame> GetHeadFrameByID(int nKey)
		{
           if (g_HeadFrame.Count == 0)
           {
               InitTable_HeadFrame();
           }
           if (g_HeadFrame.ContainsKey(nKey))
           {
               return g_HeadFrame[nKey];
           }
           return null;
		}

		/// <summary>
		/// Negative indexes are rejected by the second condition before Count is read.
		/// </summary>
		public static Tab_HeadFrame GetHeadFrameByID(int nKey, int nIndex)
		{
           if (g_HeadFrame.Count == 0)
           {
               InitTable_HeadFrame();
           }
           if (g_HeadFrame.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HeadFrame[nKey].Count)
           {
               return g_HeadFrame[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HeadFrame>> GetHeadFrame()
		{
           if (g_HeadFrame.Count == 0)
           {
               InitTable_HeadFrame();
           }
           return g_HeadFrame;
		}
		
		#endregion
	
		#region Tab_HelpClass

		/// <summary>
		/// Returns the rows for nKey from g_HelpClass, calling its init method first only if the
		/// table is still empty.
		/// </summary>
		public static List<Tab_HelpClass> GetHelpClassByID(int nKey)
		{
           if (g_HelpClass.Count == 0)
           {
               InitTable_HelpClass();
           }
           if (g_HelpClass.ContainsKey(nKey))
           {
               return g_HelpClass[nKey];
           }
           return null;
		}

		/// <summary>
		/// The result is null whenever nKey is absent, whatever value nIndex has.
		/// </summary>
		public static Tab_HelpClass GetHelpClassByID(int nKey, int nIndex)
		{
           if (g_HelpClass.Count == 0)
           {
               InitTable_HelpClass();
           }
           if (g_HelpClass.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HelpClass[nKey].Count)
           {
               return g_HelpClass[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HelpClass>> GetHelpClass()
		{
           if (g_HelpClass.Count == 0)
           {
               InitTable_HelpClass();
           }
           return g_HelpClass;
		}
		
		#endregion
	
		#region Tab_HelpContent

		/// <summary>
		/// Returns the stored list, so every caller asking for the same nKey gets the same object.
		/// </summary>
		public static List<Tab_HelpContent> GetHelpContentByID(int nKey)
		{
           if (g_HelpContent.Count == 0)
           {
               InitTable_HelpContent();
           }
           if (g_HelpContent.ContainsKey(nKey))
           {
               return g_HelpContent[nKey];
           }
           return null;
		}

		/// <summary>
		/// When the list under nKey has Count 0, the third condition fails for every index and the
		/// method returns null.
		/// </summary>
		public static Tab_HelpContent GetHelpContentByID(int nKey, int nIndex)
		{
           if (g_HelpContent.Count == 0)
           {
               InitTable_HelpContent();
           }
           if (g_HelpContent.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HelpContent[nKey].Count)
           {
               return g_HelpContent[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HelpContent>> GetHelpContent()
		{
           if (g_HelpContent.Count == 0)
           {
               InitTable_HelpContent();
           }
           return g_HelpContent;
		}
		
		#endregion
	
		#region Tab_HelpImagetext

		/// <summary>
		/// Looks up g_HelpImagetext, which is set up by its init method on the first call that
		/// finds it empty.
		/// </summary>
		public static List<Tab_HelpImagetext> GetHelpImagetextByID(int nKey)
		{
           if (g_HelpImagetext.Count == 0)
           {
               InitTable_HelpImagetext();
           }
           if (g_HelpImagetext.ContainsKey(nKey))
           {
               return g_HelpImagetext[nKey];
           }
           return null;
		}

		/// <summary>
		/// Only indexes within the list under nKey return a row, and everything else returns null.
		/// </summary>
		public static Tab_HelpImagetext GetHelpImagetextByID(int nKey, int nIndex)
		{
           if (g_HelpImagetext.Count == 0)
           {
               InitTable_HelpImagetext();
           }
           if (g_HelpImagetext.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HelpImagetext[nKey].Count)
           {
               return g_HelpImagetext[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HelpImagetext>> GetHelpImagetext()
		{
           if (g_HelpImagetext.Count == 0)
           {
               InitTable_HelpImagetext();
           }
           return g_HelpImagetext;
		}
		
		#endregion
	
		#region Tab_HelpSubClass

		/// <summary>
		/// Returns null for an unknown sub-class key, so callers must handle that before using the
		/// list.
		/// </summary>
		public static List<Tab_HelpSubClass> GetHelpSubClassByID(int nKey)
		{
           if (g_HelpSubClass.Count == 0)
           {
               InitTable_HelpSubClass();
           }
           if (g_HelpSubClass.ContainsKey(nKey))
           {
               return g_HelpSubClass[nKey];
           }
           return null;
		}

		/// <summary>
		/// ContainsKey, the sign test and the Count test run in that order, and each later step
		/// relies on the earlier ones passing.
		/// </summary>
		public static Tab_HelpSubClass GetHelpSubClassByID(int nKey, int nIndex)
		{
           if (g_HelpSubClass.Count == 0)
           {
               InitTable_HelpSubClass();
           }
           if (g_HelpSubClass.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HelpSubClass[nKey].Count)
           {
               return g_HelpSubClass[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HelpSubClass>> GetHelpSubClass()
		{
           if (g_HelpSubClass.Count == 0)
           {
               InitTable_HelpSubClass();
           }
           return g_HelpSubClass;
		}
		
		#endregion
	
		#region Tab_Hero

		/// <summary>
		/// Returns every g_Hero row sharing nKey, after the table's first-use init if it is still
		/// empty.
		/// </summary>
		public static List<Tab_Hero> GetHeroByID(int nKey)
		{
           if (g_Hero.Count == 0)
           {
               InitTable_Hero();
           }
           if (g_Hero.ContainsKey(nKey))
           {
               return g_Hero[nKey];
           }
           return null;
		}

		/// <summary>
		/// With two rows under one hero key, indexes 0 and 1 return them, and 2 returns null.
		/// </summary>
		public static Tab_Hero GetHeroByID(int nKey, int nIndex)
		{
           if (g_Hero.Count == 0)
           {
               InitTable_Hero();
           }
           if (g_Hero.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Hero[nKey].Count)
           {
               return g_Hero[nKey][nIndex];
           }
           return null;
		}
		
		/// <summary>
		/// Gives the whole g_Hero dictionary by reference, and changing it while enumerating
		/// throws.
		/// </summary>
		public static Dictionary<int,List<Tab_Hero>> GetHero()
		{
           if (g_Hero.Count == 0)
           {
               InitTable_Hero();
           }
           return g_Hero;
		}
		
		#endregion
	
		#region Tab_HeroBattleAnim

		/// <summary>
		/// A present key returns its list as stored, and an absent one returns null.
		/// </summary>
		public static List<Tab_HeroBattleAnim> GetHeroBattleAnimByID(int nKey)
		{
           if (g_HeroBattleAnim.Count == 0)
           {
               InitTable_HeroBattleAnim();
           }
           if (g_HeroBattleAnim.ContainsKey(nKey))
           {
               return g_HeroBattleAnim[nKey];
           }
           return null;
		}

		/// <summary>
		/// Both overloads here share the one empty check, so either can be the call that triggers
		/// InitTable_HeroBattleAnim.
		/// </summary>
		public static Tab_HeroBattleAnim GetHeroBattleAnimByID(int nKey, int nIndex)
		{
           if (g_HeroBattleAnim.Count == 0)
           {
               InitTable_HeroBattleAnim();
           }
           if (g_HeroBattleAnim.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HeroBattleAnim[nKey].Count)
           {
               return g_HeroBattleAnim[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HeroBattleAnim>> GetHeroBattleAnim()
		{
           if (g_HeroBattleAnim.Count == 0)
           {
               InitTable_HeroBattleAnim();
           }
           return g_HeroBattleAnim;
		}
		
		#endregion
	
		#region Tab_HeroLevel

		/// <summary>
		/// Returns the row group for nKey, and the list position of each row is what the index
		/// overload below takes.
		/// </summary>
		public static List<Tab_HeroLevel> GetHeroLevelByID(int nKey)
		{
           if (g_HeroLevel.Count == 0)
           {
               InitTable_HeroLevel();
           }
           if (g_HeroLevel.ContainsKey(nKey))
           {
               return g_HeroLevel[nKey];
           }
           return null;
		}

		/// <summary>
		/// nIndex counts within the list under nKey, not across the whole table.
		/// </summary>
		public static Tab_HeroLevel GetHeroLevelByID(int nKey, int nIndex)
		{
           if (g_HeroLevel.Count == 0)
           {
               InitTable_HeroLevel();
           }
           if (g_HeroLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HeroLevel[nKey].Count)
           {
               return g_HeroLevel[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HeroLevel>> GetHeroLevel()
		{
           if (g_HeroLevel.Count == 0)
           {
               InitTable_HeroLevel();
           }
           return g_HeroLevel;
		}
		
		#endregion
	
		#region Tab_HeroPiece

		/// <summary>
		/// The table is initialised on first use and keyed by nKey, and a key miss gives null.
		/// </summary>
		public static List<Tab_HeroPiece> GetHeroPieceByID(int nKey)
		{
           if (g_HeroPiece.Count == 0)
           {
               InitTable_HeroPiece();
           }
           if (g_HeroPiece.ContainsKey(nKey))
           {
               return g_HeroPiece[nKey];
           }
           return null;
		}

		/// <summary>
		/// The bounds run from 0 up to but not including the list's Count, and out-of-range values
		/// give null.
		/// </summary>
		public static Tab_HeroPiece GetHeroPieceByID(int nKey, int nIndex)
		{
           if (g_HeroPiece.Count == 0)
           {
               InitTable_HeroPiece();
           }
           if (g_HeroPiece.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HeroPiece[nKey].Count)
           {
               return g_HeroPiece[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HeroPiece>> GetHeroPiece()
		{
           if (g_HeroPiece.Count == 0)
           {
               InitTable_HeroPiece();
           }
           return g_HeroPiece;
		}
		
		#endregion
	
		#region Tab_HeroSkill

		/// <summary>
		/// Returns the shared list for nKey from g_HeroSkill, so edits through it reach all later
		/// readers.
		/// </summary>
		public static List<Tab_HeroSkill> GetHeroSkillByID(int nKey)
		{
           if (g_HeroSkill.Count == 0)
           {
               InitTable_HeroSkill();
           }
           if (g_HeroSkill.ContainsKey(nKey))
           {
               return g_HeroSkill[nKey];
           }
           return null;
		}

		/// <summary>
		/// (nKey, -1) and (nKey, Count) both return null, which marks the two ends of the valid
		/// range.
		/// </summary>
		public static Tab_HeroSkill GetHeroSkillByID(int nKey, int nIndex)
		{
           if (g_HeroSkill.Count == 0)
           {
               InitTable_HeroSkill();
           }
           if (g_HeroSkill.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HeroSkill[nKey].Count)
           {
               return g_HeroSkill[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HeroSkill>> GetHeroSkill()
		{
           if (g_HeroSkill.Count == 0)
           {
               InitTable_HeroSkill();
           }
           return g_HeroSkill;
		}
		
		#endregion
	
		#region Tab_HeroSkillGroup

		/// <summary>
		/// An empty g_HeroSkillGroup triggers its init method here before the key lookup.
		/// </summary>
		public static List<Tab_HeroSkillGroup> GetHeroSkillGroupByID(int nKey)
		{
           if (g_HeroSkillGroup.Count == 0)
           {
               InitTable_HeroSkillGroup();
           }
           if (g_HeroSkillGroup.ContainsKey(nKey))
           {
               return g_HeroSkillGroup[nKey];
           }
           return null;
		}

		/// <summary>
		/// Picks one row from the group under nKey, returning null when the key or position is not
		/// found.
		/// </summary>
		public static Tab_HeroSkillGroup GetHeroSkillGroupByID(int nKey, int nIndex)
		{
           if (g_HeroSkillGroup.Count == 0)
           {
               InitTable_HeroSkillGroup();
           }
           if (g_HeroSkillGroup.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HeroSkillGroup[nKey].Count)
           {
               return g_HeroSkillGroup[nKey][nIndex];
           }
           return null;
		}
		
		public static Dictionary<int,List<Tab_HeroSkillGroup>> GetHeroSkillGroup()
		{
           if (g_HeroSkillGroup.Count == 0)
           {
               InitTable_HeroSkillGroup();
           }
           return g_HeroSkillGroup;
		}
		
		#endregion
	
		#region Tab_HeroSkinData

		/// <summary>
		/// Returns the rows for nKey from g_HeroSkinData, running InitTable_HeroSkinData first
		/// while the dictionary is still empty, and returns null on a key miss.
		/// </summary>
		public static List<Tab_HeroSkinData> GetHeroSkinDataByID(int nKey)
		{
           if (g_HeroSkinData.Count == 0)
           {
               InitTable_HeroSkinData();
           }
           if (g_HeroSkinData.ContainsKey(nKey))
           {
               return g_HeroSkinData[nKey];
           }
           return null;
		}

		/// <summary>
		/// Index access into the g_HeroSkinData group under nKey uses the same three guards as the
		/// other tables, so bad input gives null instead of an exception.
		/// </summary>
		public static Tab_HeroSkinData GetHeroSkinDataByID(int nKey, int nIndex)
		{
           if (g_HeroSkinData.Count == 0)
           {
               InitTable_HeroSkinData();
           }
           if (g_HeroSkinData.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_HeroSkinData[nKey].Count)
           {
               return g_HeroSkinData[nKey][nIndex];
           }
           return null;
		}
		#endregion
	}
}
