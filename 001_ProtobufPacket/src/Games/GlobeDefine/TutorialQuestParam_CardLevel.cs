/*
 * CardLevel is slot 0 and Count is slot 1, so Count comes second here.
 */
namespace Games.GlobeDefine
{
	public enum TutorialQuestParam_CardLevel
	{
		CardLevel,
		Count,
	}
}
