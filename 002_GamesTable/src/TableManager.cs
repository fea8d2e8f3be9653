/*
 * Holds the static entry points that fill the game's in-memory configuration tables, plus the
 * string-to-number helpers used while parsing them. Each InitTable_ method takes the shared static
 * collection for one table, empties it, and passes it to the matching Tab_ type's LoadTable, which
 * refills that same object in place. Every holder of that reference therefore sees the new rows.
 * Success or failure comes back only as a bool. A failed load leaves the collection with whatever
 * was added after the clear. ReaderPList forwards to TabReader, and none of the InitTable_ methods
 * calls another.
 */
using System.Collections.Generic;
using System.Globalization;
using Games.Table;

namespace Games.Table
{
	[System.Serializable]
	public partial class TableManager
	{
		/// <summary>
		/// Passes the file name, the SerializableTable&lt;T&gt; argument and the target dictionary
		/// straight through to TabReader.ReaderPList and returns its result unchanged. Nothing is
		/// cleared here, so TabReader alone decides whether keys already in _hash are kept or
		/// merged. The value type is a list, so one int key can hold several rows.
		/// </summary>
		public static bool ReaderPList<T>(string xmlFile, SerializableTable<T> _fun, Dictionary<int, List<T>> _hash)
		{
			return TabReader.ReaderPList(xmlFile, _fun, _hash);
		}

		/// <summary>
		/// Parses with int.TryParse, which uses the current culture and allows surrounding white
		/// space and a leading sign, so " 42 " gives 42 and "-7" gives -7. TryParse writes to
		/// result even when it fails. As a result, null, empty, text such as "1.5" or "1,000", and
		/// values past int range such as "2147483648" all return 0.
		/// </summary>
		public static int ConvertToInt32(string value)
		{
			int result = -1;
			int.TryParse(value, out result);
			return result;
		}

		/// <summary>
		/// Same contract as ConvertToInt32 but with a 64-bit range, so "2147483648" now parses to
		/// 2147483648. "9223372036854775808" overflows long and, like any unparseable text, null or
		/// empty input, returns 0.
		/// </summary>
		public static long ConvertToInt64(string value)
		{
			long result = -1;
			long.TryParse(value, out result);
			return result;
		}

		/// <summary>
		/// The float version of ConvertToInt32. Unparseable input gives 0. Text is read with the
		/// invariant culture, so a value like "1.5" parses the same whatever the machine's
		/// decimal separator is.
		/// </summary>
		public static float ConvertToSingle(string value)
		{
			float result = -1;
			// NumberStyles.Float accepts white space, a sign, a decimal point and an exponent, so
			// "1.5e2" reads as 150. AllowThousands adds the comma as a group separator, so
			// "1,234.5" reads as 1234.5. Under these rules "1,5" reads as 15 rather than 1.5,
			// because the comma is taken as grouping.
			float.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result);
			return result;
		}

		/// <summary>
		/// Reloads g_AI in place. The local _hash is the same object as g_AI, so clearing it
		/// empties the shared table, and LoadTable then fills that same object rather than a new
		/// one. The method returns exactly what LoadTable returns; the if block only restates that
		/// result.
		/// </summary>
		public static bool InitTable_AI()
		{
			var _hash = g_AI;
			// Clearing first makes a second call replace the rows instead of adding to those from
			// the previous load. No copy of the old rows is kept, so if the load that follows
			// fails, the earlier data is gone.
			_hash.Clear();
			// A false result is the only failure signal here. It is returned to the caller with no
			// logging or retry, and g_AI keeps whatever was added before LoadTable stopped.
			if (false == Tab_AI.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_Achievement, g_AchievementPhase, g_AchievementSubType and g_AchievementType each have
		/// their own InitTable_ method. Each clears only its own collection, so reloading one
		/// leaves the others holding their earlier rows until they are reloaded too.
		/// </summary>
		public static bool InitTable_Achievement()
		{
			var _hash = g_Achievement;
			_hash.Clear();
			if (false == Tab_Achievement.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AchievementPhase()
		{
			var _hash = g_AchievementPhase;
			_hash.Clear();
			if (false == Tab_AchievementPhase.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AchievementSubType()
		{
			var _hash = g_AchievementSubType;
			_hash.Clear();
			if (false == Tab_AchievementSubType.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AchievementType()
		{
			var _hash = g_AchievementType;
			_hash.Clear();
			if (false == Tab_AchievementType.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Follows the same clear-then-load steps as InitTable_AI. The Activity methods that follow
		/// do not call each other, so a caller needing g_Activity and g_ActivityDailySign refreshed
		/// together must call both and check both results.
		/// </summary>
		public static bool InitTable_Activity()
		{
			var _hash = g_Activity;
			_hash.Clear();
			if (false == Tab_Activity.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ActivityDailySign()
		{
			var _hash = g_ActivityDailySign;
			_hash.Clear();
			if (false == Tab_ActivityDailySign.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ActivityDailySignCost()
		{
			var _hash = g_ActivityDailySignCost;
			_hash.Clear();
			if (false == Tab_ActivityDailySignCost.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ActivityDailySignPhase()
		{
			var _hash = g_ActivityDailySignPhase;
			_hash.Clear();
			if (false == Tab_ActivityDailySignPhase.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ActivityRecharge()
		{
			var _hash = g_ActivityRecharge;
			_hash.Clear();
			if (false == Tab_ActivityRecharge.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ActivitySimple()
		{
			var _hash = g_ActivitySimple;
			_hash.Clear();
			if (false == Tab_ActivitySimple.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false when Tab_AdventureBoss.LoadTable does. In that case g_AdventureBoss is
		/// left empty or partly filled rather than restored.
		/// </summary>
		public static bool InitTable_AdventureBoss()
		{
			var _hash = g_AdventureBoss;
			_hash.Clear();
			if (false == Tab_AdventureBoss.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_Animation, g_AnimationCurve and g_AnimationMap are reloaded separately. Code that
		/// reads one of them between its Clear and the end of its LoadTable sees it empty or partly
		/// filled.
		/// </summary>
		public static bool InitTable_Animation()
		{
			var _hash = g_Animation;
			_hash.Clear();
			if (false == Tab_Animation.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AnimationCurve()
		{
			var _hash = g_AnimationCurve;
			_hash.Clear();
			if (false == Tab_AnimationCurve.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AnimationMap()
		{
			var _hash = g_AnimationMap;
			_hash.Clear();
			if (false == Tab_AnimationMap.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Any reference to g_AppearanceShop held elsewhere points to the same object cleared here,
		/// so such references see the reload without being reassigned.
		/// </summary>
		public static bool InitTable_AppearanceShop()
		{
			var _hash = g_AppearanceShop;
			_hash.Clear();
			if (false == Tab_AppearanceShop.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reloads g_ArenaLevel alone. g_ArenaLevelChatShow and g_ArenaRankAward keep their rows
		/// until their own InitTable_ methods run.
		/// </summary>
		public static bool InitTable_ArenaLevel()
		{
			var _hash = g_ArenaLevel;
			_hash.Clear();
			if (false == Tab_ArenaLevel.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ArenaLevelChatShow()
		{
			var _hash = g_ArenaLevelChatShow;
			_hash.Clear();
			if (false == Tab_ArenaLevelChatShow.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ArenaRankAward()
		{
			var _hash = g_ArenaRankAward;
			_hash.Clear();
			if (false == Tab_ArenaRankAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// First of six AsyncPVP loaders: AsyncPVPBoxAward, AsyncPVPBuffs, AsyncPVPBuffsCost,
		/// AsyncPVPRobotAward, AsyncPVPRobotsNpc and AsyncPVPWeekAward, each bound to its own
		/// collection and Tab_ loader. Because each call stands alone, a failure in one neither
		/// stops nor undoes the others.
		/// </summary>
		public static bool InitTable_AsyncPVPBoxAward()
		{
			var _hash = g_AsyncPVPBoxAward;
			_hash.Clear();
			if (false == Tab_AsyncPVPBoxAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AsyncPVPBuffs()
		{
			var _hash = g_AsyncPVPBuffs;
			_hash.Clear();
			if (false == Tab_AsyncPVPBuffs.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AsyncPVPBuffsCost()
		{
			var _hash = g_AsyncPVPBuffsCost;
			_hash.Clear();
			if (false == Tab_AsyncPVPBuffsCost.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AsyncPVPRobotAward()
		{
			var _hash = g_AsyncPVPRobotAward;
			_hash.Clear();
			if (false == Tab_AsyncPVPRobotAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AsyncPVPRobotsNpc()
		{
			var _hash = g_AsyncPVPRobotsNpc;
			_hash.Clear();
			if (false == Tab_AsyncPVPRobotsNpc.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AsyncPVPWeekAward()
		{
			var _hash = g_AsyncPVPWeekAward;
			_hash.Clear();
			if (false == Tab_AsyncPVPWeekAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Clears g_Augur only. g_AugurAlmanac, g_AugurEffect and g_AugurShareLuck are separate
		/// collections with separate loaders.
		/// </summary>
		public static bool InitTable_Augur()
		{
			var _hash = g_Augur;
			_hash.Clear();
			if (false == Tab_Augur.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AugurAlmanac()
		{
			var _hash = g_AugurAlmanac;
			_hash.Clear();
			if (false == Tab_AugurAlmanac.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AugurEffect()
		{
			var _hash = g_AugurEffect;
			_hash.Clear();
			if (false == Tab_AugurEffect.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AugurShareLuck()
		{
			var _hash = g_AugurShareLuck;
			_hash.Clear();
			if (false == Tab_AugurShareLuck.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The bool result reflects only Tab_AvatarBinding.LoadTable. This method makes no check of
		/// its own on how many rows arrived, so a table that loads successfully with no rows still
		/// returns true.
		/// </summary>
		public static bool InitTable_AvatarBinding()
		{
			var _hash = g_AvatarBinding;
			_hash.Clear();
			if (false == Tab_AvatarBinding.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AvatarModel()
		{
			var _hash = g_AvatarModel;
			_hash.Clear();
			if (false == Tab_AvatarModel.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AwakenMatCopyScene()
		{
			var _hash = g_AwakenMatCopyScene;
			_hash.Clear();
			if (false == Tab_AwakenMatCopyScene.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_AwardExtra, g_AwardExtraOpen and g_AwardExtraRule are emptied and filled one at a time
		/// by their own methods. A caller reloading all three can rely on them matching only after
		/// all three return true.
		/// </summary>
		public static bool InitTable_AwardExtra()
		{
			var _hash = g_AwardExtra;
			_hash.Clear();
			if (false == Tab_AwardExtra.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AwardExtraOpen()
		{
			var _hash = g_AwardExtraOpen;
			_hash.Clear();
			if (false == Tab_AwardExtraOpen.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_AwardExtraRule()
		{
			var _hash = g_AwardExtraRule;
			_hash.Clear();
			if (false == Tab_AwardExtraRule.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Starts the fifteen Battle loaders, from InitTable_Battle to InitTable_BattleWaveTips.
		/// Each pairs g_X with Tab_X by the same suffix, so a new table needs a matching Tab_ type
		/// and g_ collection alongside a method of this shape.
		/// </summary>
		public static bool InitTable_Battle()
		{
			var _hash = g_Battle;
			_hash.Clear();
			if (false == Tab_Battle.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleAttr()
		{
			var _hash = g_BattleAttr;
			_hash.Clear();
			if (false == Tab_BattleAttr.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleBubbleCard()
		{
			var _hash = g_BattleBubbleCard;
			_hash.Clear();
			if (false == Tab_BattleBubbleCard.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleCutscene()
		{
			var _hash = g_BattleCutscene;
			_hash.Clear();
			if (false == Tab_BattleCutscene.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleDamage2Gold()
		{
			var _hash = g_BattleDamage2Gold;
			_hash.Clear();
			if (false == Tab_BattleDamage2Gold.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleDropItem()
		{
			var _hash = g_BattleDropItem;
			_hash.Clear();
			if (false == Tab_BattleDropItem.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleFailGo()
		{
			var _hash = g_BattleFailGo;
			_hash.Clear();
			if (false == Tab_BattleFailGo.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleHelpBuff()
		{
			var _hash = g_BattleHelpBuff;
			_hash.Clear();
			if (false == Tab_BattleHelpBuff.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleRole()
		{
			var _hash = g_BattleRole;
			_hash.Clear();
			if (false == Tab_BattleRole.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Like the other loaders, this passes g_BattleScript itself rather than a fresh
		/// collection. Tab_BattleScript.LoadTable therefore writes straight into the shared static,
		/// with no swap step afterwards.
		/// </summary>
		public static bool InitTable_BattleScript()
		{
			var _hash = g_BattleScript;
			_hash.Clear();
			if (false == Tab_BattleScript.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleSummonCfg()
		{
			var _hash = g_BattleSummonCfg;
			_hash.Clear();
			if (false == Tab_BattleSummonCfg.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleTeam()
		{
			var _hash = g_BattleTeam;
			_hash.Clear();
			if (false == Tab_BattleTeam.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleTutorialLoading()
		{
			var _hash = g_BattleTutorialLoading;
			_hash.Clear();
			if (false == Tab_BattleTutorialLoading.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_BattleWave and g_BattleWaveTips are independent; reloading the waves does not clear
		/// the tips.
		/// </summary>
		public static bool InitTable_BattleWave()
		{
			var _hash = g_BattleWave;
			_hash.Clear();
			if (false == Tab_BattleWave.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BattleWaveTips()
		{
			var _hash = g_BattleWaveTips;
			_hash.Clear();
			if (false == Tab_BattleWaveTips.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Four BlessBag loaders start here: BlessBag, BlessBagActivity, BlessBagAward and
		/// BlessBagQuest. Each returns only its own table's result, so checking one tells a caller
		/// nothing about the rest.
		/// </summary>
		public static bool InitTable_BlessBag()
		{
			var _hash = g_BlessBag;
			_hash.Clear();
			if (false == Tab_BlessBag.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BlessBagActivity()
		{
			var _hash = g_BlessBagActivity;
			_hash.Clear();
			if (false == Tab_BlessBagActivity.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BlessBagAward()
		{
			var _hash = g_BlessBagAward;
			_hash.Clear();
			if (false == Tab_BlessBagAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BlessBagQuest()
		{
			var _hash = g_BlessBagQuest;
			_hash.Clear();
			if (false == Tab_BlessBagQuest.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_Bomb is cleared before Tab_Bomb.LoadTable runs, so two calls in a row leave the rows
		/// of the second load, not both loads combined.
		/// </summary>
		public static bool InitTable_Bomb()
		{
			var _hash = g_Bomb;
			_hash.Clear();
			if (false == Tab_Bomb.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BombPlayerBornPos()
		{
			var _hash = g_BombPlayerBornPos;
			_hash.Clear();
			if (false == Tab_BombPlayerBornPos.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BombSquare()
		{
			var _hash = g_BombSquare;
			_hash.Clear();
			if (false == Tab_BombSquare.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BombWave()
		{
			var _hash = g_BombWave;
			_hash.Clear();
			if (false == Tab_BombWave.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns true or false straight from Tab_BossPreview.LoadTable. The if block adds no
		/// other outcome, so after the clear it behaves the same as returning that call's result
		/// directly.
		/// </summary>
		public static bool InitTable_BossPreview()
		{
			var _hash = g_BossPreview;
			_hash.Clear();
			if (false == Tab_BossPreview.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_BossShow()
		{
			var _hash = g_BossShow;
			_hash.Clear();
			if (false == Tab_BossShow.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_CameraCfg, g_CameraCfgMap and g_CameraRock each reload on their own. Between this
		/// Clear and the end of LoadTable, g_CameraCfg holds no complete data.
		/// </summary>
		public static bool InitTable_CameraCfg()
		{
			var _hash = g_CameraCfg;
			_hash.Clear();
			if (false == Tab_CameraCfg.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CameraCfgMap()
		{
			var _hash = g_CameraCfgMap;
			_hash.Clear();
			if (false == Tab_CameraCfgMap.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CameraRock()
		{
			var _hash = g_CameraRock;
			_hash.Clear();
			if (false == Tab_CameraRock.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Opens the Card group, thirty-seven loaders from InitTable_Card to
		/// InitTable_CardVisiting. g_Card is cleared independently of tables such as g_CardDesc or
		/// g_CardLevel, which keep their earlier rows until reloaded.
		/// </summary>
		public static bool InitTable_Card()
		{
			var _hash = g_Card;
			_hash.Clear();
			if (false == Tab_Card.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Clearing g_CardAwakening does not touch g_CardAwakeningDesc, g_CardAwakeningEx or
		/// g_CardAwakeningItem. Those are separate collections loaded by the next three methods.
		/// </summary>
		public static bool InitTable_CardAwakening()
		{
			var _hash = g_CardAwakening;
			_hash.Clear();
			if (false == Tab_CardAwakening.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardAwakeningDesc()
		{
			var _hash = g_CardAwakeningDesc;
			_hash.Clear();
			if (false == Tab_CardAwakeningDesc.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardAwakeningEx()
		{
			var _hash = g_CardAwakeningEx;
			_hash.Clear();
			if (false == Tab_CardAwakeningEx.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardAwakeningItem()
		{
			var _hash = g_CardAwakeningItem;
			_hash.Clear();
			if (false == Tab_CardAwakeningItem.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardDesc()
		{
			var _hash = g_CardDesc;
			_hash.Clear();
			if (false == Tab_CardDesc.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardExtend()
		{
			var _hash = g_CardExtend;
			_hash.Clear();
			if (false == Tab_CardExtend.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardGrowthExp()
		{
			var _hash = g_CardGrowthExp;
			_hash.Clear();
			if (false == Tab_CardGrowthExp.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardGrowthSkill()
		{
			var _hash = g_CardGrowthSkill;
			_hash.Clear();
			if (false == Tab_CardGrowthSkill.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardGrowthStar()
		{
			var _hash = g_CardGrowthStar;
			_hash.Clear();
			if (false == Tab_CardGrowthStar.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// First of nine CardIntimacy loaders: Attr, Award, AwardID, Gift, GiftItem, Level, Phiz,
		/// Sound and Title. They share no state with each other here; each clears and fills only
		/// its own g_CardIntimacy collection.
		/// </summary>
		public static bool InitTable_CardIntimacyAttr()
		{
			var _hash = g_CardIntimacyAttr;
			_hash.Clear();
			if (false == Tab_CardIntimacyAttr.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardIntimacyAward()
		{
			var _hash = g_CardIntimacyAward;
			_hash.Clear();
			if (false == Tab_CardIntimacyAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardIntimacyAwardID()
		{
			var _hash = g_CardIntimacyAwardID;
			_hash.Clear();
			if (false == Tab_CardIntimacyAwardID.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardIntimacyGift()
		{
			var _hash = g_CardIntimacyGift;
			_hash.Clear();
			if (false == Tab_CardIntimacyGift.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardIntimacyGiftItem()
		{
			var _hash = g_CardIntimacyGiftItem;
			_hash.Clear();
			if (false == Tab_CardIntimacyGiftItem.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardIntimacyLevel()
		{
			var _hash = g_CardIntimacyLevel;
			_hash.Clear();
			if (false == Tab_CardIntimacyLevel.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardIntimacyPhiz()
		{
			var _hash = g_CardIntimacyPhiz;
			_hash.Clear();
			if (false == Tab_CardIntimacyPhiz.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardIntimacySound()
		{
			var _hash = g_CardIntimacySound;
			_hash.Clear();
			if (false == Tab_CardIntimacySound.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardIntimacyTitle()
		{
			var _hash = g_CardIntimacyTitle;
			_hash.Clear();
			if (false == Tab_CardIntimacyTitle.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardLevel()
		{
			var _hash = g_CardLevel;
			_hash.Clear();
			if (false == Tab_CardLevel.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardLoveLevel()
		{
			var _hash = g_CardLoveLevel;
			_hash.Clear();
			if (false == Tab_CardLoveLevel.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardPiece()
		{
			var _hash = g_CardPiece;
			_hash.Clear();
			if (false == Tab_CardPiece.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_CardSet is reloaded without touching g_CardSetAttr, g_CardSetRecommend or
		/// g_CardSetSound.
		/// </summary>
		public static bool InitTable_CardSet()
		{
			var _hash = g_CardSet;
			_hash.Clear();
			if (false == Tab_CardSet.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardSetAttr()
		{
			var _hash = g_CardSetAttr;
			_hash.Clear();
			if (false == Tab_CardSetAttr.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardSetRecommend()
		{
			var _hash = g_CardSetRecommend;
			_hash.Clear();
			if (false == Tab_CardSetRecommend.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardSetSound()
		{
			var _hash = g_CardSetSound;
			_hash.Clear();
			if (false == Tab_CardSetSound.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardSkinData()
		{
			var _hash = g_CardSkinData;
			_hash.Clear();
			if (false == Tab_CardSkinData.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardStar()
		{
			var _hash = g_CardStar;
			_hash.Clear();
			if (false == Tab_CardStar.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardStarAward()
		{
			var _hash = g_CardStarAward;
			_hash.Clear();
			if (false == Tab_CardStarAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardStory()
		{
			var _hash = g_CardStory;
			_hash.Clear();
			if (false == Tab_CardStory.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardStoryShare()
		{
			var _hash = g_CardStoryShare;
			_hash.Clear();
			if (false == Tab_CardStoryShare.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The five CardTheme loaders from here run separately. For example, a failed
		/// Tab_CardThemeDayRule load leaves g_CardThemeDayRule empty or partial, while
		/// g_CardThemeDay keeps what this method loaded.
		/// </summary>
		public static bool InitTable_CardThemeDay()
		{
			var _hash = g_CardThemeDay;
			_hash.Clear();
			if (false == Tab_CardThemeDay.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardThemeDayContributeAward()
		{
			var _hash = g_CardThemeDayContributeAward;
			_hash.Clear();
			if (false == Tab_CardThemeDayContributeAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardThemeDayRule()
		{
			var _hash = g_CardThemeDayRule;
			_hash.Clear();
			if (false == Tab_CardThemeDayRule.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardThemeHire()
		{
			var _hash = g_CardThemeHire;
			_hash.Clear();
			if (false == Tab_CardThemeHire.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardThemeTemplate()
		{
			var _hash = g_CardThemeTemplate;
			_hash.Clear();
			if (false == Tab_CardThemeTemplate.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CardVisiting()
		{
			var _hash = g_CardVisiting;
			_hash.Clear();
			if (false == Tab_CardVisiting.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_Celebration, g_CelebrationFamily, g_CelebrationQuest and g_CelebrationSelf are
		/// reloaded one per method. None of them is cleared by another method's call.
		/// </summary>
		public static bool InitTable_Celebration()
		{
			var _hash = g_Celebration;
			_hash.Clear();
			if (false == Tab_Celebration.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CelebrationFamily()
		{
			var _hash = g_CelebrationFamily;
			_hash.Clear();
			if (false == Tab_CelebrationFamily.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CelebrationQuest()
		{
			var _hash = g_CelebrationQuest;
			_hash.Clear();
			if (false == Tab_CelebrationQuest.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CelebrationSelf()
		{
			var _hash = g_CelebrationSelf;
			_hash.Clear();
			if (false == Tab_CelebrationSelf.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_Channel()
		{
			var _hash = g_Channel;
			_hash.Clear();
			if (false == Tab_Channel.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Replaces the rows of g_CharModel only. g_CharModelPoint has its own loader below and is
		/// not cleared here.
		/// </summary>
		public static bool InitTable_CharModel()
		{
			var _hash = g_CharModel;
			_hash.Clear();
			if (false == Tab_CharModel.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CharModelPoint()
		{
			var _hash = g_CharModelPoint;
			_hash.Clear();
			if (false == Tab_CharModelPoint.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same clear-then-load steps as the others. A false return from
		/// Tab_ChinseCalendar.LoadTable is passed up unchanged.
		/// </summary>
		public static bool InitTable_ChinseCalendar()
		{
			var _hash = g_ChinseCalendar;
			_hash.Clear();
			if (false == Tab_ChinseCalendar.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_CircleQuest and g_CircleQuestAward load separately. A caller needing both must call
		/// both and require both to return true.
		/// </summary>
		public static bool InitTable_CircleQuest()
		{
			var _hash = g_CircleQuest;
			_hash.Clear();
			if (false == Tab_CircleQuest.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CircleQuestAward()
		{
			var _hash = g_CircleQuestAward;
			_hash.Clear();
			if (false == Tab_CircleQuestAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CircleSpaceCity()
		{
			var _hash = g_CircleSpaceCity;
			_hash.Clear();
			if (false == Tab_CircleSpaceCity.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CollectionCardPhoto()
		{
			var _hash = g_CollectionCardPhoto;
			_hash.Clear();
			if (false == Tab_CollectionCardPhoto.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CollectionLegend()
		{
			var _hash = g_CollectionLegend;
			_hash.Clear();
			if (false == Tab_CollectionLegend.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_Command()
		{
			var _hash = g_Command;
			_hash.Clear();
			if (false == Tab_Command.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CommonCopyScene()
		{
			var _hash = g_CommonCopyScene;
			_hash.Clear();
			if (false == Tab_CommonCopyScene.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CommonQuest()
		{
			var _hash = g_CommonQuest;
			_hash.Clear();
			if (false == Tab_CommonQuest.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CommonShop()
		{
			var _hash = g_CommonShop;
			_hash.Clear();
			if (false == Tab_CommonShop.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Four Contribute loaders start here: ContributeBox, ContributeFallRate, ContributeItem
		/// and ContributeRate. Each clears just its own collection before its Tab_ loader runs.
		/// </summary>
		public static bool InitTable_ContributeBox()
		{
			var _hash = g_ContributeBox;
			_hash.Clear();
			if (false == Tab_ContributeBox.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ContributeFallRate()
		{
			var _hash = g_ContributeFallRate;
			_hash.Clear();
			if (false == Tab_ContributeFallRate.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ContributeItem()
		{
			var _hash = g_ContributeItem;
			_hash.Clear();
			if (false == Tab_ContributeItem.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ContributeRate()
		{
			var _hash = g_ContributeRate;
			_hash.Clear();
			if (false == Tab_ContributeRate.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_ConvenientNotice and g_ConvenientNoticePosition are cleared separately; reloading one
		/// leaves the other's rows in place.
		/// </summary>
		public static bool InitTable_ConvenientNotice()
		{
			var _hash = g_ConvenientNotice;
			_hash.Clear();
			if (false == Tab_ConvenientNotice.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_ConvenientNoticePosition()
		{
			var _hash = g_ConvenientNoticePosition;
			_hash.Clear();
			if (false == Tab_ConvenientNoticePosition.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CoolDownTimeInfo()
		{
			var _hash = g_CoolDownTimeInfo;
			_hash.Clear();
			if (false == Tab_CoolDownTimeInfo.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_CopyScene is cleared and refilled by itself. g_CopySceneGroup, g_CopySceneOpen,
		/// g_CopySceneRule and g_CopySceneStrategy keep their rows until their own loaders below
		/// are called.
		/// </summary>
		public static bool InitTable_CopyScene()
		{
			var _hash = g_CopyScene;
			_hash.Clear();
			if (false == Tab_CopyScene.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CopySceneGroup()
		{
			var _hash = g_CopySceneGroup;
			_hash.Clear();
			if (false == Tab_CopySceneGroup.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CopySceneOpen()
		{
			var _hash = g_CopySceneOpen;
			_hash.Clear();
			if (false == Tab_CopySceneOpen.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CopySceneRule()
		{
			var _hash = g_CopySceneRule;
			_hash.Clear();
			if (false == Tab_CopySceneRule.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CopySceneStrategy()
		{
			var _hash = g_CopySceneStrategy;
			_hash.Clear();
			if (false == Tab_CopySceneStrategy.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CraftCard()
		{
			var _hash = g_CraftCard;
			_hash.Clear();
			if (false == Tab_CraftCard.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_Cutscene and g_CutsceneDialog are separate, as is g_BattleCutscene loaded earlier.
		/// Reloading one cutscene table leaves the others as they were.
		/// </summary>
		public static bool InitTable_Cutscene()
		{
			var _hash = g_Cutscene;
			_hash.Clear();
			if (false == Tab_Cutscene.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_CutsceneDialog()
		{
			var _hash = g_CutsceneDialog;
			_hash.Clear();
			if (false == Tab_CutsceneDialog.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Clears g_DailySign only. g_DailySignContinue, g_DailySignContinuePhase and
		/// g_ActivityDailySign from the Activity group are untouched.
		/// </summary>
		public static bool InitTable_DailySign()
		{
			var _hash = g_DailySign;
			_hash.Clear();
			if (false == Tab_DailySign.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DailySignContinue()
		{
			var _hash = g_DailySignContinue;
			_hash.Clear();
			if (false == Tab_DailySignContinue.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DailySignContinuePhase()
		{
			var _hash = g_DailySignContinuePhase;
			_hash.Clear();
			if (false == Tab_DailySignContinuePhase.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DailyStaminaGet()
		{
			var _hash = g_DailyStaminaGet;
			_hash.Clear();
			if (false == Tab_DailyStaminaGet.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Seven Defender loaders follow, from DefenderAward to DefenderRankAward. Each clears and
		/// fills only its own collection and none reads another's, so a failure in one leaves the
		/// rest as they were.
		/// </summary>
		public static bool InitTable_DefenderAward()
		{
			var _hash = g_DefenderAward;
			_hash.Clear();
			if (false == Tab_DefenderAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DefenderBirth()
		{
			var _hash = g_DefenderBirth;
			_hash.Clear();
			if (false == Tab_DefenderBirth.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DefenderBoss()
		{
			var _hash = g_DefenderBoss;
			_hash.Clear();
			if (false == Tab_DefenderBoss.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DefenderCollect()
		{
			var _hash = g_DefenderCollect;
			_hash.Clear();
			if (false == Tab_DefenderCollect.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DefenderMonster()
		{
			var _hash = g_DefenderMonster;
			_hash.Clear();
			if (false == Tab_DefenderMonster.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DefenderOverAward()
		{
			var _hash = g_DefenderOverAward;
			_hash.Clear();
			if (false == Tab_DefenderOverAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DefenderRankAward()
		{
			var _hash = g_DefenderRankAward;
			_hash.Clear();
			if (false == Tab_DefenderRankAward.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// g_DeviceAdapter and g_DeviceClassify each reload only on their own call.
		/// </summary>
		public static bool InitTable_DeviceAdapter()
		{
			var _hash = g_DeviceAdapter;
			_hash.Clear();
			if (false == Tab_DeviceAdapter.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DeviceClassify()
		{
			var _hash = g_DeviceClassify;
			_hash.Clear();
			if (false == Tab_DeviceClassify.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		public static bool InitTable_DrawCardAdvance()
		{
			var _hash = g_DrawCardAdvance;
			_hash.Clear();
			if (false == Tab_DrawCardAdvance.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Last loader, and separate from g_Augur despite the similar name. Like the rest, it
		/// returns false only when Tab_DrawCardAugur.LoadTable does, leaving g_DrawCardAugur empty
		/// or partly filled, and returns true otherwise.
		/// </summary>
		public static bool InitTable_DrawCardAugur()
		{
			var _hash = g_DrawCardAugur;
			_hash.Clear();
			if (false == Tab_DrawCardAugur.LoadTable(_hash))
			{
				return false;
			}
			return true;
		}
	}
}
