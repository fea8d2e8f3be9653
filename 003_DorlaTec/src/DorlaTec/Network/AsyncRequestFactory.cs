using System;

namespace DorlaTec.Network
{
	public static class AsyncRequestFactory
	{
		/// <summary>
		/// Starts a download of url at once; callback gets the response, with its errors, on the main
		/// thread. timeout is in seconds.
		/// </summary>
		public static IAsyncRequest CreateRequest(string url, Action<WWWNetworkResponse> callback, int timeout)
		{
			return new WWWNetworkRequest(url, callback, timeout);
		}
	}
}
