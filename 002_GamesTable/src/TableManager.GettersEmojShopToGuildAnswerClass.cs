/*
 * Provides lazy-loading lookups for a block of static tables in TableManager, each stored as a
 * dictionary from an integer key to a list of typed rows. Every accessor first checks whether its
 * dictionary is empty and, if so, calls that table's InitTable_ method before reading, so callers
 * never trigger loading themselves. Each table from EmojiFrameRate through GuildAnswerClass has
 * three forms: all rows for one key, one row chosen by key and list position, and the whole
 * dictionary. EmojShop has only the whole-dictionary form. Misses return null instead of throwing,
 * and the returned collections are the shared stored instances, not copies.
 */
using System;
using System.Collections.Generic;
namespace Games.Table
{
    /// <summary>
    /// 表格数据管理总类
    /// </summary>
    public partial class TableManager
    {
        /// <summary>
        /// Returns the EmojShop dictionary, loading it on first use. A caller that needs one key's
        /// rows indexes this dictionary directly and must test ContainsKey first, because the
        /// Dictionary indexer throws KeyNotFoundException for an absent key.
        /// </summary>
        public static Dictionary<int, List<Tab_EmojShop>> GetEmojShop()
        {
            // An empty dictionary is the only load marker here. If the table still has no entries
            // after InitTable_EmojShop runs, every later call runs InitTable_EmojShop again.
            if (g_EmojShop.Count == 0)
            {
                InitTable_EmojShop();
            }

            // The stored instance itself is handed out, so any entry a caller adds or removes is
            // visible to every later getter call.
            return g_EmojShop;
        }

        /// <summary>
        /// Returns every EmojiFrameRate row grouped under nKey, or null when the key has no entry,
        /// so callers must null-check before iterating.
        /// </summary>
        public static List<Tab_EmojiFrameRate> GetEmojiFrameRateByID(int nKey)
        {
            // All three EmojiFrameRate accessors share g_EmojiFrameRate, so whichever one is
            // called first performs the load for the other two.
            if (g_EmojiFrameRate.Count == 0)
            {
                InitTable_EmojiFrameRate();
            }
            // This guard turns an unknown key into a null result instead of the
            // KeyNotFoundException the indexer would raise.
            if (g_EmojiFrameRate.ContainsKey(nKey))
            {
                return g_EmojiFrameRate[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one EmojiFrameRate row, picked by key and then by its zero-based position inside
        /// that key's list.
        /// </summary>
        public static Tab_EmojiFrameRate GetEmojiFrameRateByID(int nKey, int nIndex)
        {
            if (g_EmojiFrameRate.Count == 0)
            {
                InitTable_EmojiFrameRate();
            }
            // The && short-circuits, so g_EmojiFrameRate[nKey] is only read after ContainsKey
            // succeeds. With 3 rows under the key, nIndex 2 returns the last row, while 3 or -1
            // fall through to null.
            if (g_EmojiFrameRate.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_EmojiFrameRate[nKey].Count)
            {
                return g_EmojiFrameRate[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole EmojiFrameRate dictionary for callers that enumerate every key,
        /// loading it first if it is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_EmojiFrameRate>> GetEmojiFrameRate()
        {
            if (g_EmojiFrameRate.Count == 0)
            {
                InitTable_EmojiFrameRate();
            }

            return g_EmojiFrameRate;
        }

        /// <summary>
        /// Looks up the Environment rows for nKey, loading the table first if needed. An absent key
        /// gives null, not an empty list.
        /// </summary>
        public static List<Tab_Environment> GetEnvironmentByID(int nKey)
        {
            if (g_Environment.Count == 0)
            {
                InitTable_Environment();
            }
            if (g_Environment.ContainsKey(nKey))
            {
                return g_Environment[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns the nIndex-th Environment row under nKey, where positions run from 0 to one less
        /// than the list's Count. Negative or too-large positions and unknown keys all give null.
        /// </summary>
        public static Tab_Environment GetEnvironmentByID(int nKey, int nIndex)
        {
            if (g_Environment.Count == 0)
            {
                InitTable_Environment();
            }
            if (g_Environment.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Environment[nKey].Count)
            {
                return g_Environment[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the full Environment dictionary after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_Environment>> GetEnvironment()
        {
            if (g_Environment.Count == 0)
            {
                InitTable_Environment();
            }

            return g_Environment;
        }

        /// <summary>
        /// Returns the ExchangeCurrency list for nKey. This is the list held in the cache, so
        /// adding or removing rows through it changes what later lookups return.
        /// </summary>
        public static List<Tab_ExchangeCurrency> GetExchangeCurrencyByID(int nKey)
        {
            if (g_ExchangeCurrency.Count == 0)
            {
                InitTable_ExchangeCurrency();
            }
            if (g_ExchangeCurrency.ContainsKey(nKey))
            {
                return g_ExchangeCurrency[nKey];
            }
            return null;
        }

        /// <summary>
        /// Looks up a row by key and position for ExchangeCurrency. The same null covers both an
        /// unknown key and a bad index, so a caller cannot tell which test failed.
        /// </summary>
        public static Tab_ExchangeCurrency GetExchangeCurrencyByID(int nKey, int nIndex)
        {
            if (g_ExchangeCurrency.Count == 0)
            {
                InitTable_ExchangeCurrency();
            }
            if (g_ExchangeCurrency.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ExchangeCurrency[nKey].Count)
            {
                return g_ExchangeCurrency[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the entire ExchangeCurrency table, which is loaded through
        /// InitTable_ExchangeCurrency only while the dictionary is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_ExchangeCurrency>> GetExchangeCurrency()
        {
            if (g_ExchangeCurrency.Count == 0)
            {
                InitTable_ExchangeCurrency();
            }

            return g_ExchangeCurrency;
        }

        /// <summary>
        /// Returns the ExchangeRate rows stored under nKey, or null when the key has no entry.
        /// </summary>
        public static List<Tab_ExchangeRate> GetExchangeRateByID(int nKey)
        {
            if (g_ExchangeRate.Count == 0)
            {
                InitTable_ExchangeRate();
            }
            if (g_ExchangeRate.ContainsKey(nKey))
            {
                return g_ExchangeRate[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns a single ExchangeRate row. For a key whose list holds one row, only nIndex 0
        /// returns it and any other value returns null.
        /// </summary>
        public static Tab_ExchangeRate GetExchangeRateByID(int nKey, int nIndex)
        {
            if (g_ExchangeRate.Count == 0)
            {
                InitTable_ExchangeRate();
            }
            // The index is bounds-checked against this key's own list, so each key can hold a
            // different number of rows.
            if (g_ExchangeRate.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ExchangeRate[nKey].Count)
            {
                return g_ExchangeRate[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the complete ExchangeRate dictionary. Later calls skip InitTable_ExchangeRate as
        /// long as the dictionary holds at least one key.
        /// </summary>
        public static Dictionary<int, List<Tab_ExchangeRate>> GetExchangeRate()
        {
            if (g_ExchangeRate.Count == 0)
            {
                InitTable_ExchangeRate();
            }

            return g_ExchangeRate;
        }

        /// <summary>
        /// Returns the ExchangeShop rows grouped under nKey, or null for a key that is not present.
        /// </summary>
        public static List<Tab_ExchangeShop> GetExchangeShopByID(int nKey)
        {
            if (g_ExchangeShop.Count == 0)
            {
                InitTable_ExchangeShop();
            }
            if (g_ExchangeShop.ContainsKey(nKey))
            {
                return g_ExchangeShop[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one ExchangeShop row; nIndex counts from zero within the list for nKey.
        /// </summary>
        public static Tab_ExchangeShop GetExchangeShopByID(int nKey, int nIndex)
        {
            if (g_ExchangeShop.Count == 0)
            {
                InitTable_ExchangeShop();
            }
            if (g_ExchangeShop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ExchangeShop[nKey].Count)
            {
                return g_ExchangeShop[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole ExchangeShop dictionary. This getter triggers only
        /// InitTable_ExchangeShop, whatever the state of the other tables.
        /// </summary>
        public static Dictionary<int, List<Tab_ExchangeShop>> GetExchangeShop()
        {
            if (g_ExchangeShop.Count == 0)
            {
                InitTable_ExchangeShop();
            }

            return g_ExchangeShop;
        }

        /// <summary>
        /// Returns the ExchangeShopItem rows for nKey, loading the table first if its dictionary
        /// has no entries.
        /// </summary>
        public static List<Tab_ExchangeShopItem> GetExchangeShopItemByID(int nKey)
        {
            if (g_ExchangeShopItem.Count == 0)
            {
                InitTable_ExchangeShopItem();
            }
            if (g_ExchangeShopItem.ContainsKey(nKey))
            {
                return g_ExchangeShopItem[nKey];
            }
            return null;
        }

        /// <summary>
        /// Combines the key lookup and the list-position lookup for ExchangeShopItem, returning
        /// null rather than throwing when either one misses.
        /// </summary>
        public static Tab_ExchangeShopItem GetExchangeShopItemByID(int nKey, int nIndex)
        {
            if (g_ExchangeShopItem.Count == 0)
            {
                InitTable_ExchangeShopItem();
            }
            if (g_ExchangeShopItem.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ExchangeShopItem[nKey].Count)
            {
                return g_ExchangeShopItem[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the full ExchangeShopItem dictionary by reference, after the same
        /// emptiness-driven load.
        /// </summary>
        public static Dictionary<int, List<Tab_ExchangeShopItem>> GetExchangeShopItem()
        {
            if (g_ExchangeShopItem.Count == 0)
            {
                InitTable_ExchangeShopItem();
            }

            return g_ExchangeShopItem;
        }

        /// <summary>
        /// Returns the FaceBook rows stored under nKey, or null when nKey is absent.
        /// </summary>
        public static List<Tab_FaceBook> GetFaceBookByID(int nKey)
        {
            if (g_FaceBook.Count == 0)
            {
                InitTable_FaceBook();
            }
            if (g_FaceBook.ContainsKey(nKey))
            {
                return g_FaceBook[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns the FaceBook row at position nIndex under nKey. With 2 rows under the key,
        /// indexes 0 and 1 are valid and everything else yields null.
        /// </summary>
        public static Tab_FaceBook GetFaceBookByID(int nKey, int nIndex)
        {
            if (g_FaceBook.Count == 0)
            {
                InitTable_FaceBook();
            }
            if (g_FaceBook.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FaceBook[nKey].Count)
            {
                return g_FaceBook[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the entire FaceBook table for enumeration.
        /// </summary>
        public static Dictionary<int, List<Tab_FaceBook>> GetFaceBook()
        {
            if (g_FaceBook.Count == 0)
            {
                InitTable_FaceBook();
            }

            return g_FaceBook;
        }

        /// <summary>
        /// Returns the FairAward rows for nKey. A caller receives the cached list itself, not a
        /// copy.
        /// </summary>
        public static List<Tab_FairAward> GetFairAwardByID(int nKey)
        {
            if (g_FairAward.Count == 0)
            {
                InitTable_FairAward();
            }
            if (g_FairAward.ContainsKey(nKey))
            {
                return g_FairAward[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one FairAward row by key and zero-based position. The ContainsKey test comes
        /// first so that the list is only touched for a known key.
        /// </summary>
        public static Tab_FairAward GetFairAwardByID(int nKey, int nIndex)
        {
            if (g_FairAward.Count == 0)
            {
                InitTable_FairAward();
            }
            if (g_FairAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FairAward[nKey].Count)
            {
                return g_FairAward[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the full FairAward dictionary after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_FairAward>> GetFairAward()
        {
            if (g_FairAward.Count == 0)
            {
                InitTable_FairAward();
            }

            return g_FairAward;
        }

        /// <summary>
        /// Returns the FairFood list for nKey, or null if the key is not found.
        /// </summary>
        public static List<Tab_FairFood> GetFairFoodByID(int nKey)
        {
            if (g_FairFood.Count == 0)
            {
                InitTable_FairFood();
            }
            if (g_FairFood.ContainsKey(nKey))
            {
                return g_FairFood[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns the FairFood row at nIndex inside nKey's list; a negative index is rejected by
        /// the nIndex &gt;= 0 test before any list access.
        /// </summary>
        public static Tab_FairFood GetFairFoodByID(int nKey, int nIndex)
        {
            if (g_FairFood.Count == 0)
            {
                InitTable_FairFood();
            }
            if (g_FairFood.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FairFood[nKey].Count)
            {
                return g_FairFood[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole FairFood dictionary. Loading here calls InitTable_FairFood alone, not
        /// the loader of FairFoodScore or any other table.
        /// </summary>
        public static Dictionary<int, List<Tab_FairFood>> GetFairFood()
        {
            if (g_FairFood.Count == 0)
            {
                InitTable_FairFood();
            }

            return g_FairFood;
        }

        /// <summary>
        /// Returns the FairFoodScore rows grouped under nKey, or null for an unknown key.
        /// </summary>
        public static List<Tab_FairFoodScore> GetFairFoodScoreByID(int nKey)
        {
            if (g_FairFoodScore.Count == 0)
            {
                InitTable_FairFoodScore();
            }
            if (g_FairFoodScore.ContainsKey(nKey))
            {
                return g_FairFoodScore[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns a single FairFoodScore row. nIndex equal to the list's Count is already out of
        /// range and returns null.
        /// </summary>
        public static Tab_FairFoodScore GetFairFoodScoreByID(int nKey, int nIndex)
        {
            if (g_FairFoodScore.Count == 0)
            {
                InitTable_FairFoodScore();
            }
            if (g_FairFoodScore.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FairFoodScore[nKey].Count)
            {
                return g_FairFoodScore[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the complete FairFoodScore table, loaded on first access.
        /// </summary>
        public static Dictionary<int, List<Tab_FairFoodScore>> GetFairFoodScore()
        {
            if (g_FairFoodScore.Count == 0)
            {
                InitTable_FairFoodScore();
            }

            return g_FairFoodScore;
        }

        /// <summary>
        /// Returns the FairLevel rows for nKey; the table is filled by InitTable_FairLevel when it
        /// is still empty.
        /// </summary>
        public static List<Tab_FairLevel> GetFairLevelByID(int nKey)
        {
            if (g_FairLevel.Count == 0)
            {
                InitTable_FairLevel();
            }
            if (g_FairLevel.ContainsKey(nKey))
            {
                return g_FairLevel[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one FairLevel row selected by key and position, or null on any miss.
        /// </summary>
        public static Tab_FairLevel GetFairLevelByID(int nKey, int nIndex)
        {
            if (g_FairLevel.Count == 0)
            {
                InitTable_FairLevel();
            }
            if (g_FairLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FairLevel[nKey].Count)
            {
                return g_FairLevel[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole FairLevel dictionary, shared with the two keyed FairLevel accessors.
        /// </summary>
        public static Dictionary<int, List<Tab_FairLevel>> GetFairLevel()
        {
            if (g_FairLevel.Count == 0)
            {
                InitTable_FairLevel();
            }

            return g_FairLevel;
        }

        /// <summary>
        /// Returns the FairMagic rows under nKey, or null when the key has no entry.
        /// </summary>
        public static List<Tab_FairMagic> GetFairMagicByID(int nKey)
        {
            if (g_FairMagic.Count == 0)
            {
                InitTable_FairMagic();
            }
            if (g_FairMagic.ContainsKey(nKey))
            {
                return g_FairMagic[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns the FairMagic row at the given zero-based position within the key's list.
        /// </summary>
        public static Tab_FairMagic GetFairMagicByID(int nKey, int nIndex)
        {
            if (g_FairMagic.Count == 0)
            {
                InitTable_FairMagic();
            }
            if (g_FairMagic.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FairMagic[nKey].Count)
            {
                return g_FairMagic[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the full FairMagic dictionary after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_FairMagic>> GetFairMagic()
        {
            if (g_FairMagic.Count == 0)
            {
                InitTable_FairMagic();
            }

            return g_FairMagic;
        }

        /// <summary>
        /// Returns the FairMaterial list for nKey; a missing key gives null rather than an
        /// exception.
        /// </summary>
        public static List<Tab_FairMaterial> GetFairMaterialByID(int nKey)
        {
            if (g_FairMaterial.Count == 0)
            {
                InitTable_FairMaterial();
            }
            if (g_FairMaterial.ContainsKey(nKey))
            {
                return g_FairMaterial[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one FairMaterial row. With 4 rows under a key, nIndex 0 to 3 succeed and 4
        /// returns null.
        /// </summary>
        public static Tab_FairMaterial GetFairMaterialByID(int nKey, int nIndex)
        {
            if (g_FairMaterial.Count == 0)
            {
                InitTable_FairMaterial();
            }
            if (g_FairMaterial.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FairMaterial[nKey].Count)
            {
                return g_FairMaterial[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the entire FairMaterial dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_FairMaterial>> GetFairMaterial()
        {
            if (g_FairMaterial.Count == 0)
            {
                InitTable_FairMaterial();
            }

            return g_FairMaterial;
        }

        /// <summary>
        /// Returns the FairRankAward rows grouped under nKey, or null if absent.
        /// </summary>
        public static List<Tab_FairRankAward> GetFairRankAwardByID(int nKey)
        {
            if (g_FairRankAward.Count == 0)
            {
                InitTable_FairRankAward();
            }
            if (g_FairRankAward.ContainsKey(nKey))
            {
                return g_FairRankAward[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns a single FairRankAward row picked by key and list position, with the same null
        /// result for an unknown key or an out-of-range index.
        /// </summary>
        public static Tab_FairRankAward GetFairRankAwardByID(int nKey, int nIndex)
        {
            if (g_FairRankAward.Count == 0)
            {
                InitTable_FairRankAward();
            }
            if (g_FairRankAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FairRankAward[nKey].Count)
            {
                return g_FairRankAward[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole FairRankAward table, loaded only while its dictionary is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_FairRankAward>> GetFairRankAward()
        {
            if (g_FairRankAward.Count == 0)
            {
                InitTable_FairRankAward();
            }

            return g_FairRankAward;
        }

        /// <summary>
        /// Returns the FakeObject rows for nKey, loading the table first if needed.
        /// </summary>
        public static List<Tab_FakeObject> GetFakeObjectByID(int nKey)
        {
            if (g_FakeObject.Count == 0)
            {
                InitTable_FakeObject();
            }
            if (g_FakeObject.ContainsKey(nKey))
            {
                return g_FakeObject[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one FakeObject row by key and zero-based index, or null.
        /// </summary>
        public static Tab_FakeObject GetFakeObjectByID(int nKey, int nIndex)
        {
            if (g_FakeObject.Count == 0)
            {
                InitTable_FakeObject();
            }
            if (g_FakeObject.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FakeObject[nKey].Count)
            {
                return g_FakeObject[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the full FakeObject dictionary by reference.
        /// </summary>
        public static Dictionary<int, List<Tab_FakeObject>> GetFakeObject()
        {
            if (g_FakeObject.Count == 0)
            {
                InitTable_FakeObject();
            }

            return g_FakeObject;
        }

        /// <summary>
        /// Returns the FestivalExchange rows stored under nKey, or null when nKey is unknown.
        /// </summary>
        public static List<Tab_FestivalExchange> GetFestivalExchangeByID(int nKey)
        {
            if (g_FestivalExchange.Count == 0)
            {
                InitTable_FestivalExchange();
            }
            if (g_FestivalExchange.ContainsKey(nKey))
            {
                return g_FestivalExchange[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns the FestivalExchange row at nIndex under nKey; the index is checked against that
        /// key's list only.
        /// </summary>
        public static Tab_FestivalExchange GetFestivalExchangeByID(int nKey, int nIndex)
        {
            if (g_FestivalExchange.Count == 0)
            {
                InitTable_FestivalExchange();
            }
            if (g_FestivalExchange.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FestivalExchange[nKey].Count)
            {
                return g_FestivalExchange[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the complete FestivalExchange dictionary after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_FestivalExchange>> GetFestivalExchange()
        {
            if (g_FestivalExchange.Count == 0)
            {
                InitTable_FestivalExchange();
            }

            return g_FestivalExchange;
        }

        /// <summary>
        /// Returns the FestivalQuest rows for nKey, or null.
        /// </summary>
        public static List<Tab_FestivalQuest> GetFestivalQuestByID(int nKey)
        {
            if (g_FestivalQuest.Count == 0)
            {
                InitTable_FestivalQuest();
            }
            if (g_FestivalQuest.ContainsKey(nKey))
            {
                return g_FestivalQuest[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one FestivalQuest row, with -1 and any value at or above the list's Count
        /// rejected.
        /// </summary>
        public static Tab_FestivalQuest GetFestivalQuestByID(int nKey, int nIndex)
        {
            if (g_FestivalQuest.Count == 0)
            {
                InitTable_FestivalQuest();
            }
            if (g_FestivalQuest.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FestivalQuest[nKey].Count)
            {
                return g_FestivalQuest[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole FestivalQuest table.
        /// </summary>
        public static Dictionary<int, List<Tab_FestivalQuest>> GetFestivalQuest()
        {
            if (g_FestivalQuest.Count == 0)
            {
                InitTable_FestivalQuest();
            }

            return g_FestivalQuest;
        }

        /// <summary>
        /// Returns the FlowerShop rows grouped under nKey; callers get null, not an empty list, for
        /// a key with no entry.
        /// </summary>
        public static List<Tab_FlowerShop> GetFlowerShopByID(int nKey)
        {
            if (g_FlowerShop.Count == 0)
            {
                InitTable_FlowerShop();
            }
            if (g_FlowerShop.ContainsKey(nKey))
            {
                return g_FlowerShop[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns a single FlowerShop row by key and zero-based position.
        /// </summary>
        public static Tab_FlowerShop GetFlowerShopByID(int nKey, int nIndex)
        {
            if (g_FlowerShop.Count == 0)
            {
                InitTable_FlowerShop();
            }
            if (g_FlowerShop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FlowerShop[nKey].Count)
            {
                return g_FlowerShop[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the entire FlowerShop dictionary, loaded through InitTable_FlowerShop when
        /// empty.
        /// </summary>
        public static Dictionary<int, List<Tab_FlowerShop>> GetFlowerShop()
        {
            if (g_FlowerShop.Count == 0)
            {
                InitTable_FlowerShop();
            }

            return g_FlowerShop;
        }

        /// <summary>
        /// Returns the FriendFavoriteAward rows for nKey, or null if the key is missing.
        /// </summary>
        public static List<Tab_FriendFavoriteAward> GetFriendFavoriteAwardByID(int nKey)
        {
            if (g_FriendFavoriteAward.Count == 0)
            {
                InitTable_FriendFavoriteAward();
            }
            if (g_FriendFavoriteAward.ContainsKey(nKey))
            {
                return g_FriendFavoriteAward[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns the FriendFavoriteAward row at nIndex, where the first row under a key is index
        /// 0.
        /// </summary>
        public static Tab_FriendFavoriteAward GetFriendFavoriteAwardByID(int nKey, int nIndex)
        {
            if (g_FriendFavoriteAward.Count == 0)
            {
                InitTable_FriendFavoriteAward();
            }
            if (g_FriendFavoriteAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FriendFavoriteAward[nKey].Count)
            {
                return g_FriendFavoriteAward[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the full FriendFavoriteAward dictionary after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_FriendFavoriteAward>> GetFriendFavoriteAward()
        {
            if (g_FriendFavoriteAward.Count == 0)
            {
                InitTable_FriendFavoriteAward();
            }

            return g_FriendFavoriteAward;
        }

        /// <summary>
        /// Returns the FriendHelp rows under nKey, loading the table first if it is empty.
        /// </summary>
        public static List<Tab_FriendHelp> GetFriendHelpByID(int nKey)
        {
            if (g_FriendHelp.Count == 0)
            {
                InitTable_FriendHelp();
            }
            if (g_FriendHelp.ContainsKey(nKey))
            {
                return g_FriendHelp[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one FriendHelp row by key and position, or null for any miss.
        /// </summary>
        public static Tab_FriendHelp GetFriendHelpByID(int nKey, int nIndex)
        {
            if (g_FriendHelp.Count == 0)
            {
                InitTable_FriendHelp();
            }
            if (g_FriendHelp.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FriendHelp[nKey].Count)
            {
                return g_FriendHelp[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the complete FriendHelp dictionary as the shared stored instance.
        /// </summary>
        public static Dictionary<int, List<Tab_FriendHelp>> GetFriendHelp()
        {
            if (g_FriendHelp.Count == 0)
            {
                InitTable_FriendHelp();
            }

            return g_FriendHelp;
        }

        /// <summary>
        /// Returns the FriendRecommendTip rows for nKey, or null when nKey has no entry.
        /// </summary>
        public static List<Tab_FriendRecommendTip> GetFriendRecommendTipByID(int nKey)
        {
            if (g_FriendRecommendTip.Count == 0)
            {
                InitTable_FriendRecommendTip();
            }
            if (g_FriendRecommendTip.ContainsKey(nKey))
            {
                return g_FriendRecommendTip[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns a single FriendRecommendTip row. With one row under the key, nIndex 1 already
        /// returns null.
        /// </summary>
        public static Tab_FriendRecommendTip GetFriendRecommendTipByID(int nKey, int nIndex)
        {
            if (g_FriendRecommendTip.Count == 0)
            {
                InitTable_FriendRecommendTip();
            }
            if (g_FriendRecommendTip.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FriendRecommendTip[nKey].Count)
            {
                return g_FriendRecommendTip[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole FriendRecommendTip table.
        /// </summary>
        public static Dictionary<int, List<Tab_FriendRecommendTip>> GetFriendRecommendTip()
        {
            if (g_FriendRecommendTip.Count == 0)
            {
                InitTable_FriendRecommendTip();
            }

            return g_FriendRecommendTip;
        }

        /// <summary>
        /// Returns the FriendRelation rows grouped under nKey, or null.
        /// </summary>
        public static List<Tab_FriendRelation> GetFriendRelationByID(int nKey)
        {
            if (g_FriendRelation.Count == 0)
            {
                InitTable_FriendRelation();
            }
            if (g_FriendRelation.ContainsKey(nKey))
            {
                return g_FriendRelation[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns the FriendRelation row at the zero-based position nIndex within nKey's list.
        /// </summary>
        public static Tab_FriendRelation GetFriendRelationByID(int nKey, int nIndex)
        {
            if (g_FriendRelation.Count == 0)
            {
                InitTable_FriendRelation();
            }
            if (g_FriendRelation.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FriendRelation[nKey].Count)
            {
                return g_FriendRelation[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the entire FriendRelation dictionary, loaded on first use by whichever
        /// FriendRelation accessor runs first.
        /// </summary>
        public static Dictionary<int, List<Tab_FriendRelation>> GetFriendRelation()
        {
            if (g_FriendRelation.Count == 0)
            {
                InitTable_FriendRelation();
            }

            return g_FriendRelation;
        }

        /// <summary>
        /// Returns the FriendSupperzzleAward rows for nKey, or null for an unknown key.
        /// </summary>
        public static List<Tab_FriendSupperzzleAward> GetFriendSupperzzleAwardByID(int nKey)
        {
            if (g_FriendSupperzzleAward.Count == 0)
            {
                InitTable_FriendSupperzzleAward();
            }
            if (g_FriendSupperzzleAward.ContainsKey(nKey))
            {
                return g_FriendSupperzzleAward[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one FriendSupperzzleAward row selected by key and index, returning null instead
        /// of throwing on a bad index.
        /// </summary>
        public static Tab_FriendSupperzzleAward GetFriendSupperzzleAwardByID(int nKey, int nIndex)
        {
            if (g_FriendSupperzzleAward.Count == 0)
            {
                InitTable_FriendSupperzzleAward();
            }
            if (g_FriendSupperzzleAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FriendSupperzzleAward[nKey].Count)
            {
                return g_FriendSupperzzleAward[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the full FriendSupperzzleAward dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_FriendSupperzzleAward>> GetFriendSupperzzleAward()
        {
            if (g_FriendSupperzzleAward.Count == 0)
            {
                InitTable_FriendSupperzzleAward();
            }

            return g_FriendSupperzzleAward;
        }

        /// <summary>
        /// Returns the FunctionEntrance rows stored under nKey, or null if absent.
        /// </summary>
        public static List<Tab_FunctionEntrance> GetFunctionEntranceByID(int nKey)
        {
            if (g_FunctionEntrance.Count == 0)
            {
                InitTable_FunctionEntrance();
            }
            if (g_FunctionEntrance.ContainsKey(nKey))
            {
                return g_FunctionEntrance[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns a single FunctionEntrance row; both the key and the bounds tests must pass
        /// before the row is read.
        /// </summary>
        public static Tab_FunctionEntrance GetFunctionEntranceByID(int nKey, int nIndex)
        {
            if (g_FunctionEntrance.Count == 0)
            {
                InitTable_FunctionEntrance();
            }
            if (g_FunctionEntrance.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FunctionEntrance[nKey].Count)
            {
                return g_FunctionEntrance[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the complete FunctionEntrance table after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_FunctionEntrance>> GetFunctionEntrance()
        {
            if (g_FunctionEntrance.Count == 0)
            {
                InitTable_FunctionEntrance();
            }

            return g_FunctionEntrance;
        }

        /// <summary>
        /// Returns the FunctionUnlock rows for nKey, loading the table first when it is empty.
        /// </summary>
        public static List<Tab_FunctionUnlock> GetFunctionUnlockByID(int nKey)
        {
            if (g_FunctionUnlock.Count == 0)
            {
                InitTable_FunctionUnlock();
            }
            if (g_FunctionUnlock.ContainsKey(nKey))
            {
                return g_FunctionUnlock[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one FunctionUnlock row by key and zero-based position, or null.
        /// </summary>
        public static Tab_FunctionUnlock GetFunctionUnlockByID(int nKey, int nIndex)
        {
            if (g_FunctionUnlock.Count == 0)
            {
                InitTable_FunctionUnlock();
            }
            if (g_FunctionUnlock.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_FunctionUnlock[nKey].Count)
            {
                return g_FunctionUnlock[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole FunctionUnlock dictionary by reference.
        /// </summary>
        public static Dictionary<int, List<Tab_FunctionUnlock>> GetFunctionUnlock()
        {
            if (g_FunctionUnlock.Count == 0)
            {
                InitTable_FunctionUnlock();
            }

            return g_FunctionUnlock;
        }

        /// <summary>
        /// Returns the GatherPoint rows grouped under nKey, or null when the key is not present.
        /// </summary>
        public static List<Tab_GatherPoint> GetGatherPointByID(int nKey)
        {
            if (g_GatherPoint.Count == 0)
            {
                InitTable_GatherPoint();
            }
            if (g_GatherPoint.ContainsKey(nKey))
            {
                return g_GatherPoint[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns the GatherPoint row at nIndex. With 5 rows under the key, index 4 is the last
        /// valid one.
        /// </summary>
        public static Tab_GatherPoint GetGatherPointByID(int nKey, int nIndex)
        {
            if (g_GatherPoint.Count == 0)
            {
                InitTable_GatherPoint();
            }
            if (g_GatherPoint.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GatherPoint[nKey].Count)
            {
                return g_GatherPoint[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the entire GatherPoint dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_GatherPoint>> GetGatherPoint()
        {
            if (g_GatherPoint.Count == 0)
            {
                InitTable_GatherPoint();
            }

            return g_GatherPoint;
        }

        /// <summary>
        /// Returns the GatherPos rows for nKey, or null.
        /// </summary>
        public static List<Tab_GatherPos> GetGatherPosByID(int nKey)
        {
            if (g_GatherPos.Count == 0)
            {
                InitTable_GatherPos();
            }
            if (g_GatherPos.ContainsKey(nKey))
            {
                return g_GatherPos[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one GatherPos row by key and position. The check covers an unknown key and an
        /// out-of-range index with the same null result.
        /// </summary>
        public static Tab_GatherPos GetGatherPosByID(int nKey, int nIndex)
        {
            if (g_GatherPos.Count == 0)
            {
                InitTable_GatherPos();
            }
            if (g_GatherPos.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GatherPos[nKey].Count)
            {
                return g_GatherPos[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the full GatherPos table, loaded through InitTable_GatherPos only while it is
        /// empty.
        /// </summary>
        public static Dictionary<int, List<Tab_GatherPos>> GetGatherPos()
        {
            if (g_GatherPos.Count == 0)
            {
                InitTable_GatherPos();
            }

            return g_GatherPos;
        }

        /// <summary>
        /// Returns the GiftItemPreview rows stored under nKey, or null if the key has no entry.
        /// </summary>
        public static List<Tab_GiftItemPreview> GetGiftItemPreviewByID(int nKey)
        {
            if (g_GiftItemPreview.Count == 0)
            {
                InitTable_GiftItemPreview();
            }
            if (g_GiftItemPreview.ContainsKey(nKey))
            {
                return g_GiftItemPreview[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns a single GiftItemPreview row at the zero-based position nIndex.
        /// </summary>
        public static Tab_GiftItemPreview GetGiftItemPreviewByID(int nKey, int nIndex)
        {
            if (g_GiftItemPreview.Count == 0)
            {
                InitTable_GiftItemPreview();
            }
            if (g_GiftItemPreview.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GiftItemPreview[nKey].Count)
            {
                return g_GiftItemPreview[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the complete GiftItemPreview dictionary after the lazy load.
        /// </summary>
        public static Dictionary<int, List<Tab_GiftItemPreview>> GetGiftItemPreview()
        {
            if (g_GiftItemPreview.Count == 0)
            {
                InitTable_GiftItemPreview();
            }

            return g_GiftItemPreview;
        }

        /// <summary>
        /// Returns the GoTo rows for nKey, loading the table first if needed, or null for an
        /// unknown key.
        /// </summary>
        public static List<Tab_GoTo> GetGoToByID(int nKey)
        {
            if (g_GoTo.Count == 0)
            {
                InitTable_GoTo();
            }
            if (g_GoTo.ContainsKey(nKey))
            {
                return g_GoTo[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one GoTo row by key and index, with the index checked against that key's own
        /// list length.
        /// </summary>
        public static Tab_GoTo GetGoToByID(int nKey, int nIndex)
        {
            if (g_GoTo.Count == 0)
            {
                InitTable_GoTo();
            }
            if (g_GoTo.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GoTo[nKey].Count)
            {
                return g_GoTo[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the whole GoTo dictionary as the shared cached instance.
        /// </summary>
        public static Dictionary<int, List<Tab_GoTo>> GetGoTo()
        {
            if (g_GoTo.Count == 0)
            {
                InitTable_GoTo();
            }

            return g_GoTo;
        }

        /// <summary>
        /// Returns the GrayUpdateReward rows grouped under nKey, or null.
        /// </summary>
        public static List<Tab_GrayUpdateReward> GetGrayUpdateRewardByID(int nKey)
        {
            if (g_GrayUpdateReward.Count == 0)
            {
                InitTable_GrayUpdateReward();
            }
            if (g_GrayUpdateReward.ContainsKey(nKey))
            {
                return g_GrayUpdateReward[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns a single GrayUpdateReward row by key and zero-based index, or null on any miss.
        /// </summary>
        public static Tab_GrayUpdateReward GetGrayUpdateRewardByID(int nKey, int nIndex)
        {
            if (g_GrayUpdateReward.Count == 0)
            {
                InitTable_GrayUpdateReward();
            }
            if (g_GrayUpdateReward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GrayUpdateReward[nKey].Count)
            {
                return g_GrayUpdateReward[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the entire GrayUpdateReward dictionary.
        /// </summary>
        public static Dictionary<int, List<Tab_GrayUpdateReward>> GetGrayUpdateReward()
        {
            if (g_GrayUpdateReward.Count == 0)
            {
                InitTable_GrayUpdateReward();
            }

            return g_GrayUpdateReward;
        }

        /// <summary>
        /// Returns the GuildAnswerClass rows for nKey, or null when the key is absent.
        /// </summary>
        public static List<Tab_GuildAnswerClass> GetGuildAnswerClassByID(int nKey)
        {
            if (g_GuildAnswerClass.Count == 0)
            {
                InitTable_GuildAnswerClass();
            }
            if (g_GuildAnswerClass.ContainsKey(nKey))
            {
                return g_GuildAnswerClass[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one GuildAnswerClass row. nIndex must lie in 0 to Count-1 of the key's list, so
        /// an index of -1 or Count gives null.
        /// </summary>
        public static Tab_GuildAnswerClass GetGuildAnswerClassByID(int nKey, int nIndex)
        {
            if (g_GuildAnswerClass.Count == 0)
            {
                InitTable_GuildAnswerClass();
            }
            if (g_GuildAnswerClass.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_GuildAnswerClass[nKey].Count)
            {
                return g_GuildAnswerClass[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Returns the full GuildAnswerClass dictionary, loading it first if it is empty, like
        /// every other whole-table getter above.
        /// </summary>
        public static Dictionary<int, List<Tab_GuildAnswerClass>> GetGuildAnswerClass()
        {
            if (g_GuildAnswerClass.Count == 0)
            {
                InitTable_GuildAnswerClass();
            }

            return g_GuildAnswerClass;
        }

    }
}
