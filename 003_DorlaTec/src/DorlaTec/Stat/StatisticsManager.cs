// Stand-in for the map vendor's usage statistics service: plain, logs the key and sends nothing.
using UnityEngine;

namespace DorlaTec.Stat
{
	public class StatisticsManager
	{
		private static StatisticsManager manager;

		public static StatisticsManager sharedManager {
			get {
				if (manager == null) {
					manager = new StatisticsManager();
				}
				return manager;
			}
		}

		public void SendStatistics(string apiKey)
		{
			Debug.Log("DorlaTec statistics not sent (no statistics service), key: " + apiKey);
		}
	}
}
