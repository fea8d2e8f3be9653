using System.Collections.Generic;
using UnityEngine;

namespace DorlaTec.DataProcess
{
    /// <summary>
    /// This class is a composite of DataProcessPipelines.
    /// </summary>
    public class DataProcessQueue
    {
		private List<DataProcessPipeline> m_pipelines;
		public DataProcessQueue(List<DataProcessPipeline> pipelines)
		{
			m_pipelines = pipelines;
		}

        /// <summary>
        /// Run the process on parameter.
        /// </summary>
        /// <param name="parameter"> Process parameter. </param>
        public void Run(PipelineParameter parameter)
        {
			// Pipelines run in list order on the same parameter, so later stages see what earlier
			// ones appended.
			foreach (DataProcessPipeline p in m_pipelines)
				p.Run(parameter);
        }
    }
}
