/*
 * Refills TableManager's static per-table fields, with one method per table. Each InitTable_
 * method first empties its g_ field and then passes that same field to the matching Tab_ type's
 * LoadTable, so the field is both the shared state other code reads and the target the loader
 * fills. Each method returns true only when LoadTable returns true and returns false otherwise,
 * leaving any logging or stopping to the caller. Clearing always comes first, so a repeated call
 * replaces rows instead of adding to them. No method here calls another, and none restores a
 * field's old contents after a failed or throwing load.
 */
namespace Games.Table
{
    public partial class TableManager 
    {
        
        /// <summary>
        /// Empties g_PieceDonate and then has Tab_PieceDonate.LoadTable fill it, returning that
        /// call's result. For example, if g_PieceDonate held rows from an earlier call and
        /// LoadTable now returns false, this method returns false and those earlier rows are
        /// already gone. It doesn't roll back. The if with its two returns gives the same value as
        /// returning LoadTable's result directly, and the same shape is repeated for every table
        /// below.
        /// </summary>
        public static bool InitTable_PieceDonate()
        {
            // Clear must run before LoadTable. Swapping the two lines would wipe the rows that
            // were just loaded.
            g_PieceDonate.Clear();
            if (!Tab_PieceDonate.LoadTable(g_PieceDonate))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_PlatformPath through Tab_PlatformPath. Two calls in a row leave one load's
        /// rows, not two, because Clear runs each time.
        /// </summary>
        public static bool InitTable_PlatformPath()
        {
            g_PlatformPath.Clear();
            if (!Tab_PlatformPath.LoadTable(g_PlatformPath))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_PreLock. An exception thrown by LoadTable isn't caught here, so it leaves the
        /// method with g_PreLock already cleared.
        /// </summary>
        public static bool InitTable_PreLock()
        {
            g_PreLock.Clear();
            if (!Tab_PreLock.LoadTable(g_PreLock))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_ProfessionConfig. A false result means the field no longer holds any rows from
        /// an earlier load.
        /// </summary>
        public static bool InitTable_ProfessionConfig()
        {
            g_ProfessionConfig.Clear();
            if (!Tab_ProfessionConfig.LoadTable(g_ProfessionConfig))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_PushNormalNotification from Tab_PushNormalNotification. It is kept separate
        /// from the g_PushNotification method just below, and each clears only its own field.
        /// </summary>
        public static bool InitTable_PushNormalNotification()
        {
            g_PushNormalNotification.Clear();
            if (!Tab_PushNormalNotification.LoadTable(g_PushNormalNotification))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_PushNotification. Calling it has no effect on g_PushNormalNotification.
        /// </summary>
        public static bool InitTable_PushNotification()
        {
            g_PushNotification.Clear();
            if (!Tab_PushNotification.LoadTable(g_PushNotification))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Quartz through Tab_Quartz.LoadTable. The Quartz-named methods that follow each
        /// clear and fill only their own field.
        /// </summary>
        public static bool InitTable_Quartz()
        {
            g_Quartz.Clear();
            if (!Tab_Quartz.LoadTable(g_Quartz))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_QuartzClass. Returns false exactly when Tab_QuartzClass.LoadTable does.
        /// </summary>
        public static bool InitTable_QuartzClass()
        {
            g_QuartzClass.Clear();
            if (!Tab_QuartzClass.LoadTable(g_QuartzClass))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_QuartzGift. After a false return, the field holds whatever LoadTable left in
        /// it.
        /// </summary>
        public static bool InitTable_QuartzGift()
        {
            g_QuartzGift.Clear();
            if (!Tab_QuartzGift.LoadTable(g_QuartzGift))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_QuartzMainRandom. The field is emptied even when the load then fails.
        /// </summary>
        public static bool InitTable_QuartzMainRandom()
        {
            g_QuartzMainRandom.Clear();
            if (!Tab_QuartzMainRandom.LoadTable(g_QuartzMainRandom))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_QuartzMainStrengthen from Tab_QuartzMainStrengthen. It is independent of the
        /// g_QuartzStrengthen method further down.
        /// </summary>
        public static bool InitTable_QuartzMainStrengthen()
        {
            g_QuartzMainStrengthen.Clear();
            if (!Tab_QuartzMainStrengthen.LoadTable(g_QuartzMainStrengthen))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_QuartzSell. Calling it again is the way to refresh the data, because the Clear
        /// drops the earlier rows first.
        /// </summary>
        public static bool InitTable_QuartzSell()
        {
            g_QuartzSell.Clear();
            if (!Tab_QuartzSell.LoadTable(g_QuartzSell))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_QuartzSet. There is no guard against a null field, so Clear runs directly on
        /// whatever g_QuartzSet references.
        /// </summary>
        public static bool InitTable_QuartzSet()
        {
            g_QuartzSet.Clear();
            if (!Tab_QuartzSet.LoadTable(g_QuartzSet))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_QuartzStrengthen. Its result depends only on Tab_QuartzStrengthen.LoadTable.
        /// </summary>
        public static bool InitTable_QuartzStrengthen()
        {
            g_QuartzStrengthen.Clear();
            if (!Tab_QuartzStrengthen.LoadTable(g_QuartzStrengthen))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_QuartzStrengthenPercent. It is a separate field from g_QuartzStrengthen, and
        /// each is cleared by its own method.
        /// </summary>
        public static bool InitTable_QuartzStrengthenPercent()
        {
            g_QuartzStrengthenPercent.Clear();
            if (!Tab_QuartzStrengthenPercent.LoadTable(g_QuartzStrengthenPercent))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RandomAnim through Tab_RandomAnim. It clears, loads, and returns true only on
        /// a successful load.
        /// </summary>
        public static bool InitTable_RandomAnim()
        {
            g_RandomAnim.Clear();
            if (!Tab_RandomAnim.LoadTable(g_RandomAnim))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RandomBubble. On failure the old contents are not put back.
        /// </summary>
        public static bool InitTable_RandomBubble()
        {
            g_RandomBubble.Clear();
            if (!Tab_RandomBubble.LoadTable(g_RandomBubble))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RandomMonsterBubble. It is independent of g_RandomBubble, although both go
        /// through the same clear-then-load steps.
        /// </summary>
        public static bool InitTable_RandomMonsterBubble()
        {
            g_RandomMonsterBubble.Clear();
            if (!Tab_RandomMonsterBubble.LoadTable(g_RandomMonsterBubble))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RandomNames. An exception from LoadTable propagates after the field has been
        /// cleared.
        /// </summary>
        public static bool InitTable_RandomNames()
        {
            g_RandomNames.Clear();
            if (!Tab_RandomNames.LoadTable(g_RandomNames))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RandomSounds from Tab_RandomSounds. Clearing first means a repeated call does
        /// not double the rows.
        /// </summary>
        public static bool InitTable_RandomSounds()
        {
            g_RandomSounds.Clear();
            if (!Tab_RandomSounds.LoadTable(g_RandomSounds))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RandomSoundsUnlock. It is a separate field from g_RandomSounds and is
        /// refreshed only by this method.
        /// </summary>
        public static bool InitTable_RandomSoundsUnlock()
        {
            g_RandomSoundsUnlock.Clear();
            if (!Tab_RandomSoundsUnlock.LoadTable(g_RandomSoundsUnlock))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RankUniteEntryGroup. It returns Tab_RankUniteEntryGroup.LoadTable's outcome
        /// unchanged.
        /// </summary>
        public static bool InitTable_RankUniteEntryGroup()
        {
            g_RankUniteEntryGroup.Clear();
            if (!Tab_RankUniteEntryGroup.LoadTable(g_RankUniteEntryGroup))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RecallAward. A false return leaves the field without the rows of any earlier
        /// load.
        /// </summary>
        public static bool InitTable_RecallAward()
        {
            g_RecallAward.Clear();
            if (!Tab_RecallAward.LoadTable(g_RecallAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RecallProcessAward. It is independent of g_RecallAward, and the two can be
        /// refreshed in either order.
        /// </summary>
        public static bool InitTable_RecallProcessAward()
        {
            g_RecallProcessAward.Clear();
            if (!Tab_RecallProcessAward.LoadTable(g_RecallProcessAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RechargeCard through Tab_RechargeCard.LoadTable and passes back whether that
        /// call succeeded.
        /// </summary>
        public static bool InitTable_RechargeCard()
        {
            g_RechargeCard.Clear();
            if (!Tab_RechargeCard.LoadTable(g_RechargeCard))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RechargeShop. Nothing is cached aside, so a failed reload loses the previous
        /// rows.
        /// </summary>
        public static bool InitTable_RechargeShop()
        {
            g_RechargeShop.Clear();
            if (!Tab_RechargeShop.LoadTable(g_RechargeShop))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RecommendForm. The field is emptied before any loading starts.
        /// </summary>
        public static bool InitTable_RecommendForm()
        {
            g_RecommendForm.Clear();
            if (!Tab_RecommendForm.LoadTable(g_RecommendForm))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RecommondPay using Tab_RecommondPay, spelled as the field is. It returns false
        /// if that load fails.
        /// </summary>
        public static bool InitTable_RecommondPay()
        {
            g_RecommondPay.Clear();
            if (!Tab_RecommondPay.LoadTable(g_RecommondPay))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RegressionDailySign. An exception from LoadTable is not handled here.
        /// </summary>
        public static bool InitTable_RegressionDailySign()
        {
            g_RegressionDailySign.Clear();
            if (!Tab_RegressionDailySign.LoadTable(g_RegressionDailySign))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RegressionQuest. Its rows are replaced on each call, never added to.
        /// </summary>
        public static bool InitTable_RegressionQuest()
        {
            g_RegressionQuest.Clear();
            if (!Tab_RegressionQuest.LoadTable(g_RegressionQuest))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RegressionQuestAward. It is independent of g_RegressionQuest and is cleared
        /// only by this method.
        /// </summary>
        public static bool InitTable_RegressionQuestAward()
        {
            g_RegressionQuestAward.Clear();
            if (!Tab_RegressionQuestAward.LoadTable(g_RegressionQuestAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RelaxAnim through Tab_RelaxAnim. The RelaxAnim methods that follow each handle
        /// only their own field.
        /// </summary>
        public static bool InitTable_RelaxAnim()
        {
            g_RelaxAnim.Clear();
            if (!Tab_RelaxAnim.LoadTable(g_RelaxAnim))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RelaxAnimNpcDialog. It returns true only after
        /// Tab_RelaxAnimNpcDialog.LoadTable returns true.
        /// </summary>
        public static bool InitTable_RelaxAnimNpcDialog()
        {
            g_RelaxAnimNpcDialog.Clear();
            if (!Tab_RelaxAnimNpcDialog.LoadTable(g_RelaxAnimNpcDialog))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RelaxAnimWithCard. A failed load leaves the field without its earlier rows.
        /// </summary>
        public static bool InitTable_RelaxAnimWithCard()
        {
            g_RelaxAnimWithCard.Clear();
            if (!Tab_RelaxAnimWithCard.LoadTable(g_RelaxAnimWithCard))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RelaxAnimWithHero. Clear comes first so that a reload starts from an empty
        /// field.
        /// </summary>
        public static bool InitTable_RelaxAnimWithHero()
        {
            g_RelaxAnimWithHero.Clear();
            if (!Tab_RelaxAnimWithHero.LoadTable(g_RelaxAnimWithHero))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Replacement from Tab_Replacement. Its result mirrors LoadTable exactly.
        /// </summary>
        public static bool InitTable_Replacement()
        {
            g_Replacement.Clear();
            if (!Tab_Replacement.LoadTable(g_Replacement))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_ReplacementAward. It is separate from g_Replacement, and refreshing one leaves
        /// the other as it is.
        /// </summary>
        public static bool InitTable_ReplacementAward()
        {
            g_ReplacementAward.Clear();
            if (!Tab_ReplacementAward.LoadTable(g_ReplacementAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_ReportDataStep. If LoadTable throws, the field stays cleared.
        /// </summary>
        public static bool InitTable_ReportDataStep()
        {
            g_ReportDataStep.Clear();
            if (!Tab_ReportDataStep.LoadTable(g_ReportDataStep))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Reputation. Repeated calls don't accumulate rows.
        /// </summary>
        public static bool InitTable_Reputation()
        {
            g_Reputation.Clear();
            if (!Tab_Reputation.LoadTable(g_Reputation))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_ReputationAward. It uses the same clear-then-load steps as g_Reputation but on
        /// its own field.
        /// </summary>
        public static bool InitTable_ReputationAward()
        {
            g_ReputationAward.Clear();
            if (!Tab_ReputationAward.LoadTable(g_ReputationAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_ResultDictionary through Tab_ResultDictionary.LoadTable and reports failure as
        /// false.
        /// </summary>
        public static bool InitTable_ResultDictionary()
        {
            g_ResultDictionary.Clear();
            if (!Tab_ResultDictionary.LoadTable(g_ResultDictionary))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RichmanCave. The Richman-prefixed methods below are independent of one another
        /// and can run in any order.
        /// </summary>
        public static bool InitTable_RichmanCave()
        {
            g_RichmanCave.Clear();
            if (!Tab_RichmanCave.LoadTable(g_RichmanCave))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RichmanCellAward. On a false return, the earlier rows are already gone.
        /// </summary>
        public static bool InitTable_RichmanCellAward()
        {
            g_RichmanCellAward.Clear();
            if (!Tab_RichmanCellAward.LoadTable(g_RichmanCellAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RichmanCellPos. It is emptied before Tab_RichmanCellPos.LoadTable fills it.
        /// </summary>
        public static bool InitTable_RichmanCellPos()
        {
            g_RichmanCellPos.Clear();
            if (!Tab_RichmanCellPos.LoadTable(g_RichmanCellPos))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RichmanCellType. Calling it twice yields the rows of the second load only.
        /// </summary>
        public static bool InitTable_RichmanCellType()
        {
            g_RichmanCellType.Clear();
            if (!Tab_RichmanCellType.LoadTable(g_RichmanCellType))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RichmanMagic. An exception from LoadTable escapes this method uncaught.
        /// </summary>
        public static bool InitTable_RichmanMagic()
        {
            g_RichmanMagic.Clear();
            if (!Tab_RichmanMagic.LoadTable(g_RichmanMagic))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RichmanMap from Tab_RichmanMap. It returns that loader's result unchanged.
        /// </summary>
        public static bool InitTable_RichmanMap()
        {
            g_RichmanMap.Clear();
            if (!Tab_RichmanMap.LoadTable(g_RichmanMap))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RichmanScoreAward. Nothing restores the field if loading fails.
        /// </summary>
        public static bool InitTable_RichmanScoreAward()
        {
            g_RichmanScoreAward.Clear();
            if (!Tab_RichmanScoreAward.LoadTable(g_RichmanScoreAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RichmanWheel. It clears the field and loads it, then reports success as true.
        /// </summary>
        public static bool InitTable_RichmanWheel()
        {
            g_RichmanWheel.Clear();
            if (!Tab_RichmanWheel.LoadTable(g_RichmanWheel))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoguelikeAward. The four Roguelike methods each clear and fill only their own
        /// field.
        /// </summary>
        public static bool InitTable_RoguelikeAward()
        {
            g_RoguelikeAward.Clear();
            if (!Tab_RoguelikeAward.LoadTable(g_RoguelikeAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoguelikeEquip through Tab_RoguelikeEquip.LoadTable. Returns false if that
        /// call fails.
        /// </summary>
        public static bool InitTable_RoguelikeEquip()
        {
            g_RoguelikeEquip.Clear();
            if (!Tab_RoguelikeEquip.LoadTable(g_RoguelikeEquip))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoguelikeEvent. The previous rows are dropped before loading, whether or not
        /// the load succeeds.
        /// </summary>
        public static bool InitTable_RoguelikeEvent()
        {
            g_RoguelikeEvent.Clear();
            if (!Tab_RoguelikeEvent.LoadTable(g_RoguelikeEvent))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoguelikeShop. It is emptied first so that a reload does not keep stale rows.
        /// </summary>
        public static bool InitTable_RoguelikeShop()
        {
            g_RoguelikeShop.Clear();
            if (!Tab_RoguelikeShop.LoadTable(g_RoguelikeShop))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoleAttrEx. Its result is exactly what Tab_RoleAttrEx.LoadTable returns.
        /// </summary>
        public static bool InitTable_RoleAttrEx()
        {
            g_RoleAttrEx.Clear();
            if (!Tab_RoleAttrEx.LoadTable(g_RoleAttrEx))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoleAttrGrowUp. It is independent of g_RoleAttrGrowUpHero, which has its own
        /// method.
        /// </summary>
        public static bool InitTable_RoleAttrGrowUp()
        {
            g_RoleAttrGrowUp.Clear();
            if (!Tab_RoleAttrGrowUp.LoadTable(g_RoleAttrGrowUp))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoleAttrGrowUpHero. A failed load leaves this field without its earlier rows.
        /// </summary>
        public static bool InitTable_RoleAttrGrowUpHero()
        {
            g_RoleAttrGrowUpHero.Clear();
            if (!Tab_RoleAttrGrowUpHero.LoadTable(g_RoleAttrGrowUpHero))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoleBaseAttr from Tab_RoleBaseAttr. It clears first, then loads and reports
        /// the outcome.
        /// </summary>
        public static bool InitTable_RoleBaseAttr()
        {
            g_RoleBaseAttr.Clear();
            if (!Tab_RoleBaseAttr.LoadTable(g_RoleBaseAttr))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoleTouchClient. An exception from LoadTable is not caught, and the field
        /// stays cleared.
        /// </summary>
        public static bool InitTable_RoleTouchClient()
        {
            g_RoleTouchClient.Clear();
            if (!Tab_RoleTouchClient.LoadTable(g_RoleTouchClient))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoleTouchInfo. It is separate from g_RoleTouchClient, and each is refreshed by
        /// its own method.
        /// </summary>
        public static bool InitTable_RoleTouchInfo()
        {
            g_RoleTouchInfo.Clear();
            if (!Tab_RoleTouchInfo.LoadTable(g_RoleTouchInfo))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RoleWalkData. Two calls in a row leave only the second load's rows.
        /// </summary>
        public static bool InitTable_RoleWalkData()
        {
            g_RoleWalkData.Clear();
            if (!Tab_RoleWalkData.LoadTable(g_RoleWalkData))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_RollNoticeWhiteList through Tab_RollNoticeWhiteList.LoadTable. Returns false
        /// on failure.
        /// </summary>
        public static bool InitTable_RollNoticeWhiteList()
        {
            g_RollNoticeWhiteList.Clear();
            if (!Tab_RollNoticeWhiteList.LoadTable(g_RollNoticeWhiteList))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SceneClass. A false return means the earlier rows are gone.
        /// </summary>
        public static bool InitTable_SceneClass()
        {
            g_SceneClass.Clear();
            if (!Tab_SceneClass.LoadTable(g_SceneClass))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SceneClassRandomEntry. It is independent of g_SceneClass, and the two can be
        /// loaded in either order.
        /// </summary>
        public static bool InitTable_SceneClassRandomEntry()
        {
            g_SceneClassRandomEntry.Clear();
            if (!Tab_SceneClassRandomEntry.LoadTable(g_SceneClassRandomEntry))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SceneNpc. It empties the field and then has Tab_SceneNpc fill it.
        /// </summary>
        public static bool InitTable_SceneNpc()
        {
            g_SceneNpc.Clear();
            if (!Tab_SceneNpc.LoadTable(g_SceneNpc))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SceneNpcCreateRule. Clearing comes first so that rows are replaced, not
        /// duplicated.
        /// </summary>
        public static bool InitTable_SceneNpcCreateRule()
        {
            g_SceneNpcCreateRule.Clear();
            if (!Tab_SceneNpcCreateRule.LoadTable(g_SceneNpcCreateRule))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SceneNpcReplace. An exception from LoadTable leaves this method after the
        /// clear.
        /// </summary>
        public static bool InitTable_SceneNpcReplace()
        {
            g_SceneNpcReplace.Clear();
            if (!Tab_SceneNpcReplace.LoadTable(g_SceneNpcReplace))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_ScreenShoot from Tab_ScreenShoot. It passes back only success or failure.
        /// </summary>
        public static bool InitTable_ScreenShoot()
        {
            g_ScreenShoot.Clear();
            if (!Tab_ScreenShoot.LoadTable(g_ScreenShoot))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SecretShopItemLimit. It is a separate field from g_Secretshop and has its own
        /// loader.
        /// </summary>
        public static bool InitTable_SecretShopItemLimit()
        {
            g_SecretShopItemLimit.Clear();
            if (!Tab_SecretShopItemLimit.LoadTable(g_SecretShopItemLimit))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Secretshop, spelled with a lower-case s, unlike g_SecretShopItemLimit. It
        /// returns false when Tab_Secretshop.LoadTable fails.
        /// </summary>
        public static bool InitTable_Secretshop()
        {
            g_Secretshop.Clear();
            if (!Tab_Secretshop.LoadTable(g_Secretshop))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_ServerSortEnd. Nothing restores the old rows after a failed load.
        /// </summary>
        public static bool InitTable_ServerSortEnd()
        {
            g_ServerSortEnd.Clear();
            if (!Tab_ServerSortEnd.LoadTable(g_ServerSortEnd))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_ShareNote. The field is cleared before the loader runs, every time.
        /// </summary>
        public static bool InitTable_ShareNote()
        {
            g_ShareNote.Clear();
            if (!Tab_ShareNote.LoadTable(g_ShareNote))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_ShareSetting. It is independent of g_ShareNote.
        /// </summary>
        public static bool InitTable_ShareSetting()
        {
            g_ShareSetting.Clear();
            if (!Tab_ShareSetting.LoadTable(g_ShareSetting))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SkillAI. The Skill-prefixed methods that follow each refresh only their own
        /// field.
        /// </summary>
        public static bool InitTable_SkillAI()
        {
            g_SkillAI.Clear();
            if (!Tab_SkillAI.LoadTable(g_SkillAI))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SkillBase through Tab_SkillBase.LoadTable. It returns true only on success.
        /// </summary>
        public static bool InitTable_SkillBase()
        {
            g_SkillBase.Clear();
            if (!Tab_SkillBase.LoadTable(g_SkillBase))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SkillCameraTrace. A failed load leaves the field without its earlier rows.
        /// </summary>
        public static bool InitTable_SkillCameraTrace()
        {
            g_SkillCameraTrace.Clear();
            if (!Tab_SkillCameraTrace.LoadTable(g_SkillCameraTrace))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SkillDesc. It is emptied first so that repeated calls don't pile up rows.
        /// </summary>
        public static bool InitTable_SkillDesc()
        {
            g_SkillDesc.Clear();
            if (!Tab_SkillDesc.LoadTable(g_SkillDesc))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SkillEffect. An exception from LoadTable propagates out with the field already
        /// cleared.
        /// </summary>
        public static bool InitTable_SkillEffect()
        {
            g_SkillEffect.Clear();
            if (!Tab_SkillEffect.LoadTable(g_SkillEffect))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SkillEx from Tab_SkillEx. Its result is the loader's result.
        /// </summary>
        public static bool InitTable_SkillEx()
        {
            g_SkillEx.Clear();
            if (!Tab_SkillEx.LoadTable(g_SkillEx))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SkillHit. It clears the field, loads it, and returns false if loading failed.
        /// </summary>
        public static bool InitTable_SkillHit()
        {
            g_SkillHit.Clear();
            if (!Tab_SkillHit.LoadTable(g_SkillHit))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SkillLevels. Calling it again replaces, rather than extends, its rows.
        /// </summary>
        public static bool InitTable_SkillLevels()
        {
            g_SkillLevels.Clear();
            if (!Tab_SkillLevels.LoadTable(g_SkillLevels))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SkillParams. The old rows are not restored on failure.
        /// </summary>
        public static bool InitTable_SkillParams()
        {
            g_SkillParams.Clear();
            if (!Tab_SkillParams.LoadTable(g_SkillParams))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SmallMap through Tab_SmallMap.LoadTable and reports whether that succeeded.
        /// </summary>
        public static bool InitTable_SmallMap()
        {
            g_SmallMap.Clear();
            if (!Tab_SmallMap.LoadTable(g_SmallMap))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SoulStarCopyScene. The two SoulStarCopyScene variants below use separate
        /// fields and separate methods.
        /// </summary>
        public static bool InitTable_SoulStarCopyScene()
        {
            g_SoulStarCopyScene.Clear();
            if (!Tab_SoulStarCopyScene.LoadTable(g_SoulStarCopyScene))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SoulStarCopySceneOfflineMode. Refreshing it leaves g_SoulStarCopyScene as it
        /// is.
        /// </summary>
        public static bool InitTable_SoulStarCopySceneOfflineMode()
        {
            g_SoulStarCopySceneOfflineMode.Clear();
            if (!Tab_SoulStarCopySceneOfflineMode.LoadTable(g_SoulStarCopySceneOfflineMode))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SoulStarCopySceneTeam. A false return means its earlier rows are gone.
        /// </summary>
        public static bool InitTable_SoulStarCopySceneTeam()
        {
            g_SoulStarCopySceneTeam.Clear();
            if (!Tab_SoulStarCopySceneTeam.LoadTable(g_SoulStarCopySceneTeam))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Sounds. It is independent of g_RandomSounds and g_RandomSoundsUnlock above.
        /// </summary>
        public static bool InitTable_Sounds()
        {
            g_Sounds.Clear();
            if (!Tab_Sounds.LoadTable(g_Sounds))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SpotDiffPic from Tab_SpotDiffPic. It clears the field first, then loads it.
        /// </summary>
        public static bool InitTable_SpotDiffPic()
        {
            g_SpotDiffPic.Clear();
            if (!Tab_SpotDiffPic.LoadTable(g_SpotDiffPic))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SpotDiffRankAward. An exception from LoadTable is not handled here.
        /// </summary>
        public static bool InitTable_SpotDiffRankAward()
        {
            g_SpotDiffRankAward.Clear();
            if (!Tab_SpotDiffRankAward.LoadTable(g_SpotDiffRankAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StaminaExpStoreLv. Its result mirrors Tab_StaminaExpStoreLv.LoadTable.
        /// </summary>
        public static bool InitTable_StaminaExpStoreLv()
        {
            g_StaminaExpStoreLv.Clear();
            if (!Tab_StaminaExpStoreLv.LoadTable(g_StaminaExpStoreLv))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StaminaExpStoreTips. It is a separate field from g_StaminaExpStoreLv.
        /// </summary>
        public static bool InitTable_StaminaExpStoreTips()
        {
            g_StaminaExpStoreTips.Clear();
            if (!Tab_StaminaExpStoreTips.LoadTable(g_StaminaExpStoreTips))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Story. The Story-prefixed methods below each refresh only their own field, in
        /// any order.
        /// </summary>
        public static bool InitTable_Story()
        {
            g_Story.Clear();
            if (!Tab_Story.LoadTable(g_Story))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryBranchContent. Calling it twice keeps only the second load's rows.
        /// </summary>
        public static bool InitTable_StoryBranchContent()
        {
            g_StoryBranchContent.Clear();
            if (!Tab_StoryBranchContent.LoadTable(g_StoryBranchContent))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryContent. A failed load leaves the field without its earlier rows.
        /// </summary>
        public static bool InitTable_StoryContent()
        {
            g_StoryContent.Clear();
            if (!Tab_StoryContent.LoadTable(g_StoryContent))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryContentEx. It is independent of g_StoryContent and is cleared only here.
        /// </summary>
        public static bool InitTable_StoryContentEx()
        {
            g_StoryContentEx.Clear();
            if (!Tab_StoryContentEx.LoadTable(g_StoryContentEx))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryEvent through Tab_StoryEvent.LoadTable. It returns false when that fails.
        /// </summary>
        public static bool InitTable_StoryEvent()
        {
            g_StoryEvent.Clear();
            if (!Tab_StoryEvent.LoadTable(g_StoryEvent))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryLevel. The field is emptied before loading, even if the load then fails.
        /// </summary>
        public static bool InitTable_StoryLevel()
        {
            g_StoryLevel.Clear();
            if (!Tab_StoryLevel.LoadTable(g_StoryLevel))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryLevelCardDrop. An exception from LoadTable escapes after the clear.
        /// </summary>
        public static bool InitTable_StoryLevelCardDrop()
        {
            g_StoryLevelCardDrop.Clear();
            if (!Tab_StoryLevelCardDrop.LoadTable(g_StoryLevelCardDrop))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryLevelSub. It is separate from g_StoryLevel, with its own clear and load.
        /// </summary>
        public static bool InitTable_StoryLevelSub()
        {
            g_StoryLevelSub.Clear();
            if (!Tab_StoryLevelSub.LoadTable(g_StoryLevelSub))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryLevelWave. It returns true only when Tab_StoryLevelWave loads
        /// successfully.
        /// </summary>
        public static bool InitTable_StoryLevelWave()
        {
            g_StoryLevelWave.Clear();
            if (!Tab_StoryLevelWave.LoadTable(g_StoryLevelWave))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryLine. The old rows are not kept aside for recovery.
        /// </summary>
        public static bool InitTable_StoryLine()
        {
            g_StoryLine.Clear();
            if (!Tab_StoryLine.LoadTable(g_StoryLine))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryMemory from Tab_StoryMemory. Repeated calls replace the rows.
        /// </summary>
        public static bool InitTable_StoryMemory()
        {
            g_StoryMemory.Clear();
            if (!Tab_StoryMemory.LoadTable(g_StoryMemory))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryNpc. It is independent of g_SceneNpc above.
        /// </summary>
        public static bool InitTable_StoryNpc()
        {
            g_StoryNpc.Clear();
            if (!Tab_StoryNpc.LoadTable(g_StoryNpc))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryReward. On a false return, the field has already lost its earlier rows.
        /// </summary>
        public static bool InitTable_StoryReward()
        {
            g_StoryReward.Clear();
            if (!Tab_StoryReward.LoadTable(g_StoryReward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryRoleShow. It clears, then loads, then returns the loader's outcome.
        /// </summary>
        public static bool InitTable_StoryRoleShow()
        {
            g_StoryRoleShow.Clear();
            if (!Tab_StoryRoleShow.LoadTable(g_StoryRoleShow))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryStarAward. It is separate from g_StoryStarCondition, just below.
        /// </summary>
        public static bool InitTable_StoryStarAward()
        {
            g_StoryStarAward.Clear();
            if (!Tab_StoryStarAward.LoadTable(g_StoryStarAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StoryStarCondition. An exception from LoadTable is not caught here.
        /// </summary>
        public static bool InitTable_StoryStarCondition()
        {
            g_StoryStarCondition.Clear();
            if (!Tab_StoryStarCondition.LoadTable(g_StoryStarCondition))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StrDictionary through Tab_StrDictionary.LoadTable. It is independent of
        /// g_ResultDictionary.
        /// </summary>
        public static bool InitTable_StrDictionary()
        {
            g_StrDictionary.Clear();
            if (!Tab_StrDictionary.LoadTable(g_StrDictionary))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_StrFilter. A failed load leaves it without the rows it held before.
        /// </summary>
        public static bool InitTable_StrFilter()
        {
            g_StrFilter.Clear();
            if (!Tab_StrFilter.LoadTable(g_StrFilter))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Subscribe. It is a separate field from g_Subscription, refreshed by its own
        /// method.
        /// </summary>
        public static bool InitTable_Subscribe()
        {
            g_Subscribe.Clear();
            if (!Tab_Subscribe.LoadTable(g_Subscribe))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Subscription. Clearing first keeps repeated calls from doubling its rows.
        /// </summary>
        public static bool InitTable_Subscription()
        {
            g_Subscription.Clear();
            if (!Tab_Subscription.LoadTable(g_Subscription))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SugarCruise from Tab_SugarCruise. It returns false when loading fails.
        /// </summary>
        public static bool InitTable_SugarCruise()
        {
            g_SugarCruise.Clear();
            if (!Tab_SugarCruise.LoadTable(g_SugarCruise))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SugarCruiseAward. It is independent of g_SugarCruise.
        /// </summary>
        public static bool InitTable_SugarCruiseAward()
        {
            g_SugarCruiseAward.Clear();
            if (!Tab_SugarCruiseAward.LoadTable(g_SugarCruiseAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SummonMonster. The field is emptied before the loader runs.
        /// </summary>
        public static bool InitTable_SummonMonster()
        {
            g_SummonMonster.Clear();
            if (!Tab_SummonMonster.LoadTable(g_SummonMonster))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SymbolAtlas. Its result is exactly Tab_SymbolAtlas.LoadTable's result.
        /// </summary>
        public static bool InitTable_SymbolAtlas()
        {
            g_SymbolAtlas.Clear();
            if (!Tab_SymbolAtlas.LoadTable(g_SymbolAtlas))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_SystemMail. Nothing restores the old rows if the load fails or throws.
        /// </summary>
        public static bool InitTable_SystemMail()
        {
            g_SystemMail.Clear();
            if (!Tab_SystemMail.LoadTable(g_SystemMail))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Talisman. The Talisman methods below each handle only their own field.
        /// </summary>
        public static bool InitTable_Talisman()
        {
            g_Talisman.Clear();
            if (!Tab_Talisman.LoadTable(g_Talisman))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TalismanLevel through Tab_TalismanLevel.LoadTable. It returns true only on
        /// success.
        /// </summary>
        public static bool InitTable_TalismanLevel()
        {
            g_TalismanLevel.Clear();
            if (!Tab_TalismanLevel.LoadTable(g_TalismanLevel))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TalismanLevelCost. It is separate from g_TalismanLevel, and each is cleared by
        /// its own method.
        /// </summary>
        public static bool InitTable_TalismanLevelCost()
        {
            g_TalismanLevelCost.Clear();
            if (!Tab_TalismanLevelCost.LoadTable(g_TalismanLevelCost))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TalismanSkin. A false return means its earlier rows are gone.
        /// </summary>
        public static bool InitTable_TalismanSkin()
        {
            g_TalismanSkin.Clear();
            if (!Tab_TalismanSkin.LoadTable(g_TalismanSkin))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TalismanUnlock. An exception from LoadTable leaves the field cleared.
        /// </summary>
        public static bool InitTable_TalismanUnlock()
        {
            g_TalismanUnlock.Clear();
            if (!Tab_TalismanUnlock.LoadTable(g_TalismanUnlock))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TeamUniteEntry. It is independent of g_TeamUniteEntryGroup and
        /// g_RankUniteEntryGroup.
        /// </summary>
        public static bool InitTable_TeamUniteEntry()
        {
            g_TeamUniteEntry.Clear();
            if (!Tab_TeamUniteEntry.LoadTable(g_TeamUniteEntry))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TeamUniteEntryGroup. Calling it twice keeps only the second load's rows.
        /// </summary>
        public static bool InitTable_TeamUniteEntryGroup()
        {
            g_TeamUniteEntryGroup.Clear();
            if (!Tab_TeamUniteEntryGroup.LoadTable(g_TeamUniteEntryGroup))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TeleportPoint from Tab_TeleportPoint. It clears the field first, then loads
        /// it.
        /// </summary>
        public static bool InitTable_TeleportPoint()
        {
            g_TeleportPoint.Clear();
            if (!Tab_TeleportPoint.LoadTable(g_TeleportPoint))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Title. Returns false exactly when Tab_Title.LoadTable does.
        /// </summary>
        public static bool InitTable_Title()
        {
            g_Title.Clear();
            if (!Tab_Title.LoadTable(g_Title))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TowerCopyScene. It is independent of g_TowerCopySceneSub, just below.
        /// </summary>
        public static bool InitTable_TowerCopyScene()
        {
            g_TowerCopyScene.Clear();
            if (!Tab_TowerCopyScene.LoadTable(g_TowerCopyScene))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TowerCopySceneSub. A failed load leaves the field without its earlier rows.
        /// </summary>
        public static bool InitTable_TowerCopySceneSub()
        {
            g_TowerCopySceneSub.Clear();
            if (!Tab_TowerCopySceneSub.LoadTable(g_TowerCopySceneSub))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TrainingQuest. The field is emptied even when loading then fails.
        /// </summary>
        public static bool InitTable_TrainingQuest()
        {
            g_TrainingQuest.Clear();
            if (!Tab_TrainingQuest.LoadTable(g_TrainingQuest))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TraitSkill. The TraitSkill methods below each refresh only their own field.
        /// </summary>
        public static bool InitTable_TraitSkill()
        {
            g_TraitSkill.Clear();
            if (!Tab_TraitSkill.LoadTable(g_TraitSkill))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TraitSkillAward through Tab_TraitSkillAward.LoadTable and reports the result.
        /// </summary>
        public static bool InitTable_TraitSkillAward()
        {
            g_TraitSkillAward.Clear();
            if (!Tab_TraitSkillAward.LoadTable(g_TraitSkillAward))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TraitSkillExchange. An exception from LoadTable is not handled here.
        /// </summary>
        public static bool InitTable_TraitSkillExchange()
        {
            g_TraitSkillExchange.Clear();
            if (!Tab_TraitSkillExchange.LoadTable(g_TraitSkillExchange))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TraitSkillLevel. Repeated calls replace its rows rather than adding to them.
        /// </summary>
        public static bool InitTable_TraitSkillLevel()
        {
            g_TraitSkillLevel.Clear();
            if (!Tab_TraitSkillLevel.LoadTable(g_TraitSkillLevel))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TreasureHuntGive. It is independent of the TreasureMap fields below.
        /// </summary>
        public static bool InitTable_TreasureHuntGive()
        {
            g_TreasureHuntGive.Clear();
            if (!Tab_TreasureHuntGive.LoadTable(g_TreasureHuntGive))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TreasureMapAction. The TreasureMap methods below share no state with one
        /// another.
        /// </summary>
        public static bool InitTable_TreasureMapAction()
        {
            g_TreasureMapAction.Clear();
            if (!Tab_TreasureMapAction.LoadTable(g_TreasureMapAction))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TreasureMapInfo. A false return means the earlier rows are already gone.
        /// </summary>
        public static bool InitTable_TreasureMapInfo()
        {
            g_TreasureMapInfo.Clear();
            if (!Tab_TreasureMapInfo.LoadTable(g_TreasureMapInfo))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TreasureMapOdds from Tab_TreasureMapOdds. It clears first, then loads.
        /// </summary>
        public static bool InitTable_TreasureMapOdds()
        {
            g_TreasureMapOdds.Clear();
            if (!Tab_TreasureMapOdds.LoadTable(g_TreasureMapOdds))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TreasureMapQstin via Tab_TreasureMapQstin. It returns false if that load
        /// fails.
        /// </summary>
        public static bool InitTable_TreasureMapQstin()
        {
            g_TreasureMapQstin.Clear();
            if (!Tab_TreasureMapQstin.LoadTable(g_TreasureMapQstin))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TreasuresShop. Nothing restores the old rows after a failure.
        /// </summary>
        public static bool InitTable_TreasuresShop()
        {
            g_TreasuresShop.Clear();
            if (!Tab_TreasuresShop.LoadTable(g_TreasuresShop))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Tutorial. The Tutorial methods below each clear and fill only their own field.
        /// </summary>
        public static bool InitTable_Tutorial()
        {
            g_Tutorial.Clear();
            if (!Tab_Tutorial.LoadTable(g_Tutorial))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TutorialGroup. An exception from LoadTable escapes after the clear.
        /// </summary>
        public static bool InitTable_TutorialGroup()
        {
            g_TutorialGroup.Clear();
            if (!Tab_TutorialGroup.LoadTable(g_TutorialGroup))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TutorialQuest. It is separate from g_TutorialQuestPhase, which has its own
        /// method.
        /// </summary>
        public static bool InitTable_TutorialQuest()
        {
            g_TutorialQuest.Clear();
            if (!Tab_TutorialQuest.LoadTable(g_TutorialQuest))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_TutorialQuestPhase. It returns true only when Tab_TutorialQuestPhase loads
        /// successfully.
        /// </summary>
        public static bool InitTable_TutorialQuestPhase()
        {
            g_TutorialQuestPhase.Clear();
            if (!Tab_TutorialQuestPhase.LoadTable(g_TutorialQuestPhase))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_UserIcon. Calling it twice leaves one load's rows, not two.
        /// </summary>
        public static bool InitTable_UserIcon()
        {
            g_UserIcon.Clear();
            if (!Tab_UserIcon.LoadTable(g_UserIcon))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_Video through Tab_Video.LoadTable. A failed load leaves the field without its
        /// earlier rows.
        /// </summary>
        public static bool InitTable_Video()
        {
            g_Video.Clear();
            if (!Tab_Video.LoadTable(g_Video))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_WelfareShare. It is independent of g_ShareNote and g_ShareSetting.
        /// </summary>
        public static bool InitTable_WelfareShare()
        {
            g_WelfareShare.Clear();
            if (!Tab_WelfareShare.LoadTable(g_WelfareShare))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_WorldBoss. The WorldBoss methods below each refresh only their own field, in
        /// any order.
        /// </summary>
        public static bool InitTable_WorldBoss()
        {
            g_WorldBoss.Clear();
            if (!Tab_WorldBoss.LoadTable(g_WorldBoss))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_WorldBossDifficulty. A false return means its earlier rows are gone.
        /// </summary>
        public static bool InitTable_WorldBossDifficulty()
        {
            g_WorldBossDifficulty.Clear();
            if (!Tab_WorldBossDifficulty.LoadTable(g_WorldBossDifficulty))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_WorldBossFamily. An exception from LoadTable is not caught, and the field
        /// stays cleared.
        /// </summary>
        public static bool InitTable_WorldBossFamily()
        {
            g_WorldBossFamily.Clear();
            if (!Tab_WorldBossFamily.LoadTable(g_WorldBossFamily))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_WorldBossLevel from Tab_WorldBossLevel. It returns that loader's result
        /// unchanged.
        /// </summary>
        public static bool InitTable_WorldBossLevel()
        {
            g_WorldBossLevel.Clear();
            if (!Tab_WorldBossLevel.LoadTable(g_WorldBossLevel))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Reloads g_YardFeedRabbitRule, the last table here, with the same steps as every method
        /// above: clear the field, let Tab_YardFeedRabbitRule.LoadTable fill it, and return false
        /// if that call fails. Its earlier rows are not restored.
        /// </summary>
        public static bool InitTable_YardFeedRabbitRule()
        {
            g_YardFeedRabbitRule.Clear();
            if (!Tab_YardFeedRabbitRule.LoadTable(g_YardFeedRabbitRule))
            {
                return false;
            }
            return true;
        }
    }
}
