/*
 * Two failure causes; with no explicit values, INVALID is 0 and LACK_DATA is 1.
 */
namespace DorlaTec.MapLogic
{
	public enum FailedReason
	{
		INVALID,
		LACK_DATA
	}
}
