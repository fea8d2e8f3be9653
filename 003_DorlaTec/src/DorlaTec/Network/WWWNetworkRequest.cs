/*
 * Runs one WWW download as an IAsyncRequest. The constructor starts DoRequest as a coroutine
 * through Runnable. The coroutine checks once per frame and stops when the download finishes, when
 * Cancel sets the flag, or when the timeout in seconds runs out. The outcome goes to the callback
 * as a WWWNetworkResponse, and only after that is the WWW disposed and IsCompleted set.
 */
using System;
using System.Collections;
using UnityEngine;

namespace DorlaTec.Network
{
	internal sealed class WWWNetworkRequest : IAsyncRequest
	{
		private WWW m_request;
		private int m_timeout;
		private readonly Action<WWWNetworkResponse> m_callback;
		private bool m_isCancelled;
		
		public WWWNetworkRequest(string url, Action<WWWNetworkResponse> callback, int timeout = 10)
		{
			this.IsCompleted = false;
			this.m_timeout = timeout;
			this.m_callback = callback;
			Runnable.Run(this.DoRequest(url));
		}
		
		public bool IsCompleted
		{
			get;
			private set;
		}
		
		public void Cancel()
		{
			// The running request sees this flag, stops waiting and disposes the download itself.
			this.m_isCancelled = true;
		}
		
		
		private IEnumerator DoRequest(string url)
		{
			this.m_request = new WWW(url);
			// Real time is used, so the timeout is not affected by the game's time scale.
			float startTime = Time.realtimeSinceStartup;
			while (!this.m_isCancelled && !this.m_request.isDone && Time.realtimeSinceStartup - startTime < this.m_timeout)
			{
				yield return null;
			}
			// Cancellation wins over timeout; a finished download passes no exception.
			WWWNetworkResponse wWWNetworkResponse = WWWNetworkResponse.FromServerResponse(this, this.m_request, this.m_isCancelled ? new Exception("Request is Cancelled") : (!this.m_request.isDone ? new Exception("Request timed out") : null));
			this.m_callback(wWWNetworkResponse);
			this.m_request.Dispose();
			this.m_request = null;
			this.IsCompleted = true;
			yield break;
		}
	}
}
