/*
 * Six training quest stages whose explicit values run from 1 to 6.
 */
namespace Games.GlobeDefine
{
	public enum TrainingQuestType
	{
		First = 1,
		Second = 2,
		Third = 3,
		Fourth = 4, 
		Fifth = 5, 
		Sixth = 6,
	}
}
