/*
 * Collects the outcome of a WWW request. FromServerResponse adds the caller's exception, the WWW
 * error text and a missing-body error to a list created on first use, then copies the response
 * bytes. HasError is true once any exception has been added, so callers check it before using
 * m_data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace DorlaTec.Network
{
	public class WWWNetworkResponse
	{
		private List<Exception> m_exceptionList;
		public byte[] m_data;
		public Dictionary<string, string> m_headers;
		public string m_contentType;
		
		private WWWNetworkResponse()
		{
		}
		
		public bool HasError
		{
			get
			{
				return this.m_exceptionList != null && this.m_exceptionList.Count > 0;
			}
		}
		
		public void AddException(Exception ex)
		{
			if (this.m_exceptionList == null)
			{
				this.m_exceptionList = new List<Exception>();
			}
			this.m_exceptionList.Add(ex);
		}
		
		public static WWWNetworkResponse FromServerResponse(IAsyncRequest request, WWW apiResponse, Exception apiEx)
		{
			WWWNetworkResponse wWWNetworkResponse = new WWWNetworkResponse();
			try
			{
				if (apiEx != null)
				{
					wWWNetworkResponse.AddException(apiEx);
				}
				if (!string.IsNullOrEmpty(apiResponse.error))
				{
					wWWNetworkResponse.AddException(new Exception(apiResponse.error));
				}
				if (apiResponse == null || apiResponse.bytes == null)
				{
					wWWNetworkResponse.AddException(new Exception("Response has no data."));
				}
				wWWNetworkResponse.m_data = apiResponse.bytes;
			}
			catch (Exception)
			{
			}
			return wWWNetworkResponse;
		}
	}
}
