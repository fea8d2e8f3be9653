/*
 * Loads game configuration tables into shared static collections, one loader method per table.
 * Each loader empties its g_ collection, then hands that collection to the matching Tab_ LoadTable
 * call to fill, and returns that call's success flag unchanged. The loaders do not call each other
 * and share no state beyond their own collection, so they can run in any order. The order inside
 * each one matters: Clear must come before LoadTable, or a second load would add onto the rows
 * already held. A failed load does not bring back the earlier contents, and any exception thrown
 * by LoadTable reaches the caller because nothing here catches it.
 */
namespace Games.Table
{
    /// <summary>
    /// 表格管理器类，用于处理表格数据的加载
    /// </summary>
    public partial class TableManager
    {
        /// <summary>
        /// Refills g_DrawCardCloudSummon from Tab_DrawCardCloudSummon; the bool mirrors LoadTable
        /// exactly, so false means this table failed and true means it loaded.
        /// </summary>
        public static bool InitTable_DrawCardCloudSummon()
        {
            // Emptying first means a repeated call replaces the rows instead of stacking them onto
            // those from the previous load.
            g_DrawCardCloudSummon.Clear();
            // There is no try/catch here, so an exception thrown inside LoadTable propagates to
            // the caller instead of becoming a false return.
            if(!Tab_DrawCardCloudSummon.LoadTable(g_DrawCardCloudSummon))
            {
                // By this point the old rows are already cleared, so g_DrawCardCloudSummon holds
                // only what the failed LoadTable call left in it.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same clear-then-load steps for g_DrawCardGift; callers should check the result
        /// before reading the collection.
        /// </summary>
        public static bool InitTable_DrawCardGift()
        {
            g_DrawCardGift.Clear();
            // LoadTable receives the collection itself and fills it in place; nothing is assigned
            // back to g_DrawCardGift here.
            if(!Tab_DrawCardGift.LoadTable(g_DrawCardGift))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Can be called again to reload g_DrawCardHuPai, because Clear discards the earlier
        /// contents before Tab_DrawCardHuPai fills it.
        /// </summary>
        public static bool InitTable_DrawCardHuPai()
        {
            g_DrawCardHuPai.Clear();
            if(!Tab_DrawCardHuPai.LoadTable(g_DrawCardHuPai))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_DrawCardNormal through Tab_DrawCardNormal.LoadTable and passes that call's
        /// success flag straight back.
        /// </summary>
        public static bool InitTable_DrawCardNormal()
        {
            g_DrawCardNormal.Clear();
            if(!Tab_DrawCardNormal.LoadTable(g_DrawCardNormal))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills g_DrawCardRate; returns false when Tab_DrawCardRate.LoadTable reports failure and
        /// true otherwise.
        /// </summary>
        public static bool InitTable_DrawCardRate()
        {
            g_DrawCardRate.Clear();
            if(!Tab_DrawCardRate.LoadTable(g_DrawCardRate))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// g_DrawCardRobot is emptied before loading, so a false result leaves none of the rows
        /// from an earlier load behind.
        /// </summary>
        public static bool InitTable_DrawCardRobot()
        {
            g_DrawCardRobot.Clear();
            if(!Tab_DrawCardRobot.LoadTable(g_DrawCardRobot))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_DrawCardTeam from Tab_DrawCardTeam; the if/return pair is equivalent to
        /// returning the LoadTable result directly.
        /// </summary>
        public static bool InitTable_DrawCardTeam()
        {
            g_DrawCardTeam.Clear();
            if(!Tab_DrawCardTeam.LoadTable(g_DrawCardTeam))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears and refills g_DrawCardUP; after a true return it holds exactly what
        /// Tab_DrawCardUP.LoadTable put in.
        /// </summary>
        public static bool InitTable_DrawCardUP()
        {
            // If this Clear were removed, calling the method twice would leave the collection
            // holding both loads' rows.
            g_DrawCardUP.Clear();
            if(!Tab_DrawCardUP.LoadTable(g_DrawCardUP))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_DrawCardUpAward; a failure here does not stop other loaders, since each reports
        /// only its own table.
        /// </summary>
        public static bool InitTable_DrawCardUpAward()
        {
            g_DrawCardUpAward.Clear();
            if(!Tab_DrawCardUpAward.LoadTable(g_DrawCardUpAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_DrawCardUpWeight via Tab_DrawCardUpWeight.LoadTable and reports whether that
        /// load succeeded.
        /// </summary>
        public static bool InitTable_DrawCardUpWeight()
        {
            g_DrawCardUpWeight.Clear();
            if(!Tab_DrawCardUpWeight.LoadTable(g_DrawCardUpWeight))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets g_DropPreview and reloads it; false signals that Tab_DropPreview.LoadTable
        /// failed.
        /// </summary>
        public static bool InitTable_DropPreview()
        {
            g_DropPreview.Clear();
            if(!Tab_DropPreview.LoadTable(g_DropPreview))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_DyeColor and fills it from Tab_DyeColor, returning the loader's success flag.
        /// </summary>
        public static bool InitTable_DyeColor()
        {
            g_DyeColor.Clear();
            if(!Tab_DyeColor.LoadTable(g_DyeColor))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_DyeColorDefault separately from g_DyeColor; neither loader calls the other, so
        /// each must be invoked on its own.
        /// </summary>
        public static bool InitTable_DyeColorDefault()
        {
            g_DyeColorDefault.Clear();
            if(!Tab_DyeColorDefault.LoadTable(g_DyeColorDefault))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_DynamicArea; on failure the collection may be empty or partly filled,
        /// depending on what LoadTable added before failing.
        /// </summary>
        public static bool InitTable_DynamicArea()
        {
            g_DynamicArea.Clear();
            if(!Tab_DynamicArea.LoadTable(g_DynamicArea))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_EasyBuy, then lets Tab_EasyBuy.LoadTable fill it; the result is true only if
        /// that call returns true.
        /// </summary>
        public static bool InitTable_EasyBuy()
        {
            g_EasyBuy.Clear();
            if(!Tab_EasyBuy.LoadTable(g_EasyBuy))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_Effect from Tab_Effect and passes the outcome to the caller unchanged.
        /// </summary>
        public static bool InitTable_Effect()
        {
            // The clear happens even when the following load fails, so earlier g_Effect contents
            // are lost in either case.
            g_Effect.Clear();
            if(!Tab_Effect.LoadTable(g_Effect))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_EmojLike after clearing it; returns false on a failed LoadTable call.
        /// </summary>
        public static bool InitTable_EmojLike()
        {
            g_EmojLike.Clear();
            if(!Tab_EmojLike.LoadTable(g_EmojLike))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_EmojPackDetail from Tab_EmojPackDetail; the boolean is the load's own result.
        /// </summary>
        public static bool InitTable_EmojPackDetail()
        {
            g_EmojPackDetail.Clear();
            if(!Tab_EmojPackDetail.LoadTable(g_EmojPackDetail))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_EmojShop and repopulates it via Tab_EmojShop.LoadTable.
        /// </summary>
        public static bool InitTable_EmojShop()
        {
            g_EmojShop.Clear();
            if(!Tab_EmojShop.LoadTable(g_EmojShop))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_EmojiFrameRate; true means Tab_EmojiFrameRate.LoadTable succeeded on the
        /// freshly emptied collection.
        /// </summary>
        public static bool InitTable_EmojiFrameRate()
        {
            g_EmojiFrameRate.Clear();
            if(!Tab_EmojiFrameRate.LoadTable(g_EmojiFrameRate))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties and refills g_Environment, reporting failure as false rather than throwing.
        /// </summary>
        public static bool InitTable_Environment()
        {
            g_Environment.Clear();
            if(!Tab_Environment.LoadTable(g_Environment))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_ExchangeCurrency from Tab_ExchangeCurrency after discarding any previous
        /// entries.
        /// </summary>
        public static bool InitTable_ExchangeCurrency()
        {
            g_ExchangeCurrency.Clear();
            if(!Tab_ExchangeCurrency.LoadTable(g_ExchangeCurrency))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_ExchangeRate; loaded independently of g_ExchangeCurrency, so the two may
        /// succeed or fail separately.
        /// </summary>
        public static bool InitTable_ExchangeRate()
        {
            g_ExchangeRate.Clear();
            if(!Tab_ExchangeRate.LoadTable(g_ExchangeRate))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_ExchangeShop and reloads it; the result tells the caller whether the load
        /// worked.
        /// </summary>
        public static bool InitTable_ExchangeShop()
        {
            g_ExchangeShop.Clear();
            if(!Tab_ExchangeShop.LoadTable(g_ExchangeShop))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_ExchangeShopItem separately from g_ExchangeShop; loading one does not fill the
        /// other.
        /// </summary>
        public static bool InitTable_ExchangeShopItem()
        {
            g_ExchangeShopItem.Clear();
            // The collection is passed in already empty, so LoadTable sees no rows from an earlier
            // call.
            if(!Tab_ExchangeShopItem.LoadTable(g_ExchangeShopItem))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_FaceBook from Tab_FaceBook and reports success or failure.
        /// </summary>
        public static bool InitTable_FaceBook()
        {
            g_FaceBook.Clear();
            if(!Tab_FaceBook.LoadTable(g_FaceBook))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_FairAward before Tab_FairAward.LoadTable fills it again.
        /// </summary>
        public static bool InitTable_FairAward()
        {
            g_FairAward.Clear();
            if(!Tab_FairAward.LoadTable(g_FairAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_FairFood; returns false if Tab_FairFood.LoadTable fails.
        /// </summary>
        public static bool InitTable_FairFood()
        {
            g_FairFood.Clear();
            if(!Tab_FairFood.LoadTable(g_FairFood))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears and reloads g_FairFoodScore, passing through the loader's result.
        /// </summary>
        public static bool InitTable_FairFoodScore()
        {
            g_FairFoodScore.Clear();
            if(!Tab_FairFoodScore.LoadTable(g_FairFoodScore))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_FairLevel fresh on each call; earlier contents are discarded first.
        /// </summary>
        public static bool InitTable_FairLevel()
        {
            g_FairLevel.Clear();
            if(!Tab_FairLevel.LoadTable(g_FairLevel))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds g_FairMagic from Tab_FairMagic and reports whether it succeeded.
        /// </summary>
        public static bool InitTable_FairMagic()
        {
            g_FairMagic.Clear();
            if(!Tab_FairMagic.LoadTable(g_FairMagic))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_FairMaterial, then fills it through Tab_FairMaterial.LoadTable.
        /// </summary>
        public static bool InitTable_FairMaterial()
        {
            g_FairMaterial.Clear();
            if(!Tab_FairMaterial.LoadTable(g_FairMaterial))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_FairRankAward; a false return leaves it without the rows of any earlier load.
        /// </summary>
        public static bool InitTable_FairRankAward()
        {
            g_FairRankAward.Clear();
            if(!Tab_FairRankAward.LoadTable(g_FairRankAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_FakeObject and repopulates it from Tab_FakeObject.
        /// </summary>
        public static bool InitTable_FakeObject()
        {
            // Clearing before loading keeps the collection's contents equal to a single load's
            // output.
            g_FakeObject.Clear();
            if(!Tab_FakeObject.LoadTable(g_FakeObject))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_FestivalExchange after emptying it; returns the load's success flag.
        /// </summary>
        public static bool InitTable_FestivalExchange()
        {
            g_FestivalExchange.Clear();
            if(!Tab_FestivalExchange.LoadTable(g_FestivalExchange))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_FestivalQuest from Tab_FestivalQuest, returning false on failure.
        /// </summary>
        public static bool InitTable_FestivalQuest()
        {
            g_FestivalQuest.Clear();
            if(!Tab_FestivalQuest.LoadTable(g_FestivalQuest))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets and reloads g_FlowerShop via Tab_FlowerShop.LoadTable.
        /// </summary>
        public static bool InitTable_FlowerShop()
        {
            g_FlowerShop.Clear();
            if(!Tab_FlowerShop.LoadTable(g_FlowerShop))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_FriendFavoriteAward and fills it again; true only when the load succeeds.
        /// </summary>
        public static bool InitTable_FriendFavoriteAward()
        {
            g_FriendFavoriteAward.Clear();
            if(!Tab_FriendFavoriteAward.LoadTable(g_FriendFavoriteAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_FriendHelp from Tab_FriendHelp and reports the outcome.
        /// </summary>
        public static bool InitTable_FriendHelp()
        {
            g_FriendHelp.Clear();
            if(!Tab_FriendHelp.LoadTable(g_FriendHelp))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_FriendRecommendTip, then loads it via Tab_FriendRecommendTip.
        /// </summary>
        public static bool InitTable_FriendRecommendTip()
        {
            g_FriendRecommendTip.Clear();
            if(!Tab_FriendRecommendTip.LoadTable(g_FriendRecommendTip))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_FriendRelation; a second call replaces rather than appends, because of the
        /// Clear.
        /// </summary>
        public static bool InitTable_FriendRelation()
        {
            g_FriendRelation.Clear();
            if(!Tab_FriendRelation.LoadTable(g_FriendRelation))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_FriendSupperzzleAward from Tab_FriendSupperzzleAward after clearing it.
        /// </summary>
        public static bool InitTable_FriendSupperzzleAward()
        {
            g_FriendSupperzzleAward.Clear();
            if(!Tab_FriendSupperzzleAward.LoadTable(g_FriendSupperzzleAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_FunctionEntrance and reloads it, returning whether the load succeeded.
        /// </summary>
        public static bool InitTable_FunctionEntrance()
        {
            g_FunctionEntrance.Clear();
            if(!Tab_FunctionEntrance.LoadTable(g_FunctionEntrance))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_FunctionUnlock from Tab_FunctionUnlock; loaded separately from
        /// g_FunctionEntrance.
        /// </summary>
        public static bool InitTable_FunctionUnlock()
        {
            g_FunctionUnlock.Clear();
            // Any exception from this LoadTable escapes the method, since only its bool result is
            // checked.
            if(!Tab_FunctionUnlock.LoadTable(g_FunctionUnlock))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_GatherPoint and repopulates it via Tab_GatherPoint.LoadTable.
        /// </summary>
        public static bool InitTable_GatherPoint()
        {
            g_GatherPoint.Clear();
            if(!Tab_GatherPoint.LoadTable(g_GatherPoint))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_GatherPos; independent of g_GatherPoint, so each needs its own call.
        /// </summary>
        public static bool InitTable_GatherPos()
        {
            g_GatherPos.Clear();
            if(!Tab_GatherPos.LoadTable(g_GatherPos))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_GiftItemPreview and fills it from Tab_GiftItemPreview.
        /// </summary>
        public static bool InitTable_GiftItemPreview()
        {
            g_GiftItemPreview.Clear();
            if(!Tab_GiftItemPreview.LoadTable(g_GiftItemPreview))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_GoTo fresh; returns false if Tab_GoTo.LoadTable fails.
        /// </summary>
        public static bool InitTable_GoTo()
        {
            g_GoTo.Clear();
            if(!Tab_GoTo.LoadTable(g_GoTo))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_GrayUpdateReward and passes through the loader's success flag.
        /// </summary>
        public static bool InitTable_GrayUpdateReward()
        {
            g_GrayUpdateReward.Clear();
            if(!Tab_GrayUpdateReward.LoadTable(g_GrayUpdateReward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_GuildAnswerClass before loading it from Tab_GuildAnswerClass.
        /// </summary>
        public static bool InitTable_GuildAnswerClass()
        {
            g_GuildAnswerClass.Clear();
            if(!Tab_GuildAnswerClass.LoadTable(g_GuildAnswerClass))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_GuildAnswerQuestion; loaded separately from g_GuildAnswerClass.
        /// </summary>
        public static bool InitTable_GuildAnswerQuestion()
        {
            g_GuildAnswerQuestion.Clear();
            if(!Tab_GuildAnswerQuestion.LoadTable(g_GuildAnswerQuestion))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_GuildBattle and refills it, reporting success as true.
        /// </summary>
        public static bool InitTable_GuildBattle()
        {
            g_GuildBattle.Clear();
            if(!Tab_GuildBattle.LoadTable(g_GuildBattle))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_GuildBattleMap via Tab_GuildBattleMap.LoadTable after emptying it.
        /// </summary>
        public static bool InitTable_GuildBattleMap()
        {
            g_GuildBattleMap.Clear();
            if(!Tab_GuildBattleMap.LoadTable(g_GuildBattleMap))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_GuildBattlePoint and returns the load's result unchanged.
        /// </summary>
        public static bool InitTable_GuildBattlePoint()
        {
            g_GuildBattlePoint.Clear();
            if(!Tab_GuildBattlePoint.LoadTable(g_GuildBattlePoint))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_GuildBossMonsterFifhAward and loads it from Tab_GuildBossMonsterFifhAward.
        /// </summary>
        public static bool InitTable_GuildBossMonsterFifhAward()
        {
            g_GuildBossMonsterFifhAward.Clear();
            if(!Tab_GuildBossMonsterFifhAward.LoadTable(g_GuildBossMonsterFifhAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_GuildBossMonsterFish; separate from g_GuildBossMonsterFifhAward.
        /// </summary>
        public static bool InitTable_GuildBossMonsterFish()
        {
            g_GuildBossMonsterFish.Clear();
            if(!Tab_GuildBossMonsterFish.LoadTable(g_GuildBossMonsterFish))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_GuildBossTrail, then fills it via Tab_GuildBossTrail.
        /// </summary>
        public static bool InitTable_GuildBossTrail()
        {
            g_GuildBossTrail.Clear();
            if(!Tab_GuildBossTrail.LoadTable(g_GuildBossTrail))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_GuildBossTrailAward; returns false when that load fails.
        /// </summary>
        public static bool InitTable_GuildBossTrailAward()
        {
            g_GuildBossTrailAward.Clear();
            if(!Tab_GuildBossTrailAward.LoadTable(g_GuildBossTrailAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_GuildContribute from Tab_GuildContribute after clearing it.
        /// </summary>
        public static bool InitTable_GuildContribute()
        {
            g_GuildContribute.Clear();
            if(!Tab_GuildContribute.LoadTable(g_GuildContribute))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears and reloads g_GuildContributeBox, passing back the loader's flag.
        /// </summary>
        public static bool InitTable_GuildContributeBox()
        {
            g_GuildContributeBox.Clear();
            if(!Tab_GuildContributeBox.LoadTable(g_GuildContributeBox))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_GuildCore fresh on every call, discarding earlier entries first.
        /// </summary>
        public static bool InitTable_GuildCore()
        {
            g_GuildCore.Clear();
            if(!Tab_GuildCore.LoadTable(g_GuildCore))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_GuildJob from Tab_GuildJob and reports success.
        /// </summary>
        public static bool InitTable_GuildJob()
        {
            g_GuildJob.Clear();
            if(!Tab_GuildJob.LoadTable(g_GuildJob))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_GuildLbs and refills it through Tab_GuildLbs.LoadTable.
        /// </summary>
        public static bool InitTable_GuildLbs()
        {
            g_GuildLbs.Clear();
            if(!Tab_GuildLbs.LoadTable(g_GuildLbs))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_GuildShop before loading; false means Tab_GuildShop.LoadTable failed.
        /// </summary>
        public static bool InitTable_GuildShop()
        {
            g_GuildShop.Clear();
            if(!Tab_GuildShop.LoadTable(g_GuildShop))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_GuildTreasure from Tab_GuildTreasure.
        /// </summary>
        public static bool InitTable_GuildTreasure()
        {
            g_GuildTreasure.Clear();
            if(!Tab_GuildTreasure.LoadTable(g_GuildTreasure))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_GuildTreasureBoxEvent after clearing it, returning the load's result.
        /// </summary>
        public static bool InitTable_GuildTreasureBoxEvent()
        {
            g_GuildTreasureBoxEvent.Clear();
            if(!Tab_GuildTreasureBoxEvent.LoadTable(g_GuildTreasureBoxEvent))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_GuildTreasurePos; independent of g_GuildTreasure and g_GuildTreasureBoxEvent.
        /// </summary>
        public static bool InitTable_GuildTreasurePos()
        {
            g_GuildTreasurePos.Clear();
            if(!Tab_GuildTreasurePos.LoadTable(g_GuildTreasurePos))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_Handbook and repopulates it via Tab_Handbook.
        /// </summary>
        public static bool InitTable_Handbook()
        {
            // Without this Clear, rows from an earlier call would still be present alongside the
            // new load.
            g_Handbook.Clear();
            if(!Tab_Handbook.LoadTable(g_Handbook))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_HangPiece and passes through whether Tab_HangPiece.LoadTable succeeded.
        /// </summary>
        public static bool InitTable_HangPiece()
        {
            g_HangPiece.Clear();
            if(!Tab_HangPiece.LoadTable(g_HangPiece))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_HeadFrame and loads it again from Tab_HeadFrame.
        /// </summary>
        public static bool InitTable_HeadFrame()
        {
            g_HeadFrame.Clear();
            if(!Tab_HeadFrame.LoadTable(g_HeadFrame))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_HelpClass; false signals that the load failed.
        /// </summary>
        public static bool InitTable_HelpClass()
        {
            g_HelpClass.Clear();
            if(!Tab_HelpClass.LoadTable(g_HelpClass))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_HelpContent from Tab_HelpContent after emptying it.
        /// </summary>
        public static bool InitTable_HelpContent()
        {
            g_HelpContent.Clear();
            if(!Tab_HelpContent.LoadTable(g_HelpContent))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_HelpImagetext and fills it through Tab_HelpImagetext.LoadTable.
        /// </summary>
        public static bool InitTable_HelpImagetext()
        {
            g_HelpImagetext.Clear();
            if(!Tab_HelpImagetext.LoadTable(g_HelpImagetext))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_HelpSubClass; each help collection here is loaded by its own method.
        /// </summary>
        public static bool InitTable_HelpSubClass()
        {
            g_HelpSubClass.Clear();
            if(!Tab_HelpSubClass.LoadTable(g_HelpSubClass))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_Hero and reloads it from Tab_Hero, returning the success flag.
        /// </summary>
        public static bool InitTable_Hero()
        {
            // Earlier contents are removed even if the following load fails, so a false return
            // leaves g_Hero without them.
            g_Hero.Clear();
            if(!Tab_Hero.LoadTable(g_Hero))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_HeroBattleAnim after clearing it.
        /// </summary>
        public static bool InitTable_HeroBattleAnim()
        {
            g_HeroBattleAnim.Clear();
            if(!Tab_HeroBattleAnim.LoadTable(g_HeroBattleAnim))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_HeroLevel from Tab_HeroLevel; true only when that call returns true.
        /// </summary>
        public static bool InitTable_HeroLevel()
        {
            g_HeroLevel.Clear();
            if(!Tab_HeroLevel.LoadTable(g_HeroLevel))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears and reloads g_HeroPiece via Tab_HeroPiece.
        /// </summary>
        public static bool InitTable_HeroPiece()
        {
            g_HeroPiece.Clear();
            if(!Tab_HeroPiece.LoadTable(g_HeroPiece))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_HeroSkill; loaded independently of g_HeroSkillGroup.
        /// </summary>
        public static bool InitTable_HeroSkill()
        {
            g_HeroSkill.Clear();
            if(!Tab_HeroSkill.LoadTable(g_HeroSkill))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_HeroSkillGroup and fills it from Tab_HeroSkillGroup.
        /// </summary>
        public static bool InitTable_HeroSkillGroup()
        {
            g_HeroSkillGroup.Clear();
            if(!Tab_HeroSkillGroup.LoadTable(g_HeroSkillGroup))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_HeroSkinData fresh and reports the outcome.
        /// </summary>
        public static bool InitTable_HeroSkinData()
        {
            g_HeroSkinData.Clear();
            if(!Tab_HeroSkinData.LoadTable(g_HeroSkinData))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_HouseDeco and repopulates it via Tab_HouseDeco.LoadTable.
        /// </summary>
        public static bool InitTable_HouseDeco()
        {
            g_HouseDeco.Clear();
            if(!Tab_HouseDeco.LoadTable(g_HouseDeco))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_HouseDecoPoint; separate from g_HouseDeco.
        /// </summary>
        public static bool InitTable_HouseDecoPoint()
        {
            g_HouseDecoPoint.Clear();
            if(!Tab_HouseDecoPoint.LoadTable(g_HouseDecoPoint))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_HouseIntimacyLevel after emptying it.
        /// </summary>
        public static bool InitTable_HouseIntimacyLevel()
        {
            g_HouseIntimacyLevel.Clear();
            if(!Tab_HouseIntimacyLevel.LoadTable(g_HouseIntimacyLevel))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_HouseLevel and loads it from Tab_HouseLevel.
        /// </summary>
        public static bool InitTable_HouseLevel()
        {
            g_HouseLevel.Clear();
            if(!Tab_HouseLevel.LoadTable(g_HouseLevel))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_HouseProd and returns false if Tab_HouseProd.LoadTable fails.
        /// </summary>
        public static bool InitTable_HouseProd()
        {
            g_HouseProd.Clear();
            if(!Tab_HouseProd.LoadTable(g_HouseProd))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_HouseSkin before refilling it.
        /// </summary>
        public static bool InitTable_HouseSkin()
        {
            g_HouseSkin.Clear();
            if(!Tab_HouseSkin.LoadTable(g_HouseSkin))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_HuoBiTip from Tab_HuoBiTip, passing through the result.
        /// </summary>
        public static bool InitTable_HuoBiTip()
        {
            g_HuoBiTip.Clear();
            if(!Tab_HuoBiTip.LoadTable(g_HuoBiTip))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_Impact and fills it via Tab_Impact.LoadTable.
        /// </summary>
        public static bool InitTable_Impact()
        {
            g_Impact.Clear();
            // LoadTable's false result is the only failure signal checked; no other validation of
            // the loaded rows happens here.
            if(!Tab_Impact.LoadTable(g_Impact))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_Incubation after discarding its earlier contents.
        /// </summary>
        public static bool InitTable_Incubation()
        {
            g_Incubation.Clear();
            if(!Tab_Incubation.LoadTable(g_Incubation))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_IncubationAward from Tab_IncubationAward.
        /// </summary>
        public static bool InitTable_IncubationAward()
        {
            g_IncubationAward.Clear();
            if(!Tab_IncubationAward.LoadTable(g_IncubationAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears and reloads g_IncubationCardAwardPhase.
        /// </summary>
        public static bool InitTable_IncubationCardAwardPhase()
        {
            g_IncubationCardAwardPhase.Clear();
            if(!Tab_IncubationCardAwardPhase.LoadTable(g_IncubationCardAwardPhase))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_IncubationDrawCard; returns the load's success flag.
        /// </summary>
        public static bool InitTable_IncubationDrawCard()
        {
            g_IncubationDrawCard.Clear();
            if(!Tab_IncubationDrawCard.LoadTable(g_IncubationDrawCard))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_IncubationPhase and refills it; each incubation collection is loaded by its
        /// own method.
        /// </summary>
        public static bool InitTable_IncubationPhase()
        {
            g_IncubationPhase.Clear();
            if(!Tab_IncubationPhase.LoadTable(g_IncubationPhase))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_Item and reloads it from Tab_Item, reporting success.
        /// </summary>
        public static bool InitTable_Item()
        {
            g_Item.Clear();
            if(!Tab_Item.LoadTable(g_Item))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_ItemGain independently of g_Item.
        /// </summary>
        public static bool InitTable_ItemGain()
        {
            g_ItemGain.Clear();
            if(!Tab_ItemGain.LoadTable(g_ItemGain))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_Level2OfflineMissions from Tab_Level2OfflineMissions after clearing it.
        /// </summary>
        public static bool InitTable_Level2OfflineMissions()
        {
            g_Level2OfflineMissions.Clear();
            if(!Tab_Level2OfflineMissions.LoadTable(g_Level2OfflineMissions))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_LevelAward and passes back the loader's result.
        /// </summary>
        public static bool InitTable_LevelAward()
        {
            g_LevelAward.Clear();
            if(!Tab_LevelAward.LoadTable(g_LevelAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_LevelFund and fills it through Tab_LevelFund.
        /// </summary>
        public static bool InitTable_LevelFund()
        {
            g_LevelFund.Clear();
            if(!Tab_LevelFund.LoadTable(g_LevelFund))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_LimitedTimeRebate fresh; false if the load fails.
        /// </summary>
        public static bool InitTable_LimitedTimeRebate()
        {
            g_LimitedTimeRebate.Clear();
            if(!Tab_LimitedTimeRebate.LoadTable(g_LimitedTimeRebate))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_LoadingCard and repopulates it.
        /// </summary>
        public static bool InitTable_LoadingCard()
        {
            g_LoadingCard.Clear();
            if(!Tab_LoadingCard.LoadTable(g_LoadingCard))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_LoadingLogin from Tab_LoadingLogin.
        /// </summary>
        public static bool InitTable_LoadingLogin()
        {
            g_LoadingLogin.Clear();
            if(!Tab_LoadingLogin.LoadTable(g_LoadingLogin))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_LoadingProgress before loading it again.
        /// </summary>
        public static bool InitTable_LoadingProgress()
        {
            g_LoadingProgress.Clear();
            if(!Tab_LoadingProgress.LoadTable(g_LoadingProgress))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_LoadingTips and returns whether the load succeeded.
        /// </summary>
        public static bool InitTable_LoadingTips()
        {
            g_LoadingTips.Clear();
            if(!Tab_LoadingTips.LoadTable(g_LoadingTips))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_Lottery after clearing it.
        /// </summary>
        public static bool InitTable_Lottery()
        {
            g_Lottery.Clear();
            if(!Tab_Lottery.LoadTable(g_Lottery))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_LotteryAward; separate from g_Lottery.
        /// </summary>
        public static bool InitTable_LotteryAward()
        {
            g_LotteryAward.Clear();
            if(!Tab_LotteryAward.LoadTable(g_LotteryAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_LuckAugur and fills it from Tab_LuckAugur.
        /// </summary>
        public static bool InitTable_LuckAugur()
        {
            g_LuckAugur.Clear();
            if(!Tab_LuckAugur.LoadTable(g_LuckAugur))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_LuckEmperorPassword via Tab_LuckEmperorPassword.LoadTable.
        /// </summary>
        public static bool InitTable_LuckEmperorPassword()
        {
            g_LuckEmperorPassword.Clear();
            if(!Tab_LuckEmperorPassword.LoadTable(g_LuckEmperorPassword))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_LuckEmperorScore; independent of g_LuckEmperorPassword.
        /// </summary>
        public static bool InitTable_LuckEmperorScore()
        {
            g_LuckEmperorScore.Clear();
            if(!Tab_LuckEmperorScore.LoadTable(g_LuckEmperorScore))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties and reloads g_LuckyGift, returning the success flag.
        /// </summary>
        public static bool InitTable_LuckyGift()
        {
            g_LuckyGift.Clear();
            if(!Tab_LuckyGift.LoadTable(g_LuckyGift))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_MeleeCardPool and loads it from Tab_MeleeCardPool.
        /// </summary>
        public static bool InitTable_MeleeCardPool()
        {
            g_MeleeCardPool.Clear();
            if(!Tab_MeleeCardPool.LoadTable(g_MeleeCardPool))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_MeleeGeneric after discarding earlier entries.
        /// </summary>
        public static bool InitTable_MeleeGeneric()
        {
            g_MeleeGeneric.Clear();
            if(!Tab_MeleeGeneric.LoadTable(g_MeleeGeneric))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_MeleeSuitPool and reports the outcome.
        /// </summary>
        public static bool InitTable_MeleeSuitPool()
        {
            g_MeleeSuitPool.Clear();
            if(!Tab_MeleeSuitPool.LoadTable(g_MeleeSuitPool))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_MentorTask and fills it through Tab_MentorTask.
        /// </summary>
        public static bool InitTable_MentorTask()
        {
            g_MentorTask.Clear();
            if(!Tab_MentorTask.LoadTable(g_MentorTask))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_MentorTaskAchievement; separate from g_MentorTask.
        /// </summary>
        public static bool InitTable_MentorTaskAchievement()
        {
            g_MentorTaskAchievement.Clear();
            if(!Tab_MentorTaskAchievement.LoadTable(g_MentorTaskAchievement))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_MentorTaskDaily from Tab_MentorTaskDaily.
        /// </summary>
        public static bool InitTable_MentorTaskDaily()
        {
            g_MentorTaskDaily.Clear();
            if(!Tab_MentorTaskDaily.LoadTable(g_MentorTaskDaily))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_MentorTaskPool, then refills it.
        /// </summary>
        public static bool InitTable_MentorTaskPool()
        {
            g_MentorTaskPool.Clear();
            if(!Tab_MentorTaskPool.LoadTable(g_MentorTaskPool))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears and reloads g_MiscDialog, passing through the result.
        /// </summary>
        public static bool InitTable_MiscDialog()
        {
            g_MiscDialog.Clear();
            if(!Tab_MiscDialog.LoadTable(g_MiscDialog))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_MiscMainAnim fresh on each call.
        /// </summary>
        public static bool InitTable_MiscMainAnim()
        {
            g_MiscMainAnim.Clear();
            if(!Tab_MiscMainAnim.LoadTable(g_MiscMainAnim))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_MiscNoRecord from Tab_MiscNoRecord.
        /// </summary>
        public static bool InitTable_MiscNoRecord()
        {
            g_MiscNoRecord.Clear();
            if(!Tab_MiscNoRecord.LoadTable(g_MiscNoRecord))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_Mission and reloads it, reporting success.
        /// </summary>
        public static bool InitTable_Mission()
        {
            g_Mission.Clear();
            if(!Tab_Mission.LoadTable(g_Mission))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_Monster; false means Tab_Monster.LoadTable failed.
        /// </summary>
        public static bool InitTable_Monster()
        {
            g_Monster.Clear();
            if(!Tab_Monster.LoadTable(g_Monster))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_MonthPoemLevel before loading.
        /// </summary>
        public static bool InitTable_MonthPoemLevel()
        {
            g_MonthPoemLevel.Clear();
            if(!Tab_MonthPoemLevel.LoadTable(g_MonthPoemLevel))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_MonthPoemMission from Tab_MonthPoemMission.
        /// </summary>
        public static bool InitTable_MonthPoemMission()
        {
            g_MonthPoemMission.Clear();
            if(!Tab_MonthPoemMission.LoadTable(g_MonthPoemMission))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_MonthPoemReward after clearing it.
        /// </summary>
        public static bool InitTable_MonthPoemReward()
        {
            g_MonthPoemReward.Clear();
            if(!Tab_MonthPoemReward.LoadTable(g_MonthPoemReward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_MonthWine and loads it again.
        /// </summary>
        public static bool InitTable_MonthWine()
        {
            g_MonthWine.Clear();
            if(!Tab_MonthWine.LoadTable(g_MonthWine))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_MonthWineMission; separate from g_MonthWine.
        /// </summary>
        public static bool InitTable_MonthWineMission()
        {
            g_MonthWineMission.Clear();
            if(!Tab_MonthWineMission.LoadTable(g_MonthWineMission))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_MonthWineStep via Tab_MonthWineStep.LoadTable.
        /// </summary>
        public static bool InitTable_MonthWineStep()
        {
            g_MonthWineStep.Clear();
            if(!Tab_MonthWineStep.LoadTable(g_MonthWineStep))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_MonthWineStepDesc; loaded independently of g_MonthWineStep.
        /// </summary>
        public static bool InitTable_MonthWineStepDesc()
        {
            g_MonthWineStepDesc.Clear();
            if(!Tab_MonthWineStepDesc.LoadTable(g_MonthWineStepDesc))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_NPCGroup and repopulates it.
        /// </summary>
        public static bool InitTable_NPCGroup()
        {
            g_NPCGroup.Clear();
            if(!Tab_NPCGroup.LoadTable(g_NPCGroup))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_NPCMisc from Tab_NPCMisc.
        /// </summary>
        public static bool InitTable_NPCMisc()
        {
            g_NPCMisc.Clear();
            if(!Tab_NPCMisc.LoadTable(g_NPCMisc))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_NpcDialog and refills it, returning the load's flag.
        /// </summary>
        public static bool InitTable_NpcDialog()
        {
            g_NpcDialog.Clear();
            if(!Tab_NpcDialog.LoadTable(g_NpcDialog))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_NpcHeadFlag after clearing it.
        /// </summary>
        public static bool InitTable_NpcHeadFlag()
        {
            g_NpcHeadFlag.Clear();
            if(!Tab_NpcHeadFlag.LoadTable(g_NpcHeadFlag))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_NpcMiscBubble from Tab_NpcMiscBubble.
        /// </summary>
        public static bool InitTable_NpcMiscBubble()
        {
            g_NpcMiscBubble.Clear();
            if(!Tab_NpcMiscBubble.LoadTable(g_NpcMiscBubble))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears and reloads g_NpcMiscDialogAndDisappear.
        /// </summary>
        public static bool InitTable_NpcMiscDialogAndDisappear()
        {
            g_NpcMiscDialogAndDisappear.Clear();
            if(!Tab_NpcMiscDialogAndDisappear.LoadTable(g_NpcMiscDialogAndDisappear))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_NpcMiscDialogAndDisappear2 separately from g_NpcMiscDialogAndDisappear.
        /// </summary>
        public static bool InitTable_NpcMiscDialogAndDisappear2()
        {
            g_NpcMiscDialogAndDisappear2.Clear();
            if(!Tab_NpcMiscDialogAndDisappear2.LoadTable(g_NpcMiscDialogAndDisappear2))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_NpcMiscDialogAndYelling via its own Tab_ loader.
        /// </summary>
        public static bool InitTable_NpcMiscDialogAndYelling()
        {
            g_NpcMiscDialogAndYelling.Clear();
            if(!Tab_NpcMiscDialogAndYelling.LoadTable(g_NpcMiscDialogAndYelling))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_NpcMiscPatrol and refills it.
        /// </summary>
        public static bool InitTable_NpcMiscPatrol()
        {
            g_NpcMiscPatrol.Clear();
            if(!Tab_NpcMiscPatrol.LoadTable(g_NpcMiscPatrol))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_NpcMiscRandPos and reports whether it loaded.
        /// </summary>
        public static bool InitTable_NpcMiscRandPos()
        {
            g_NpcMiscRandPos.Clear();
            if(!Tab_NpcMiscRandPos.LoadTable(g_NpcMiscRandPos))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_NpcMiscWaiting fresh after discarding earlier rows.
        /// </summary>
        public static bool InitTable_NpcMiscWaiting()
        {
            g_NpcMiscWaiting.Clear();
            if(!Tab_NpcMiscWaiting.LoadTable(g_NpcMiscWaiting))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_NpcMiscYellingAndLetterPaper and reloads it.
        /// </summary>
        public static bool InitTable_NpcMiscYellingAndLetterPaper()
        {
            g_NpcMiscYellingAndLetterPaper.Clear();
            if(!Tab_NpcMiscYellingAndLetterPaper.LoadTable(g_NpcMiscYellingAndLetterPaper))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_NpcTips from Tab_NpcTips.
        /// </summary>
        public static bool InitTable_NpcTips()
        {
            g_NpcTips.Clear();
            if(!Tab_NpcTips.LoadTable(g_NpcTips))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empties g_OfflineMissions; loaded separately from g_Level2OfflineMissions.
        /// </summary>
        public static bool InitTable_OfflineMissions()
        {
            g_OfflineMissions.Clear();
            if(!Tab_OfflineMissions.LoadTable(g_OfflineMissions))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_OpenUICameraCfg and passes through the result.
        /// </summary>
        public static bool InitTable_OpenUICameraCfg()
        {
            g_OpenUICameraCfg.Clear();
            if(!Tab_OpenUICameraCfg.LoadTable(g_OpenUICameraCfg))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_OrnamentEffect and fills it from Tab_OrnamentEffect.
        /// </summary>
        public static bool InitTable_OrnamentEffect()
        {
            g_OrnamentEffect.Clear();
            if(!Tab_OrnamentEffect.LoadTable(g_OrnamentEffect))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refills g_PaintNormCfg after clearing it.
        /// </summary>
        public static bool InitTable_PaintNormCfg()
        {
            g_PaintNormCfg.Clear();
            if(!Tab_PaintNormCfg.LoadTable(g_PaintNormCfg))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads g_PatFace via Tab_PatFace.LoadTable.
        /// </summary>
        public static bool InitTable_PatFace()
        {
            g_PatFace.Clear();
            if(!Tab_PatFace.LoadTable(g_PatFace))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_PayAward and loads it again.
        /// </summary>
        public static bool InitTable_PayAward()
        {
            g_PayAward.Clear();
            if(!Tab_PayAward.LoadTable(g_PayAward))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads g_PhotoAnim; false if Tab_PhotoAnim.LoadTable fails.
        /// </summary>
        public static bool InitTable_PhotoAnim()
        {
            g_PhotoAnim.Clear();
            if(!Tab_PhotoAnim.LoadTable(g_PhotoAnim))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears g_PhotoEffect and reloads it from Tab_PhotoEffect, returning that call's success
        /// flag.
        /// </summary>
        public static bool InitTable_PhotoEffect()
        {
            // As in every loader here, emptying before loading keeps a reload from duplicating
            // entries.
            g_PhotoEffect.Clear();
            if(!Tab_PhotoEffect.LoadTable(g_PhotoEffect))
            {
                return false;
            }
            // Reached only when LoadTable returned true, so a true result means g_PhotoEffect
            // holds just this load's rows.
            return true;
        }
    }
}
