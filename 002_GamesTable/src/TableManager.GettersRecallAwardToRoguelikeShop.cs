/*
 * Serves the game's static data tables, from recall awards through roguelike shop entries, each
 * held in a shared static dictionary that maps an integer key to a list of rows. Each accessor
 * first checks whether its dictionary is empty and, if so, calls the matching InitTable_ method,
 * so callers need no separate load step before their first lookup. Most tables get three
 * accessors: the whole row list for a key, a single row by key and zero-based position, and the
 * dictionary itself. A missing key or an out-of-range position gives null rather than an
 * exception. The roguelike shop table is reached here only by key and by key with position.
 */
namespace Games.Table
{
	public partial class TableManager
	{
		//获取数据
		public static System.Collections.Generic.List<Tab_RecallAward> GetRecallAwardByID(int nKey)
		{
			// The emptiness test is the only "loaded" flag. No separate boolean is kept, so the
			// first call to any recall award accessor runs InitTable_RecallAward, and later calls
			// skip it while the dictionary holds at least one key.
			if (g_RecallAward.Count == 0)
			{
				// Loading runs inside the getter, so a caller's first lookup also pays the load
				// cost. If loading leaves the dictionary empty, the next call to any of these
				// three accessors runs the loader again.
				InitTable_RecallAward();
			}
			// Checking ContainsKey before indexing keeps an unknown key from throwing
			// KeyNotFoundException. A hit costs two hash lookups.
			if (g_RecallAward.ContainsKey(nKey))
			{
				// The returned list is the same object stored in the shared dictionary. Adding,
				// removing or reordering its rows changes what every later caller sees for this
				// key.
				return g_RecallAward[nKey];
			}
			// Null, not an empty list, marks an unknown key, so callers must test the result
			// before reading Count or iterating.
			return null;
		}

		//获取数据
		public static Tab_RecallAward GetRecallAwardByID(int nKey, int nIndex)
		{
			// This is the same lazy-load test as the single-key overload, so whichever recall
			// award accessor is called first is the one that fills the table.
			if (g_RecallAward.Count == 0)
			{
				InitTable_RecallAward();
			}
			// The order of the && tests matters. The key test runs first, so g_RecallAward[nKey]
			// is read only for a present key; the two range tests then guard the list indexer. For
			// a key with 3 rows, nIndex 0 to 2 returns a row, while 3 or -1 fall through to null
			// instead of throwing ArgumentOutOfRangeException.
			if (g_RecallAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RecallAward[nKey].Count)
			{
				// nIndex is a zero-based position in this key's row list, not a second ID. Rows
				// that share a key are told apart only by the order in which they were loaded.
				return g_RecallAward[nKey][nIndex];
			}
			// A missing key and a bad position both end here, so a null result does not tell the
			// caller which of the two checks failed.
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RecallAward>> GetRecallAward()
		{
			if (g_RecallAward.Count == 0)
			{
				InitTable_RecallAward();
			}
			// This returns the live shared dictionary, not a copy. Adding or removing keys through
			// this reference changes the data seen by both GetRecallAwardByID overloads.
			return g_RecallAward;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RecallProcessAward> GetRecallProcessAwardByID(int nKey)
		{
			if (g_RecallProcessAward.Count == 0)
			{
				// Each table has its own dictionary and its own loader, so reading recall process
				// awards never loads recall awards or any other table.
				InitTable_RecallProcessAward();
			}
			if (g_RecallProcessAward.ContainsKey(nKey))
			{
				return g_RecallProcessAward[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RecallProcessAward GetRecallProcessAwardByID(int nKey, int nIndex)
		{
			if (g_RecallProcessAward.Count == 0)
			{
				InitTable_RecallProcessAward();
			}
			// Example: if key 5 maps to two rows, nIndex 1 passes both range checks (1 >= 0 and 1
			// < 2) and returns the second row, while nIndex 2 fails 2 < 2 and returns null.
			if (g_RecallProcessAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RecallProcessAward[nKey].Count)
			{
				return g_RecallProcessAward[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RecallProcessAward>> GetRecallProcessAward()
		{
			if (g_RecallProcessAward.Count == 0)
			{
				InitTable_RecallProcessAward();
			}
			// Callers that need every row must walk each list in the returned dictionary, because
			// one key can map to several rows.
			return g_RecallProcessAward;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RechargeCard> GetRechargeCardByID(int nKey)
		{
			if (g_RechargeCard.Count == 0)
			{
				// This check is repeated in each recharge card accessor rather than shared, so
				// every entry point can trigger the load on its own.
				InitTable_RechargeCard();
			}
			if (g_RechargeCard.ContainsKey(nKey))
			{
				// Because the stored list is returned, sorting or filtering it in place would
				// change what the two-argument overload returns for the same key, since that
				// overload indexes into this same list.
				return g_RechargeCard[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RechargeCard GetRechargeCardByID(int nKey, int nIndex)
		{
			if (g_RechargeCard.Count == 0)
			{
				InitTable_RechargeCard();
			}
			// Only nIndex is range-checked. Zero or a negative nKey is an ordinary dictionary key,
			// so GetRechargeCardByID(-1, 0) returns a row if the loaded table has key -1.
			if (g_RechargeCard.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RechargeCard[nKey].Count)
			{
				return g_RechargeCard[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RechargeCard>> GetRechargeCard()
		{
			if (g_RechargeCard.Count == 0)
			{
				InitTable_RechargeCard();
			}
			// Code that keeps this reference and later tests its Count sees any keys added to it
			// afterwards, because this is the dictionary itself and not a copy.
			return g_RechargeCard;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RechargeShop> GetRechargeShopByID(int nKey)
		{
			if (g_RechargeShop.Count == 0)
			{
				// The recharge shop table loads independently of the recharge card table, even
				// though their accessors sit side by side.
				InitTable_RechargeShop();
			}
			if (g_RechargeShop.ContainsKey(nKey))
			{
				return g_RechargeShop[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RechargeShop GetRechargeShopByID(int nKey, int nIndex)
		{
			if (g_RechargeShop.Count == 0)
			{
				InitTable_RechargeShop();
			}
			// Example: a key with one row accepts only nIndex 0. For nIndex 1 the test 1 < 1 is
			// false, so the method returns null.
			if (g_RechargeShop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RechargeShop[nKey].Count)
			{
				return g_RechargeShop[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RechargeShop>> GetRechargeShop()
		{
			if (g_RechargeShop.Count == 0)
			{
				InitTable_RechargeShop();
			}
			// The returned dictionary may be empty if loading produced no rows. In that case each
			// later call here runs InitTable_RechargeShop again.
			return g_RechargeShop;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RecommendForm> GetRecommendFormByID(int nKey)
		{
			if (g_RecommendForm.Count == 0)
			{
				// Loading the recommend form table is deferred until one of its accessors is first
				// used.
				InitTable_RecommendForm();
			}
			if (g_RecommendForm.ContainsKey(nKey))
			{
				return g_RecommendForm[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RecommendForm GetRecommendFormByID(int nKey, int nIndex)
		{
			if (g_RecommendForm.Count == 0)
			{
				InitTable_RecommendForm();
			}
			if (g_RecommendForm.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RecommendForm[nKey].Count)
			{
				// This is reached only after all three conditions hold, so both the key indexer
				// and the list indexer are safe from their out-of-range exceptions here.
				return g_RecommendForm[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RecommendForm>> GetRecommendForm()
		{
			if (g_RecommendForm.Count == 0)
			{
				InitTable_RecommendForm();
			}
			// Because this returns the dictionary itself, recommend form rows could be added
			// through it without ever calling InitTable_RecommendForm. That would also make later
			// emptiness checks skip the loader.
			return g_RecommendForm;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RecommondPay> GetRecommondPayByID(int nKey)
		{
			if (g_RecommondPay.Count == 0)
			{
				// RecommondPay is a separate table from RecommendForm, with its own dictionary and
				// loader.
				InitTable_RecommondPay();
			}
			if (g_RecommondPay.ContainsKey(nKey))
			{
				return g_RecommondPay[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RecommondPay GetRecommondPayByID(int nKey, int nIndex)
		{
			if (g_RecommondPay.Count == 0)
			{
				InitTable_RecommondPay();
			}
			// Example: GetRecommondPayByID(7, 0) returns the first row for key 7 whenever that key
			// exists, since every existing list must have at least one element for index 0 to
			// pass.
			if (g_RecommondPay.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RecommondPay[nKey].Count)
			{
				return g_RecommondPay[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RecommondPay>> GetRecommondPay()
		{
			if (g_RecommondPay.Count == 0)
			{
				InitTable_RecommondPay();
			}
			return g_RecommondPay;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RegressionDailySign> GetRegressionDailySignByID(int nKey)
		{
			if (g_RegressionDailySign.Count == 0)
			{
				// Any of the three regression daily sign accessors may be the first to call; each
				// checks emptiness before touching g_RegressionDailySign.
				InitTable_RegressionDailySign();
			}
			if (g_RegressionDailySign.ContainsKey(nKey))
			{
				return g_RegressionDailySign[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RegressionDailySign GetRegressionDailySignByID(int nKey, int nIndex)
		{
			if (g_RegressionDailySign.Count == 0)
			{
				InitTable_RegressionDailySign();
			}
			if (g_RegressionDailySign.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RegressionDailySign[nKey].Count)
			{
				// The indexer runs only after ContainsKey succeeds, so an unknown key never
				// reaches it.
				return g_RegressionDailySign[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RegressionDailySign>> GetRegressionDailySign()
		{
			if (g_RegressionDailySign.Count == 0)
			{
				InitTable_RegressionDailySign();
			}
			// No filtering or copying happens here. The caller gets every key that loading placed
			// in g_RegressionDailySign.
			return g_RegressionDailySign;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RegressionQuest> GetRegressionQuestByID(int nKey)
		{
			if (g_RegressionQuest.Count == 0)
			{
				// The regression quest table loads on demand, just like the regression daily sign
				// table.
				InitTable_RegressionQuest();
			}
			if (g_RegressionQuest.ContainsKey(nKey))
			{
				return g_RegressionQuest[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RegressionQuest GetRegressionQuestByID(int nKey, int nIndex)
		{
			if (g_RegressionQuest.Count == 0)
			{
				InitTable_RegressionQuest();
			}
			// The range check reads Count from the stored list each time, so it reflects any
			// change a caller made through the list returned by the single-key overload.
			if (g_RegressionQuest.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RegressionQuest[nKey].Count)
			{
				return g_RegressionQuest[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RegressionQuest>> GetRegressionQuest()
		{
			if (g_RegressionQuest.Count == 0)
			{
				InitTable_RegressionQuest();
			}
			return g_RegressionQuest;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RegressionQuestAward> GetRegressionQuestAwardByID(int nKey)
		{
			if (g_RegressionQuestAward.Count == 0)
			{
				// Quest awards live in their own dictionary, so loading regression quests does not
				// fill this one.
				InitTable_RegressionQuestAward();
			}
			if (g_RegressionQuestAward.ContainsKey(nKey))
			{
				return g_RegressionQuestAward[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RegressionQuestAward GetRegressionQuestAwardByID(int nKey, int nIndex)
		{
			if (g_RegressionQuestAward.Count == 0)
			{
				InitTable_RegressionQuestAward();
			}
			if (g_RegressionQuestAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RegressionQuestAward[nKey].Count)
			{
				// Example: with three award rows under a key, nIndex 2 is the last valid position
				// and returns the third row.
				return g_RegressionQuestAward[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RegressionQuestAward>> GetRegressionQuestAward()
		{
			if (g_RegressionQuestAward.Count == 0)
			{
				InitTable_RegressionQuestAward();
			}
			return g_RegressionQuestAward;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RelaxAnim> GetRelaxAnimByID(int nKey)
		{
			if (g_RelaxAnim.Count == 0)
			{
				// Relax animation data loads here the first time any relax anim accessor needs it.
				InitTable_RelaxAnim();
			}
			if (g_RelaxAnim.ContainsKey(nKey))
			{
				return g_RelaxAnim[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RelaxAnim GetRelaxAnimByID(int nKey, int nIndex)
		{
			if (g_RelaxAnim.Count == 0)
			{
				InitTable_RelaxAnim();
			}
			// A negative nIndex is rejected by the nIndex >= 0 test before Count is compared, so
			// -1 returns null without an exception.
			if (g_RelaxAnim.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RelaxAnim[nKey].Count)
			{
				return g_RelaxAnim[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RelaxAnim>> GetRelaxAnim()
		{
			if (g_RelaxAnim.Count == 0)
			{
				InitTable_RelaxAnim();
			}
			return g_RelaxAnim;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RelaxAnimNpcDialog> GetRelaxAnimNpcDialogByID(int nKey)
		{
			if (g_RelaxAnimNpcDialog.Count == 0)
			{
				// The NPC dialog table has its own dictionary and is not loaded by the relax anim
				// loader above.
				InitTable_RelaxAnimNpcDialog();
			}
			if (g_RelaxAnimNpcDialog.ContainsKey(nKey))
			{
				return g_RelaxAnimNpcDialog[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RelaxAnimNpcDialog GetRelaxAnimNpcDialogByID(int nKey, int nIndex)
		{
			if (g_RelaxAnimNpcDialog.Count == 0)
			{
				InitTable_RelaxAnimNpcDialog();
			}
			if (g_RelaxAnimNpcDialog.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RelaxAnimNpcDialog[nKey].Count)
			{
				// For a key with several dialog rows, increasing nIndex from zero until null comes
				// back visits the rows in their stored order.
				return g_RelaxAnimNpcDialog[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RelaxAnimNpcDialog>> GetRelaxAnimNpcDialog()
		{
			if (g_RelaxAnimNpcDialog.Count == 0)
			{
				InitTable_RelaxAnimNpcDialog();
			}
			return g_RelaxAnimNpcDialog;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RelaxAnimWithCard> GetRelaxAnimWithCardByID(int nKey)
		{
			if (g_RelaxAnimWithCard.Count == 0)
			{
				// The with-card variant keeps its own lazy-load guard, separate from the other
				// relax anim tables.
				InitTable_RelaxAnimWithCard();
			}
			if (g_RelaxAnimWithCard.ContainsKey(nKey))
			{
				return g_RelaxAnimWithCard[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RelaxAnimWithCard GetRelaxAnimWithCardByID(int nKey, int nIndex)
		{
			if (g_RelaxAnimWithCard.Count == 0)
			{
				InitTable_RelaxAnimWithCard();
			}
			// The key test must come first. If it were moved after the Count test, indexing
			// g_RelaxAnimWithCard[nKey] for an unknown key would throw.
			if (g_RelaxAnimWithCard.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RelaxAnimWithCard[nKey].Count)
			{
				return g_RelaxAnimWithCard[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RelaxAnimWithCard>> GetRelaxAnimWithCard()
		{
			if (g_RelaxAnimWithCard.Count == 0)
			{
				InitTable_RelaxAnimWithCard();
			}
			return g_RelaxAnimWithCard;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RelaxAnimWithHero> GetRelaxAnimWithHeroByID(int nKey)
		{
			if (g_RelaxAnimWithHero.Count == 0)
			{
				// The with-hero table follows the same deferred load as the with-card table.
				InitTable_RelaxAnimWithHero();
			}
			if (g_RelaxAnimWithHero.ContainsKey(nKey))
			{
				return g_RelaxAnimWithHero[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RelaxAnimWithHero GetRelaxAnimWithHeroByID(int nKey, int nIndex)
		{
			if (g_RelaxAnimWithHero.Count == 0)
			{
				InitTable_RelaxAnimWithHero();
			}
			// This returns null both for a hero key absent from the table and for a position past
			// the end of that key's list.
			if (g_RelaxAnimWithHero.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RelaxAnimWithHero[nKey].Count)
			{
				return g_RelaxAnimWithHero[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RelaxAnimWithHero>> GetRelaxAnimWithHero()
		{
			if (g_RelaxAnimWithHero.Count == 0)
			{
				InitTable_RelaxAnimWithHero();
			}
			return g_RelaxAnimWithHero;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_Replacement> GetReplacementByID(int nKey)
		{
			if (g_Replacement.Count == 0)
			{
				// The replacement table loads when one of its accessors first finds the dictionary
				// empty.
				InitTable_Replacement();
			}
			if (g_Replacement.ContainsKey(nKey))
			{
				return g_Replacement[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_Replacement GetReplacementByID(int nKey, int nIndex)
		{
			if (g_Replacement.Count == 0)
			{
				InitTable_Replacement();
			}
			// Example: for a key holding rows A and B, nIndex 0 gives A, 1 gives B, and 2 gives
			// null.
			if (g_Replacement.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Replacement[nKey].Count)
			{
				return g_Replacement[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_Replacement>> GetReplacement()
		{
			if (g_Replacement.Count == 0)
			{
				InitTable_Replacement();
			}
			return g_Replacement;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_ReplacementAward> GetReplacementAwardByID(int nKey)
		{
			if (g_ReplacementAward.Count == 0)
			{
				// Replacement awards load separately from replacements, so either can be used
				// without the other.
				InitTable_ReplacementAward();
			}
			if (g_ReplacementAward.ContainsKey(nKey))
			{
				return g_ReplacementAward[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_ReplacementAward GetReplacementAwardByID(int nKey, int nIndex)
		{
			if (g_ReplacementAward.Count == 0)
			{
				InitTable_ReplacementAward();
			}
			if (g_ReplacementAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ReplacementAward[nKey].Count)
			{
				// The same list reference the single-key overload returns is indexed here, so both
				// overloads agree on row order.
				return g_ReplacementAward[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_ReplacementAward>> GetReplacementAward()
		{
			if (g_ReplacementAward.Count == 0)
			{
				InitTable_ReplacementAward();
			}
			return g_ReplacementAward;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_ReportDataStep> GetReportDataStepByID(int nKey)
		{
			if (g_ReportDataStep.Count == 0)
			{
				// The report data step table is loaded lazily like the others, keyed by its own
				// integer IDs.
				InitTable_ReportDataStep();
			}
			if (g_ReportDataStep.ContainsKey(nKey))
			{
				return g_ReportDataStep[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_ReportDataStep GetReportDataStepByID(int nKey, int nIndex)
		{
			if (g_ReportDataStep.Count == 0)
			{
				InitTable_ReportDataStep();
			}
			if (g_ReportDataStep.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ReportDataStep[nKey].Count)
			{
				// Since both bounds are checked, any int value of nIndex is accepted as input and
				// never causes an exception here.
				return g_ReportDataStep[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_ReportDataStep>> GetReportDataStep()
		{
			if (g_ReportDataStep.Count == 0)
			{
				InitTable_ReportDataStep();
			}
			return g_ReportDataStep;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_Reputation> GetReputationByID(int nKey)
		{
			if (g_Reputation.Count == 0)
			{
				// Reputation data loads on first access through any of its three accessors.
				InitTable_Reputation();
			}
			if (g_Reputation.ContainsKey(nKey))
			{
				return g_Reputation[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_Reputation GetReputationByID(int nKey, int nIndex)
		{
			if (g_Reputation.Count == 0)
			{
				InitTable_Reputation();
			}
			if (g_Reputation.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_Reputation[nKey].Count)
			{
				// This is reached only when nIndex lies in [0, Count), so the list indexer cannot
				// go out of range.
				return g_Reputation[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_Reputation>> GetReputation()
		{
			if (g_Reputation.Count == 0)
			{
				InitTable_Reputation();
			}
			// Reputation rows for every key come back in one dictionary. Iterating it gives key
			// and list pairs, not single rows.
			return g_Reputation;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_ReputationAward> GetReputationAwardByID(int nKey)
		{
			if (g_ReputationAward.Count == 0)
			{
				// Reputation awards use a separate dictionary from reputation, so loading one
				// table never loads the other.
				InitTable_ReputationAward();
			}
			if (g_ReputationAward.ContainsKey(nKey))
			{
				return g_ReputationAward[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_ReputationAward GetReputationAwardByID(int nKey, int nIndex)
		{
			if (g_ReputationAward.Count == 0)
			{
				InitTable_ReputationAward();
			}
			if (g_ReputationAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ReputationAward[nKey].Count)
			{
				// Example: GetReputationAwardByID(3, 0) returns the first award row stored under
				// key 3, or null if key 3 was not loaded.
				return g_ReputationAward[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_ReputationAward>> GetReputationAward()
		{
			if (g_ReputationAward.Count == 0)
			{
				InitTable_ReputationAward();
			}
			return g_ReputationAward;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_ResultDictionary> GetResultDictionaryByID(int nKey)
		{
			if (g_ResultDictionary.Count == 0)
			{
				// The result dictionary table is loaded on demand through
				// InitTable_ResultDictionary.
				InitTable_ResultDictionary();
			}
			if (g_ResultDictionary.ContainsKey(nKey))
			{
				return g_ResultDictionary[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_ResultDictionary GetResultDictionaryByID(int nKey, int nIndex)
		{
			if (g_ResultDictionary.Count == 0)
			{
				InitTable_ResultDictionary();
			}
			if (g_ResultDictionary.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_ResultDictionary[nKey].Count)
			{
				// Callers that hold a row returned here share it with every other caller, since no
				// copy is made.
				return g_ResultDictionary[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_ResultDictionary>> GetResultDictionary()
		{
			if (g_ResultDictionary.Count == 0)
			{
				InitTable_ResultDictionary();
			}
			return g_ResultDictionary;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RichmanCave> GetRichmanCaveByID(int nKey)
		{
			if (g_RichmanCave.Count == 0)
			{
				// Each Richman table that follows, from cave to wheel, is loaded separately by its
				// own InitTable_ method.
				InitTable_RichmanCave();
			}
			if (g_RichmanCave.ContainsKey(nKey))
			{
				return g_RichmanCave[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RichmanCave GetRichmanCaveByID(int nKey, int nIndex)
		{
			if (g_RichmanCave.Count == 0)
			{
				InitTable_RichmanCave();
			}
			// Example: a cave key with four rows accepts nIndex 0 to 3; nIndex 4 fails 4 < 4 and
			// returns null.
			if (g_RichmanCave.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RichmanCave[nKey].Count)
			{
				return g_RichmanCave[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RichmanCave>> GetRichmanCave()
		{
			if (g_RichmanCave.Count == 0)
			{
				InitTable_RichmanCave();
			}
			return g_RichmanCave;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RichmanCellAward> GetRichmanCellAwardByID(int nKey)
		{
			if (g_RichmanCellAward.Count == 0)
			{
				// Cell awards load only when a cell award accessor is first called, not when the
				// map or cell tables are loaded.
				InitTable_RichmanCellAward();
			}
			if (g_RichmanCellAward.ContainsKey(nKey))
			{
				return g_RichmanCellAward[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RichmanCellAward GetRichmanCellAwardByID(int nKey, int nIndex)
		{
			if (g_RichmanCellAward.Count == 0)
			{
				InitTable_RichmanCellAward();
			}
			if (g_RichmanCellAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RichmanCellAward[nKey].Count)
			{
				// Both the key and the position must be valid before this line runs. Otherwise the
				// method returns null.
				return g_RichmanCellAward[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RichmanCellAward>> GetRichmanCellAward()
		{
			if (g_RichmanCellAward.Count == 0)
			{
				InitTable_RichmanCellAward();
			}
			return g_RichmanCellAward;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RichmanCellPos> GetRichmanCellPosByID(int nKey)
		{
			if (g_RichmanCellPos.Count == 0)
			{
				// Cell positions are held in their own dictionary and loaded lazily.
				InitTable_RichmanCellPos();
			}
			if (g_RichmanCellPos.ContainsKey(nKey))
			{
				return g_RichmanCellPos[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RichmanCellPos GetRichmanCellPosByID(int nKey, int nIndex)
		{
			if (g_RichmanCellPos.Count == 0)
			{
				InitTable_RichmanCellPos();
			}
			if (g_RichmanCellPos.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RichmanCellPos[nKey].Count)
			{
				// Rows under one cell position key are told apart only by nIndex order, as loaded.
				return g_RichmanCellPos[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RichmanCellPos>> GetRichmanCellPos()
		{
			if (g_RichmanCellPos.Count == 0)
			{
				InitTable_RichmanCellPos();
			}
			return g_RichmanCellPos;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RichmanCellType> GetRichmanCellTypeByID(int nKey)
		{
			if (g_RichmanCellType.Count == 0)
			{
				// The cell type table loads through its own initializer the first time it is read
				// while empty.
				InitTable_RichmanCellType();
			}
			if (g_RichmanCellType.ContainsKey(nKey))
			{
				return g_RichmanCellType[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RichmanCellType GetRichmanCellTypeByID(int nKey, int nIndex)
		{
			if (g_RichmanCellType.Count == 0)
			{
				InitTable_RichmanCellType();
			}
			if (g_RichmanCellType.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RichmanCellType[nKey].Count)
			{
				// The same short-circuit order used throughout applies here: key first, then the
				// lower bound, then the upper bound.
				return g_RichmanCellType[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RichmanCellType>> GetRichmanCellType()
		{
			if (g_RichmanCellType.Count == 0)
			{
				InitTable_RichmanCellType();
			}
			return g_RichmanCellType;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RichmanMagic> GetRichmanMagicByID(int nKey)
		{
			if (g_RichmanMagic.Count == 0)
			{
				// The magic table loads on first use, independently of the other Richman tables.
				InitTable_RichmanMagic();
			}
			if (g_RichmanMagic.ContainsKey(nKey))
			{
				return g_RichmanMagic[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RichmanMagic GetRichmanMagicByID(int nKey, int nIndex)
		{
			if (g_RichmanMagic.Count == 0)
			{
				InitTable_RichmanMagic();
			}
			if (g_RichmanMagic.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RichmanMagic[nKey].Count)
			{
				// This returns the row at position nIndex within the list stored under nKey.
				return g_RichmanMagic[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RichmanMagic>> GetRichmanMagic()
		{
			if (g_RichmanMagic.Count == 0)
			{
				InitTable_RichmanMagic();
			}
			return g_RichmanMagic;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RichmanMap> GetRichmanMapByID(int nKey)
		{
			if (g_RichmanMap.Count == 0)
			{
				// The map table has its own lazy load, so looking up cells does not load maps.
				InitTable_RichmanMap();
			}
			if (g_RichmanMap.ContainsKey(nKey))
			{
				return g_RichmanMap[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RichmanMap GetRichmanMapByID(int nKey, int nIndex)
		{
			if (g_RichmanMap.Count == 0)
			{
				InitTable_RichmanMap();
			}
			if (g_RichmanMap.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RichmanMap[nKey].Count)
			{
				// Example: GetRichmanMapByID(1, 0) returns the first map row under key 1 if that
				// key exists, and null otherwise.
				return g_RichmanMap[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RichmanMap>> GetRichmanMap()
		{
			if (g_RichmanMap.Count == 0)
			{
				InitTable_RichmanMap();
			}
			return g_RichmanMap;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RichmanScoreAward> GetRichmanScoreAwardByID(int nKey)
		{
			if (g_RichmanScoreAward.Count == 0)
			{
				// Score awards load through InitTable_RichmanScoreAward when the dictionary is
				// found empty.
				InitTable_RichmanScoreAward();
			}
			if (g_RichmanScoreAward.ContainsKey(nKey))
			{
				return g_RichmanScoreAward[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RichmanScoreAward GetRichmanScoreAwardByID(int nKey, int nIndex)
		{
			if (g_RichmanScoreAward.Count == 0)
			{
				InitTable_RichmanScoreAward();
			}
			if (g_RichmanScoreAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RichmanScoreAward[nKey].Count)
			{
				// Out-of-range positions give null here, just as unknown keys do.
				return g_RichmanScoreAward[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RichmanScoreAward>> GetRichmanScoreAward()
		{
			if (g_RichmanScoreAward.Count == 0)
			{
				InitTable_RichmanScoreAward();
			}
			return g_RichmanScoreAward;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RichmanWheel> GetRichmanWheelByID(int nKey)
		{
			if (g_RichmanWheel.Count == 0)
			{
				// The wheel table is loaded the first time any of its three accessors runs.
				InitTable_RichmanWheel();
			}
			if (g_RichmanWheel.ContainsKey(nKey))
			{
				return g_RichmanWheel[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RichmanWheel GetRichmanWheelByID(int nKey, int nIndex)
		{
			if (g_RichmanWheel.Count == 0)
			{
				InitTable_RichmanWheel();
			}
			if (g_RichmanWheel.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RichmanWheel[nKey].Count)
			{
				// The returned row is the stored instance, not a copy.
				return g_RichmanWheel[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RichmanWheel>> GetRichmanWheel()
		{
			if (g_RichmanWheel.Count == 0)
			{
				InitTable_RichmanWheel();
			}
			// This returns the shared wheel dictionary as is, so changes made through it reach
			// both GetRichmanWheelByID overloads.
			return g_RichmanWheel;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RoguelikeAward> GetRoguelikeAwardByID(int nKey)
		{
			if (g_RoguelikeAward.Count == 0)
			{
				// The roguelike tables that follow each load on demand from their own initializer.
				InitTable_RoguelikeAward();
			}
			if (g_RoguelikeAward.ContainsKey(nKey))
			{
				return g_RoguelikeAward[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RoguelikeAward GetRoguelikeAwardByID(int nKey, int nIndex)
		{
			if (g_RoguelikeAward.Count == 0)
			{
				InitTable_RoguelikeAward();
			}
			if (g_RoguelikeAward.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoguelikeAward[nKey].Count)
			{
				// Example: a key with two award rows returns the second row for nIndex 1, and null
				// for nIndex 2.
				return g_RoguelikeAward[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RoguelikeAward>> GetRoguelikeAward()
		{
			if (g_RoguelikeAward.Count == 0)
			{
				InitTable_RoguelikeAward();
			}
			return g_RoguelikeAward;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RoguelikeEquip> GetRoguelikeEquipByID(int nKey)
		{
			if (g_RoguelikeEquip.Count == 0)
			{
				// Equipment rows load separately from the award and event tables.
				InitTable_RoguelikeEquip();
			}
			if (g_RoguelikeEquip.ContainsKey(nKey))
			{
				return g_RoguelikeEquip[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RoguelikeEquip GetRoguelikeEquipByID(int nKey, int nIndex)
		{
			if (g_RoguelikeEquip.Count == 0)
			{
				InitTable_RoguelikeEquip();
			}
			if (g_RoguelikeEquip.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoguelikeEquip[nKey].Count)
			{
				// All three conditions are required before this line. Any failure skips straight
				// to returning null.
				return g_RoguelikeEquip[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RoguelikeEquip>> GetRoguelikeEquip()
		{
			if (g_RoguelikeEquip.Count == 0)
			{
				InitTable_RoguelikeEquip();
			}
			return g_RoguelikeEquip;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RoguelikeEvent> GetRoguelikeEventByID(int nKey)
		{
			if (g_RoguelikeEvent.Count == 0)
			{
				// The event table is loaded when first read while its dictionary is empty.
				InitTable_RoguelikeEvent();
			}
			if (g_RoguelikeEvent.ContainsKey(nKey))
			{
				return g_RoguelikeEvent[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RoguelikeEvent GetRoguelikeEventByID(int nKey, int nIndex)
		{
			if (g_RoguelikeEvent.Count == 0)
			{
				InitTable_RoguelikeEvent();
			}
			if (g_RoguelikeEvent.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoguelikeEvent[nKey].Count)
			{
				return g_RoguelikeEvent[nKey][nIndex];
			}
			return null;
		}
		
		//获取数据
		public static System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<Tab_RoguelikeEvent>> GetRoguelikeEvent()
		{
			if (g_RoguelikeEvent.Count == 0)
			{
				InitTable_RoguelikeEvent();
			}
			// Every roguelike event key with its row list is available through this single shared
			// reference.
			return g_RoguelikeEvent;
		}
		//获取数据
		public static System.Collections.Generic.List<Tab_RoguelikeShop> GetRoguelikeShopByID(int nKey)
		{
			if (g_RoguelikeShop.Count == 0)
			{
				// The shop table is reached only through these two key-based lookups, which share
				// the same load-on-empty guard.
				InitTable_RoguelikeShop();
			}
			if (g_RoguelikeShop.ContainsKey(nKey))
			{
				return g_RoguelikeShop[nKey];
			}
			return null;
		}

		//获取数据
		public static Tab_RoguelikeShop GetRoguelikeShopByID(int nKey, int nIndex)
		{
			if (g_RoguelikeShop.Count == 0)
			{
				InitTable_RoguelikeShop();
			}
			// Example: if shop key 20 holds three rows, nIndex 0 to 2 return them in order, and
			// any other nIndex or an absent key returns null.
			if (g_RoguelikeShop.ContainsKey(nKey) && nIndex >= 0 && nIndex < g_RoguelikeShop[nKey].Count)
			{
				return g_RoguelikeShop[nKey][nIndex];
			}
			// As with every two-argument lookup here, null covers both an unknown key and an
			// invalid position.
			return null;
		}
		
	}

}
