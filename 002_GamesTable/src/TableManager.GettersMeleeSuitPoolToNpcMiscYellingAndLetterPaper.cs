/*
 * Serves lazily loaded lookup tables kept in static dictionaries that map an integer key to a list
 * of rows, so one key can carry several rows. Each table has three getters: one returns the row
 * list for a key, one returns a single row by key and position, and one returns the whole
 * dictionary. Every getter first checks whether its dictionary is empty and, if it is, calls that
 * table's InitTable_ method before reading, so callers need no separate setup call. A miss comes
 * back as null, never as an exception or an empty list.
 */
using System.Collections.Generic;

namespace Games.Table {
    public partial class TableManager {

        //Tab_MeleeSuitPool
        public static List<Tab_MeleeSuitPool> GetMeleeSuitPoolByID(int nKey) {
            // The emptiness test acts as the only "loaded" marker. If the dictionary is still
            // empty after InitTable_MeleeSuitPool returns, the next lookup calls it again, and so
            // does every lookup after that.
            if (g_MeleeSuitPool.Count == 0) InitTable_MeleeSuitPool();
            // ContainsKey comes before the indexer because the Dictionary indexer throws
            // KeyNotFoundException for a missing key. This guard turns that case into the null
            // return below.
            if (g_MeleeSuitPool.ContainsKey(nKey)) {
                // Returns the list held in the shared dictionary, not a copy, so adding or
                // removing items changes what every later caller sees for this key.
                return g_MeleeSuitPool[nKey];
            }
            // An unknown key gives null, not an empty list, so a caller that loops over the result
            // must test for null first.
            return null;
        }

        /// <summary>
        /// Picks one row from the list stored under nKey by its zero-based position. This matters
        /// when several rows share a key.
        /// </summary>
        public static Tab_MeleeSuitPool GetMeleeSuitPoolByID(int nKey, int nIndex) {
            if (g_MeleeSuitPool.Count == 0) InitTable_MeleeSuitPool();
            // The && chain short-circuits from left to right, so the list is fetched only after
            // ContainsKey succeeds, and the index is range-checked before use. For example, if key
            // 7 holds 3 rows, nIndex 0 to 2 return rows, while 3 or -1 fall through to null
            // instead of throwing ArgumentOutOfRangeException.
            if (g_MeleeSuitPool.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MeleeSuitPool[nKey].Count) {
                return g_MeleeSuitPool[nKey][nIndex];
            }
            // Null here covers both an absent key and an out-of-range index, and the caller cannot
            // tell which one happened.
            return null;
        }

        /// <summary>
        /// Exposes the whole table for callers that scan every key rather than look one up.
        /// </summary>
        public static Dictionary<int, List<Tab_MeleeSuitPool>> GetMeleeSuitPool() {
            if (g_MeleeSuitPool.Count == 0) InitTable_MeleeSuitPool();
            // The value returned is the static field itself. Changes made through it alter the
            // data behind every MeleeSuitPool getter, and emptying it makes the next call run the
            // initialiser again.
            return g_MeleeSuitPool;
        }

        //Tab_MentorTask
        public static List<Tab_MentorTask> GetMentorTaskByID(int nKey) {
            // The first MentorTask getter to run, whichever of the three it is, triggers
            // InitTable_MentorTask. Later calls skip the call as long as at least one key is
            // present.
            if (g_MentorTask.Count == 0) InitTable_MentorTask();
            if (g_MentorTask.ContainsKey(nKey)) {
                return g_MentorTask[nKey];
            }
            // Reached whenever nKey is absent, including right after an initialiser that added
            // nothing.
            return null;
        }

        public static Tab_MentorTask GetMentorTaskByID(int nKey, int nIndex) {
            if (g_MentorTask.Count == 0) InitTable_MentorTask();
            // For example, GetMentorTaskByID(12, 1) returns the second row under key 12 only if
            // that key has at least 2 rows. With a single row it returns null.
            if (g_MentorTask.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MentorTask[nKey].Count) {
                return g_MentorTask[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MentorTask>> GetMentorTask() {
            if (g_MentorTask.Count == 0) InitTable_MentorTask();
            // Callers that enumerate this dictionary while another piece of code adds to or
            // removes from it will get an InvalidOperationException from the enumerator, since the
            // same instance is shared.
            return g_MentorTask;
        }

        //Tab_MentorTaskAchievement
        public static List<Tab_MentorTaskAchievement> GetMentorTaskAchievementByID(int nKey) {
            // Count is read before anything else, so the g_MentorTaskAchievement field must
            // already hold a dictionary object when this runs. The guard fills the table but does
            // not create the dictionary.
            if (g_MentorTaskAchievement.Count == 0) InitTable_MentorTaskAchievement();
            if (g_MentorTaskAchievement.ContainsKey(nKey)) {
                // The stored list is handed out directly, so sorting or trimming it in place
                // changes the table for all users.
                return g_MentorTaskAchievement[nKey];
            }
            return null;
        }

        public static Tab_MentorTaskAchievement GetMentorTaskAchievementByID(int nKey, int nIndex) {
            if (g_MentorTaskAchievement.Count == 0) InitTable_MentorTaskAchievement();
            // nIndex is checked against the Count of the list for nKey, not against the number of
            // keys. Key 3 with 4 rows accepts 0 to 3 even if the table has only one key.
            if (g_MentorTaskAchievement.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MentorTaskAchievement[nKey].Count) {
                return g_MentorTaskAchievement[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MentorTaskAchievement>> GetMentorTaskAchievement() {
            if (g_MentorTaskAchievement.Count == 0) InitTable_MentorTaskAchievement();
            // Returns the populated dictionary after the lazy-load guard, or the same empty
            // instance if loading added nothing.
            return g_MentorTaskAchievement;
        }

        //Tab_MentorTaskDaily
        public static List<Tab_MentorTaskDaily> GetMentorTaskDailyByID(int nKey) {
            // Same lazy guard as the other tables. Each table loads on its own, so reading this
            // one does not load MentorTask or MentorTaskAchievement.
            if (g_MentorTaskDaily.Count == 0) InitTable_MentorTaskDaily();
            if (g_MentorTaskDaily.ContainsKey(nKey)) {
                return g_MentorTaskDaily[nKey];
            }
            return null;
        }

        /// <summary>
        /// nIndex is a position within the list, not a second key. The row it selects follows the
        /// list's own order under nKey.
        /// </summary>
        public static Tab_MentorTaskDaily GetMentorTaskDailyByID(int nKey, int nIndex) {
            if (g_MentorTaskDaily.Count == 0) InitTable_MentorTaskDaily();
            if (g_MentorTaskDaily.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MentorTaskDaily[nKey].Count) {
                return g_MentorTaskDaily[nKey][nIndex];
            }
            // Returned both for a missing key and for an nIndex outside 0 to Count - 1.
            return null;
        }

        public static Dictionary<int, List<Tab_MentorTaskDaily>> GetMentorTaskDaily() {
            if (g_MentorTaskDaily.Count == 0) InitTable_MentorTaskDaily();
            // Gives callers the full key-to-list map so they can iterate rows across all keys.
            return g_MentorTaskDaily;
        }

        //Tab_MentorTaskPool
        public static List<Tab_MentorTaskPool> GetMentorTaskPoolByID(int nKey) {
            // Checking Count instead of a separate flag means that clearing g_MentorTaskPool
            // elsewhere is enough to force a reload on the next access.
            if (g_MentorTaskPool.Count == 0) InitTable_MentorTaskPool();
            if (g_MentorTaskPool.ContainsKey(nKey)) {
                return g_MentorTaskPool[nKey];
            }
            // A null result here means the key is absent. A key that is present but maps to an
            // empty list returns that empty list instead.
            return null;
        }

        public static Tab_MentorTaskPool GetMentorTaskPoolByID(int nKey, int nIndex) {
            if (g_MentorTaskPool.Count == 0) InitTable_MentorTaskPool();
            // A negative nIndex is rejected by 0 <= nIndex before the list is indexed. For
            // example, nIndex -1 returns null for any key.
            if (g_MentorTaskPool.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MentorTaskPool[nKey].Count) {
                return g_MentorTaskPool[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MentorTaskPool>> GetMentorTaskPool() {
            if (g_MentorTaskPool.Count == 0) InitTable_MentorTaskPool();
            // Shared instance, not a snapshot: later edits to the table show up in any reference
            // obtained here.
            return g_MentorTaskPool;
        }

        //Tab_MiscDialog
        public static List<Tab_MiscDialog> GetMiscDialogByID(int nKey) {
            // The lazy load happens inside the getter, so the first MiscDialog lookup carries the
            // cost of InitTable_MiscDialog.
            if (g_MiscDialog.Count == 0) InitTable_MiscDialog();
            if (g_MiscDialog.ContainsKey(nKey)) {
                return g_MiscDialog[nKey];
            }
            return null;
        }

        /// <summary>
        /// The two-argument form saves callers from repeating the key check, null check and bounds
        /// check done below.
        /// </summary>
        public static Tab_MiscDialog GetMiscDialogByID(int nKey, int nIndex) {
            if (g_MiscDialog.Count == 0) InitTable_MiscDialog();
            // Because ContainsKey is false for a missing key, the right-hand side never indexes
            // g_MiscDialog for that key, and no KeyNotFoundException can arise here.
            if (g_MiscDialog.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MiscDialog[nKey].Count) {
                return g_MiscDialog[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MiscDialog>> GetMiscDialog() {
            if (g_MiscDialog.Count == 0) InitTable_MiscDialog();
            // Returns the live dictionary. Removing keys through it affects GetMiscDialogByID
            // results right away.
            return g_MiscDialog;
        }

        //Tab_MiscMainAnim
        public static List<Tab_MiscMainAnim> GetMiscMainAnimByID(int nKey) {
            // Runs InitTable_MiscMainAnim only while the dictionary has no entries. Once any key
            // exists, the initialiser is not called from here again.
            if (g_MiscMainAnim.Count == 0) InitTable_MiscMainAnim();
            if (g_MiscMainAnim.ContainsKey(nKey)) {
                return g_MiscMainAnim[nKey];
            }
            return null;
        }

        public static Tab_MiscMainAnim GetMiscMainAnimByID(int nKey, int nIndex) {
            if (g_MiscMainAnim.Count == 0) InitTable_MiscMainAnim();
            if (g_MiscMainAnim.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MiscMainAnim[nKey].Count) {
                // Reached only when the key exists and 0 <= nIndex < Count. With 2 rows, nIndex 1
                // returns the last row.
                return g_MiscMainAnim[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MiscMainAnim>> GetMiscMainAnim() {
            if (g_MiscMainAnim.Count == 0) InitTable_MiscMainAnim();
            // Whole-table access after the same load-on-empty guard.
            return g_MiscMainAnim;
        }

        //Tab_MiscNoRecord
        public static List<Tab_MiscNoRecord> GetMiscNoRecordByID(int nKey) {
            // Same lazy guard. The table loads the first time any of its three getters runs.
            if (g_MiscNoRecord.Count == 0) InitTable_MiscNoRecord();
            if (g_MiscNoRecord.ContainsKey(nKey)) {
                return g_MiscNoRecord[nKey];
            }
            // Callers must handle this null, since the method signals a missing key this way
            // rather than by throwing.
            return null;
        }

        public static Tab_MiscNoRecord GetMiscNoRecordByID(int nKey, int nIndex) {
            if (g_MiscNoRecord.Count == 0) InitTable_MiscNoRecord();
            // With key 20 mapped to 5 rows, nIndex 4 returns the fifth row and nIndex 5 returns
            // null.
            if (g_MiscNoRecord.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MiscNoRecord[nKey].Count) {
                return g_MiscNoRecord[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MiscNoRecord>> GetMiscNoRecord() {
            if (g_MiscNoRecord.Count == 0) InitTable_MiscNoRecord();
            // Handing out the field lets callers check or change the whole table without further
            // lookups.
            return g_MiscNoRecord;
        }

        //Tab_Mission
        public static List<Tab_Mission> GetMissionByID(int nKey) {
            // Emptiness triggers InitTable_Mission. A Mission table that loads no rows is
            // re-initialised on every call to these getters.
            if (g_Mission.Count == 0) InitTable_Mission();
            if (g_Mission.ContainsKey(nKey)) {
                // The list reference is shared with the dictionary, so keep it read-only unless
                // the change is meant for all callers.
                return g_Mission[nKey];
            }
            return null;
        }

        public static Tab_Mission GetMissionByID(int nKey, int nIndex) {
            if (g_Mission.Count == 0) InitTable_Mission();
            // For example, GetMissionByID(100, 0) returns the first row under key 100 when that
            // key exists and has at least one row. Otherwise it returns null.
            if (g_Mission.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_Mission[nKey].Count) {
                return g_Mission[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_Mission>> GetMission() {
            if (g_Mission.Count == 0) InitTable_Mission();
            // The same instance serves every caller, so iteration order and contents stay
            // consistent between calls unless someone modifies it.
            return g_Mission;
        }

        //Tab_Monster
        public static List<Tab_Monster> GetMonsterByID(int nKey) {
            // The Monster table is filled on first use, not beforehand. This guard is where that
            // happens.
            if (g_Monster.Count == 0) InitTable_Monster();
            if (g_Monster.ContainsKey(nKey)) {
                return g_Monster[nKey];
            }
            // A missing monster key gives null rather than throwing, so check the result before
            // reading fields.
            return null;
        }

        public static Tab_Monster GetMonsterByID(int nKey, int nIndex) {
            if (g_Monster.Count == 0) InitTable_Monster();
            // If the key is present but its list is empty, Count is 0 and every nIndex, even 0,
            // fails the bounds test and gives null.
            if (g_Monster.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_Monster[nKey].Count) {
                return g_Monster[nKey][nIndex];
            }
            return null;
        }

        /// <summary>
        /// Scanning every key is done through this dictionary. Its contents are the same objects
        /// returned by the by-ID getters.
        /// </summary>
        public static Dictionary<int, List<Tab_Monster>> GetMonster() {
            if (g_Monster.Count == 0) InitTable_Monster();
            return g_Monster;
        }

        //Tab_MonthPoemLevel
        public static List<Tab_MonthPoemLevel> GetMonthPoemLevelByID(int nKey) {
            // Guard shared in shape with every table here: zero entries means not yet loaded.
            if (g_MonthPoemLevel.Count == 0) InitTable_MonthPoemLevel();
            if (g_MonthPoemLevel.ContainsKey(nKey)) {
                return g_MonthPoemLevel[nKey];
            }
            return null;
        }

        /// <summary>
        /// Returns one row or null. It never throws for a bad key or index, because both are
        /// checked first.
        /// </summary>
        public static Tab_MonthPoemLevel GetMonthPoemLevelByID(int nKey, int nIndex) {
            if (g_MonthPoemLevel.Count == 0) InitTable_MonthPoemLevel();
            if (g_MonthPoemLevel.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MonthPoemLevel[nKey].Count) {
                return g_MonthPoemLevel[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MonthPoemLevel>> GetMonthPoemLevel() {
            if (g_MonthPoemLevel.Count == 0) InitTable_MonthPoemLevel();
            // Returns the field as is after the guard, with no copy or filtering.
            return g_MonthPoemLevel;
        }

        //Tab_MonthPoemMission
        public static List<Tab_MonthPoemMission> GetMonthPoemMissionByID(int nKey) {
            // Reading Count on an empty dictionary costs nothing, so the check adds little to each
            // call once the table is loaded.
            if (g_MonthPoemMission.Count == 0) InitTable_MonthPoemMission();
            if (g_MonthPoemMission.ContainsKey(nKey)) {
                return g_MonthPoemMission[nKey];
            }
            return null;
        }

        /// <summary>
        /// Combines the key lookup and the position lookup. Equivalent to calling the one-argument
        /// overload and indexing its list with a bounds check.
        /// </summary>
        public static Tab_MonthPoemMission GetMonthPoemMissionByID(int nKey, int nIndex) {
            if (g_MonthPoemMission.Count == 0) InitTable_MonthPoemMission();
            if (g_MonthPoemMission.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MonthPoemMission[nKey].Count) {
                return g_MonthPoemMission[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MonthPoemMission>> GetMonthPoemMission() {
            if (g_MonthPoemMission.Count == 0) InitTable_MonthPoemMission();
            // Changes made through this dictionary are visible to GetMonthPoemMissionByID
            // immediately.
            return g_MonthPoemMission;
        }

        //Tab_MonthPoemReward
        public static List<Tab_MonthPoemReward> GetMonthPoemRewardByID(int nKey) {
            // Loads MonthPoemReward on demand. The first call after the dictionary becomes empty
            // pays the loading cost.
            if (g_MonthPoemReward.Count == 0) InitTable_MonthPoemReward();
            if (g_MonthPoemReward.ContainsKey(nKey)) {
                return g_MonthPoemReward[nKey];
            }
            return null;
        }

        public static Tab_MonthPoemReward GetMonthPoemRewardByID(int nKey, int nIndex) {
            if (g_MonthPoemReward.Count == 0) InitTable_MonthPoemReward();
            // Example: key 2 holding rows [r0, r1, r2] gives r2 for nIndex 2 and null for nIndex
            // 3.
            if (g_MonthPoemReward.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MonthPoemReward[nKey].Count) {
                return g_MonthPoemReward[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MonthPoemReward>> GetMonthPoemReward() {
            if (g_MonthPoemReward.Count == 0) InitTable_MonthPoemReward();
            // Full table after the lazy guard.
            return g_MonthPoemReward;
        }

        //Tab_MonthWine
        public static List<Tab_MonthWine> GetMonthWineByID(int nKey) {
            // Same load-on-empty rule. Note that the guard tests only this table's dictionary.
            if (g_MonthWine.Count == 0) InitTable_MonthWine();
            if (g_MonthWine.ContainsKey(nKey)) {
                return g_MonthWine[nKey];
            }
            // Null for absent keys. Present keys return their stored list unchanged.
            return null;
        }

        public static Tab_MonthWine GetMonthWineByID(int nKey, int nIndex) {
            if (g_MonthWine.Count == 0) InitTable_MonthWine();
            // The lower-bound test 0 <= nIndex is needed because List indexing throws on
            // negatives, just as it does past the end.
            if (g_MonthWine.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MonthWine[nKey].Count) {
                return g_MonthWine[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MonthWine>> GetMonthWine() {
            if (g_MonthWine.Count == 0) InitTable_MonthWine();
            // Returns the live dictionary backing the MonthWine getters.
            return g_MonthWine;
        }

        //Tab_MonthWineMission
        public static List<Tab_MonthWineMission> GetMonthWineMissionByID(int nKey) {
            // InitTable_MonthWineMission runs only while the dictionary is empty.
            if (g_MonthWineMission.Count == 0) InitTable_MonthWineMission();
            if (g_MonthWineMission.ContainsKey(nKey)) {
                return g_MonthWineMission[nKey];
            }
            return null;
        }

        public static Tab_MonthWineMission GetMonthWineMissionByID(int nKey, int nIndex) {
            if (g_MonthWineMission.Count == 0) InitTable_MonthWineMission();
            // Example: GetMonthWineMissionByID(9, 0) on a key with one row returns that row, and
            // GetMonthWineMissionByID(9, 1) returns null.
            if (g_MonthWineMission.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MonthWineMission[nKey].Count) {
                return g_MonthWineMission[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MonthWineMission>> GetMonthWineMission() {
            if (g_MonthWineMission.Count == 0) InitTable_MonthWineMission();
            // Shared reference. Editing it changes results for every MonthWineMission lookup.
            return g_MonthWineMission;
        }

        //Tab_MonthWineStep
        public static List<Tab_MonthWineStep> GetMonthWineStepByID(int nKey) {
            // Lazy guard. Works the same whether the caller wants a list, a single row or the
            // whole table.
            if (g_MonthWineStep.Count == 0) InitTable_MonthWineStep();
            if (g_MonthWineStep.ContainsKey(nKey)) {
                return g_MonthWineStep[nKey];
            }
            return null;
        }

        /// <summary>
        /// Use this overload when a single row is needed. It spares the caller the null and range
        /// checks.
        /// </summary>
        public static Tab_MonthWineStep GetMonthWineStepByID(int nKey, int nIndex) {
            if (g_MonthWineStep.Count == 0) InitTable_MonthWineStep();
            if (g_MonthWineStep.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MonthWineStep[nKey].Count) {
                return g_MonthWineStep[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MonthWineStep>> GetMonthWineStep() {
            if (g_MonthWineStep.Count == 0) InitTable_MonthWineStep();
            // Returns the dictionary itself after loading.
            return g_MonthWineStep;
        }

        //Tab_MonthWineStepDesc
        public static List<Tab_MonthWineStepDesc> GetMonthWineStepDescByID(int nKey) {
            // Calls InitTable_MonthWineStepDesc when no keys are present yet, and again later if
            // the table has been emptied.
            if (g_MonthWineStepDesc.Count == 0) InitTable_MonthWineStepDesc();
            if (g_MonthWineStepDesc.ContainsKey(nKey)) {
                return g_MonthWineStepDesc[nKey];
            }
            return null;
        }

        public static Tab_MonthWineStepDesc GetMonthWineStepDescByID(int nKey, int nIndex) {
            if (g_MonthWineStepDesc.Count == 0) InitTable_MonthWineStepDesc();
            // Both conditions must hold: the key must exist and the index must fall within 0 to
            // Count - 1 of that key's list. Failing either one leads to null.
            if (g_MonthWineStepDesc.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_MonthWineStepDesc[nKey].Count) {
                return g_MonthWineStepDesc[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_MonthWineStepDesc>> GetMonthWineStepDesc() {
            if (g_MonthWineStepDesc.Count == 0) InitTable_MonthWineStepDesc();
            // Whole table after the guard. The object is the same one the by-ID getters read.
            return g_MonthWineStepDesc;
        }

        //Tab_NPCGroup
        public static List<Tab_NPCGroup> GetNPCGroupByID(int nKey) {
            // NPCGroup loads on first access through whichever getter is called first.
            if (g_NPCGroup.Count == 0) InitTable_NPCGroup();
            if (g_NPCGroup.ContainsKey(nKey)) {
                return g_NPCGroup[nKey];
            }
            return null;
        }

        public static Tab_NPCGroup GetNPCGroupByID(int nKey, int nIndex) {
            if (g_NPCGroup.Count == 0) InitTable_NPCGroup();
            // Example: a group key with 6 rows accepts nIndex 0 to 5, and nIndex 6 returns null.
            if (g_NPCGroup.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NPCGroup[nKey].Count) {
                return g_NPCGroup[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NPCGroup>> GetNPCGroup() {
            if (g_NPCGroup.Count == 0) InitTable_NPCGroup();
            // Shared dictionary. Callers should not clear it unless they want the next access to
            // reload it.
            return g_NPCGroup;
        }

        //Tab_NPCMisc
        public static List<Tab_NPCMisc> GetNPCMiscByID(int nKey) {
            // Empty means unloaded for NPCMisc too, so a reload follows any call that finds no
            // entries.
            if (g_NPCMisc.Count == 0) InitTable_NPCMisc();
            if (g_NPCMisc.ContainsKey(nKey)) {
                return g_NPCMisc[nKey];
            }
            // Absent key gives null, matching every other table getter here.
            return null;
        }

        public static Tab_NPCMisc GetNPCMiscByID(int nKey, int nIndex) {
            if (g_NPCMisc.Count == 0) InitTable_NPCMisc();
            // The key check guards the list access on the same line. Reordering the conditions
            // would let a missing key throw before the bounds test.
            if (g_NPCMisc.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NPCMisc[nKey].Count) {
                return g_NPCMisc[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NPCMisc>> GetNPCMisc() {
            if (g_NPCMisc.Count == 0) InitTable_NPCMisc();
            return g_NPCMisc;
        }

        //Tab_NpcDialog
        public static List<Tab_NpcDialog> GetNpcDialogByID(int nKey) {
            // Lazy-load guard for NpcDialog.
            if (g_NpcDialog.Count == 0) InitTable_NpcDialog();
            if (g_NpcDialog.ContainsKey(nKey)) {
                return g_NpcDialog[nKey];
            }
            return null;
        }

        public static Tab_NpcDialog GetNpcDialogByID(int nKey, int nIndex) {
            if (g_NpcDialog.Count == 0) InitTable_NpcDialog();
            // Returns the row at nIndex within the key's list, or null when the key or index is
            // not valid.
            if (g_NpcDialog.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcDialog[nKey].Count) {
                return g_NpcDialog[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcDialog>> GetNpcDialog() {
            if (g_NpcDialog.Count == 0) InitTable_NpcDialog();
            // Returns the live NpcDialog dictionary.
            return g_NpcDialog;
        }

        //Tab_NpcHeadFlag
        public static List<Tab_NpcHeadFlag> GetNpcHeadFlagByID(int nKey) {
            // NpcHeadFlag follows the same rule: loading is triggered by an empty dictionary, not
            // by a flag.
            if (g_NpcHeadFlag.Count == 0) InitTable_NpcHeadFlag();
            if (g_NpcHeadFlag.ContainsKey(nKey)) {
                return g_NpcHeadFlag[nKey];
            }
            return null;
        }

        public static Tab_NpcHeadFlag GetNpcHeadFlagByID(int nKey, int nIndex) {
            if (g_NpcHeadFlag.Count == 0) InitTable_NpcHeadFlag();
            // Example: key 4 with 2 rows gives row 0 or row 1, and any other nIndex gives null.
            if (g_NpcHeadFlag.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcHeadFlag[nKey].Count) {
                return g_NpcHeadFlag[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcHeadFlag>> GetNpcHeadFlag() {
            if (g_NpcHeadFlag.Count == 0) InitTable_NpcHeadFlag();
            return g_NpcHeadFlag;
        }

        //Tab_NpcMiscBubble
        public static List<Tab_NpcMiscBubble> GetNpcMiscBubbleByID(int nKey) {
            // Loads NpcMiscBubble on demand when the dictionary is empty.
            if (g_NpcMiscBubble.Count == 0) InitTable_NpcMiscBubble();
            if (g_NpcMiscBubble.ContainsKey(nKey)) {
                return g_NpcMiscBubble[nKey];
            }
            return null;
        }

        public static Tab_NpcMiscBubble GetNpcMiscBubbleByID(int nKey, int nIndex) {
            if (g_NpcMiscBubble.Count == 0) InitTable_NpcMiscBubble();
            // Same bounds rule: 0 <= nIndex < Count of the list for nKey.
            if (g_NpcMiscBubble.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcMiscBubble[nKey].Count) {
                return g_NpcMiscBubble[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcMiscBubble>> GetNpcMiscBubble() {
            if (g_NpcMiscBubble.Count == 0) InitTable_NpcMiscBubble();
            return g_NpcMiscBubble;
        }

        //Tab_NpcMiscDialogAndDisappear
        public static List<Tab_NpcMiscDialogAndDisappear> GetNpcMiscDialogAndDisappearByID(int nKey) {
            // Lazy guard for NpcMiscDialogAndDisappear. This table is separate from the one ending
            // in 2 and loads on its own.
            if (g_NpcMiscDialogAndDisappear.Count == 0) InitTable_NpcMiscDialogAndDisappear();
            if (g_NpcMiscDialogAndDisappear.ContainsKey(nKey)) {
                return g_NpcMiscDialogAndDisappear[nKey];
            }
            return null;
        }

        public static Tab_NpcMiscDialogAndDisappear GetNpcMiscDialogAndDisappearByID(int nKey, int nIndex) {
            if (g_NpcMiscDialogAndDisappear.Count == 0) InitTable_NpcMiscDialogAndDisappear();
            // Null covers a missing key and an out-of-range nIndex alike.
            if (g_NpcMiscDialogAndDisappear.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcMiscDialogAndDisappear[nKey].Count) {
                return g_NpcMiscDialogAndDisappear[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcMiscDialogAndDisappear>> GetNpcMiscDialogAndDisappear() {
            if (g_NpcMiscDialogAndDisappear.Count == 0) InitTable_NpcMiscDialogAndDisappear();
            return g_NpcMiscDialogAndDisappear;
        }

        //Tab_NpcMiscDialogAndDisappear2
        public static List<Tab_NpcMiscDialogAndDisappear2> GetNpcMiscDialogAndDisappear2ByID(int nKey) {
            // Separate dictionary and initialiser from NpcMiscDialogAndDisappear. Loading one does
            // not fill the other.
            if (g_NpcMiscDialogAndDisappear2.Count == 0) InitTable_NpcMiscDialogAndDisappear2();
            if (g_NpcMiscDialogAndDisappear2.ContainsKey(nKey)) {
                return g_NpcMiscDialogAndDisappear2[nKey];
            }
            return null;
        }

        public static Tab_NpcMiscDialogAndDisappear2 GetNpcMiscDialogAndDisappear2ByID(int nKey, int nIndex) {
            if (g_NpcMiscDialogAndDisappear2.Count == 0) InitTable_NpcMiscDialogAndDisappear2();
            // With 3 rows under the key, nIndex 0 to 2 return rows and anything else returns null.
            if (g_NpcMiscDialogAndDisappear2.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcMiscDialogAndDisappear2[nKey].Count) {
                return g_NpcMiscDialogAndDisappear2[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcMiscDialogAndDisappear2>> GetNpcMiscDialogAndDisappear2() {
            if (g_NpcMiscDialogAndDisappear2.Count == 0) InitTable_NpcMiscDialogAndDisappear2();
            return g_NpcMiscDialogAndDisappear2;
        }

        //Tab_NpcMiscDialogAndYelling
        public static List<Tab_NpcMiscDialogAndYelling> GetNpcMiscDialogAndYellingByID(int nKey) {
            // Load-on-empty guard for NpcMiscDialogAndYelling.
            if (g_NpcMiscDialogAndYelling.Count == 0) InitTable_NpcMiscDialogAndYelling();
            if (g_NpcMiscDialogAndYelling.ContainsKey(nKey)) {
                return g_NpcMiscDialogAndYelling[nKey];
            }
            return null;
        }

        public static Tab_NpcMiscDialogAndYelling GetNpcMiscDialogAndYellingByID(int nKey, int nIndex) {
            if (g_NpcMiscDialogAndYelling.Count == 0) InitTable_NpcMiscDialogAndYelling();
            // The single-row lookup checks the key before the index, so a missing key never
            // reaches the list access.
            if (g_NpcMiscDialogAndYelling.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcMiscDialogAndYelling[nKey].Count) {
                return g_NpcMiscDialogAndYelling[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcMiscDialogAndYelling>> GetNpcMiscDialogAndYelling() {
            if (g_NpcMiscDialogAndYelling.Count == 0) InitTable_NpcMiscDialogAndYelling();
            return g_NpcMiscDialogAndYelling;
        }

        //Tab_NpcMiscPatrol
        public static List<Tab_NpcMiscPatrol> GetNpcMiscPatrolByID(int nKey) {
            // NpcMiscPatrol is filled on first use, like the others.
            if (g_NpcMiscPatrol.Count == 0) InitTable_NpcMiscPatrol();
            if (g_NpcMiscPatrol.ContainsKey(nKey)) {
                return g_NpcMiscPatrol[nKey];
            }
            return null;
        }

        public static Tab_NpcMiscPatrol GetNpcMiscPatrolByID(int nKey, int nIndex) {
            if (g_NpcMiscPatrol.Count == 0) InitTable_NpcMiscPatrol();
            // Example: key 15 with 8 rows accepts nIndex 0 to 7.
            if (g_NpcMiscPatrol.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcMiscPatrol[nKey].Count) {
                return g_NpcMiscPatrol[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcMiscPatrol>> GetNpcMiscPatrol() {
            if (g_NpcMiscPatrol.Count == 0) InitTable_NpcMiscPatrol();
            return g_NpcMiscPatrol;
        }

        //Tab_NpcMiscRandPos
        public static List<Tab_NpcMiscRandPos> GetNpcMiscRandPosByID(int nKey) {
            // Lazy guard for NpcMiscRandPos.
            if (g_NpcMiscRandPos.Count == 0) InitTable_NpcMiscRandPos();
            if (g_NpcMiscRandPos.ContainsKey(nKey)) {
                return g_NpcMiscRandPos[nKey];
            }
            return null;
        }

        public static Tab_NpcMiscRandPos GetNpcMiscRandPosByID(int nKey, int nIndex) {
            if (g_NpcMiscRandPos.Count == 0) InitTable_NpcMiscRandPos();
            // Returns null rather than throwing when nIndex is past the end of the key's list.
            if (g_NpcMiscRandPos.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcMiscRandPos[nKey].Count) {
                return g_NpcMiscRandPos[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcMiscRandPos>> GetNpcMiscRandPos() {
            if (g_NpcMiscRandPos.Count == 0) InitTable_NpcMiscRandPos();
            return g_NpcMiscRandPos;
        }

        //Tab_NpcMiscWaiting
        public static List<Tab_NpcMiscWaiting> GetNpcMiscWaitingByID(int nKey) {
            // NpcMiscWaiting loads when its dictionary is found empty.
            if (g_NpcMiscWaiting.Count == 0) InitTable_NpcMiscWaiting();
            if (g_NpcMiscWaiting.ContainsKey(nKey)) {
                return g_NpcMiscWaiting[nKey];
            }
            return null;
        }

        public static Tab_NpcMiscWaiting GetNpcMiscWaitingByID(int nKey, int nIndex) {
            if (g_NpcMiscWaiting.Count == 0) InitTable_NpcMiscWaiting();
            // Same key-then-bounds check as every table in this class.
            if (g_NpcMiscWaiting.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcMiscWaiting[nKey].Count) {
                return g_NpcMiscWaiting[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcMiscWaiting>> GetNpcMiscWaiting() {
            if (g_NpcMiscWaiting.Count == 0) InitTable_NpcMiscWaiting();
            return g_NpcMiscWaiting;
        }

        //Tab_NpcMiscYellingAndLetterPaper
        public static List<Tab_NpcMiscYellingAndLetterPaper> GetNpcMiscYellingAndLetterPaperByID(int nKey) {
            // Load-on-empty guard for NpcMiscYellingAndLetterPaper, the same pattern as every
            // other table here.
            if (g_NpcMiscYellingAndLetterPaper.Count == 0) InitTable_NpcMiscYellingAndLetterPaper();
            if (g_NpcMiscYellingAndLetterPaper.ContainsKey(nKey)) {
                return g_NpcMiscYellingAndLetterPaper[nKey];
            }
            return null;
        }

        public static Tab_NpcMiscYellingAndLetterPaper GetNpcMiscYellingAndLetterPaperByID(int nKey, int nIndex) {
            if (g_NpcMiscYellingAndLetterPaper.Count == 0) InitTable_NpcMiscYellingAndLetterPaper();
            // Example: key 1 with 1 row returns that row for nIndex 0 and null for any other
            // nIndex.
            if (g_NpcMiscYellingAndLetterPaper.ContainsKey(nKey) && 0 <= nIndex && nIndex < g_NpcMiscYellingAndLetterPaper[nKey].Count) {
                return g_NpcMiscYellingAndLetterPaper[nKey][nIndex];
            }
            return null;
        }

        public static Dictionary<int, List<Tab_NpcMiscYellingAndLetterPaper>> GetNpcMiscYellingAndLetterPaper() {
            if (g_NpcMiscYellingAndLetterPaper.Count == 0) InitTable_NpcMiscYellingAndLetterPaper();
            // Returns the shared dictionary. Edits through it affect both by-ID getters of this
            // table.
            return g_NpcMiscYellingAndLetterPaper;
        }
    }
}
