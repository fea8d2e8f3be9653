/*
 * Four work task states; Ready is 0, so it is the default of any unset status field.
 */
namespace DorlaTec.Threading
{
	public enum WorkTaskStatus
	{
		Ready,
		Runing,
		Success,
		Faulted
	}
}
