using System;
using System.Collections.Generic;
using UnityEngine;

namespace TencentLocation.Network {
    public class WWWNetworkResponse {

        /// <summary>
        /// Indicates if the request had an error.
        /// </summary>
		public bool HasError { get { return m_exceptionList != null ? m_exceptionList.Count > 0 : false; } }

        /// <summary>
        /// A list of exceptions in the last request.
        /// </summary>
        public List<Exception> m_exceptionList;

        /// <summary>
        /// Response data from the last request.
        /// </summary>
        public byte[] m_data;

        /// <summary>
        /// Response headers from the last request.
        /// </summary>
        public Dictionary<string, string> m_headers;

        /// <summary>
        /// Content type of the response.
        /// </summary>
        public string m_contentType;

        /// <summary>
        /// Private so instances are only built through FromServerResponse.
        /// </summary>
        private WWWNetworkResponse() { }

        /// <summary>
        /// Adds an exception to the response object.
        /// </summary>
        /// <param name="ex"></param>
        public void AddException(Exception ex) {
            // The list is created lazily, so HasError stays false until the first exception is
            // added.
            if (m_exceptionList == null) {
                m_exceptionList = new List<Exception>();
            }
            m_exceptionList.Add(ex);
        }

        /// <summary>
        /// Builds a network response object from a WWW response from the web.
        /// </summary>
        /// <param name="request">WWW request obejct that is being returned as a response.</param>
        /// <param name="apiResponse">WWW response to convert.</param>
        /// <param name="apiEx">Exception triggered in WWW response.</param>
        /// <returns></returns>
        public static WWWNetworkResponse FromServerResponse(IAsyncRequest request, WWW apiResponse, Exception apiEx) {
            WWWNetworkResponse response = new WWWNetworkResponse();
            //Attach any errors to the response.
            if (apiEx != null) {
                response.AddException(apiEx);
            }
            //Attach data when the reponse has no APi errors.
            if (apiResponse == null || apiResponse.bytes == null) {
                response.AddException(new Exception("Response has no data."));
                return response;
            }
            // The WWW error string is recorded, but the bytes are still attached below, so m_data
            // can be set while HasError is true.
            if (!String.IsNullOrEmpty(apiResponse.error)) {
                response.AddException(new Exception(apiResponse.error));
            }
            response.m_data = apiResponse.bytes;
            return response;
        }
    }
}
