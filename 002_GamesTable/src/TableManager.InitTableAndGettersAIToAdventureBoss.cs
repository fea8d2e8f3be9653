/*
 * Loads a long, fixed list of data tables and provides lookups into the tables AI through
 * AdventureBoss, each held in a static dictionary that maps an int ID to a list of rows. InitTable
 * calls every listed loader in the order written and folds their bool results into one success
 * flag. Each table has three static getters: all rows for an ID, one row by ID and position, or
 * the whole dictionary. Every getter first checks whether its dictionary is empty and, if so,
 * calls that table's loader itself, so reads work whether or not InitTable has run. A missing key
 * or an out-of-range index yields null instead of an exception.
 */
using EMPTYUNITYPROJECT;
using Games.TableHelper;
using LoaderFramework;
using PandoraLogger;
using ProtocolehcClient.DTT_Reader;
using ProtocolehcClient.DTT_Writer;
using System;
using System.Collections.Generic;
using UnityEngine;


namespace Games.Table
{
    public partial class TableManager
    {
        /// <summary>
        /// Calls each table's loader once, in the order written, and reports whether all of them
        /// succeeded. The single bool does not say which table failed, because each loader's own
        /// result is folded in and then dropped. The getters below load their table on demand, so
        /// code that reads a table before InitTable has run still triggers that table's load.
        /// InitTable calls every loader unconditionally, even for a table a getter has already
        /// loaded.
        /// </summary>
        public bool InitTable()
        {
            // Starts true so the flag can only fall. One false from any loader leaves it false for
            // the rest of the run, and if every loader returns true it stays true.
            bool ret = true;
            // For bool operands, compound &= evaluates its right side every time, unlike &&, so
            // each InitTable_ call below runs even after an earlier one has returned false. For
            // example, if InitTable_AI fails, ret becomes false here, but InitTable_Achievement
            // and the rest are still called, so one bad table does not stop the others from
            // loading.
            ret &= InitTable_AI();
            ret &= InitTable_Achievement();
            ret &= InitTable_AchievementPhase();
            ret &= InitTable_AchievementSubType();
            ret &= InitTable_AchievementType();
            ret &= InitTable_Activity();
            ret &= InitTable_ActivityDailySign();
            ret &= InitTable_ActivityDailySignCost();
            ret &= InitTable_ActivityDailySignPhase();
            ret &= InitTable_ActivityRecharge();
            ret &= InitTable_ActivitySimple();
            ret &= InitTable_AdventureBoss();
            ret &= InitTable_Animation();
            ret &= InitTable_AnimationCurve();
            ret &= InitTable_AnimationMap();
            ret &= InitTable_AppearanceShop();
            ret &= InitTable_ArenaLevel();
            ret &= InitTable_ArenaLevelChatShow();
            ret &= InitTable_ArenaRankAward();
            ret &= InitTable_AsyncPVPBoxAward();
            ret &= InitTable_AsyncPVPBuffs();
            ret &= InitTable_AsyncPVPBuffsCost();
            ret &= InitTable_AsyncPVPRobotAward();
            ret &= InitTable_AsyncPVPRobotsNpc();
            ret &= InitTable_AsyncPVPWeekAward();
            ret &= InitTable_Augur();
            ret &= InitTable_AugurAlmanac();
            ret &= InitTable_AugurEffect();
            ret &= InitTable_AugurShareLuck();
            ret &= InitTable_AvatarBinding();
            ret &= InitTable_AvatarModel();
            ret &= InitTable_AwakenMatCopyScene();
            ret &= InitTable_AwardExtra();
            ret &= InitTable_AwardExtraOpen();
            ret &= InitTable_AwardExtraRule();
            ret &= InitTable_Battle();
            ret &= InitTable_BattleAttr();
            ret &= InitTable_BattleBubbleCard();
            ret &= InitTable_BattleCutscene();
            ret &= InitTable_BattleDamage2Gold();
            ret &= InitTable_BattleDropItem();
            ret &= InitTable_BattleFailGo();
            ret &= InitTable_BattleHelpBuff();
            ret &= InitTable_BattleRole();
            ret &= InitTable_BattleScript();
            ret &= InitTable_BattleSummonCfg();
            ret &= InitTable_BattleTeam();
            ret &= InitTable_BattleTutorialLoading();
            ret &= InitTable_BattleWave();
            ret &= InitTable_BattleWaveTips();
            ret &= InitTable_BlessBag();
            ret &= InitTable_BlessBagActivity();
            ret &= InitTable_BlessBagAward();
            ret &= InitTable_BlessBagQuest();
            ret &= InitTable_Bomb();
            ret &= InitTable_BombPlayerBornPos();
            ret &= InitTable_BombSquare();
            ret &= InitTable_BombWave();
            ret &= InitTable_BossPreview();
            ret &= InitTable_BossShow();
            ret &= InitTable_CameraCfg();
            ret &= InitTable_CameraCfgMap();
            ret &= InitTable_CameraRock();
            ret &= InitTable_Card();
            ret &= InitTable_CardAwakening();
            ret &= InitTable_CardAwakeningDesc();
            ret &= InitTable_CardAwakeningEx();
            ret &= InitTable_CardAwakeningItem();
            ret &= InitTable_CardDesc();
            ret &= InitTable_CardExtend();
            ret &= InitTable_CardGrowthExp();
            ret &= InitTable_CardGrowthSkill();
            ret &= InitTable_CardGrowthStar();
            ret &= InitTable_CardIntimacyAttr();
            ret &= InitTable_CardIntimacyAward();
            ret &= InitTable_CardIntimacyAwardID();
            ret &= InitTable_CardIntimacyGift();
            ret &= InitTable_CardIntimacyGiftItem();
            ret &= InitTable_CardIntimacyLevel();
            ret &= InitTable_CardIntimacyPhiz();
            ret &= InitTable_CardIntimacySound();
            ret &= InitTable_CardIntimacyTitle();
            ret &= InitTable_CardLevel();
            ret &= InitTable_CardLoveLevel();
            ret &= InitTable_CardPiece();
            ret &= InitTable_CardSet();
            ret &= InitTable_CardSetAttr();
            ret &= InitTable_CardSetRecommend();
            ret &= InitTable_CardSetSound();
            ret &= InitTable_CardSkinData();
            ret &= InitTable_CardStar();
            ret &= InitTable_CardStarAward();
            ret &= InitTable_CardStory();
            ret &= InitTable_CardStoryShare();
            ret &= InitTable_CardThemeDay();
            ret &= InitTable_CardThemeDayContributeAward();
            ret &= InitTable_CardThemeDayRule();
            ret &= InitTable_CardThemeHire();
            ret &= InitTable_CardThemeTemplate();
            ret &= InitTable_CardVisiting();
            ret &= InitTable_Celebration();
            ret &= InitTable_CelebrationFamily();
            ret &= InitTable_CelebrationQuest();
            ret &= InitTable_CelebrationSelf();
            ret &= InitTable_Channel();
            ret &= InitTable_CharModel();
            ret &= InitTable_CharModelPoint();
            ret &= InitTable_ChinseCalendar();
            ret &= InitTable_CircleQuest();
            ret &= InitTable_CircleQuestAward();
            ret &= InitTable_CircleSpaceCity();
            ret &= InitTable_CollectionCardPhoto();
            ret &= InitTable_CollectionLegend();
            ret &= InitTable_Command();
            ret &= InitTable_CommonCopyScene();
            ret &= InitTable_CommonQuest();
            ret &= InitTable_CommonShop();
            ret &= InitTable_ContributeBox();
            ret &= InitTable_ContributeFallRate();
            ret &= InitTable_ContributeItem();
            ret &= InitTable_ContributeRate();
            ret &= InitTable_ConvenientNotice();
            ret &= InitTable_ConvenientNoticePosition();
            ret &= InitTable_CoolDownTimeInfo();
            ret &= InitTable_CopyScene();
            ret &= InitTable_CopySceneGroup();
            ret &= InitTable_CopySceneOpen();
            ret &= InitTable_CopySceneRule();
            ret &= InitTable_CopySceneStrategy();
            ret &= InitTable_CraftCard();
            ret &= InitTable_Cutscene();
            ret &= InitTable_CutsceneDialog();
            ret &= InitTable_DailySign();
            ret &= InitTable_DailySignContinue();
            ret &= InitTable_DailySignContinuePhase();
            ret &= InitTable_DailyStaminaGet();
            ret &= InitTable_DefenderAward();
            ret &= InitTable_DefenderBirth();
            ret &= InitTable_DefenderBoss();
            ret &= InitTable_DefenderCollect();
            ret &= InitTable_DefenderMonster();
            ret &= InitTable_DefenderOverAward();
            ret &= InitTable_DefenderRankAward();
            ret &= InitTable_DeviceAdapter();
            ret &= InitTable_DeviceClassify();
            ret &= InitTable_DrawCardAdvance();
            ret &= InitTable_DrawCardAugur();
            ret &= InitTable_DrawCardCloudSummon();
            ret &= InitTable_DrawCardGift();
            ret &= InitTable_DrawCardHuPai();
            ret &= InitTable_DrawCardNormal();
            ret &= InitTable_DrawCardRate();
            ret &= InitTable_DrawCardRobot();
            ret &= InitTable_DrawCardTeam();
            ret &= InitTable_DrawCardUP();
            ret &= InitTable_DrawCardUpAward();
            ret &= InitTable_DrawCardUpWeight();
            ret &= InitTable_DropPreview();
            ret &= InitTable_DyeColor();
            ret &= InitTable_DyeColorDefault();
            ret &= InitTable_DynamicArea();
            ret &= InitTable_EasyBuy();
            ret &= InitTable_Effect();
            ret &= InitTable_EmojLike();
            ret &= InitTable_EmojPackDetail();
            ret &= InitTable_EmojShop();
            ret &= InitTable_EmojiFrameRate();
            ret &= InitTable_Environment();
            ret &= InitTable_ExchangeCurrency();
            ret &= InitTable_ExchangeRate();
            ret &= InitTable_ExchangeShop();
            ret &= InitTable_ExchangeShopItem();
            ret &= InitTable_FaceBook();
            ret &= InitTable_FairAward();
            ret &= InitTable_FairFood();
            ret &= InitTable_FairFoodScore();
            ret &= InitTable_FairLevel();
            ret &= InitTable_FairMagic();
            ret &= InitTable_FairMaterial();
            ret &= InitTable_FairRankAward();
            ret &= InitTable_FakeObject();
            ret &= InitTable_FestivalExchange();
            ret &= InitTable_FestivalQuest();
            ret &= InitTable_FlowerShop();
            ret &= InitTable_FriendFavoriteAward();
            ret &= InitTable_FriendHelp();
            ret &= InitTable_FriendRecommendTip();
            ret &= InitTable_FriendRelation();
            ret &= InitTable_FriendSupperzzleAward();
            ret &= InitTable_FunctionEntrance();
            ret &= InitTable_FunctionUnlock();
            ret &= InitTable_GatherPoint();
            ret &= InitTable_GatherPos();
            ret &= InitTable_GiftItemPreview();
            ret &= InitTable_GoTo();
            ret &= InitTable_GrayUpdateReward();
            ret &= InitTable_GuildAnswerClass();
            ret &= InitTable_GuildAnswerQuestion();
            ret &= InitTable_GuildBattle();
            ret &= InitTable_GuildBattleMap();
            ret &= InitTable_GuildBattlePoint();
            ret &= InitTable_GuildBossMonsterFifhAward();
            ret &= InitTable_GuildBossMonsterFish();
            ret &= InitTable_GuildBossTrail();
            ret &= InitTable_GuildBossTrailAward();
            ret &= InitTable_GuildContribute();
            ret &= InitTable_GuildContributeBox();
            ret &= InitTable_GuildCore();
            ret &= InitTable_GuildJob();
            ret &= InitTable_GuildLbs();
            ret &= InitTable_GuildShop();
            ret &= InitTable_GuildTreasure();
            ret &= InitTable_GuildTreasureBoxEvent();
            ret &= InitTable_GuildTreasurePos();
            ret &= InitTable_Handbook();
            ret &= InitTable_HangPiece();
            ret &= InitTable_HeadFrame();
            ret &= InitTable_HelpClass();
            ret &= InitTable_HelpContent();
            ret &= InitTable_HelpImagetext();
            ret &= InitTable_HelpSubClass();
            ret &= InitTable_Hero();
            ret &= InitTable_HeroBattleAnim();
            ret &= InitTable_HeroLevel();
            ret &= InitTable_HeroPiece();
            ret &= InitTable_HeroSkill();
            ret &= InitTable_HeroSkillGroup();
            ret &= InitTable_HeroSkinData();
            ret &= InitTable_HouseDeco();
            ret &= InitTable_HouseDecoPoint();
            ret &= InitTable_HouseIntimacyLevel();
            ret &= InitTable_HouseLevel();
            ret &= InitTable_HouseProd();
            ret &= InitTable_HouseSkin();
            ret &= InitTable_HuoBiTip();
            ret &= InitTable_Impact();
            ret &= InitTable_Incubation();
            ret &= InitTable_IncubationAward();
            ret &= InitTable_IncubationCardAwardPhase();
            ret &= InitTable_IncubationDrawCard();
            ret &= InitTable_IncubationPhase();
            ret &= InitTable_Item();
            ret &= InitTable_ItemGain();
            ret &= InitTable_Level2OfflineMissions();
            ret &= InitTable_LevelAward();
            ret &= InitTable_LevelFund();
            ret &= InitTable_LimitedTimeRebate();
            ret &= InitTable_LoadingCard();
            ret &= InitTable_LoadingLogin();
            ret &= InitTable_LoadingProgress();
            ret &= InitTable_LoadingTips();
            ret &= InitTable_Lottery();
            ret &= InitTable_LotteryAward();
            ret &= InitTable_LuckAugur();
            ret &= InitTable_LuckEmperorPassword();
            ret &= InitTable_LuckEmperorScore();
            ret &= InitTable_LuckyGift();
            ret &= InitTable_MeleeCardPool();
            ret &= InitTable_MeleeGeneric();
            ret &= InitTable_MeleeSuitPool();
            ret &= InitTable_MentorTask();
            ret &= InitTable_MentorTaskAchievement();
            ret &= InitTable_MentorTaskDaily();
            ret &= InitTable_MentorTaskPool();
            ret &= InitTable_MiscDialog();
            ret &= InitTable_MiscMainAnim();
            ret &= InitTable_MiscNoRecord();
            ret &= InitTable_Mission();
            ret &= InitTable_Monster();
            ret &= InitTable_MonthPoemLevel();
            ret &= InitTable_MonthPoemMission();
            ret &= InitTable_MonthPoemReward();
            ret &= InitTable_MonthWine();
            ret &= InitTable_MonthWineMission();
            ret &= InitTable_MonthWineStep();
            ret &= InitTable_MonthWineStepDesc();
            ret &= InitTable_NPCGroup();
            ret &= InitTable_NPCMisc();
            ret &= InitTable_NpcDialog();
            ret &= InitTable_NpcHeadFlag();
            ret &= InitTable_NpcMiscBubble();
            ret &= InitTable_NpcMiscDialogAndDisappear();
            ret &= InitTable_NpcMiscDialogAndDisappear2();
            ret &= InitTable_NpcMiscDialogAndYelling();
            ret &= InitTable_NpcMiscPatrol();
            ret &= InitTable_NpcMiscRandPos();
            ret &= InitTable_NpcMiscWaiting();
            ret &= InitTable_NpcMiscYellingAndLetterPaper();
            ret &= InitTable_NpcTips();
            ret &= InitTable_OfflineMissions();
            ret &= InitTable_OpenUICameraCfg();
            ret &= InitTable_OrnamentEffect();
            ret &= InitTable_PaintNormCfg();
            ret &= InitTable_PatFace();
            ret &= InitTable_PayAward();
            ret &= InitTable_PhotoAnim();
            ret &= InitTable_PhotoEffect();
            ret &= InitTable_PieceDonate();
            ret &= InitTable_PlatformPath();
            ret &= InitTable_PreLock();
            ret &= InitTable_ProfessionConfig();
            ret &= InitTable_PushNormalNotification();
            ret &= InitTable_PushNotification();
            ret &= InitTable_Quartz();
            ret &= InitTable_QuartzClass();
            ret &= InitTable_QuartzGift();
            ret &= InitTable_QuartzMainRandom();
            ret &= InitTable_QuartzMainStrengthen();
            ret &= InitTable_QuartzSell();
            ret &= InitTable_QuartzSet();
            ret &= InitTable_QuartzStrengthen();
            ret &= InitTable_QuartzStrengthenPercent();
            ret &= InitTable_RandomAnim();
            ret &= InitTable_RandomBubble();
            ret &= InitTable_RandomMonsterBubble();
            ret &= InitTable_RandomNames();
            ret &= InitTable_RandomSounds();
            ret &= InitTable_RandomSoundsUnlock();
            ret &= InitTable_RankUniteEntryGroup();
            ret &= InitTable_RecallAward();
            ret &= InitTable_RecallProcessAward();
            ret &= InitTable_RechargeCard();
            ret &= InitTable_RechargeShop();
            ret &= InitTable_RecommendForm();
            ret &= InitTable_RecommondPay();
            ret &= InitTable_RegressionDailySign();
            ret &= InitTable_RegressionQuest();
            ret &= InitTable_RegressionQuestAward();
            ret &= InitTable_RelaxAnim();
            ret &= InitTable_RelaxAnimNpcDialog();
            ret &= InitTable_RelaxAnimWithCard();
            ret &= InitTable_RelaxAnimWithHero();
            ret &= InitTable_Replacement();
            ret &= InitTable_ReplacementAward();
            ret &= InitTable_ReportDataStep();
            ret &= InitTable_Reputation();
            ret &= InitTable_ReputationAward();
            ret &= InitTable_ResultDictionary();
            ret &= InitTable_RichmanCave();
            ret &= InitTable_RichmanCellAward();
            ret &= InitTable_RichmanCellPos();
            ret &= InitTable_RichmanCellType();
            ret &= InitTable_RichmanMagic();
            ret &= InitTable_RichmanMap();
            ret &= InitTable_RichmanScoreAward();
            ret &= InitTable_RichmanWheel();
            ret &= InitTable_RoguelikeAward();
            ret &= InitTable_RoguelikeEquip();
            ret &= InitTable_RoguelikeEvent();
            ret &= InitTable_RoguelikeShop();
            ret &= InitTable_RoleAttrEx();
            ret &= InitTable_RoleAttrGrowUp();
            ret &= InitTable_RoleAttrGrowUpHero();
            ret &= InitTable_RoleBaseAttr();
            ret &= InitTable_RoleTouchClient();
            ret &= InitTable_RoleTouchInfo();
            ret &= InitTable_RoleWalkData();
            ret &= InitTable_RollNoticeWhiteList();
            ret &= InitTable_SceneClass();
            ret &= InitTable_SceneClassRandomEntry();
            ret &= InitTable_SceneNpc();
            ret &= InitTable_SceneNpcCreateRule();
            ret &= InitTable_SceneNpcReplace();
            ret &= InitTable_ScreenShoot();
            ret &= InitTable_SecretShopItemLimit();
            ret &= InitTable_Secretshop();
            ret &= InitTable_ServerSortEnd();
            ret &= InitTable_ShareNote();
            ret &= InitTable_ShareSetting();
            ret &= InitTable_SkillAI();
            ret &= InitTable_SkillBase();
            ret &= InitTable_SkillCameraTrace();
            ret &= InitTable_SkillDesc();
            ret &= InitTable_SkillEffect();
            ret &= InitTable_SkillEx();
            ret &= InitTable_SkillHit();
            ret &= InitTable_SkillLevels();
            ret &= InitTable_SkillParams();
            ret &= InitTable_SmallMap();
            ret &= InitTable_SoulStarCopyScene();
            ret &= InitTable_SoulStarCopySceneOfflineMode();
            ret &= InitTable_SoulStarCopySceneTeam();
            ret &= InitTable_Sounds();
            ret &= InitTable_SpotDiffPic();
            ret &= InitTable_SpotDiffRankAward();
            ret &= InitTable_StaminaExpStoreLv();
            ret &= InitTable_StaminaExpStoreTips();
            ret &= InitTable_Story();
            ret &= InitTable_StoryBranchContent();
            ret &= InitTable_StoryContent();
            ret &= InitTable_StoryContentEx();
            ret &= InitTable_StoryEvent();
            ret &= InitTable_StoryLevel();
            ret &= InitTable_StoryLevelCardDrop();
            ret &= InitTable_StoryLevelSub();
            ret &= InitTable_StoryLevelWave();
            ret &= InitTable_StoryLine();
            ret &= InitTable_StoryMemory();
            ret &= InitTable_StoryNpc();
            ret &= InitTable_StoryReward();
            ret &= InitTable_StoryRoleShow();
            ret &= InitTable_StoryStarAward();
            ret &= InitTable_StoryStarCondition();
            ret &= InitTable_StrDictionary();
            ret &= InitTable_StrFilter();
            ret &= InitTable_Subscribe();
            ret &= InitTable_Subscription();
            ret &= InitTable_SugarCruise();
            ret &= InitTable_SugarCruiseAward();
            ret &= InitTable_SummonMonster();
            ret &= InitTable_SymbolAtlas();
            ret &= InitTable_SystemMail();
            ret &= InitTable_Talisman();
            ret &= InitTable_TalismanLevel();
            ret &= InitTable_TalismanLevelCost();
            ret &= InitTable_TalismanSkin();
            ret &= InitTable_TalismanUnlock();
            ret &= InitTable_TeamUniteEntry();
            ret &= InitTable_TeamUniteEntryGroup();
            ret &= InitTable_TeleportPoint();
            ret &= InitTable_Title();
            ret &= InitTable_TowerCopyScene();
            ret &= InitTable_TowerCopySceneSub();
            ret &= InitTable_TrainingQuest();
            ret &= InitTable_TraitSkill();
            ret &= InitTable_TraitSkillAward();
            ret &= InitTable_TraitSkillExchange();
            ret &= InitTable_TraitSkillLevel();
            ret &= InitTable_TreasureHuntGive();
            ret &= InitTable_TreasureMapAction();
            ret &= InitTable_TreasureMapInfo();
            ret &= InitTable_TreasureMapOdds();
            ret &= InitTable_TreasureMapQstin();
            ret &= InitTable_TreasuresShop();
            ret &= InitTable_Tutorial();
            ret &= InitTable_TutorialGroup();
            ret &= InitTable_TutorialQuest();
            ret &= InitTable_TutorialQuestPhase();
            ret &= InitTable_UserIcon();
            ret &= InitTable_Video();
            ret &= InitTable_WelfareShare();
            ret &= InitTable_WorldBoss();
            ret &= InitTable_WorldBossDifficulty();
            ret &= InitTable_WorldBossFamily();
            ret &= InitTable_WorldBossLevel();
            ret &= InitTable_YardFeedRabbitRule();
            // Reached only after every loader above has been called. It is true only if all of
            // them returned true.
            return ret;
        }
        /// <summary>
        /// Returns every row stored under AI ID nKey, or null when no such key exists. Rows are
        /// grouped in a list per key, so one ID can map to several records; use the two-argument
        /// overload to pick one. The list returned is the one stored in the dictionary, not a copy,
        /// so adding or removing items through it changes what every later caller sees.
        /// </summary>
        public static List<Tab_AI> GetAIByID(int nKey)
        {
            // An empty dictionary is the only test for "not loaded yet", so the load is attempted
            // on first use. If the load leaves the dictionary empty, the next call tries again.
            // The loader's bool result is ignored here.
            if (g_AI.Count == 0)
            {
                InitTable_AI();
            }
            // ContainsKey guards the indexer, which would throw KeyNotFoundException for an
            // unknown ID. A missing key therefore yields null, and callers must check for it.
            if (g_AI.ContainsKey(nKey))
            {
                return g_AI[nKey];
            }
            return null;
        }
        /// <summary>
        /// Picks a single row, the entry at position nIndex within the list for nKey. Example: if
        /// ID 1001 holds three rows, nIndex 0, 1 and 2 return them in list order, while 3 or -1
        /// return null.
        /// </summary>
        public static Tab_AI GetAIByID(int nKey, int nIndex)
        {
            if (g_AI.Count == 0)
            {
                InitTable_AI();
            }
            // The three tests short-circuit left to right. g_AI[nKey] is read only after the key
            // is known to exist, and the index is checked against both ends of the list before
            // use, so an out-of-range index gives null instead of ArgumentOutOfRangeException.
            if (g_AI.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_AI[nKey].Count)
            {
                return g_AI[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Exposes the whole AI table for iteration, after the same lazy load. The dictionary
        /// returned is the shared static instance. Changing it while enumerating makes the
        /// enumerator throw InvalidOperationException, and any change made through it is visible to
        /// every getter.
        /// </summary>
        public static Dictionary<int, List<Tab_AI>> GetAI()
        {
            if (g_AI.Count == 0)
            {
                InitTable_AI();
            }
            return g_AI;
        }
        /// <summary>
        /// Performs the same key lookup for the achievement table. A key whose stored list is empty
        /// returns that empty list, not null, so a caller that checks only for null can still
        /// receive zero rows.
        /// </summary>
        public static List<Tab_Achievement> GetAchievementByID(int nKey)
        {
            if (g_Achievement.Count == 0)
            {
                // Dictionary.Count is read on the static field, so the achievement table is loaded
                // by whichever caller reaches any of these three getters first, and all later
                // callers share that result.
                InitTable_Achievement();
            }
            if (g_Achievement.ContainsKey(nKey))
            {
                return g_Achievement[nKey];
            }
            return null;
        }
        /// <summary>
        /// Looks up the key first, then the position. An empty list stored under a key fails nIndex
        /// &lt; Count for every index, so it returns null exactly as a missing key does. The two
        /// cases cannot be told apart from the result.
        /// </summary>
        public static Tab_Achievement GetAchievementByID(int nKey, int nIndex)
        {
            if (g_Achievement.Count == 0)
            {
                InitTable_Achievement();
            }
            // The && chain avoids reading g_Achievement[nKey] until ContainsKey has succeeded; on
            // success the list is fetched again for the element read.
            if (g_Achievement.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Achievement[nKey].Count)
            {
                return g_Achievement[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the achievement dictionary itself rather than a copy, so a caller that needs a
        /// stable snapshot must copy it.
        /// </summary>
        public static Dictionary<int, List<Tab_Achievement>> GetAchievement()
        {
            if (g_Achievement.Count == 0)
            {
                InitTable_Achievement();
            }
            return g_Achievement;
        }
        /// <summary>
        /// nKey is a dictionary key, not a position. IDs need not be contiguous or start at zero,
        /// and a negative ID is found if a row was stored under it.
        /// </summary>
        public static List<Tab_AchievementPhase> GetAchievementPhaseByID(int nKey)
        {
            // Because the test is Count == 0 and not a separate loaded flag, a phase table whose
            // loader produces no rows is reloaded on every call to any of its three getters.
            if (g_AchievementPhase.Count == 0)
            {
                InitTable_AchievementPhase();
            }
            if (g_AchievementPhase.ContainsKey(nKey))
            {
                return g_AchievementPhase[nKey];
            }
            return null;
        }
        /// <summary>
        /// Example: with two rows stored under key 5, (5, 1) returns the second row. (5, 2) fails
        /// the upper-bound test and returns null.
        /// </summary>
        public static Tab_AchievementPhase GetAchievementPhaseByID(int nKey, int nIndex)
        {
            if (g_AchievementPhase.Count == 0)
            {
                InitTable_AchievementPhase();
            }
            if (g_AchievementPhase.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_AchievementPhase[nKey].Count)
            {
                return g_AchievementPhase[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// This is the same dictionary that InitTable fills through InitTable_AchievementPhase, so
        /// callers see the same data whichever path triggered the load.
        /// </summary>
        public static Dictionary<int, List<Tab_AchievementPhase>> GetAchievementPhase()
        {
            if (g_AchievementPhase.Count == 0)
            {
                InitTable_AchievementPhase();
            }
            return g_AchievementPhase;
        }
        /// <summary>
        /// Returns the subtype rows for nKey in the order they sit in the stored list. This lookup
        /// does not sort or filter them.
        /// </summary>
        public static List<Tab_AchievementSubType> GetAchievementSubTypeByID(int nKey)
        {
            if (g_AchievementSubType.Count == 0)
            {
                InitTable_AchievementSubType();
            }
            if (g_AchievementSubType.ContainsKey(nKey))
            {
                return g_AchievementSubType[nKey];
            }
            return null;
        }
        /// <summary>
        /// Equivalent to GetAchievementSubTypeByID(nKey)[nIndex] with the null and range checks
        /// built in. That lets callers index directly without guarding against KeyNotFoundException
        /// or ArgumentOutOfRangeException.
        /// </summary>
        public static Tab_AchievementSubType GetAchievementSubTypeByID(int nKey, int nIndex)
        {
            if (g_AchievementSubType.Count == 0)
            {
                InitTable_AchievementSubType();
            }
            if (g_AchievementSubType.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_AchievementSubType[nKey].Count)
            {
                return g_AchievementSubType[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Dictionary enumeration order is not guaranteed by contract, so a caller that walks this
        /// table and needs IDs in order must sort the keys itself.
        /// </summary>
        public static Dictionary<int, List<Tab_AchievementSubType>> GetAchievementSubType()
        {
            if (g_AchievementSubType.Count == 0)
            {
                InitTable_AchievementSubType();
            }
            return g_AchievementSubType;
        }
        /// <summary>
        /// Every getter here is static and reads a static field, so all callers in the process
        /// share one achievement-type table, and a change made through a returned list affects all
        /// of them.
        /// </summary>
        public static List<Tab_AchievementType> GetAchievementTypeByID(int nKey)
        {
            if (g_AchievementType.Count == 0)
            {
                InitTable_AchievementType();
            }
            if (g_AchievementType.ContainsKey(nKey))
            {
                return g_AchievementType[nKey];
            }
            return null;
        }
        /// <summary>
        /// A negative nIndex is rejected by the nIndex &gt;= 0 test before Count is compared, so -1
        /// returns null instead of reaching the list indexer.
        /// </summary>
        public static Tab_AchievementType GetAchievementTypeByID(int nKey, int nIndex)
        {
            if (g_AchievementType.Count == 0)
            {
                InitTable_AchievementType();
            }
            if (g_AchievementType.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_AchievementType[nKey].Count)
            {
                return g_AchievementType[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// The lazy-load guard runs before the return, so even a caller that only wants to count or
        /// enumerate types triggers the load when the dictionary is empty.
        /// </summary>
        public static Dictionary<int, List<Tab_AchievementType>> GetAchievementType()
        {
            if (g_AchievementType.Count == 0)
            {
                InitTable_AchievementType();
            }
            return g_AchievementType;
        }
        /// <summary>
        /// Each lookup costs one ContainsKey and one indexer call on the dictionary, both constant
        /// time on average. This makes repeated per-frame lookups by activity ID cheap compared
        /// with scanning the rows.
        /// </summary>
        public static List<Tab_Activity> GetActivityByID(int nKey)
        {
            if (g_Activity.Count == 0)
            {
                InitTable_Activity();
            }
            if (g_Activity.ContainsKey(nKey))
            {
                return g_Activity[nKey];
            }
            return null;
        }
        /// <summary>
        /// Example: if activity ID 20 has one row, (20, 0) returns it, and (20, 1) or an unknown ID
        /// such as (21, 0) returns null.
        /// </summary>
        public static Tab_Activity GetActivityByID(int nKey, int nIndex)
        {
            if (g_Activity.Count == 0)
            {
                InitTable_Activity();
            }
            if (g_Activity.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Activity[nKey].Count)
            {
                return g_Activity[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Returns the whole activity dictionary. As with the other whole-table getters, it can
        /// still be empty after the load attempt, so callers that assume at least one entry must
        /// check Count.
        /// </summary>
        public static Dictionary<int, List<Tab_Activity>> GetActivity()
        {
            if (g_Activity.Count == 0)
            {
                InitTable_Activity();
            }
            return g_Activity;
        }
        /// <summary>
        /// Applies the lazy-load and null-on-miss rules used for every table in this file to the
        /// daily-sign activity rows.
        /// </summary>
        public static List<Tab_ActivityDailySign> GetActivityDailySignByID(int nKey)
        {
            if (g_ActivityDailySign.Count == 0)
            {
                // The loader's return value is discarded, so a failed daily-sign load is visible
                // to this caller only as a null result or an empty table, not as an error.
                InitTable_ActivityDailySign();
            }
            if (g_ActivityDailySign.ContainsKey(nKey))
            {
                return g_ActivityDailySign[nKey];
            }
            return null;
        }
        /// <summary>
        /// Selects one daily-sign row by ID and list position. The position refers to order inside
        /// that ID's list, not to any field stored in the row.
        /// </summary>
        public static Tab_ActivityDailySign GetActivityDailySignByID(int nKey, int nIndex)
        {
            if (g_ActivityDailySign.Count == 0)
            {
                InitTable_ActivityDailySign();
            }
            if (g_ActivityDailySign.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivityDailySign[nKey].Count)
            {
                return g_ActivityDailySign[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Hands back the live dictionary, so iterating it gives every ID with its full row list in
        /// one pass.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivityDailySign>> GetActivityDailySign()
        {
            if (g_ActivityDailySign.Count == 0)
            {
                InitTable_ActivityDailySign();
            }
            return g_ActivityDailySign;
        }
        /// <summary>
        /// Returns the cost rows stored under nKey. A key that appears several times in the loaded
        /// data has all its rows in this one list instead of the later rows replacing the earlier
        /// ones.
        /// </summary>
        public static List<Tab_ActivityDailySignCost> GetActivityDailySignCostByID(int nKey)
        {
            if (g_ActivityDailySignCost.Count == 0)
            {
                InitTable_ActivityDailySignCost();
            }
            if (g_ActivityDailySignCost.ContainsKey(nKey))
            {
                return g_ActivityDailySignCost[nKey];
            }
            return null;
        }
        /// <summary>
        /// Example: for a cost ID holding rows in list order [a, b, c], nIndex 2 returns c and
        /// nIndex 3 returns null because 3 is not below Count 3.
        /// </summary>
        public static Tab_ActivityDailySignCost GetActivityDailySignCostByID(int nKey, int nIndex)
        {
            if (g_ActivityDailySignCost.Count == 0)
            {
                InitTable_ActivityDailySignCost();
            }
            if (g_ActivityDailySignCost.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivityDailySignCost[nKey].Count)
            {
                return g_ActivityDailySignCost[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Whole-table access for sign costs. Removing a key from the returned dictionary removes
        /// it for every later GetActivityDailySignCostByID call too.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivityDailySignCost>> GetActivityDailySignCost()
        {
            if (g_ActivityDailySignCost.Count == 0)
            {
                InitTable_ActivityDailySignCost();
            }
            return g_ActivityDailySignCost;
        }
        /// <summary>
        /// Looks up phase rows by ID. A null result means the ID is absent, while an empty list
        /// means the ID is present with no rows.
        /// </summary>
        public static List<Tab_ActivityDailySignPhase> GetActivityDailySignPhaseByID(int nKey)
        {
            if (g_ActivityDailySignPhase.Count == 0)
            {
                InitTable_ActivityDailySignPhase();
            }
            if (g_ActivityDailySignPhase.ContainsKey(nKey))
            {
                return g_ActivityDailySignPhase[nKey];
            }
            return null;
        }
        /// <summary>
        /// The bounds test uses the current Count of the stored list, so if another caller has
        /// added or removed rows through a returned list, the valid index range changes with it.
        /// </summary>
        public static Tab_ActivityDailySignPhase GetActivityDailySignPhaseByID(int nKey, int nIndex)
        {
            if (g_ActivityDailySignPhase.Count == 0)
            {
                InitTable_ActivityDailySignPhase();
            }
            if (g_ActivityDailySignPhase.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivityDailySignPhase[nKey].Count)
            {
                return g_ActivityDailySignPhase[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Triggers the phase load only when the dictionary is empty; a non-empty dictionary is
        /// returned as is without reloading.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivityDailySignPhase>> GetActivityDailySignPhase()
        {
            if (g_ActivityDailySignPhase.Count == 0)
            {
                InitTable_ActivityDailySignPhase();
            }
            return g_ActivityDailySignPhase;
        }
        /// <summary>
        /// Returns the recharge rows for nKey or null. The caller receives the stored list
        /// reference and should treat it as read-only unless every other reader can accept the
        /// change.
        /// </summary>
        public static List<Tab_ActivityRecharge> GetActivityRechargeByID(int nKey)
        {
            if (g_ActivityRecharge.Count == 0)
            {
                InitTable_ActivityRecharge();
            }
            if (g_ActivityRecharge.ContainsKey(nKey))
            {
                return g_ActivityRecharge[nKey];
            }
            return null;
        }
        /// <summary>
        /// The single-row overload runs its own lazy-load check, so it can be called first without
        /// a prior call to the list overload or to GetActivityRecharge.
        /// </summary>
        public static Tab_ActivityRecharge GetActivityRechargeByID(int nKey, int nIndex)
        {
            if (g_ActivityRecharge.Count == 0)
            {
                InitTable_ActivityRecharge();
            }
            if (g_ActivityRecharge.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivityRecharge[nKey].Count)
            {
                return g_ActivityRecharge[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Exposes the recharge table whole, for code that needs to scan every ID, for example to
        /// find rows matching a field value.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivityRecharge>> GetActivityRecharge()
        {
            if (g_ActivityRecharge.Count == 0)
            {
                InitTable_ActivityRecharge();
            }
            return g_ActivityRecharge;
        }
        /// <summary>
        /// Uses the same pattern for the simple-activity table: load if empty, then look up nKey,
        /// then return the list or null.
        /// </summary>
        public static List<Tab_ActivitySimple> GetActivitySimpleByID(int nKey)
        {
            if (g_ActivitySimple.Count == 0)
            {
                InitTable_ActivitySimple();
            }
            if (g_ActivitySimple.ContainsKey(nKey))
            {
                return g_ActivitySimple[nKey];
            }
            return null;
        }
        /// <summary>
        /// Example: key 7 with rows [x, y] gives x for (7, 0) and y for (7, 1). Any other index, or
        /// any key not stored, gives null.
        /// </summary>
        public static Tab_ActivitySimple GetActivitySimpleByID(int nKey, int nIndex)
        {
            if (g_ActivitySimple.Count == 0)
            {
                InitTable_ActivitySimple();
            }
            if (g_ActivitySimple.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ActivitySimple[nKey].Count)
            {
                return g_ActivitySimple[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// The returned dictionary maps each simple-activity ID to its row list. A list reached
        /// through it is the same object that GetActivitySimpleByID returns for that ID.
        /// </summary>
        public static Dictionary<int, List<Tab_ActivitySimple>> GetActivitySimple()
        {
            if (g_ActivitySimple.Count == 0)
            {
                InitTable_ActivitySimple();
            }
            return g_ActivitySimple;
        }
        /// <summary>
        /// Returns the AdventureBoss rows for nKey, loading the table on first use when its
        /// dictionary is empty.
        /// </summary>
        public static List<Tab_AdventureBoss> GetAdventureBossByID(int nKey)
        {
            if (g_AdventureBoss.Count == 0)
            {
                InitTable_AdventureBoss();
            }
            if (g_AdventureBoss.ContainsKey(nKey))
            {
                return g_AdventureBoss[nKey];
            }
            return null;
        }
        /// <summary>
        /// Each check in the condition must pass for a row to come back; failing any of them
        /// (unknown key, negative index, index at or past Count) returns null.
        /// </summary>
        public static Tab_AdventureBoss GetAdventureBossByID(int nKey, int nIndex)
        {
            if (g_AdventureBoss.Count == 0)
            {
                InitTable_AdventureBoss();
            }
            if (g_AdventureBoss.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_AdventureBoss[nKey].Count)
            {
                return g_AdventureBoss[nKey][nIndex];
            }
            return null;
        }
        /// <summary>
        /// Gives callers the full AdventureBoss dictionary after the lazy-load check, with the same
        /// sharing rules as the other whole-table getters.
        /// </summary>
        public static Dictionary<int, List<Tab_AdventureBoss>> GetAdventureBoss()
        {
            if (g_AdventureBoss.Count == 0)
            {
                InitTable_AdventureBoss();
            }
            // The same static instance is returned on every call, so two callers holding the
            // result refer to one dictionary and see each other's changes.
            return g_AdventureBoss;
        }
    }
};
