/*
 * Parameter slot names for the battle-clear tutorial quest; Count is 0.
 */
namespace Games.GlobeDefine
{
	public enum TutorialQuestParam_BattleSucceed
	{
		Count,
	}
}
