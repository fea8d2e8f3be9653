/*
 * Lazy lookups over a set of static in-memory tables, each held in a g_ dictionary that maps an
 * int key to a list of rows of one Tab_ type. Every getter first checks whether its dictionary is
 * empty and, if so, calls the matching InitTable_ method, so no separate load step is needed
 * before the first call. A table that loads no rows is asked to load again on each later call. Per
 * table there are up to three accessors: the row list for a key, one row by key and position, and
 * the whole dictionary. Misses return null rather than throwing.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Games.Table
{
	public partial class TableManager

	{
        #region Tab_CardIntimacyAttr
        /// <summary>
        /// Returns one row of the Tab_CardIntimacyAttr table, chosen first by key and then by
        /// zero-based position within that key's row list. Any miss, whether an unknown key or an
        /// index outside the list, gives null instead of an exception.
        /// </summary>
        public static Tab_CardIntimacyAttr GetCardIntimacyAttrByID( int nKey, int nIndex )
        {
            // An empty dictionary is the only sign that the table has not been loaded, so the load
            // runs on first use. If loading produces no rows, this test stays true and
            // InitTable_CardIntimacyAttr runs again on the next call.
            if ( g_CardIntimacyAttr.Count == 0 )
            {
                InitTable_CardIntimacyAttr();
            }
            
            // ContainsKey comes first so that && stops before the key's indexer is read, which
            // would throw KeyNotFoundException for an unknown key. For a key holding 3 rows,
            // nIndex 0, 1 or 2 passes; -1 and 3 fail and fall through to null.
            if ( g_CardIntimacyAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardIntimacyAttr[nKey].Count )
            {
                return (Tab_CardIntimacyAttr)(g_CardIntimacyAttr[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Hands back the shared dictionary itself, not a copy, after making sure it is loaded.
        /// Anything a caller adds or removes is seen by every later lookup in this table.
        /// </summary>
        public static Dictionary<int, List<Tab_CardIntimacyAttr> > GetCardIntimacyAttr()
        {
            if ( g_CardIntimacyAttr.Count == 0 )
            {
                InitTable_CardIntimacyAttr();
            }
            return g_CardIntimacyAttr;
        }
        #endregion // Tab_CardIntimacyAttr
        #region Tab_CardIntimacyAward
        /// <summary>
        /// Returns the whole row list stored under nKey, which is the same list object the
        /// dictionary holds, or null when the key is absent. A key that maps to an empty list
        /// returns that empty list, not null, so a caller checking for "no rows" has to test for
        /// both.
        /// </summary>
        public static List<Tab_CardIntimacyAward> GetCardIntimacyAwardByID( int nKey )
        {
            if ( g_CardIntimacyAward.Count == 0 )
            {
                InitTable_CardIntimacyAward();
            }
            
            // Membership is tested before reading, so a missing key yields null rather than a
            // KeyNotFoundException from the indexer.
            if ( g_CardIntimacyAward.ContainsKey(nKey) )
            {
                return g_CardIntimacyAward[nKey];
            }
            return null;
        }
        /// <summary>
        /// Overload of the lookup above that narrows to a single row: nKey selects the list and
        /// nIndex the position in it, counting from zero.
        /// </summary>
        public static Tab_CardIntimacyAward GetCardIntimacyAwardByID( int nKey, int nIndex)
        {
            if ( g_CardIntimacyAward.Count == 0 )
            {
                InitTable_CardIntimacyAward();
            }
            // Both bounds are checked because List indexing throws on a negative or too-large
            // position. With 2 rows under a key, only indices 0 and 1 return a row. When the key
            // maps to an empty list, every nIndex fails here and null comes back.
            if ( g_CardIntimacyAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardIntimacyAward[nKey].Count )
            {
                return (Tab_CardIntimacyAward)(g_CardIntimacyAward[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Loads the table on demand and returns the dictionary, which holds one list of rows per
        /// int key.
        /// </summary>
        public static Dictionary<int, List<Tab_CardIntimacyAward> > GetCardIntimacyAward()
        {
            if ( g_CardIntimacyAward.Count == 0 )
            {
                InitTable_CardIntimacyAward();
            }
            return g_CardIntimacyAward;
        }
        #endregion // Tab_CardIntimacyAward
        #region Tab_CardIntimacyAwardID
        /// <summary>
        /// Follows the same lazy pattern, bound to g_CardIntimacyAwardID and
        /// InitTable_CardIntimacyAwardID. The list returned is the stored one, so sorting or
        /// editing it changes what later calls see.
        /// </summary>
        public static List<Tab_CardIntimacyAwardID> GetCardIntimacyAwardIDByID( int nKey )
        {
            // The load test looks only at Count, so a table that was filled and later cleared
            // would be loaded again here on the next call.
            if ( g_CardIntimacyAwardID.Count == 0 )
            {
                InitTable_CardIntimacyAwardID();
            }
            
            if ( g_CardIntimacyAwardID.ContainsKey(nKey) )
            {
                return g_CardIntimacyAwardID[nKey];
            }
            return null;
        }
        public static Tab_CardIntimacyAwardID GetCardIntimacyAwardIDByID( int nKey, int nIndex)
        {
            if ( g_CardIntimacyAwardID.Count == 0 )
            {
                InitTable_CardIntimacyAwardID();
            }
            // Example: if key 5 holds rows [a, b, c], GetCardIntimacyAwardIDByID(5, 2) returns c,
            // while (5, 3) and (6, 0) both return null.
            if ( g_CardIntimacyAwardID.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardIntimacyAwardID[nKey].Count )
            {
                return (Tab_CardIntimacyAwardID)(g_CardIntimacyAwardID[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Returns the whole table after the on-demand load; iterating it yields every key together
        /// with its rows.
        /// </summary>
        public static Dictionary<int, List<Tab_CardIntimacyAwardID> > GetCardIntimacyAwardID()
        {
            if ( g_CardIntimacyAwardID.Count == 0 )
            {
                InitTable_CardIntimacyAwardID();
            }
            return g_CardIntimacyAwardID;
        }
        #endregion // Tab_CardIntimacyAwardID
        #region Tab_CardIntimacyGift
        /// <summary>
        /// Looks up Tab_CardIntimacyGift rows by key. Null means the key was not found, and a table
        /// that loaded nothing produces the same null, so the result alone cannot tell the two
        /// cases apart.
        /// </summary>
        public static List<Tab_CardIntimacyGift> GetCardIntimacyGiftByID( int nKey )
        {
            if ( g_CardIntimacyGift.Count == 0 )
            {
                InitTable_CardIntimacyGift();
            }
            
            if ( g_CardIntimacyGift.ContainsKey(nKey) )
            {
                return g_CardIntimacyGift[nKey];
            }
            return null;
        }
        /// <summary>
        /// Position-based lookup that runs the load test itself, so it can be called without first
        /// calling the list getter or the dictionary getter.
        /// </summary>
        public static Tab_CardIntimacyGift GetCardIntimacyGiftByID( int nKey, int nIndex)
        {
            if ( g_CardIntimacyGift.Count == 0 )
            {
                InitTable_CardIntimacyGift();
            }
            // nIndex is bounded by this key's own list Count, so keys may hold lists of different
            // lengths and each is checked separately.
            if ( g_CardIntimacyGift.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardIntimacyGift[nKey].Count )
            {
                return (Tab_CardIntimacyGift)(g_CardIntimacyGift[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Returns the live g_CardIntimacyGift dictionary once the load test has run.
        /// </summary>
        public static Dictionary<int, List<Tab_CardIntimacyGift> > GetCardIntimacyGift()
        {
            if ( g_CardIntimacyGift.Count == 0 )
            {
                InitTable_CardIntimacyGift();
            }
            return g_CardIntimacyGift;
        }
        #endregion // Tab_CardIntimacyGift
        #region Tab_CardIntimacyGiftItem
        public static List<Tab_CardIntimacyGiftItem> GetCardIntimacyGiftItemByID( int nKey )
        {
            // All three getters in this region repeat the same emptiness test. Whichever one is
            // called first triggers the load, and the others then find the table filled and skip
            // it.
            if ( g_CardIntimacyGiftItem.Count == 0 )
            {
                InitTable_CardIntimacyGiftItem();
            }
            
            if ( g_CardIntimacyGiftItem.ContainsKey(nKey) )
            {
                return g_CardIntimacyGiftItem[nKey];
            }
            return null;
        }
        public static Tab_CardIntimacyGiftItem GetCardIntimacyGiftItemByID( int nKey, int nIndex)
        {
            if ( g_CardIntimacyGiftItem.Count == 0 )
            {
                InitTable_CardIntimacyGiftItem();
            }
            // The key check guards the indexer, and the >= 0 check rejects negative positions that
            // List would otherwise refuse with ArgumentOutOfRangeException.
            if ( g_CardIntimacyGiftItem.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardIntimacyGiftItem[nKey].Count )
            {
                return (Tab_CardIntimacyGiftItem)(g_CardIntimacyGiftItem[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Returns the dictionary by reference. Callers that only read should not add or remove
        /// rows, because every other getter in this region reads the same object.
        /// </summary>
        public static Dictionary<int, List<Tab_CardIntimacyGiftItem> > GetCardIntimacyGiftItem()
        {
            if ( g_CardIntimacyGiftItem.Count == 0 )
            {
                InitTable_CardIntimacyGiftItem();
            }
            return g_CardIntimacyGiftItem;
        }
        #endregion // Tab_CardIntimacyGiftItem
        #region Tab_CardIntimacyLevel
        /// <summary>
        /// Returns every Tab_CardIntimacyLevel row filed under nKey, in the order the list holds
        /// them, or null for an unknown key.
        /// </summary>
        public static List<Tab_CardIntimacyLevel> GetCardIntimacyLevelByID( int nKey )
        {
            if ( g_CardIntimacyLevel.Count == 0 )
            {
                InitTable_CardIntimacyLevel();
            }
            
            if ( g_CardIntimacyLevel.ContainsKey(nKey) )
            {
                return g_CardIntimacyLevel[nKey];
            }
            return null;
        }
        public static Tab_CardIntimacyLevel GetCardIntimacyLevelByID( int nKey, int nIndex)
        {
            if ( g_CardIntimacyLevel.Count == 0 )
            {
                InitTable_CardIntimacyLevel();
            }
            // Example: with key 10 mapped to a list of 4 rows, nIndex 3 returns the last row and
            // nIndex 4 returns null, because the test is a strict less-than against Count.
            if ( g_CardIntimacyLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardIntimacyLevel[nKey].Count )
            {
                return (Tab_CardIntimacyLevel)(g_CardIntimacyLevel[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Whole-table getter; it loads the table only when the dictionary is still empty.
        /// </summary>
        public static Dictionary<int, List<Tab_CardIntimacyLevel> > GetCardIntimacyLevel()
        {
            if ( g_CardIntimacyLevel.Count == 0 )
            {
                InitTable_CardIntimacyLevel();
            }
            return g_CardIntimacyLevel;
        }
        #endregion // Tab_CardIntimacyLevel
        #region Tab_CardIntimacyPhiz
        /// <summary>
        /// Row-list lookup for Tab_CardIntimacyPhiz. Because the list is returned directly, a
        /// caller holding it sees any later change made to that list through the dictionary.
        /// </summary>
        public static List<Tab_CardIntimacyPhiz> GetCardIntimacyPhizByID( int nKey )
        {
            if ( g_CardIntimacyPhiz.Count == 0 )
            {
                InitTable_CardIntimacyPhiz();
            }
            
            if ( g_CardIntimacyPhiz.ContainsKey(nKey) )
            {
                return g_CardIntimacyPhiz[nKey];
            }
            return null;
        }
        /// <summary>
        /// Null is the single failure value here, covering an unknown key, a negative index and an
        /// index at or past the end of the list.
        /// </summary>
        public static Tab_CardIntimacyPhiz GetCardIntimacyPhizByID( int nKey, int nIndex)
        {
            if ( g_CardIntimacyPhiz.Count == 0 )
            {
                InitTable_CardIntimacyPhiz();
            }
            // Evaluation is left to right, so g_CardIntimacyPhiz[nKey] is read only after
            // ContainsKey has confirmed the key, which keeps an unknown key from throwing.
            if ( g_CardIntimacyPhiz.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardIntimacyPhiz[nKey].Count )
            {
                return (Tab_CardIntimacyPhiz)(g_CardIntimacyPhiz[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardIntimacyPhiz> > GetCardIntimacyPhiz()
        {
            if ( g_CardIntimacyPhiz.Count == 0 )
            {
                InitTable_CardIntimacyPhiz();
            }
            return g_CardIntimacyPhiz;
        }
        #endregion // Tab_CardIntimacyPhiz
        #region Tab_CardIntimacySound
        /// <summary>
        /// Returns the list of Tab_CardIntimacySound rows for nKey, loading the table first if it
        /// is still empty.
        /// </summary>
        public static List<Tab_CardIntimacySound> GetCardIntimacySoundByID( int nKey )
        {
            if ( g_CardIntimacySound.Count == 0 )
            {
                InitTable_CardIntimacySound();
            }
            
            if ( g_CardIntimacySound.ContainsKey(nKey) )
            {
                return g_CardIntimacySound[nKey];
            }
            return null;
        }
        public static Tab_CardIntimacySound GetCardIntimacySoundByID( int nKey, int nIndex)
        {
            if ( g_CardIntimacySound.Count == 0 )
            {
                InitTable_CardIntimacySound();
            }
            // Example: key 7 with rows [x, y]: (7, 0) returns x, (7, 1) returns y, and (7, 2) or
            // (7, -1) returns null.
            if ( g_CardIntimacySound.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardIntimacySound[nKey].Count )
            {
                return (Tab_CardIntimacySound)(g_CardIntimacySound[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Every getter in this region shares g_CardIntimacySound, so once this returns, the other
        /// two also read the same loaded data.
        /// </summary>
        public static Dictionary<int, List<Tab_CardIntimacySound> > GetCardIntimacySound()
        {
            if ( g_CardIntimacySound.Count == 0 )
            {
                InitTable_CardIntimacySound();
            }
            return g_CardIntimacySound;
        }
        #endregion // Tab_CardIntimacySound
        #region Tab_CardIntimacyTitle
        /// <summary>
        /// Looks up Tab_CardIntimacyTitle rows by key. An int key of any value is accepted,
        /// including zero or negative, and a key that is not present simply gives null.
        /// </summary>
        public static List<Tab_CardIntimacyTitle> GetCardIntimacyTitleByID( int nKey )
        {
            if ( g_CardIntimacyTitle.Count == 0 )
            {
                InitTable_CardIntimacyTitle();
            }
            
            if ( g_CardIntimacyTitle.ContainsKey(nKey) )
            {
                return g_CardIntimacyTitle[nKey];
            }
            return null;
        }
        public static Tab_CardIntimacyTitle GetCardIntimacyTitleByID( int nKey, int nIndex)
        {
            if ( g_CardIntimacyTitle.Count == 0 )
            {
                InitTable_CardIntimacyTitle();
            }
            // The three tests must all hold; if any one fails, control falls through to the null
            // return below.
            if ( g_CardIntimacyTitle.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardIntimacyTitle[nKey].Count )
            {
                return (Tab_CardIntimacyTitle)(g_CardIntimacyTitle[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Returns the dictionary for Tab_CardIntimacyTitle after the emptiness-based load.
        /// </summary>
        public static Dictionary<int, List<Tab_CardIntimacyTitle> > GetCardIntimacyTitle()
        {
            if ( g_CardIntimacyTitle.Count == 0 )
            {
                InitTable_CardIntimacyTitle();
            }
            return g_CardIntimacyTitle;
        }
        #endregion // Tab_CardIntimacyTitle
        #region Tab_CardLevel
        /// <summary>
        /// Lazy row-list lookup for Tab_CardLevel. The load runs at most once as long as
        /// InitTable_CardLevel adds at least one key.
        /// </summary>
        public static List<Tab_CardLevel> GetCardLevelByID( int nKey )
        {
            if ( g_CardLevel.Count == 0 )
            {
                InitTable_CardLevel();
            }
            
            if ( g_CardLevel.ContainsKey(nKey) )
            {
                return g_CardLevel[nKey];
            }
            return null;
        }
        /// <summary>
        /// Returns one Tab_CardLevel row. Callers that walk positions 0, 1, 2 and so on can stop at
        /// the first null, because the bounds test fails exactly at Count.
        /// </summary>
        public static Tab_CardLevel GetCardLevelByID( int nKey, int nIndex)
        {
            if ( g_CardLevel.Count == 0 )
            {
                InitTable_CardLevel();
            }
            if ( g_CardLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardLevel[nKey].Count )
            {
                return (Tab_CardLevel)(g_CardLevel[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Whole-table getter for Tab_CardLevel, loaded on first access.
        /// </summary>
        public static Dictionary<int, List<Tab_CardLevel> > GetCardLevel()
        {
            if ( g_CardLevel.Count == 0 )
            {
                InitTable_CardLevel();
            }
            return g_CardLevel;
        }
        #endregion // Tab_CardLevel
        #region Tab_CardLoveLevel
        /// <summary>
        /// Returns the rows for nKey from the Tab_CardLoveLevel table, or null when the key is
        /// absent after loading.
        /// </summary>
        public static List<Tab_CardLoveLevel> GetCardLoveLevelByID( int nKey )
        {
            if ( g_CardLoveLevel.Count == 0 )
            {
                InitTable_CardLoveLevel();
            }
            
            if ( g_CardLoveLevel.ContainsKey(nKey) )
            {
                return g_CardLoveLevel[nKey];
            }
            return null;
        }
        public static Tab_CardLoveLevel GetCardLoveLevelByID( int nKey, int nIndex)
        {
            if ( g_CardLoveLevel.Count == 0 )
            {
                InitTable_CardLoveLevel();
            }
            // A missing key and an out-of-range index are not told apart; both reach the same
            // null.
            if ( g_CardLoveLevel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardLoveLevel[nKey].Count )
            {
                return (Tab_CardLoveLevel)(g_CardLoveLevel[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardLoveLevel> > GetCardLoveLevel()
        {
            if ( g_CardLoveLevel.Count == 0 )
            {
                InitTable_CardLoveLevel();
            }
            return g_CardLoveLevel;
        }
        #endregion // Tab_CardLoveLevel
        #region Tab_CardPiece
        /// <summary>
        /// Row-list lookup for Tab_CardPiece, following the same lazy pattern as the other tables.
        /// The same list instance comes back on every call for the same key.
        /// </summary>
        public static List<Tab_CardPiece> GetCardPieceByID( int nKey )
        {
            if ( g_CardPiece.Count == 0 )
            {
                InitTable_CardPiece();
            }
            
            if ( g_CardPiece.ContainsKey(nKey) )
            {
                return g_CardPiece[nKey];
            }
            return null;
        }
        public static Tab_CardPiece GetCardPieceByID( int nKey, int nIndex)
        {
            if ( g_CardPiece.Count == 0 )
            {
                InitTable_CardPiece();
            }
            // Example: a key with an empty list has Count 0, so even nIndex 0 fails the upper
            // bound and the method returns null.
            if ( g_CardPiece.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardPiece[nKey].Count )
            {
                return (Tab_CardPiece)(g_CardPiece[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Returns the shared g_CardPiece dictionary after making sure it holds data.
        /// </summary>
        public static Dictionary<int, List<Tab_CardPiece> > GetCardPiece()
        {
            if ( g_CardPiece.Count == 0 )
            {
                InitTable_CardPiece();
            }
            return g_CardPiece;
        }
        #endregion // Tab_CardPiece
        #region Tab_CardSet
        /// <summary>
        /// Looks up Tab_CardSet rows by key, loading the table first when needed.
        /// </summary>
        public static List<Tab_CardSet> GetCardSetByID( int nKey )
        {
            if ( g_CardSet.Count == 0 )
            {
                InitTable_CardSet();
            }
            
            if ( g_CardSet.ContainsKey(nKey) )
            {
                return g_CardSet[nKey];
            }
            return null;
        }
        /// <summary>
        /// Single-row lookup for Tab_CardSet; both arguments are plain ints with no further checks
        /// beyond key presence and list bounds.
        /// </summary>
        public static Tab_CardSet GetCardSetByID( int nKey, int nIndex)
        {
            if ( g_CardSet.Count == 0 )
            {
                InitTable_CardSet();
            }
            if ( g_CardSet.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardSet[nKey].Count )
            {
                return (Tab_CardSet)(g_CardSet[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// The returned dictionary is the same object across calls, so keys a caller adds remain
        /// visible to later lookups.
        /// </summary>
        public static Dictionary<int, List<Tab_CardSet> > GetCardSet()
        {
            if ( g_CardSet.Count == 0 )
            {
                InitTable_CardSet();
            }
            return g_CardSet;
        }
        #endregion // Tab_CardSet
        #region Tab_CardSetAttr
        /// <summary>
        /// Returns the Tab_CardSetAttr row list for nKey, or null when the key is absent.
        /// </summary>
        public static List<Tab_CardSetAttr> GetCardSetAttrByID( int nKey )
        {
            if ( g_CardSetAttr.Count == 0 )
            {
                InitTable_CardSetAttr();
            }
            
            if ( g_CardSetAttr.ContainsKey(nKey) )
            {
                return g_CardSetAttr[nKey];
            }
            return null;
        }
        public static Tab_CardSetAttr GetCardSetAttrByID( int nKey, int nIndex)
        {
            if ( g_CardSetAttr.Count == 0 )
            {
                InitTable_CardSetAttr();
            }
            // The lower bound matters because a negative int would otherwise reach the List
            // indexer and throw.
            if ( g_CardSetAttr.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardSetAttr[nKey].Count )
            {
                return (Tab_CardSetAttr)(g_CardSetAttr[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardSetAttr> > GetCardSetAttr()
        {
            if ( g_CardSetAttr.Count == 0 )
            {
                InitTable_CardSetAttr();
            }
            return g_CardSetAttr;
        }
        #endregion // Tab_CardSetAttr
        #region Tab_CardSetRecommend
        /// <summary>
        /// Row-list lookup for Tab_CardSetRecommend, loading on first use through
        /// InitTable_CardSetRecommend.
        /// </summary>
        public static List<Tab_CardSetRecommend> GetCardSetRecommendByID( int nKey )
        {
            if ( g_CardSetRecommend.Count == 0 )
            {
                InitTable_CardSetRecommend();
            }
            
            if ( g_CardSetRecommend.ContainsKey(nKey) )
            {
                return g_CardSetRecommend[nKey];
            }
            return null;
        }
        public static Tab_CardSetRecommend GetCardSetRecommendByID( int nKey, int nIndex)
        {
            if ( g_CardSetRecommend.Count == 0 )
            {
                InitTable_CardSetRecommend();
            }
            // Example: key 2 with 5 rows accepts nIndex 0 to 4; nIndex 5 fails because the test is
            // nIndex < Count, that is 5 < 5.
            if ( g_CardSetRecommend.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardSetRecommend[nKey].Count )
            {
                return (Tab_CardSetRecommend)(g_CardSetRecommend[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Whole-table getter for Tab_CardSetRecommend.
        /// </summary>
        public static Dictionary<int, List<Tab_CardSetRecommend> > GetCardSetRecommend()
        {
            if ( g_CardSetRecommend.Count == 0 )
            {
                InitTable_CardSetRecommend();
            }
            return g_CardSetRecommend;
        }
        #endregion // Tab_CardSetRecommend
        #region Tab_CardSetSound
        /// <summary>
        /// Returns the Tab_CardSetSound rows stored under nKey, or null if no such key was loaded.
        /// </summary>
        public static List<Tab_CardSetSound> GetCardSetSoundByID( int nKey )
        {
            if ( g_CardSetSound.Count == 0 )
            {
                InitTable_CardSetSound();
            }
            
            if ( g_CardSetSound.ContainsKey(nKey) )
            {
                return g_CardSetSound[nKey];
            }
            return null;
        }
        public static Tab_CardSetSound GetCardSetSoundByID( int nKey, int nIndex)
        {
            if ( g_CardSetSound.Count == 0 )
            {
                InitTable_CardSetSound();
            }
            // Same guarded access as the other single-row getters; only when all three conditions
            // hold is the list indexed.
            if ( g_CardSetSound.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardSetSound[nKey].Count )
            {
                return (Tab_CardSetSound)(g_CardSetSound[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardSetSound> > GetCardSetSound()
        {
            if ( g_CardSetSound.Count == 0 )
            {
                InitTable_CardSetSound();
            }
            return g_CardSetSound;
        }
        #endregion // Tab_CardSetSound
        #region Tab_CardSkinData
        /// <summary>
        /// Looks up Tab_CardSkinData rows by key, loading the table if its dictionary is empty.
        /// </summary>
        public static List<Tab_CardSkinData> GetCardSkinDataByID( int nKey )
        {
            if ( g_CardSkinData.Count == 0 )
            {
                InitTable_CardSkinData();
            }
            
            if ( g_CardSkinData.ContainsKey(nKey) )
            {
                return g_CardSkinData[nKey];
            }
            return null;
        }
        public static Tab_CardSkinData GetCardSkinDataByID( int nKey, int nIndex)
        {
            if ( g_CardSkinData.Count == 0 )
            {
                InitTable_CardSkinData();
            }
            // Example: after loading, (nKey, 0) returns the first row of a key with at least one
            // row, and null for a key whose list is empty.
            if ( g_CardSkinData.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardSkinData[nKey].Count )
            {
                return (Tab_CardSkinData)(g_CardSkinData[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Returns the g_CardSkinData dictionary itself, shared with the two lookups above.
        /// </summary>
        public static Dictionary<int, List<Tab_CardSkinData> > GetCardSkinData()
        {
            if ( g_CardSkinData.Count == 0 )
            {
                InitTable_CardSkinData();
            }
            return g_CardSkinData;
        }
        #endregion // Tab_CardSkinData
        #region Tab_CardStar
        /// <summary>
        /// Lazy row-list lookup for Tab_CardStar; the load is triggered only when the dictionary
        /// has zero keys.
        /// </summary>
        public static List<Tab_CardStar> GetCardStarByID( int nKey )
        {
            if ( g_CardStar.Count == 0 )
            {
                InitTable_CardStar();
            }
            
            if ( g_CardStar.ContainsKey(nKey) )
            {
                return g_CardStar[nKey];
            }
            return null;
        }
        public static Tab_CardStar GetCardStarByID( int nKey, int nIndex)
        {
            if ( g_CardStar.Count == 0 )
            {
                InitTable_CardStar();
            }
            // The key must exist and nIndex must fall in 0 to Count - 1; any other combination
            // returns null.
            if ( g_CardStar.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardStar[nKey].Count )
            {
                return (Tab_CardStar)(g_CardStar[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardStar> > GetCardStar()
        {
            if ( g_CardStar.Count == 0 )
            {
                InitTable_CardStar();
            }
            return g_CardStar;
        }
        #endregion // Tab_CardStar
        #region Tab_CardStarAward
        /// <summary>
        /// Returns the Tab_CardStarAward row list for nKey, or null when the key is missing.
        /// </summary>
        public static List<Tab_CardStarAward> GetCardStarAwardByID( int nKey )
        {
            if ( g_CardStarAward.Count == 0 )
            {
                InitTable_CardStarAward();
            }
            
            if ( g_CardStarAward.ContainsKey(nKey) )
            {
                return g_CardStarAward[nKey];
            }
            return null;
        }
        public static Tab_CardStarAward GetCardStarAwardByID( int nKey, int nIndex)
        {
            if ( g_CardStarAward.Count == 0 )
            {
                InitTable_CardStarAward();
            }
            // A key present with 1 row accepts only nIndex 0; everything else returns null.
            if ( g_CardStarAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardStarAward[nKey].Count )
            {
                return (Tab_CardStarAward)(g_CardStarAward[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardStarAward> > GetCardStarAward()
        {
            if ( g_CardStarAward.Count == 0 )
            {
                InitTable_CardStarAward();
            }
            return g_CardStarAward;
        }
        #endregion // Tab_CardStarAward
        #region Tab_CardStory
        /// <summary>
        /// Row-list lookup for Tab_CardStory, loading on first use.
        /// </summary>
        public static List<Tab_CardStory> GetCardStoryByID( int nKey )
        {
            if ( g_CardStory.Count == 0 )
            {
                InitTable_CardStory();
            }
            
            if ( g_CardStory.ContainsKey(nKey) )
            {
                return g_CardStory[nKey];
            }
            return null;
        }
        public static Tab_CardStory GetCardStoryByID( int nKey, int nIndex)
        {
            if ( g_CardStory.Count == 0 )
            {
                InitTable_CardStory();
            }
            // Guarded indexing; the key test runs first so an unknown nKey never reaches the
            // indexer.
            if ( g_CardStory.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardStory[nKey].Count )
            {
                return (Tab_CardStory)(g_CardStory[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Whole-table getter for Tab_CardStory, loaded on demand.
        /// </summary>
        public static Dictionary<int, List<Tab_CardStory> > GetCardStory()
        {
            if ( g_CardStory.Count == 0 )
            {
                InitTable_CardStory();
            }
            return g_CardStory;
        }
        #endregion // Tab_CardStory
        #region Tab_CardStoryShare
        /// <summary>
        /// Returns the Tab_CardStoryShare rows for nKey. The list is the stored instance, so
        /// changes made to it persist for every later caller.
        /// </summary>
        public static List<Tab_CardStoryShare> GetCardStoryShareByID( int nKey )
        {
            if ( g_CardStoryShare.Count == 0 )
            {
                InitTable_CardStoryShare();
            }
            
            if ( g_CardStoryShare.ContainsKey(nKey) )
            {
                return g_CardStoryShare[nKey];
            }
            return null;
        }
        public static Tab_CardStoryShare GetCardStoryShareByID( int nKey, int nIndex)
        {
            if ( g_CardStoryShare.Count == 0 )
            {
                InitTable_CardStoryShare();
            }
            // Example: key 4 holding 2 rows gives a row for nIndex 0 or 1, and null for 2.
            if ( g_CardStoryShare.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardStoryShare[nKey].Count )
            {
                return (Tab_CardStoryShare)(g_CardStoryShare[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardStoryShare> > GetCardStoryShare()
        {
            if ( g_CardStoryShare.Count == 0 )
            {
                InitTable_CardStoryShare();
            }
            return g_CardStoryShare;
        }
        #endregion // Tab_CardStoryShare
        #region Tab_CardThemeDay
        /// <summary>
        /// Looks up Tab_CardThemeDay rows by key, triggering InitTable_CardThemeDay while the
        /// dictionary is still empty.
        /// </summary>
        public static List<Tab_CardThemeDay> GetCardThemeDayByID( int nKey )
        {
            if ( g_CardThemeDay.Count == 0 )
            {
                InitTable_CardThemeDay();
            }
            
            if ( g_CardThemeDay.ContainsKey(nKey) )
            {
                return g_CardThemeDay[nKey];
            }
            return null;
        }
        public static Tab_CardThemeDay GetCardThemeDayByID( int nKey, int nIndex)
        {
            if ( g_CardThemeDay.Count == 0 )
            {
                InitTable_CardThemeDay();
            }
            // Null here covers every miss; a caller needing to know whether the key itself exists
            // can use the list overload above, which returns null only for an absent key.
            if ( g_CardThemeDay.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardThemeDay[nKey].Count )
            {
                return (Tab_CardThemeDay)(g_CardThemeDay[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardThemeDay> > GetCardThemeDay()
        {
            if ( g_CardThemeDay.Count == 0 )
            {
                InitTable_CardThemeDay();
            }
            return g_CardThemeDay;
        }
        #endregion // Tab_CardThemeDay
        #region Tab_CardThemeDayContributeAward
        /// <summary>
        /// Row-list lookup for Tab_CardThemeDayContributeAward, with the same lazy load as every
        /// other table in this class part.
        /// </summary>
        public static List<Tab_CardThemeDayContributeAward> GetCardThemeDayContributeAwardByID( int nKey )
        {
            if ( g_CardThemeDayContributeAward.Count == 0 )
            {
                InitTable_CardThemeDayContributeAward();
            }
            
            if ( g_CardThemeDayContributeAward.ContainsKey(nKey) )
            {
                return g_CardThemeDayContributeAward[nKey];
            }
            return null;
        }
        public static Tab_CardThemeDayContributeAward GetCardThemeDayContributeAwardByID( int nKey, int nIndex)
        {
            if ( g_CardThemeDayContributeAward.Count == 0 )
            {
                InitTable_CardThemeDayContributeAward();
            }
            // Bounds test against this key's list; with 3 rows, nIndex 0 to 2 pass.
            if ( g_CardThemeDayContributeAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardThemeDayContributeAward[nKey].Count )
            {
                return (Tab_CardThemeDayContributeAward)(g_CardThemeDayContributeAward[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardThemeDayContributeAward> > GetCardThemeDayContributeAward()
        {
            if ( g_CardThemeDayContributeAward.Count == 0 )
            {
                InitTable_CardThemeDayContributeAward();
            }
            return g_CardThemeDayContributeAward;
        }
        #endregion // Tab_CardThemeDayContributeAward
        #region Tab_CardThemeDayRule
        /// <summary>
        /// Returns the Tab_CardThemeDayRule rows for nKey, or null when the key is absent.
        /// </summary>
        public static List<Tab_CardThemeDayRule> GetCardThemeDayRuleByID( int nKey )
        {
            if ( g_CardThemeDayRule.Count == 0 )
            {
                InitTable_CardThemeDayRule();
            }
            
            if ( g_CardThemeDayRule.ContainsKey(nKey) )
            {
                return g_CardThemeDayRule[nKey];
            }
            return null;
        }
        public static Tab_CardThemeDayRule GetCardThemeDayRuleByID( int nKey, int nIndex)
        {
            if ( g_CardThemeDayRule.Count == 0 )
            {
                InitTable_CardThemeDayRule();
            }
            // The key check protects the indexer, and the two index checks protect the List access
            // that follows.
            if ( g_CardThemeDayRule.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardThemeDayRule[nKey].Count )
            {
                return (Tab_CardThemeDayRule)(g_CardThemeDayRule[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardThemeDayRule> > GetCardThemeDayRule()
        {
            if ( g_CardThemeDayRule.Count == 0 )
            {
                InitTable_CardThemeDayRule();
            }
            return g_CardThemeDayRule;
        }
        #endregion // Tab_CardThemeDayRule
        #region Tab_CardThemeHire
        /// <summary>
        /// Lazy row-list lookup for Tab_CardThemeHire; the same list object is returned on each
        /// call for a given key.
        /// </summary>
        public static List<Tab_CardThemeHire> GetCardThemeHireByID( int nKey )
        {
            if ( g_CardThemeHire.Count == 0 )
            {
                InitTable_CardThemeHire();
            }
            
            if ( g_CardThemeHire.ContainsKey(nKey) )
            {
                return g_CardThemeHire[nKey];
            }
            return null;
        }
        public static Tab_CardThemeHire GetCardThemeHireByID( int nKey, int nIndex)
        {
            if ( g_CardThemeHire.Count == 0 )
            {
                InitTable_CardThemeHire();
            }
            // Example: key 1 with rows [p, q, r]: (1, 1) returns q and (1, 3) returns null.
            if ( g_CardThemeHire.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardThemeHire[nKey].Count )
            {
                return (Tab_CardThemeHire)(g_CardThemeHire[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardThemeHire> > GetCardThemeHire()
        {
            if ( g_CardThemeHire.Count == 0 )
            {
                InitTable_CardThemeHire();
            }
            return g_CardThemeHire;
        }
        #endregion // Tab_CardThemeHire
        #region Tab_CardThemeTemplate
        /// <summary>
        /// Returns the Tab_CardThemeTemplate rows for nKey after the on-demand load.
        /// </summary>
        public static List<Tab_CardThemeTemplate> GetCardThemeTemplateByID( int nKey )
        {
            if ( g_CardThemeTemplate.Count == 0 )
            {
                InitTable_CardThemeTemplate();
            }
            
            if ( g_CardThemeTemplate.ContainsKey(nKey) )
            {
                return g_CardThemeTemplate[nKey];
            }
            return null;
        }
        public static Tab_CardThemeTemplate GetCardThemeTemplateByID( int nKey, int nIndex)
        {
            if ( g_CardThemeTemplate.Count == 0 )
            {
                InitTable_CardThemeTemplate();
            }
            // Any failing test among the three leads to the null below.
            if ( g_CardThemeTemplate.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardThemeTemplate[nKey].Count )
            {
                return (Tab_CardThemeTemplate)(g_CardThemeTemplate[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardThemeTemplate> > GetCardThemeTemplate()
        {
            if ( g_CardThemeTemplate.Count == 0 )
            {
                InitTable_CardThemeTemplate();
            }
            return g_CardThemeTemplate;
        }
        #endregion // Tab_CardThemeTemplate
        #region Tab_CardVisiting
        /// <summary>
        /// Looks up Tab_CardVisiting rows by key, loading the table when the dictionary is still
        /// empty.
        /// </summary>
        public static List<Tab_CardVisiting> GetCardVisitingByID( int nKey )
        {
            if ( g_CardVisiting.Count == 0 )
            {
                InitTable_CardVisiting();
            }
            
            if ( g_CardVisiting.ContainsKey(nKey) )
            {
                return g_CardVisiting[nKey];
            }
            return null;
        }
        public static Tab_CardVisiting GetCardVisitingByID( int nKey, int nIndex)
        {
            if ( g_CardVisiting.Count == 0 )
            {
                InitTable_CardVisiting();
            }
            // The index must be at least 0 and strictly below the list's Count to be used.
            if ( g_CardVisiting.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CardVisiting[nKey].Count )
            {
                return (Tab_CardVisiting)(g_CardVisiting[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CardVisiting> > GetCardVisiting()
        {
            if ( g_CardVisiting.Count == 0 )
            {
                InitTable_CardVisiting();
            }
            return g_CardVisiting;
        }
        #endregion // Tab_CardVisiting
        #region Tab_Celebration
        /// <summary>
        /// Returns the Tab_Celebration rows for nKey, or null when the key was not loaded.
        /// </summary>
        public static List<Tab_Celebration> GetCelebrationByID( int nKey )
        {
            if ( g_Celebration.Count == 0 )
            {
                InitTable_Celebration();
            }
            
            if ( g_Celebration.ContainsKey(nKey) )
            {
                return g_Celebration[nKey];
            }
            return null;
        }
        public static Tab_Celebration GetCelebrationByID( int nKey, int nIndex)
        {
            if ( g_Celebration.Count == 0 )
            {
                InitTable_Celebration();
            }
            // Example: for a key with 2 rows, nIndex -1 fails the lower bound, nIndex 2 fails the
            // upper one, and both return null.
            if ( g_Celebration.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Celebration[nKey].Count )
            {
                return (Tab_Celebration)(g_Celebration[nKey][nIndex]);
            }
            return null;
        }
        /// <summary>
        /// Returns the shared g_Celebration dictionary once it is loaded.
        /// </summary>
        public static Dictionary<int, List<Tab_Celebration> > GetCelebration()
        {
            if ( g_Celebration.Count == 0 )
            {
                InitTable_Celebration();
            }
            return g_Celebration;
        }
        #endregion // Tab_Celebration
        #region Tab_CelebrationFamily
        /// <summary>
        /// Row-list lookup for Tab_CelebrationFamily, with loading triggered by an empty
        /// dictionary.
        /// </summary>
        public static List<Tab_CelebrationFamily> GetCelebrationFamilyByID( int nKey )
        {
            if ( g_CelebrationFamily.Count == 0 )
            {
                InitTable_CelebrationFamily();
            }
            
            if ( g_CelebrationFamily.ContainsKey(nKey) )
            {
                return g_CelebrationFamily[nKey];
            }
            return null;
        }
        public static Tab_CelebrationFamily GetCelebrationFamilyByID( int nKey, int nIndex)
        {
            if ( g_CelebrationFamily.Count == 0 )
            {
                InitTable_CelebrationFamily();
            }
            // Same three-part guard as the other single-row getters; the order keeps the indexer
            // from throwing on an unknown key.
            if ( g_CelebrationFamily.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CelebrationFamily[nKey].Count )
            {
                return (Tab_CelebrationFamily)(g_CelebrationFamily[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CelebrationFamily> > GetCelebrationFamily()
        {
            if ( g_CelebrationFamily.Count == 0 )
            {
                InitTable_CelebrationFamily();
            }
            return g_CelebrationFamily;
        }
        #endregion // Tab_CelebrationFamily
        #region Tab_CelebrationQuest
        /// <summary>
        /// Returns the Tab_CelebrationQuest rows stored under nKey, or null for an absent key.
        /// </summary>
        public static List<Tab_CelebrationQuest> GetCelebrationQuestByID( int nKey )
        {
            if ( g_CelebrationQuest.Count == 0 )
            {
                InitTable_CelebrationQuest();
            }
            
            if ( g_CelebrationQuest.ContainsKey(nKey) )
            {
                return g_CelebrationQuest[nKey];
            }
            return null;
        }
        public static Tab_CelebrationQuest GetCelebrationQuestByID( int nKey, int nIndex)
        {
            if ( g_CelebrationQuest.Count == 0 )
            {
                InitTable_CelebrationQuest();
            }
            // With 6 rows under a key, nIndex 0 to 5 return a row; nIndex 6 returns null.
            if ( g_CelebrationQuest.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CelebrationQuest[nKey].Count )
            {
                return (Tab_CelebrationQuest)(g_CelebrationQuest[nKey][nIndex]);
            }
            return null;
        }
        public static Dictionary<int, List<Tab_CelebrationQuest> > GetCelebrationQuest()
        {
            if ( g_CelebrationQuest.Count == 0 )
            {
                InitTable_CelebrationQuest();
            }
            return g_CelebrationQuest;
        }
        #endregion // Tab_CelebrationQuest
        #region Tab_CelebrationSelf
        /// <summary>
        /// Looks up Tab_CelebrationSelf rows by key, loading the table on first access through
        /// InitTable_CelebrationSelf.
        /// </summary>
        public static List<Tab_CelebrationSelf> GetCelebrationSelfByID( int nKey )
        {
            if ( g_CelebrationSelf.Count == 0 )
            {
                InitTable_CelebrationSelf();
            }
            
            if ( g_CelebrationSelf.ContainsKey(nKey) )
            {
                return g_CelebrationSelf[nKey];
            }
            return null;
        }
        /// <summary>
        /// Single-row lookup for Tab_CelebrationSelf. It does its own load check, so it works even
        /// when it is the first getter called for this table.
        /// </summary>
        public static Tab_CelebrationSelf GetCelebrationSelfByID( int nKey, int nIndex)
        {
            if ( g_CelebrationSelf.Count == 0 )
            {
                InitTable_CelebrationSelf();
            }
            // Example: key 8 with rows [m, n]: (8, 1) returns n, while (8, 2) and (9, 0) return
            // null.
            if ( g_CelebrationSelf.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_CelebrationSelf[nKey].Count )
            {
                return (Tab_CelebrationSelf)(g_CelebrationSelf[nKey][nIndex]);
            }
            return null;
        }
        #endregion // Tab_CelebrationSelf
    }
}
