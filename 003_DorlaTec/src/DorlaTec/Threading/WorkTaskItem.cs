/*
 * Holds one action and its status. run executes it once and marks it Success, or Faulted if it was
 * cancelled before running or if it threw.
 */
using System;
namespace DorlaTec.Threading
{
	public class WorkTaskItem
	{
		private WorkTaskStatus status;
		private Action action;
		private bool isCancelled;
		
		public WorkTaskItem(Action action)
		{
			this.isCancelled = false;
			this.status = WorkTaskStatus.Ready;
			this.action = action;
		}
		
		public bool isCancel()
		{
			return this.isCancelled;
		}
		
		public bool cancel()
		{
			this.isCancelled = true;
			// True only if run has not yet started, in which case run will see the flag and skip
			// the action.
			return this.status == WorkTaskStatus.Ready;
		}
		
		public void run()
		{
			this.status = WorkTaskStatus.Runing;
			try
			{
				if (this.isCancelled)
				{
					this.status = WorkTaskStatus.Faulted;
				}
				else
				{
					if (this.action != null)
					{
						this.action();
					}
					this.status = WorkTaskStatus.Success;
				}
			}
			catch (Exception)
			{
				this.status = WorkTaskStatus.Faulted;
			}
			finally
			{
			}
		}
	}
}
