/*
 * Lazily loaded lookups for a set of game data tables, each cached in a static dictionary that
 * maps an integer ID to a list of row objects, so one ID can own several rows. Each accessor
 * checks whether its dictionary is empty and, if so, calls the matching InitTable_ method first;
 * the first access to any table therefore triggers its load, and later calls read the cache
 * directly. The whole-table getters hand back the dictionary itself, the single-argument ByID
 * overloads return the row list for one key, and the two-argument overloads pick one row by
 * position. Missing keys and out-of-range positions yield null rather than throwing.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;
using PdLogger;

namespace Games.Table
{
	//总表管理器
	public partial class TableManager
	{
		#region Default Table Functions
		/// <summary>
		/// Returns the live g_BattleFailGo dictionary, not a copy, so any entry a caller adds or
		/// removes is seen by every later call to this getter.
		/// </summary>
		public static Dictionary<int , List<Tab_BattleFailGo>> GetBattleFailGo() 
		{
			// An empty dictionary is the only "not loaded yet" marker; if loading produces zero
			// rows, every call runs InitTable_BattleFailGo again.
			if( g_BattleFailGo.Count == 0 )
			{
				InitTable_BattleFailGo();
			}
			
			return g_BattleFailGo;
		}
		
		/// <summary>
		/// The first call fills g_BattleHelpBuff through InitTable_BattleHelpBuff; the ByID
		/// overloads below share this same cache, so whichever accessor runs first does the load.
		/// </summary>
		public static Dictionary<int , List<Tab_BattleHelpBuff>> GetBattleHelpBuff() 
		{
			// An empty cache makes this call load the table; once it holds entries this block is
			// skipped.
			if( g_BattleHelpBuff.Count == 0 )
			{
				InitTable_BattleHelpBuff();
			}
			
			return g_BattleHelpBuff;
		}
		
		/// <summary>
		/// Gives the caller the shared g_BattleRole instance, so changes the caller makes to it
		/// also reach the GetBattleRoleByID lookups.
		/// </summary>
		public static Dictionary<int , List<Tab_BattleRole>> GetBattleRole() 
		{
			if( g_BattleRole.Count == 0 )
			{
				InitTable_BattleRole();
			}
			
			return g_BattleRole;
		}
		
		/// <summary>
		/// Same lazy pattern as the getters above: g_BattleScript is loaded on first use and then
		/// returned as the cached instance.
		/// </summary>
		public static Dictionary<int , List<Tab_BattleScript>> GetBattleScript() 
		{
			if( g_BattleScript.Count == 0 )
			{
				InitTable_BattleScript();
			}
			
			return g_BattleScript;
		}
		
		/// <summary>
		/// Returns the whole summon configuration cache, keyed by ID with a list of rows per ID.
		/// </summary>
		public static Dictionary<int , List<Tab_BattleSummonCfg>> GetBattleSummonCfg() 
		{
			if( g_BattleSummonCfg.Count == 0 )
			{
				InitTable_BattleSummonCfg();
			}
			
			return g_BattleSummonCfg;
		}
		
		/// <summary>
		/// Loads g_BattleTeam on first access; an empty table is reloaded on every call because
		/// emptiness is the load check.
		/// </summary>
		public static Dictionary<int , List<Tab_BattleTeam>> GetBattleTeam() 
		{
			if( g_BattleTeam.Count == 0 )
			{
				InitTable_BattleTeam();
			}
			
			return g_BattleTeam;
		}
		
		/// <summary>
		/// Returns the cached tutorial loading table, running InitTable_BattleTutorialLoading first
		/// only while the dictionary holds no entries.
		/// </summary>
		public static Dictionary<int , List<Tab_BattleTutorialLoading>> GetBattleTutorialLoading() 
		{
			if( g_BattleTutorialLoading.Count == 0 )
			{
				InitTable_BattleTutorialLoading();
			}
			
			return g_BattleTutorialLoading;
		}
		
		/// <summary>
		/// Every ID in g_BattleWave maps to a list, so one wave ID can hold several rows, kept in
		/// the order the list stores them.
		/// </summary>
		public static Dictionary<int , List<Tab_BattleWave>> GetBattleWave() 
		{
			if( g_BattleWave.Count == 0 )
			{
				InitTable_BattleWave();
			}
			
			return g_BattleWave;
		}
		
		/// <summary>
		/// Returns the shared g_BattleWaveTips instance after the load check.
		/// </summary>
		public static Dictionary<int , List<Tab_BattleWaveTips>> GetBattleWaveTips() 
		{
			if( g_BattleWaveTips.Count == 0 )
			{
				InitTable_BattleWaveTips();
			}
			
			return g_BattleWaveTips;
		}
		
		/// <summary>
		/// Loads and returns the whole g_BlessBag table; the GetBlessBagByID overloads read from
		/// the same dictionary.
		/// </summary>
		public static Dictionary<int , List<Tab_BlessBag>> GetBlessBag() 
		{
			if( g_BlessBag.Count == 0 )
			{
				InitTable_BlessBag();
			}
			
			return g_BlessBag;
		}
		
		/// <summary>
		/// Same lazy load as the other getters, applied to g_BlessBagActivity.
		/// </summary>
		public static Dictionary<int , List<Tab_BlessBagActivity>> GetBlessBagActivity() 
		{
			if( g_BlessBagActivity.Count == 0 )
			{
				InitTable_BlessBagActivity();
			}
			
			return g_BlessBagActivity;
		}
		
		/// <summary>
		/// Returns the award table cache, filling it first through InitTable_BlessBagAward when it
		/// is empty.
		/// </summary>
		public static Dictionary<int , List<Tab_BlessBagAward>> GetBlessBagAward() 
		{
			if( g_BlessBagAward.Count == 0 )
			{
				InitTable_BlessBagAward();
			}
			
			return g_BlessBagAward;
		}
		
		/// <summary>
		/// Loads g_BlessBagQuest on demand; callers receive the cache itself.
		/// </summary>
		public static Dictionary<int , List<Tab_BlessBagQuest>> GetBlessBagQuest() 
		{
			if( g_BlessBagQuest.Count == 0 )
			{
				InitTable_BlessBagQuest();
			}
			
			return g_BlessBagQuest;
		}
		
		/// <summary>
		/// Returns g_Bomb after making sure it has been loaded at least once with some rows.
		/// </summary>
		public static Dictionary<int , List<Tab_Bomb>> GetBomb() 
		{
			if( g_Bomb.Count == 0 )
			{
				InitTable_Bomb();
			}
			
			return g_Bomb;
		}
		
		/// <summary>
		/// Each key here maps to a list of spawn-position rows; the list is returned by reference
		/// inside the shared dictionary.
		/// </summary>
		public static Dictionary<int , List<Tab_BombPlayerBornPos>> GetBombPlayerBornPos() 
		{
			if( g_BombPlayerBornPos.Count == 0 )
			{
				InitTable_BombPlayerBornPos();
			}
			
			return g_BombPlayerBornPos;
		}
		
		/// <summary>
		/// Lazy accessor for g_BombSquare; an empty result after loading triggers another load on
		/// the next call.
		/// </summary>
		public static Dictionary<int , List<Tab_BombSquare>> GetBombSquare() 
		{
			if( g_BombSquare.Count == 0 )
			{
				InitTable_BombSquare();
			}
			
			return g_BombSquare;
		}
		
		/// <summary>
		/// Returns the cached bomb wave table, loading it on first use.
		/// </summary>
		public static Dictionary<int , List<Tab_BombWave>> GetBombWave() 
		{
			if( g_BombWave.Count == 0 )
			{
				InitTable_BombWave();
			}
			
			return g_BombWave;
		}
		
		/// <summary>
		/// Same pattern for g_BossPreview: check for emptiness, load if needed, return the shared
		/// dictionary.
		/// </summary>
		public static Dictionary<int , List<Tab_BossPreview>> GetBossPreview() 
		{
			if( g_BossPreview.Count == 0 )
			{
				InitTable_BossPreview();
			}
			
			return g_BossPreview;
		}
		
		/// <summary>
		/// Returns the g_BossShow cache after the load check.
		/// </summary>
		public static Dictionary<int , List<Tab_BossShow>> GetBossShow() 
		{
			if( g_BossShow.Count == 0 )
			{
				InitTable_BossShow();
			}
			
			return g_BossShow;
		}
		
		/// <summary>
		/// Loads and returns the camera configuration table; GetCameraCfgByID shares this cache.
		/// </summary>
		public static Dictionary<int , List<Tab_CameraCfg>> GetCameraCfg() 
		{
			if( g_CameraCfg.Count == 0 )
			{
				InitTable_CameraCfg();
			}
			
			return g_CameraCfg;
		}
		
		/// <summary>
		/// Lazy accessor for g_CameraCfgMap, returned as the live instance.
		/// </summary>
		public static Dictionary<int , List<Tab_CameraCfgMap>> GetCameraCfgMap() 
		{
			if( g_CameraCfgMap.Count == 0 )
			{
				InitTable_CameraCfgMap();
			}
			
			return g_CameraCfgMap;
		}
		
		/// <summary>
		/// Returns the g_CameraRock cache, loading it when it holds no entries.
		/// </summary>
		public static Dictionary<int , List<Tab_CameraRock>> GetCameraRock() 
		{
			if( g_CameraRock.Count == 0 )
			{
				InitTable_CameraRock();
			}
			
			return g_CameraRock;
		}
		
		/// <summary>
		/// Returns the whole card table; because the value is the shared dictionary, a caller that
		/// edits it changes what GetCardByID returns afterwards.
		/// </summary>
		public static Dictionary<int , List<Tab_Card>> GetCard() 
		{
			if( g_Card.Count == 0 )
			{
				InitTable_Card();
			}
			
			return g_Card;
		}
		
		/// <summary>
		/// Lazy accessor for the card awakening table.
		/// </summary>
		public static Dictionary<int , List<Tab_CardAwakening>> GetCardAwakening() 
		{
			if( g_CardAwakening.Count == 0 )
			{
				InitTable_CardAwakening();
			}
			
			return g_CardAwakening;
		}
		
		/// <summary>
		/// Returns g_CardAwakeningDesc after the emptiness check and load.
		/// </summary>
		public static Dictionary<int , List<Tab_CardAwakeningDesc>> GetCardAwakeningDesc() 
		{
			if( g_CardAwakeningDesc.Count == 0 )
			{
				InitTable_CardAwakeningDesc();
			}
			
			return g_CardAwakeningDesc;
		}
		
		/// <summary>
		/// Same lazy load pattern applied to g_CardAwakeningEx.
		/// </summary>
		public static Dictionary<int , List<Tab_CardAwakeningEx>> GetCardAwakeningEx() 
		{
			if( g_CardAwakeningEx.Count == 0 )
			{
				InitTable_CardAwakeningEx();
			}
			
			return g_CardAwakeningEx;
		}
		
		/// <summary>
		/// Returns the cached card awakening item table, loading it on first use.
		/// </summary>
		public static Dictionary<int , List<Tab_CardAwakeningItem>> GetCardAwakeningItem() 
		{
			if( g_CardAwakeningItem.Count == 0 )
			{
				InitTable_CardAwakeningItem();
			}
			
			return g_CardAwakeningItem;
		}
		
		/// <summary>
		/// Loads g_CardDesc on demand and returns the shared instance.
		/// </summary>
		public static Dictionary<int , List<Tab_CardDesc>> GetCardDesc() 
		{
			if( g_CardDesc.Count == 0 )
			{
				InitTable_CardDesc();
			}
			
			return g_CardDesc;
		}
		
		/// <summary>
		/// Lazy accessor for g_CardExtend.
		/// </summary>
		public static Dictionary<int , List<Tab_CardExtend>> GetCardExtend() 
		{
			if( g_CardExtend.Count == 0 )
			{
				InitTable_CardExtend();
			}
			
			return g_CardExtend;
		}
		
		/// <summary>
		/// Returns the growth experience table; every ID maps to a list of rows.
		/// </summary>
		public static Dictionary<int , List<Tab_CardGrowthExp>> GetCardGrowthExp() 
		{
			if( g_CardGrowthExp.Count == 0 )
			{
				InitTable_CardGrowthExp();
			}
			
			return g_CardGrowthExp;
		}
		
		/// <summary>
		/// Loads and returns g_CardGrowthSkill.
		/// </summary>
		public static Dictionary<int , List<Tab_CardGrowthSkill>> GetCardGrowthSkill() 
		{
			if( g_CardGrowthSkill.Count == 0 )
			{
				InitTable_CardGrowthSkill();
			}
			
			return g_CardGrowthSkill;
		}
		
		/// <summary>
		/// Returns g_CardGrowthStar, loading it while the dictionary is empty.
		/// </summary>
		public static Dictionary<int , List<Tab_CardGrowthStar>> GetCardGrowthStar() 
		{
			if( g_CardGrowthStar.Count == 0 )
			{
				InitTable_CardGrowthStar();
			}
			
			return g_CardGrowthStar;
		}
		#endregion

		#region Default Get Table By ID Functions
		/// <summary>
		/// Returns every row stored under nKey, or null when the key is absent; an unknown ID gives
		/// null, not an empty list, so callers must check before iterating.
		/// </summary>
		public static List<Tab_BattleHelpBuff> GetBattleHelpBuffByID( int nKey )
		{
			// The ByID lookups load the table themselves, so they can be called without first
			// calling GetBattleHelpBuff.
			if( g_BattleHelpBuff.Count == 0 )
			{
				InitTable_BattleHelpBuff();
			}
			
			// ContainsKey is tested before indexing because the Dictionary indexer throws
			// KeyNotFoundException for an absent key.
			if( g_BattleHelpBuff.ContainsKey( nKey ) )
			{
				// The list returned is the one held in the cache, so changes to it show up in
				// later lookups.
				return g_BattleHelpBuff[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// Picks one row by position within the key's list. Example: if key 7 holds three rows, (7,
		/// 0) returns the first, (7, 2) the last, and (7, 3) or (7, -1) return null.
		/// </summary>
		public static Tab_BattleHelpBuff GetBattleHelpBuffByID( int nKey, int nIndex )
		{
			if( g_BattleHelpBuff.Count == 0 )
			{
				InitTable_BattleHelpBuff();
			}
			
			// The && operator evaluates left to right and stops at the first false test, so the
			// list is only indexed once the key is known to exist and nIndex lies in 0..Count-1;
			// that order keeps the indexer from throwing.
			if( g_BattleHelpBuff.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BattleHelpBuff[nKey].Count)
			{
				return g_BattleHelpBuff[nKey][nIndex];
			}
			
			// Reached for a missing key and for any position outside the list, so null alone does
			// not tell the caller which case occurred.
			return null;
		}
		
		/// <summary>
		/// Returns the row list for a battle role ID, or null when the ID is not in the table.
		/// </summary>
		public static List<Tab_BattleRole> GetBattleRoleByID( int nKey )
		{
			if( g_BattleRole.Count == 0 )
			{
				InitTable_BattleRole();
			}
			
			if( g_BattleRole.ContainsKey( nKey ) )
			{
				return g_BattleRole[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// Example: with two rows under key 5, (5, 1) returns the second row and (5, 2) returns
		/// null.
		/// </summary>
		public static Tab_BattleRole GetBattleRoleByID( int nKey, int nIndex )
		{
			if( g_BattleRole.Count == 0 )
			{
				InitTable_BattleRole();
			}
			
			if( g_BattleRole.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BattleRole[nKey].Count)
			{
				return g_BattleRole[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Loads g_BattleScript if needed, then returns the rows for nKey or null.
		/// </summary>
		public static List<Tab_BattleScript> GetBattleScriptByID( int nKey )
		{
			if( g_BattleScript.Count == 0 )
			{
				InitTable_BattleScript();
			}
			
			if( g_BattleScript.ContainsKey( nKey ) )
			{
				return g_BattleScript[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// A negative nIndex fails the nIndex &gt;= 0 test and returns null instead of raising
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static Tab_BattleScript GetBattleScriptByID( int nKey, int nIndex )
		{
			if( g_BattleScript.Count == 0 )
			{
				InitTable_BattleScript();
			}
			
			if( g_BattleScript.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BattleScript[nKey].Count)
			{
				return g_BattleScript[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the summon configuration rows for one ID, or null for an unknown ID.
		/// </summary>
		public static List<Tab_BattleSummonCfg> GetBattleSummonCfgByID( int nKey )
		{
			if( g_BattleSummonCfg.Count == 0 )
			{
				InitTable_BattleSummonCfg();
			}
			
			if( g_BattleSummonCfg.ContainsKey( nKey ) )
			{
				return g_BattleSummonCfg[nKey];
			}
			
			return null;
		}
		
		public static Tab_BattleSummonCfg GetBattleSummonCfgByID( int nKey, int nIndex )
		{
			if( g_BattleSummonCfg.Count == 0 )
			{
				InitTable_BattleSummonCfg();
			}
			
			if( g_BattleSummonCfg.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BattleSummonCfg[nKey].Count)
			{
				return g_BattleSummonCfg[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the list of team rows stored under nKey; null means the key is absent.
		/// </summary>
		public static List<Tab_BattleTeam> GetBattleTeamByID( int nKey )
		{
			if( g_BattleTeam.Count == 0 )
			{
				InitTable_BattleTeam();
			}
			
			if( g_BattleTeam.ContainsKey( nKey ) )
			{
				return g_BattleTeam[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// Position lookup inside one team ID's rows, bounded by that list's Count.
		/// </summary>
		public static Tab_BattleTeam GetBattleTeamByID( int nKey, int nIndex )
		{
			if( g_BattleTeam.Count == 0 )
			{
				InitTable_BattleTeam();
			}
			
			if( g_BattleTeam.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BattleTeam[nKey].Count)
			{
				return g_BattleTeam[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns all tutorial loading rows for nKey, or null.
		/// </summary>
		public static List<Tab_BattleTutorialLoading> GetBattleTutorialLoadingByID( int nKey )
		{
			if( g_BattleTutorialLoading.Count == 0 )
			{
				InitTable_BattleTutorialLoading();
			}
			
			if( g_BattleTutorialLoading.ContainsKey( nKey ) )
			{
				return g_BattleTutorialLoading[nKey];
			}
			
			return null;
		}
		
		public static Tab_BattleTutorialLoading GetBattleTutorialLoadingByID( int nKey, int nIndex )
		{
			if( g_BattleTutorialLoading.Count == 0 )
			{
				InitTable_BattleTutorialLoading();
			}
			
			if( g_BattleTutorialLoading.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BattleTutorialLoading[nKey].Count)
			{
				return g_BattleTutorialLoading[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// The list for a wave ID keeps its rows in stored order, so index 0 is the first row
		/// stored under that ID.
		/// </summary>
		public static List<Tab_BattleWave> GetBattleWaveByID( int nKey )
		{
			if( g_BattleWave.Count == 0 )
			{
				InitTable_BattleWave();
			}
			
			if( g_BattleWave.ContainsKey( nKey ) )
			{
				return g_BattleWave[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// Example: a wave ID with one row answers only nIndex 0; any other index returns null.
		/// </summary>
		public static Tab_BattleWave GetBattleWaveByID( int nKey, int nIndex )
		{
			if( g_BattleWave.Count == 0 )
			{
				InitTable_BattleWave();
			}
			
			if( g_BattleWave.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BattleWave[nKey].Count)
			{
				return g_BattleWave[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the tip rows stored under nKey, or null.
		/// </summary>
		public static List<Tab_BattleWaveTips> GetBattleWaveTipsByID( int nKey )
		{
			if( g_BattleWaveTips.Count == 0 )
			{
				InitTable_BattleWaveTips();
			}
			
			if( g_BattleWaveTips.ContainsKey( nKey ) )
			{
				return g_BattleWaveTips[nKey];
			}
			
			return null;
		}
		
		public static Tab_BattleWaveTips GetBattleWaveTipsByID( int nKey, int nIndex )
		{
			if( g_BattleWaveTips.Count == 0 )
			{
				InitTable_BattleWaveTips();
			}
			
			if( g_BattleWaveTips.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BattleWaveTips[nKey].Count)
			{
				return g_BattleWaveTips[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Loads g_BlessBag on demand, then looks up nKey.
		/// </summary>
		public static List<Tab_BlessBag> GetBlessBagByID( int nKey )
		{
			if( g_BlessBag.Count == 0 )
			{
				InitTable_BlessBag();
			}
			
			if( g_BlessBag.ContainsKey( nKey ) )
			{
				return g_BlessBag[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns one bless bag row by ID and position, or null when either is out of range.
		/// </summary>
		public static Tab_BlessBag GetBlessBagByID( int nKey, int nIndex )
		{
			if( g_BlessBag.Count == 0 )
			{
				InitTable_BlessBag();
			}
			
			if( g_BlessBag.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BlessBag[nKey].Count)
			{
				return g_BlessBag[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the activity rows for nKey, or null.
		/// </summary>
		public static List<Tab_BlessBagActivity> GetBlessBagActivityByID( int nKey )
		{
			if( g_BlessBagActivity.Count == 0 )
			{
				InitTable_BlessBagActivity();
			}
			
			if( g_BlessBagActivity.ContainsKey( nKey ) )
			{
				return g_BlessBagActivity[nKey];
			}
			
			return null;
		}
		
		public static Tab_BlessBagActivity GetBlessBagActivityByID( int nKey, int nIndex )
		{
			if( g_BlessBagActivity.Count == 0 )
			{
				InitTable_BlessBagActivity();
			}
			
			if( g_BlessBagActivity.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BlessBagActivity[nKey].Count)
			{
				return g_BlessBagActivity[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the award rows for nKey; an empty table triggers a load before the lookup.
		/// </summary>
		public static List<Tab_BlessBagAward> GetBlessBagAwardByID( int nKey )
		{
			if( g_BlessBagAward.Count == 0 )
			{
				InitTable_BlessBagAward();
			}
			
			if( g_BlessBagAward.ContainsKey( nKey ) )
			{
				return g_BlessBagAward[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// Example: key 3 holding four award rows accepts nIndex 0 through 3; nIndex 4 returns
		/// null.
		/// </summary>
		public static Tab_BlessBagAward GetBlessBagAwardByID( int nKey, int nIndex )
		{
			if( g_BlessBagAward.Count == 0 )
			{
				InitTable_BlessBagAward();
			}
			
			if( g_BlessBagAward.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BlessBagAward[nKey].Count)
			{
				return g_BlessBagAward[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the quest rows for nKey, or null for an unknown ID.
		/// </summary>
		public static List<Tab_BlessBagQuest> GetBlessBagQuestByID( int nKey )
		{
			if( g_BlessBagQuest.Count == 0 )
			{
				InitTable_BlessBagQuest();
			}
			
			if( g_BlessBagQuest.ContainsKey( nKey ) )
			{
				return g_BlessBagQuest[nKey];
			}
			
			return null;
		}
		
		public static Tab_BlessBagQuest GetBlessBagQuestByID( int nKey, int nIndex )
		{
			if( g_BlessBagQuest.Count == 0 )
			{
				InitTable_BlessBagQuest();
			}
			
			if( g_BlessBagQuest.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BlessBagQuest[nKey].Count)
			{
				return g_BlessBagQuest[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the rows stored under a bomb ID, or null.
		/// </summary>
		public static List<Tab_Bomb> GetBombByID( int nKey )
		{
			if( g_Bomb.Count == 0 )
			{
				InitTable_Bomb();
			}
			
			if( g_Bomb.ContainsKey( nKey ) )
			{
				return g_Bomb[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// Single bomb row lookup with the same key and bounds checks as the other index overloads.
		/// </summary>
		public static Tab_Bomb GetBombByID( int nKey, int nIndex )
		{
			if( g_Bomb.Count == 0 )
			{
				InitTable_Bomb();
			}
			
			if( g_Bomb.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_Bomb[nKey].Count)
			{
				return g_Bomb[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns every spawn-position row for nKey, letting the caller walk them all.
		/// </summary>
		public static List<Tab_BombPlayerBornPos> GetBombPlayerBornPosByID( int nKey )
		{
			if( g_BombPlayerBornPos.Count == 0 )
			{
				InitTable_BombPlayerBornPos();
			}
			
			if( g_BombPlayerBornPos.ContainsKey( nKey ) )
			{
				return g_BombPlayerBornPos[nKey];
			}
			
			return null;
		}
		
		public static Tab_BombPlayerBornPos GetBombPlayerBornPosByID( int nKey, int nIndex )
		{
			if( g_BombPlayerBornPos.Count == 0 )
			{
				InitTable_BombPlayerBornPos();
			}
			
			if( g_BombPlayerBornPos.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BombPlayerBornPos[nKey].Count)
			{
				return g_BombPlayerBornPos[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the square rows for nKey, or null.
		/// </summary>
		public static List<Tab_BombSquare> GetBombSquareByID( int nKey )
		{
			if( g_BombSquare.Count == 0 )
			{
				InitTable_BombSquare();
			}
			
			if( g_BombSquare.ContainsKey( nKey ) )
			{
				return g_BombSquare[nKey];
			}
			
			return null;
		}
		
		public static Tab_BombSquare GetBombSquareByID( int nKey, int nIndex )
		{
			if( g_BombSquare.Count == 0 )
			{
				InitTable_BombSquare();
			}
			
			if( g_BombSquare.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BombSquare[nKey].Count)
			{
				return g_BombSquare[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the bomb wave rows for one ID.
		/// </summary>
		public static List<Tab_BombWave> GetBombWaveByID( int nKey )
		{
			if( g_BombWave.Count == 0 )
			{
				InitTable_BombWave();
			}
			
			if( g_BombWave.ContainsKey( nKey ) )
			{
				return g_BombWave[nKey];
			}
			
			return null;
		}
		
		public static Tab_BombWave GetBombWaveByID( int nKey, int nIndex )
		{
			if( g_BombWave.Count == 0 )
			{
				InitTable_BombWave();
			}
			
			if( g_BombWave.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BombWave[nKey].Count)
			{
				return g_BombWave[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the preview rows for nKey, or null when the ID is absent.
		/// </summary>
		public static List<Tab_BossPreview> GetBossPreviewByID( int nKey )
		{
			if( g_BossPreview.Count == 0 )
			{
				InitTable_BossPreview();
			}
			
			if( g_BossPreview.ContainsKey( nKey ) )
			{
				return g_BossPreview[nKey];
			}
			
			return null;
		}
		
		public static Tab_BossPreview GetBossPreviewByID( int nKey, int nIndex )
		{
			if( g_BossPreview.Count == 0 )
			{
				InitTable_BossPreview();
			}
			
			if( g_BossPreview.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BossPreview[nKey].Count)
			{
				return g_BossPreview[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the show rows for nKey, loading g_BossShow first if it is empty.
		/// </summary>
		public static List<Tab_BossShow> GetBossShowByID( int nKey )
		{
			if( g_BossShow.Count == 0 )
			{
				InitTable_BossShow();
			}
			
			if( g_BossShow.ContainsKey( nKey ) )
			{
				return g_BossShow[nKey];
			}
			
			return null;
		}
		
		public static Tab_BossShow GetBossShowByID( int nKey, int nIndex )
		{
			if( g_BossShow.Count == 0 )
			{
				InitTable_BossShow();
			}
			
			if( g_BossShow.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_BossShow[nKey].Count)
			{
				return g_BossShow[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the camera configuration rows for nKey, or null.
		/// </summary>
		public static List<Tab_CameraCfg> GetCameraCfgByID( int nKey )
		{
			if( g_CameraCfg.Count == 0 )
			{
				InitTable_CameraCfg();
			}
			
			if( g_CameraCfg.ContainsKey( nKey ) )
			{
				return g_CameraCfg[nKey];
			}
			
			return null;
		}
		
		public static Tab_CameraCfg GetCameraCfgByID( int nKey, int nIndex )
		{
			if( g_CameraCfg.Count == 0 )
			{
				InitTable_CameraCfg();
			}
			
			if( g_CameraCfg.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CameraCfg[nKey].Count)
			{
				return g_CameraCfg[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the map camera rows for nKey; the list comes straight from the cache.
		/// </summary>
		public static List<Tab_CameraCfgMap> GetCameraCfgMapByID( int nKey )
		{
			if( g_CameraCfgMap.Count == 0 )
			{
				InitTable_CameraCfgMap();
			}
			
			if( g_CameraCfgMap.ContainsKey( nKey ) )
			{
				return g_CameraCfgMap[nKey];
			}
			
			return null;
		}
		
		public static Tab_CameraCfgMap GetCameraCfgMapByID( int nKey, int nIndex )
		{
			if( g_CameraCfgMap.Count == 0 )
			{
				InitTable_CameraCfgMap();
			}
			
			if( g_CameraCfgMap.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CameraCfgMap[nKey].Count)
			{
				return g_CameraCfgMap[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the camera rock rows for nKey, or null.
		/// </summary>
		public static List<Tab_CameraRock> GetCameraRockByID( int nKey )
		{
			if( g_CameraRock.Count == 0 )
			{
				InitTable_CameraRock();
			}
			
			if( g_CameraRock.ContainsKey( nKey ) )
			{
				return g_CameraRock[nKey];
			}
			
			return null;
		}
		
		public static Tab_CameraRock GetCameraRockByID( int nKey, int nIndex )
		{
			if( g_CameraRock.Count == 0 )
			{
				InitTable_CameraRock();
			}
			
			if( g_CameraRock.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CameraRock[nKey].Count)
			{
				return g_CameraRock[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns all card rows stored under nKey; a null result means the ID is not in g_Card.
		/// </summary>
		public static List<Tab_Card> GetCardByID( int nKey )
		{
			if( g_Card.Count == 0 )
			{
				InitTable_Card();
			}
			
			if( g_Card.ContainsKey( nKey ) )
			{
				return g_Card[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// Example: GetCardByID(id, 0) gives the first row for that card ID when it exists, and
		/// null for an unknown ID or an empty list, since 0 &lt; Count fails when Count is 0.
		/// </summary>
		public static Tab_Card GetCardByID( int nKey, int nIndex )
		{
			if( g_Card.Count == 0 )
			{
				InitTable_Card();
			}
			
			if( g_Card.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_Card[nKey].Count)
			{
				return g_Card[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the awakening rows for nKey, or null.
		/// </summary>
		public static List<Tab_CardAwakening> GetCardAwakeningByID( int nKey )
		{
			if( g_CardAwakening.Count == 0 )
			{
				InitTable_CardAwakening();
			}
			
			if( g_CardAwakening.ContainsKey( nKey ) )
			{
				return g_CardAwakening[nKey];
			}
			
			return null;
		}
		
		public static Tab_CardAwakening GetCardAwakeningByID( int nKey, int nIndex )
		{
			if( g_CardAwakening.Count == 0 )
			{
				InitTable_CardAwakening();
			}
			
			if( g_CardAwakening.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CardAwakening[nKey].Count)
			{
				return g_CardAwakening[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the awakening description rows for nKey.
		/// </summary>
		public static List<Tab_CardAwakeningDesc> GetCardAwakeningDescByID( int nKey )
		{
			if( g_CardAwakeningDesc.Count == 0 )
			{
				InitTable_CardAwakeningDesc();
			}
			
			if( g_CardAwakeningDesc.ContainsKey( nKey ) )
			{
				return g_CardAwakeningDesc[nKey];
			}
			
			return null;
		}
		
		public static Tab_CardAwakeningDesc GetCardAwakeningDescByID( int nKey, int nIndex )
		{
			if( g_CardAwakeningDesc.Count == 0 )
			{
				InitTable_CardAwakeningDesc();
			}
			
			if( g_CardAwakeningDesc.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CardAwakeningDesc[nKey].Count)
			{
				return g_CardAwakeningDesc[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the extra awakening rows for nKey, or null.
		/// </summary>
		public static List<Tab_CardAwakeningEx> GetCardAwakeningExByID( int nKey )
		{
			if( g_CardAwakeningEx.Count == 0 )
			{
				InitTable_CardAwakeningEx();
			}
			
			if( g_CardAwakeningEx.ContainsKey( nKey ) )
			{
				return g_CardAwakeningEx[nKey];
			}
			
			return null;
		}
		
		public static Tab_CardAwakeningEx GetCardAwakeningExByID( int nKey, int nIndex )
		{
			if( g_CardAwakeningEx.Count == 0 )
			{
				InitTable_CardAwakeningEx();
			}
			
			if( g_CardAwakeningEx.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CardAwakeningEx[nKey].Count)
			{
				return g_CardAwakeningEx[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the awakening item rows for nKey, loading the table on first use.
		/// </summary>
		public static List<Tab_CardAwakeningItem> GetCardAwakeningItemByID( int nKey )
		{
			if( g_CardAwakeningItem.Count == 0 )
			{
				InitTable_CardAwakeningItem();
			}
			
			if( g_CardAwakeningItem.ContainsKey( nKey ) )
			{
				return g_CardAwakeningItem[nKey];
			}
			
			return null;
		}
		
		public static Tab_CardAwakeningItem GetCardAwakeningItemByID( int nKey, int nIndex )
		{
			if( g_CardAwakeningItem.Count == 0 )
			{
				InitTable_CardAwakeningItem();
			}
			
			if( g_CardAwakeningItem.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CardAwakeningItem[nKey].Count)
			{
				return g_CardAwakeningItem[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the description rows stored under a card ID, or null.
		/// </summary>
		public static List<Tab_CardDesc> GetCardDescByID( int nKey )
		{
			if( g_CardDesc.Count == 0 )
			{
				InitTable_CardDesc();
			}
			
			if( g_CardDesc.ContainsKey( nKey ) )
			{
				return g_CardDesc[nKey];
			}
			
			return null;
		}
		
		public static Tab_CardDesc GetCardDescByID( int nKey, int nIndex )
		{
			if( g_CardDesc.Count == 0 )
			{
				InitTable_CardDesc();
			}
			
			if( g_CardDesc.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CardDesc[nKey].Count)
			{
				return g_CardDesc[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the extension rows for nKey.
		/// </summary>
		public static List<Tab_CardExtend> GetCardExtendByID( int nKey )
		{
			if( g_CardExtend.Count == 0 )
			{
				InitTable_CardExtend();
			}
			
			if( g_CardExtend.ContainsKey( nKey ) )
			{
				return g_CardExtend[nKey];
			}
			
			return null;
		}
		
		public static Tab_CardExtend GetCardExtendByID( int nKey, int nIndex )
		{
			if( g_CardExtend.Count == 0 )
			{
				InitTable_CardExtend();
			}
			
			if( g_CardExtend.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CardExtend[nKey].Count)
			{
				return g_CardExtend[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the growth experience rows for nKey, or null for an absent ID.
		/// </summary>
		public static List<Tab_CardGrowthExp> GetCardGrowthExpByID( int nKey )
		{
			if( g_CardGrowthExp.Count == 0 )
			{
				InitTable_CardGrowthExp();
			}
			
			if( g_CardGrowthExp.ContainsKey( nKey ) )
			{
				return g_CardGrowthExp[nKey];
			}
			
			return null;
		}
		
		public static Tab_CardGrowthExp GetCardGrowthExpByID( int nKey, int nIndex )
		{
			if( g_CardGrowthExp.Count == 0 )
			{
				InitTable_CardGrowthExp();
			}
			
			if( g_CardGrowthExp.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CardGrowthExp[nKey].Count)
			{
				return g_CardGrowthExp[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the growth skill rows for nKey.
		/// </summary>
		public static List<Tab_CardGrowthSkill> GetCardGrowthSkillByID( int nKey )
		{
			if( g_CardGrowthSkill.Count == 0 )
			{
				InitTable_CardGrowthSkill();
			}
			
			if( g_CardGrowthSkill.ContainsKey( nKey ) )
			{
				return g_CardGrowthSkill[nKey];
			}
			
			return null;
		}
		
		public static Tab_CardGrowthSkill GetCardGrowthSkillByID( int nKey, int nIndex )
		{
			if( g_CardGrowthSkill.Count == 0 )
			{
				InitTable_CardGrowthSkill();
			}
			
			if( g_CardGrowthSkill.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CardGrowthSkill[nKey].Count)
			{
				return g_CardGrowthSkill[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the growth star rows for nKey, or null.
		/// </summary>
		public static List<Tab_CardGrowthStar> GetCardGrowthStarByID( int nKey )
		{
			if( g_CardGrowthStar.Count == 0 )
			{
				InitTable_CardGrowthStar();
			}
			
			if( g_CardGrowthStar.ContainsKey( nKey ) )
			{
				return g_CardGrowthStar[nKey];
			}
			
			return null;
		}
		
		/// <summary>
		/// Positional lookup in the growth star rows; it returns null for an absent key or an index
		/// outside 0..Count-1.
		/// </summary>
		public static Tab_CardGrowthStar GetCardGrowthStarByID( int nKey, int nIndex )
		{
			if( g_CardGrowthStar.Count == 0 )
			{
				InitTable_CardGrowthStar();
			}
			
			if( g_CardGrowthStar.ContainsKey( nKey ) && nIndex >= 0 && nIndex < g_CardGrowthStar[nKey].Count)
			{
				return g_CardGrowthStar[nKey][nIndex];
			}
			
			return null;
		}
		
		/// <summary>
		/// Loads g_CardIntimacyAttr if it is empty, then returns the row list for nKey, or null
		/// when the key is absent.
		/// </summary>
		public static List<Tab_CardIntimacyAttr> GetCardIntimacyAttrByID( int nKey )
		{
			if( g_CardIntimacyAttr.Count == 0 )
			{
				InitTable_CardIntimacyAttr();
			}
			
			if( g_CardIntimacyAttr.ContainsKey( nKey ) )
			{
				return g_CardIntimacyAttr[nKey];
			}
			
			return null;
		}
		#endregion

	}

}
