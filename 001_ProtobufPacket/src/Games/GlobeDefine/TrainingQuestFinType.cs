/*
 * Training quest completion states; AWARD is 0 and FIN follows as 1.
 */
namespace Games.GlobeDefine
{
	public enum TrainingQuestFinType
	{
		AWARD = 0,
		FIN,
	}
}
