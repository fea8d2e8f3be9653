/*
 * Tutorial quest lines: Main is 1, and the two branches are 2 and 3.
 */
namespace Games.GlobeDefine
{
	public enum TutorialQuestType
	{
		Main = 1,
		FirstBranch = 2,
		SecondBranch = 3,
	}
}
