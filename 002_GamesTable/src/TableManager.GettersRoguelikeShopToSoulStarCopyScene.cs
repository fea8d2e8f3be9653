/*
 * Gives static access to a run of configuration tables that are filled only when first used. Each
 * table is a shared static dictionary that maps an integer key to a list of row objects. Every
 * getter checks whether its dictionary is empty and, if so, calls the matching InitTable_ method
 * before reading it, so no separate load step has to run first. Most tables get three getters: the
 * whole dictionary, the row list for one key, and a single row by key and position; the first
 * table has only the whole-dictionary form. Lookups that miss return null instead of throwing, and
 * every dictionary or list handed out is the cached instance itself, not a copy.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    public partial class TableManager
    {
          /// <summary>
          /// Returns the whole g_RoguelikeShop dictionary after loading it on first use. A caller
          /// that needs one key indexes the result itself, where the Dictionary indexer throws
          /// KeyNotFoundException for an absent key, unlike the null returned by the ByID getters
          /// below.
          /// </summary>
          public static Dictionary<int, List<Tab_RoguelikeShop>> GetRoguelikeShop()
        {
            // An empty dictionary doubles as the not-yet-loaded flag. A Count of zero triggers
            // InitTable_RoguelikeShop, so a table that is still empty after loading makes every
            // later call load again. Reading Count also means the field must already hold a
            // dictionary, because none of these getters creates one.
            if (g_RoguelikeShop.Count == 0)
            {
                InitTable_RoguelikeShop();
            }
            return g_RoguelikeShop;
        }
          /// <summary>
          /// Returns every row stored under nKey, and the value is a list because several rows can
          /// share one key. The list is the cached one, so adding or removing entries through it
          /// changes what every later caller sees.
          /// </summary>
          public static List<Tab_RoleAttrEx> GetRoleAttrExByID(int nKey)
        {
            if (g_RoleAttrEx.Count == 0)
            {
                InitTable_RoleAttrEx();
            }
            // ContainsKey guards the indexer on the next line, which would throw for an absent
            // key. This way an unknown ID such as 999 simply yields null.
            if (g_RoleAttrEx.ContainsKey(nKey))
            {
                return g_RoleAttrEx[nKey];
            }
            // Null, not an empty list, signals a missing key, so callers must null-check before
            // they iterate the result or read its Count.
            return null;
        }
          /// <summary>
          /// Picks one row out of the list kept for nKey by its zero-based position. It returns
          /// null rather than throwing when the key is absent or the index is out of range.
          /// </summary>
          public static Tab_RoleAttrEx GetRoleAttrExByID(int nKey,int nIndex)
        {
            if (g_RoleAttrEx.Count == 0)
            {
                InitTable_RoleAttrEx();
            }
            // The && chain short-circuits. The key test runs first, so g_RoleAttrEx[nKey] is never
            // read for an absent key, and the two index tests keep nIndex within 0..Count-1. With
            // three rows under a key, indexes 0, 1 and 2 return rows, while -1 or 3 fall through
            // to null.
            if (g_RoleAttrEx.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoleAttrEx[nKey].Count)
            {
                return g_RoleAttrEx[nKey][nIndex];
            }
            // Null here covers both failures, a missing key and a bad index, so callers cannot
            // tell them apart from the result alone.
            return null;
        }
          /// <summary>
          /// Callers receive the cached g_RoleAttrEx dictionary itself. Any keys or lists they
          /// change stay changed for every later getter call on this table.
          /// </summary>
          public static Dictionary<int, List<Tab_RoleAttrEx>> GetRoleAttrEx()
        {
            if (g_RoleAttrEx.Count == 0)
            {
                InitTable_RoleAttrEx();
            }
            return g_RoleAttrEx;
        }
          /// <summary>
          /// For a key holding two rows in g_RoleAttrGrowUp the result has Count 2. For a key that
          /// was never loaded the result is null.
          /// </summary>
          public static List<Tab_RoleAttrGrowUp> GetRoleAttrGrowUpByID(int nKey)
        {
            if (g_RoleAttrGrowUp.Count == 0)
            {
                InitTable_RoleAttrGrowUp();
            }
            if (g_RoleAttrGrowUp.ContainsKey(nKey))
            {
                return g_RoleAttrGrowUp[nKey];
            }
            return null;
        }
          /// <summary>
          /// Because the load happens inside this call, asking for a single row before anything
          /// else has touched g_RoleAttrGrowUp still works. The bounds check then decides between a
          /// row and null.
          /// </summary>
          public static Tab_RoleAttrGrowUp GetRoleAttrGrowUpByID(int nKey,int nIndex)
        {
            if (g_RoleAttrGrowUp.Count == 0)
            {
                InitTable_RoleAttrGrowUp();
            }
            // Suppose g_RoleAttrGrowUp[5] holds one row. Then (5, 0) returns it, and (5, 1) fails
            // nIndex < Count because 1 < 1 is false. If key 6 is absent, (6, 0) stops at
            // ContainsKey.
            if (g_RoleAttrGrowUp.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoleAttrGrowUp[nKey].Count)
            {
                return g_RoleAttrGrowUp[nKey][nIndex];
            }
            return null;
        }
          /// <summary>
          /// Returns the shared dictionary. If a caller clears it, the cache is emptied, and the
          /// next getter on this table calls InitTable_RoleAttrGrowUp again because the Count test
          /// sees zero.
          /// </summary>
          public static Dictionary<int, List<Tab_RoleAttrGrowUp>> GetRoleAttrGrowUp()
        {
            if (g_RoleAttrGrowUp.Count == 0)
            {
                InitTable_RoleAttrGrowUp();
            }
            return g_RoleAttrGrowUp;
        }
          /// <summary>
          /// The result is the stored list. Sorting it in place therefore reorders the rows seen by
          /// GetRoleAttrGrowUpHeroByID(nKey, nIndex), since that overload indexes the same list.
          /// </summary>
          public static List<Tab_RoleAttrGrowUpHero> GetRoleAttrGrowUpHeroByID(int nKey)
        {
            if (g_RoleAttrGrowUpHero.Count == 0)
            {
                InitTable_RoleAttrGrowUpHero();
            }
            if (g_RoleAttrGrowUpHero.ContainsKey(nKey))
            {
                return g_RoleAttrGrowUpHero[nKey];
            }
            return null;
        }
          /// <summary>
          /// nIndex counts positions within one key's list, not across the whole table. Index 0 is
          /// the first row stored under nKey, wherever that row sits among all rows.
          /// </summary>
          public static Tab_RoleAttrGrowUpHero GetRoleAttrGrowUpHeroByID(int nKey,int nIndex)
        {
            if (g_RoleAttrGrowUpHero.Count == 0)
            {
                InitTable_RoleAttrGrowUpHero();
            }
            if (g_RoleAttrGrowUpHero.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoleAttrGrowUpHero[nKey].Count)
            {
                return g_RoleAttrGrowUpHero[nKey][nIndex];
            }
            return null;
        }
          /// <summary>
          /// Gives whole-table access to g_RoleAttrGrowUpHero, loaded on demand by the same Count
          /// check as the two keyed overloads above. Any of the three can be the first call.
          /// </summary>
          public static Dictionary<int, List<Tab_RoleAttrGrowUpHero>> GetRoleAttrGrowUpHero()
        {
            if (g_RoleAttrGrowUpHero.Count == 0)
            {
                InitTable_RoleAttrGrowUpHero();
            }
            return g_RoleAttrGrowUpHero;
        }
          /// <summary>
          /// Returns null for a key with no entry. This method never builds an empty list, so a
          /// caller that needs a default must supply its own.
          /// </summary>
          public static List<Tab_RoleBaseAttr> GetRoleBaseAttrByID(int nKey)
        {
            if (g_RoleBaseAttr.Count == 0)
            {
                InitTable_RoleBaseAttr();
            }
            if (g_RoleBaseAttr.ContainsKey(nKey))
            {
                return g_RoleBaseAttr[nKey];
            }
            return null;
        }
          /// <summary>
          /// nIndex &gt;= 0 rejects negative positions before the List indexer runs, which would
          /// otherwise throw ArgumentOutOfRangeException.
          /// </summary>
          public static Tab_RoleBaseAttr GetRoleBaseAttrByID(int nKey,int nIndex)
        {
            if (g_RoleBaseAttr.Count == 0)
            {
                InitTable_RoleBaseAttr();
            }
            if (g_RoleBaseAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoleBaseAttr[nKey].Count)
            {
                return g_RoleBaseAttr[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_RoleBaseAttr>> GetRoleBaseAttr()
        {
            if (g_RoleBaseAttr.Count == 0)
            {
                InitTable_RoleBaseAttr();
            }
            return g_RoleBaseAttr;
        }
          /// <summary>
          /// The key is used exactly as given. Negative or zero keys are looked up like any other
          /// and return null when absent.
          /// </summary>
          public static List<Tab_RoleTouchClient> GetRoleTouchClientByID(int nKey)
        {
            if (g_RoleTouchClient.Count == 0)
            {
                InitTable_RoleTouchClient();
            }
            if (g_RoleTouchClient.ContainsKey(nKey))
            {
                return g_RoleTouchClient[nKey];
            }
            return null;
        }
          /// <summary>
          /// Both failure paths end at the single return null after the if. A valid key with an
          /// empty list also yields null for every index, because 0 &lt; 0 fails.
          /// </summary>
          public static Tab_RoleTouchClient GetRoleTouchClientByID(int nKey,int nIndex)
        {
            if (g_RoleTouchClient.Count == 0)
            {
                InitTable_RoleTouchClient();
            }
            if (g_RoleTouchClient.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoleTouchClient[nKey].Count)
            {
                return g_RoleTouchClient[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_RoleTouchClient>> GetRoleTouchClient()
        {
            if (g_RoleTouchClient.Count == 0)
            {
                InitTable_RoleTouchClient();
            }
            return g_RoleTouchClient;
        }
          /// <summary>
          /// The first lookup runs InitTable_RoleTouchInfo. Later ones do only two dictionary
          /// lookups: ContainsKey, then the indexer.
          /// </summary>
          public static List<Tab_RoleTouchInfo> GetRoleTouchInfoByID(int nKey)
        {
            if (g_RoleTouchInfo.Count == 0)
            {
                InitTable_RoleTouchInfo();
            }
            if (g_RoleTouchInfo.ContainsKey(nKey))
            {
                return g_RoleTouchInfo[nKey];
            }
            return null;
        }
          public static Tab_RoleTouchInfo GetRoleTouchInfoByID(int nKey,int nIndex)
        {
            if (g_RoleTouchInfo.Count == 0)
            {
                InitTable_RoleTouchInfo();
            }
            // Extreme values such as int.MinValue or int.MaxValue for nIndex fail one of the two
            // range tests and return null.
            if (g_RoleTouchInfo.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoleTouchInfo[nKey].Count)
            {
                return g_RoleTouchInfo[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_RoleTouchInfo>> GetRoleTouchInfo()
        {
            if (g_RoleTouchInfo.Count == 0)
            {
                InitTable_RoleTouchInfo();
            }
            return g_RoleTouchInfo;
        }
          /// <summary>
          /// Returns the row list stored under nKey in g_RoleWalkData. The index overload below
          /// reads positions from this same list object.
          /// </summary>
          public static List<Tab_RoleWalkData> GetRoleWalkDataByID(int nKey)
        {
            if (g_RoleWalkData.Count == 0)
            {
                InitTable_RoleWalkData();
            }
            if (g_RoleWalkData.ContainsKey(nKey))
            {
                return g_RoleWalkData[nKey];
            }
            return null;
        }
          public static Tab_RoleWalkData GetRoleWalkDataByID(int nKey,int nIndex)
        {
            if (g_RoleWalkData.Count == 0)
            {
                InitTable_RoleWalkData();
            }
            if (g_RoleWalkData.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoleWalkData[nKey].Count)
            {
                return g_RoleWalkData[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_RoleWalkData>> GetRoleWalkData()
        {
            if (g_RoleWalkData.Count == 0)
            {
                InitTable_RoleWalkData();
            }
            return g_RoleWalkData;
        }
          /// <summary>
          /// Returns null for any key not present in g_RollNoticeWhiteList, so a null check on this
          /// result works as a membership test.
          /// </summary>
          public static List<Tab_RollNoticeWhiteList> GetRollNoticeWhiteListByID(int nKey)
        {
            if (g_RollNoticeWhiteList.Count == 0)
            {
                InitTable_RollNoticeWhiteList();
            }
            if (g_RollNoticeWhiteList.ContainsKey(nKey))
            {
                return g_RollNoticeWhiteList[nKey];
            }
            return null;
        }
          /// <summary>
          /// GetRollNoticeWhiteListByID(k, 0) gives the first row under k whenever k has at least
          /// one row, and null otherwise.
          /// </summary>
          public static Tab_RollNoticeWhiteList GetRollNoticeWhiteListByID(int nKey,int nIndex)
        {
            if (g_RollNoticeWhiteList.Count == 0)
            {
                InitTable_RollNoticeWhiteList();
            }
            if (g_RollNoticeWhiteList.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RollNoticeWhiteList[nKey].Count)
            {
                return g_RollNoticeWhiteList[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_RollNoticeWhiteList>> GetRollNoticeWhiteList()
        {
            if (g_RollNoticeWhiteList.Count == 0)
            {
                InitTable_RollNoticeWhiteList();
            }
            return g_RollNoticeWhiteList;
        }
          /// <summary>
          /// Keyed access to g_SceneClass. If the table is still empty, this call fills the shared
          /// cache as a side effect before it reads.
          /// </summary>
          public static List<Tab_SceneClass> GetSceneClassByID(int nKey)
        {
            if (g_SceneClass.Count == 0)
            {
                InitTable_SceneClass();
            }
            if (g_SceneClass.ContainsKey(nKey))
            {
                return g_SceneClass[nKey];
            }
            return null;
        }
          /// <summary>
          /// Equivalent to calling GetSceneClassByID(nKey) and indexing the result. The difference
          /// is that a missing key or an out-of-range nIndex gives null here, instead of a
          /// NullReferenceException or ArgumentOutOfRangeException in the caller.
          /// </summary>
          public static Tab_SceneClass GetSceneClassByID(int nKey,int nIndex)
        {
            if (g_SceneClass.Count == 0)
            {
                InitTable_SceneClass();
            }
            if (g_SceneClass.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SceneClass[nKey].Count)
            {
                return g_SceneClass[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SceneClass>> GetSceneClass()
        {
            if (g_SceneClass.Count == 0)
            {
                InitTable_SceneClass();
            }
            return g_SceneClass;
        }
          /// <summary>
          /// Returns every row under nKey from g_SceneClassRandomEntry in one list. This method
          /// only fetches them and does no selection among them.
          /// </summary>
          public static List<Tab_SceneClassRandomEntry> GetSceneClassRandomEntryByID(int nKey)
        {
            if (g_SceneClassRandomEntry.Count == 0)
            {
                InitTable_SceneClassRandomEntry();
            }
            if (g_SceneClassRandomEntry.ContainsKey(nKey))
            {
                return g_SceneClassRandomEntry[nKey];
            }
            return null;
        }
          public static Tab_SceneClassRandomEntry GetSceneClassRandomEntryByID(int nKey,int nIndex)
        {
            if (g_SceneClassRandomEntry.Count == 0)
            {
                InitTable_SceneClassRandomEntry();
            }
            if (g_SceneClassRandomEntry.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SceneClassRandomEntry[nKey].Count)
            {
                return g_SceneClassRandomEntry[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SceneClassRandomEntry>> GetSceneClassRandomEntry()
        {
            if (g_SceneClassRandomEntry.Count == 0)
            {
                InitTable_SceneClassRandomEntry();
            }
            return g_SceneClassRandomEntry;
        }
          /// <summary>
          /// Several rows can sit under one key of g_SceneNpc. This getter returns all of them,
          /// while the overload below returns one by position.
          /// </summary>
          public static List<Tab_SceneNpc> GetSceneNpcByID(int nKey)
        {
            if (g_SceneNpc.Count == 0)
            {
                InitTable_SceneNpc();
            }
            if (g_SceneNpc.ContainsKey(nKey))
            {
                return g_SceneNpc[nKey];
            }
            return null;
        }
          public static Tab_SceneNpc GetSceneNpcByID(int nKey,int nIndex)
        {
            if (g_SceneNpc.Count == 0)
            {
                InitTable_SceneNpc();
            }
            if (g_SceneNpc.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SceneNpc[nKey].Count)
            {
                return g_SceneNpc[nKey][nIndex];
            }
            return null;
        }
          /// <summary>
          /// Whole-dictionary form for g_SceneNpc. Enumerating its Keys or Values reaches every
          /// group, whereas the keyed getters only reach keys the caller already knows.
          /// </summary>
          public static Dictionary<int, List<Tab_SceneNpc>> GetSceneNpc()
        {
            if (g_SceneNpc.Count == 0)
            {
                InitTable_SceneNpc();
            }
            return g_SceneNpc;
        }
          /// <summary>
          /// The Count check and the InitTable_SceneNpcCreateRule call must come before
          /// ContainsKey. Otherwise the first lookup would search a dictionary that is still empty
          /// and return null.
          /// </summary>
          public static List<Tab_SceneNpcCreateRule> GetSceneNpcCreateRuleByID(int nKey)
        {
            if (g_SceneNpcCreateRule.Count == 0)
            {
                InitTable_SceneNpcCreateRule();
            }
            if (g_SceneNpcCreateRule.ContainsKey(nKey))
            {
                return g_SceneNpcCreateRule[nKey];
            }
            return null;
        }
          public static Tab_SceneNpcCreateRule GetSceneNpcCreateRuleByID(int nKey,int nIndex)
        {
            if (g_SceneNpcCreateRule.Count == 0)
            {
                InitTable_SceneNpcCreateRule();
            }
            if (g_SceneNpcCreateRule.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SceneNpcCreateRule[nKey].Count)
            {
                return g_SceneNpcCreateRule[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SceneNpcCreateRule>> GetSceneNpcCreateRule()
        {
            if (g_SceneNpcCreateRule.Count == 0)
            {
                InitTable_SceneNpcCreateRule();
            }
            return g_SceneNpcCreateRule;
        }
          /// <summary>
          /// Returns the whole group under nKey in g_SceneNpcReplace. Looping the index overload
          /// from 0 until it returns null yields the same rows one at a time, at two dictionary
          /// lookups per step.
          /// </summary>
          public static List<Tab_SceneNpcReplace> GetSceneNpcReplaceByID(int nKey)
        {
            if (g_SceneNpcReplace.Count == 0)
            {
                InitTable_SceneNpcReplace();
            }
            if (g_SceneNpcReplace.ContainsKey(nKey))
            {
                return g_SceneNpcReplace[nKey];
            }
            return null;
        }
          public static Tab_SceneNpcReplace GetSceneNpcReplaceByID(int nKey,int nIndex)
        {
            if (g_SceneNpcReplace.Count == 0)
            {
                InitTable_SceneNpcReplace();
            }
            if (g_SceneNpcReplace.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SceneNpcReplace[nKey].Count)
            {
                return g_SceneNpcReplace[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SceneNpcReplace>> GetSceneNpcReplace()
        {
            if (g_SceneNpcReplace.Count == 0)
            {
                InitTable_SceneNpcReplace();
            }
            return g_SceneNpcReplace;
        }
          /// <summary>
          /// Two calls with the same key return the same list object from g_ScreenShoot, since both
          /// read the same dictionary entry while it is unchanged.
          /// </summary>
          public static List<Tab_ScreenShoot> GetScreenShootByID(int nKey)
        {
            if (g_ScreenShoot.Count == 0)
            {
                InitTable_ScreenShoot();
            }
            if (g_ScreenShoot.ContainsKey(nKey))
            {
                return g_ScreenShoot[nKey];
            }
            return null;
        }
          /// <summary>
          /// Suppose g_ScreenShoot holds keys 1 and 2 with two rows each. Then (2, 1) returns the
          /// second row under key 2, while (1, 2) returns null because 2 &lt; 2 is false.
          /// </summary>
          public static Tab_ScreenShoot GetScreenShootByID(int nKey,int nIndex)
        {
            if (g_ScreenShoot.Count == 0)
            {
                InitTable_ScreenShoot();
            }
            if (g_ScreenShoot.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ScreenShoot[nKey].Count)
            {
                return g_ScreenShoot[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_ScreenShoot>> GetScreenShoot()
        {
            if (g_ScreenShoot.Count == 0)
            {
                InitTable_ScreenShoot();
            }
            return g_ScreenShoot;
        }
          /// <summary>
          /// Whichever of the three getters for g_SecretShopItemLimit runs first triggers the load;
          /// the other two then find the dictionary filled.
          /// </summary>
          public static List<Tab_SecretShopItemLimit> GetSecretShopItemLimitByID(int nKey)
        {
            if (g_SecretShopItemLimit.Count == 0)
            {
                InitTable_SecretShopItemLimit();
            }
            if (g_SecretShopItemLimit.ContainsKey(nKey))
            {
                return g_SecretShopItemLimit[nKey];
            }
            return null;
        }
          public static Tab_SecretShopItemLimit GetSecretShopItemLimitByID(int nKey,int nIndex)
        {
            if (g_SecretShopItemLimit.Count == 0)
            {
                InitTable_SecretShopItemLimit();
            }
            if (g_SecretShopItemLimit.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SecretShopItemLimit[nKey].Count)
            {
                return g_SecretShopItemLimit[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SecretShopItemLimit>> GetSecretShopItemLimit()
        {
            if (g_SecretShopItemLimit.Count == 0)
            {
                InitTable_SecretShopItemLimit();
            }
            return g_SecretShopItemLimit;
        }
          /// <summary>
          /// g_Secretshop and g_SecretShopItemLimit are separate dictionaries, each with its own
          /// Count check and InitTable_ method. Loading one does not load the other.
          /// </summary>
          public static List<Tab_Secretshop> GetSecretshopByID(int nKey)
        {
            if (g_Secretshop.Count == 0)
            {
                InitTable_Secretshop();
            }
            if (g_Secretshop.ContainsKey(nKey))
            {
                return g_Secretshop[nKey];
            }
            return null;
        }
          public static Tab_Secretshop GetSecretshopByID(int nKey,int nIndex)
        {
            if (g_Secretshop.Count == 0)
            {
                InitTable_Secretshop();
            }
            if (g_Secretshop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Secretshop[nKey].Count)
            {
                return g_Secretshop[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_Secretshop>> GetSecretshop()
        {
            if (g_Secretshop.Count == 0)
            {
                InitTable_Secretshop();
            }
            return g_Secretshop;
        }
          /// <summary>
          /// Any int is accepted as a key into g_ServerSortEnd. The only failure this getter
          /// reports is an absent key, and it reports it as null.
          /// </summary>
          public static List<Tab_ServerSortEnd> GetServerSortEndByID(int nKey)
        {
            if (g_ServerSortEnd.Count == 0)
            {
                InitTable_ServerSortEnd();
            }
            if (g_ServerSortEnd.ContainsKey(nKey))
            {
                return g_ServerSortEnd[nKey];
            }
            return null;
        }
          public static Tab_ServerSortEnd GetServerSortEndByID(int nKey,int nIndex)
        {
            if (g_ServerSortEnd.Count == 0)
            {
                InitTable_ServerSortEnd();
            }
            if (g_ServerSortEnd.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ServerSortEnd[nKey].Count)
            {
                return g_ServerSortEnd[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_ServerSortEnd>> GetServerSortEnd()
        {
            if (g_ServerSortEnd.Count == 0)
            {
                InitTable_ServerSortEnd();
            }
            return g_ServerSortEnd;
        }
          /// <summary>
          /// The returned g_ShareNote list is live. Entries added to it later appear in results
          /// from both ByID overloads for that key.
          /// </summary>
          public static List<Tab_ShareNote> GetShareNoteByID(int nKey)
        {
            if (g_ShareNote.Count == 0)
            {
                InitTable_ShareNote();
            }
            if (g_ShareNote.ContainsKey(nKey))
            {
                return g_ShareNote[nKey];
            }
            return null;
        }
          public static Tab_ShareNote GetShareNoteByID(int nKey,int nIndex)
        {
            if (g_ShareNote.Count == 0)
            {
                InitTable_ShareNote();
            }
            if (g_ShareNote.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ShareNote[nKey].Count)
            {
                return g_ShareNote[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_ShareNote>> GetShareNote()
        {
            if (g_ShareNote.Count == 0)
            {
                InitTable_ShareNote();
            }
            return g_ShareNote;
        }
          /// <summary>
          /// There is no out parameter as in TryGetValue, so the null result is the only signal
          /// that nKey is missing from g_ShareSetting.
          /// </summary>
          public static List<Tab_ShareSetting> GetShareSettingByID(int nKey)
        {
            if (g_ShareSetting.Count == 0)
            {
                InitTable_ShareSetting();
            }
            if (g_ShareSetting.ContainsKey(nKey))
            {
                return g_ShareSetting[nKey];
            }
            return null;
        }
          public static Tab_ShareSetting GetShareSettingByID(int nKey,int nIndex)
        {
            if (g_ShareSetting.Count == 0)
            {
                InitTable_ShareSetting();
            }
            if (g_ShareSetting.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ShareSetting[nKey].Count)
            {
                return g_ShareSetting[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_ShareSetting>> GetShareSetting()
        {
            if (g_ShareSetting.Count == 0)
            {
                InitTable_ShareSetting();
            }
            return g_ShareSetting;
        }
          /// <summary>
          /// A hit in g_SkillAI costs two key lookups, ContainsKey and then the indexer, both
          /// against the same loaded dictionary.
          /// </summary>
          public static List<Tab_SkillAI> GetSkillAIByID(int nKey)
        {
            if (g_SkillAI.Count == 0)
            {
                InitTable_SkillAI();
            }
            if (g_SkillAI.ContainsKey(nKey))
            {
                return g_SkillAI[nKey];
            }
            return null;
        }
          public static Tab_SkillAI GetSkillAIByID(int nKey,int nIndex)
        {
            if (g_SkillAI.Count == 0)
            {
                InitTable_SkillAI();
            }
            if (g_SkillAI.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SkillAI[nKey].Count)
            {
                return g_SkillAI[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SkillAI>> GetSkillAI()
        {
            if (g_SkillAI.Count == 0)
            {
                InitTable_SkillAI();
            }
            return g_SkillAI;
        }
          /// <summary>
          /// An empty g_SkillBase is treated as unloaded and goes to InitTable_SkillBase before the
          /// key is checked.
          /// </summary>
          public static List<Tab_SkillBase> GetSkillBaseByID(int nKey)
        {
            if (g_SkillBase.Count == 0)
            {
                InitTable_SkillBase();
            }
            if (g_SkillBase.ContainsKey(nKey))
            {
                return g_SkillBase[nKey];
            }
            return null;
        }
          /// <summary>
          /// For a key that holds a single row, only nIndex 0 returns a row and every other index
          /// returns null.
          /// </summary>
          public static Tab_SkillBase GetSkillBaseByID(int nKey,int nIndex)
        {
            if (g_SkillBase.Count == 0)
            {
                InitTable_SkillBase();
            }
            if (g_SkillBase.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SkillBase[nKey].Count)
            {
                return g_SkillBase[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SkillBase>> GetSkillBase()
        {
            if (g_SkillBase.Count == 0)
            {
                InitTable_SkillBase();
            }
            return g_SkillBase;
        }
          /// <summary>
          /// Returns the list under nKey in g_SkillCameraTrace. The index overload below reads
          /// positions from this same list, so the position of a row depends on this list's order.
          /// </summary>
          public static List<Tab_SkillCameraTrace> GetSkillCameraTraceByID(int nKey)
        {
            if (g_SkillCameraTrace.Count == 0)
            {
                InitTable_SkillCameraTrace();
            }
            if (g_SkillCameraTrace.ContainsKey(nKey))
            {
                return g_SkillCameraTrace[nKey];
            }
            return null;
        }
          public static Tab_SkillCameraTrace GetSkillCameraTraceByID(int nKey,int nIndex)
        {
            if (g_SkillCameraTrace.Count == 0)
            {
                InitTable_SkillCameraTrace();
            }
            if (g_SkillCameraTrace.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SkillCameraTrace[nKey].Count)
            {
                return g_SkillCameraTrace[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SkillCameraTrace>> GetSkillCameraTrace()
        {
            if (g_SkillCameraTrace.Count == 0)
            {
                InitTable_SkillCameraTrace();
            }
            return g_SkillCameraTrace;
        }
          /// <summary>
          /// Returns null when g_SkillDesc lacks nKey. This includes the case where loading left
          /// the dictionary empty.
          /// </summary>
          public static List<Tab_SkillDesc> GetSkillDescByID(int nKey)
        {
            if (g_SkillDesc.Count == 0)
            {
                InitTable_SkillDesc();
            }
            if (g_SkillDesc.ContainsKey(nKey))
            {
                return g_SkillDesc[nKey];
            }
            return null;
        }
          /// <summary>
          /// Works without calling GetSkillDescByID(nKey) first, because each overload does its own
          /// load check.
          /// </summary>
          public static Tab_SkillDesc GetSkillDescByID(int nKey,int nIndex)
        {
            if (g_SkillDesc.Count == 0)
            {
                InitTable_SkillDesc();
            }
            if (g_SkillDesc.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SkillDesc[nKey].Count)
            {
                return g_SkillDesc[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SkillDesc>> GetSkillDesc()
        {
            if (g_SkillDesc.Count == 0)
            {
                InitTable_SkillDesc();
            }
            return g_SkillDesc;
        }
          /// <summary>
          /// One key in g_SkillEffect may carry several rows. This getter returns them together as
          /// the cached list, without copying.
          /// </summary>
          public static List<Tab_SkillEffect> GetSkillEffectByID(int nKey)
        {
            if (g_SkillEffect.Count == 0)
            {
                InitTable_SkillEffect();
            }
            if (g_SkillEffect.ContainsKey(nKey))
            {
                return g_SkillEffect[nKey];
            }
            return null;
        }
          /// <summary>
          /// Both tests on nIndex must hold. With Count 4, indexes 0 through 3 are accepted and 4
          /// is refused.
          /// </summary>
          public static Tab_SkillEffect GetSkillEffectByID(int nKey,int nIndex)
        {
            if (g_SkillEffect.Count == 0)
            {
                InitTable_SkillEffect();
            }
            if (g_SkillEffect.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SkillEffect[nKey].Count)
            {
                return g_SkillEffect[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SkillEffect>> GetSkillEffect()
        {
            if (g_SkillEffect.Count == 0)
            {
                InitTable_SkillEffect();
            }
            return g_SkillEffect;
        }
          /// <summary>
          /// Key lookup into g_SkillEx. It loads on first use and returns null for a key that is
          /// not present.
          /// </summary>
          public static List<Tab_SkillEx> GetSkillExByID(int nKey)
        {
            if (g_SkillEx.Count == 0)
            {
                InitTable_SkillEx();
            }
            if (g_SkillEx.ContainsKey(nKey))
            {
                return g_SkillEx[nKey];
            }
            return null;
        }
          public static Tab_SkillEx GetSkillExByID(int nKey,int nIndex)
        {
            if (g_SkillEx.Count == 0)
            {
                InitTable_SkillEx();
            }
            if (g_SkillEx.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SkillEx[nKey].Count)
            {
                return g_SkillEx[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SkillEx>> GetSkillEx()
        {
            if (g_SkillEx.Count == 0)
            {
                InitTable_SkillEx();
            }
            return g_SkillEx;
        }
          /// <summary>
          /// Returns the rows under nKey in g_SkillHit, or null when the key is absent. Callers
          /// walking the rows must handle the null before looping.
          /// </summary>
          public static List<Tab_SkillHit> GetSkillHitByID(int nKey)
        {
            if (g_SkillHit.Count == 0)
            {
                InitTable_SkillHit();
            }
            if (g_SkillHit.ContainsKey(nKey))
            {
                return g_SkillHit[nKey];
            }
            return null;
        }
          public static Tab_SkillHit GetSkillHitByID(int nKey,int nIndex)
        {
            if (g_SkillHit.Count == 0)
            {
                InitTable_SkillHit();
            }
            if (g_SkillHit.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SkillHit[nKey].Count)
            {
                return g_SkillHit[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SkillHit>> GetSkillHit()
        {
            if (g_SkillHit.Count == 0)
            {
                InitTable_SkillHit();
            }
            return g_SkillHit;
        }
          /// <summary>
          /// Returns every row under nKey in g_SkillLevels. In the overload with nIndex, index 2
          /// means the third row of this key's list.
          /// </summary>
          public static List<Tab_SkillLevels> GetSkillLevelsByID(int nKey)
        {
            if (g_SkillLevels.Count == 0)
            {
                InitTable_SkillLevels();
            }
            if (g_SkillLevels.ContainsKey(nKey))
            {
                return g_SkillLevels[nKey];
            }
            return null;
        }
          public static Tab_SkillLevels GetSkillLevelsByID(int nKey,int nIndex)
        {
            if (g_SkillLevels.Count == 0)
            {
                InitTable_SkillLevels();
            }
            if (g_SkillLevels.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SkillLevels[nKey].Count)
            {
                return g_SkillLevels[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SkillLevels>> GetSkillLevels()
        {
            if (g_SkillLevels.Count == 0)
            {
                InitTable_SkillLevels();
            }
            return g_SkillLevels;
        }
          /// <summary>
          /// Fetches the g_SkillParams rows for nKey. If the dictionary is empty,
          /// InitTable_SkillParams runs first, inside this call.
          /// </summary>
          public static List<Tab_SkillParams> GetSkillParamsByID(int nKey)
        {
            if (g_SkillParams.Count == 0)
            {
                InitTable_SkillParams();
            }
            if (g_SkillParams.ContainsKey(nKey))
            {
                return g_SkillParams[nKey];
            }
            return null;
        }
          public static Tab_SkillParams GetSkillParamsByID(int nKey,int nIndex)
        {
            if (g_SkillParams.Count == 0)
            {
                InitTable_SkillParams();
            }
            if (g_SkillParams.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SkillParams[nKey].Count)
            {
                return g_SkillParams[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SkillParams>> GetSkillParams()
        {
            if (g_SkillParams.Count == 0)
            {
                InitTable_SkillParams();
            }
            return g_SkillParams;
        }
          /// <summary>
          /// Returns the g_SmallMap list for nKey after the lazy load, or null when the key is
          /// absent.
          /// </summary>
          public static List<Tab_SmallMap> GetSmallMapByID(int nKey)
        {
            if (g_SmallMap.Count == 0)
            {
                InitTable_SmallMap();
            }
            if (g_SmallMap.ContainsKey(nKey))
            {
                return g_SmallMap[nKey];
            }
            return null;
        }
          public static Tab_SmallMap GetSmallMapByID(int nKey,int nIndex)
        {
            if (g_SmallMap.Count == 0)
            {
                InitTable_SmallMap();
            }
            if (g_SmallMap.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SmallMap[nKey].Count)
            {
                return g_SmallMap[nKey][nIndex];
            }
            return null;
        }
          public static Dictionary<int, List<Tab_SmallMap>> GetSmallMap()
        {
            if (g_SmallMap.Count == 0)
            {
                InitTable_SmallMap();
            }
            return g_SmallMap;
        }
          /// <summary>
          /// Key lookup for g_SoulStarCopyScene, with the same contract as every ByID getter above:
          /// lazy load, null on a missing key, and the shared list on a hit.
          /// </summary>
          public static List<Tab_SoulStarCopyScene> GetSoulStarCopySceneByID(int nKey)
        {
            if (g_SoulStarCopyScene.Count == 0)
            {
                InitTable_SoulStarCopyScene();
            }
            if (g_SoulStarCopyScene.ContainsKey(nKey))
            {
                return g_SoulStarCopyScene[nKey];
            }
            return null;
        }
          /// <summary>
          /// Together, the key test and the range test keep the dictionary and list indexers from
          /// throwing, so the caller gets either a row or null.
          /// </summary>
          public static Tab_SoulStarCopyScene GetSoulStarCopySceneByID(int nKey,int nIndex)
        {
            if (g_SoulStarCopyScene.Count == 0)
            {
                InitTable_SoulStarCopyScene();
            }
            if (g_SoulStarCopyScene.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_SoulStarCopyScene[nKey].Count)
            {
                return g_SoulStarCopyScene[nKey][nIndex];
            }
            return null;
        }
          /// <summary>
          /// Returns the cached g_SoulStarCopyScene dictionary, loading it first if it is empty.
          /// The caller gets the live instance and can iterate all of its keys.
          /// </summary>
          public static Dictionary<int, List<Tab_SoulStarCopyScene>> GetSoulStarCopyScene()
        {
            if (g_SoulStarCopyScene.Count == 0)
            {
                InitTable_SoulStarCopyScene();
            }
            return g_SoulStarCopyScene;
        }
    }
}
