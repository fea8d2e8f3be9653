/*
 * Base queue step whose Run does nothing unless overridden; m_active starts true.
 */
using UnityEngine;

namespace DorlaTec.DataProcess
{
	public class DataProcessPipeline
	{
		[SerializeField]
		public bool m_active = true;

		public DataProcessPipeline ()
		{
			
		}

		public virtual void Run(PipelineParameter parameter)
		{
		}
	}
}
