/*
 * Sends HTTP requests to a picture cloud service for upload, query, delete, and image content
 * detection, and builds a client-side detection signature. The endpoint bases come from a
 * key=value text file in StreamingAssets, or from defaults when the file or key is absent. Each
 * public call builds a URL and optional header and body dictionaries, then passes them to
 * SendRequest. SendRequest runs synchronously, writes either a JSON or a multipart body, and
 * returns the response text, including the body of HTTP error responses. The static _instance is
 * the access point for callers and is set in Awake.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using LitJson;
using UnityEngine;

/// <summary>
/// 腾讯图片云接口调用
/// </summary>
public class PicCloud : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; callers check it for null before use.
    /// </summary>
    public static PicCloud _instance;

    // the cloud's addresses: Assets/StreamingAssets/PicCloud.txt ("upload=", "detection=") points them at this machine
    public static readonly string PICAPI_CGI_URL = Setting("upload", "http://sh.file.myqcloud.com/files/v2/");
    public static readonly string DETECTIONAPI_CGI_URL = Setting("detection", "http://service.image.myqcloud.com/detection/porn_detect");
    /// <summary>
    /// Measured in seconds. SendRequest multiplies it by 1000 for HttpWebRequest.Timeout, and
    /// Detection passes five times this value.
    /// </summary>
    public static int timeOut = 5; // connection timeout 

    /// <summary>
    /// Scans the file line by line and returns the trimmed text after the first line beginning with
    /// key followed by '='. If no line matches or the file is missing, it returns def. The file is
    /// read once per key while the static fields initialize.
    /// </summary>
    static string Setting(string key, string def)
    {
        string path = Application.streamingAssetsPath + "/PicCloud.txt";
        if (File.Exists(path))
        {
            foreach (string line in File.ReadAllLines(path))
            {
                // Only a prefix match is done, so a line with spaces before the key or around '='
                // does not count as that key.
                if (line.StartsWith(key + "="))
                {
                    return line.Substring(key.Length + 1).Trim();
                }
            }
        }
        return def;
    }

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    /// <summary>
    /// 进行文件名的UTF编码
    /// </summary>
    /// <param name="str">需编码的文件名</param>
    /// <returns>编码后的文件名</returns>
    public static string UrlEncode(string str)
    {
        StringBuilder builder = new StringBuilder();
        byte[] bytes = Encoding.UTF8.GetBytes(str);
        for (int i = 0; i < bytes.Length; i++)
        {
            // Every UTF-8 byte is percent-escaped as lowercase hex, including letters and digits,
            // so "a" (0x61) becomes "%61".
            builder.Append("%" + Convert.ToString(bytes[i], 16));
        }
        return builder.ToString();
    }

    /// <summary>
    /// 检测网络图片是否存在黄色内容
    /// </summary>
    /// <param name="url">图片地址</param>
    /// <returns>string:请求返回的json </returns>
    public string Detection(string bucketName, int appId, string url, string sign)
    {
        Dictionary<string, string> header = new Dictionary<string, string>();
        // A Content-Type of application/json makes SendRequest serialize data as a JSON body
        // instead of multipart form fields.
        header.Add("Content-Type", "application/json");
        header.Add("Authorization", sign);

        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("appid", appId);
        data.Add("bucket", bucketName);
        data.Add("url", url);

        // Detection gets five times the normal timeout; with the default of 5 seconds, that is 25
        // seconds.
        return SendRequest(DETECTIONAPI_CGI_URL, data, QcloudHelper.HttpMethod.Post, header, timeOut * 5);
    }

    /// <summary>
    /// 进行客户端签名，检测网络图片是否存在黄色内容
    /// </summary>
    /// <param name="url">图片地址</param>
    /// <returns>string:签名</returns>
    public string DetectionSignature(int appId, string secretId, string secretKey, long expired, string bucketName, string url)
    {
        // A literal "-1" is returned instead of a signature when either credential is an empty
        // string.
        if (secretId == string.Empty || secretKey == string.Empty)
        {
            return "-1";
        }
        // t is the current Unix time in whole seconds, and e is passed through unchanged from
        // expired.
        TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        int now = (int)ts.TotalSeconds;
        string stringToSignature = String.Format(@"a={0}&b={1}&k={2}&t={3}&e={4}&l={5}", appId, bucketName, secretId, now, expired, url);

        using (HMACSHA1 algorithm = new HMACSHA1(Encoding.UTF8.GetBytes(secretKey)))
        {
            // The result is base64 of the 20-byte HMAC-SHA1 digest, keyed with secretKey, followed
            // by the UTF-8 bytes of the plain string being signed.
            byte[] hash = algorithm.ComputeHash(Encoding.UTF8.GetBytes(stringToSignature));
            byte[] raw = Encoding.UTF8.GetBytes(stringToSignature);
            byte[] rsp = new byte[hash.Length + raw.Length];
            Array.Copy(hash, 0, rsp, 0, hash.Length);
            Array.Copy(raw, 0, rsp, hash.Length, raw.Length);
            return Convert.ToBase64String(rsp);
        }
    }

    /// <summary>
    /// 查询图片
    /// </summary>
    /// <param name="fileId">图片ID</param>
    /// <returns>string:请求返回的json </returns>
    public string Query(string bucketName, int appId, string fileId)
    {
        // The path is base/appId/bucket/0/ followed by the fully percent-encoded fileId.
        string url = PICAPI_CGI_URL + appId + "/" + bucketName + "/0/" + UrlEncode(fileId); //访问接口URL
        // With a null header, SendRequest skips its header and body branch, so this goes out as a
        // plain GET with no Authorization.
        return SendRequest(url, null, QcloudHelper.HttpMethod.Get, null, timeOut);
    }

    /// <summary>
    /// 图片上传
    /// </summary>
    /// <param name="bucketName">bucket名字</param>
    /// <param name="appId">applyId</param>
    /// <param name="localPath">图片路径</param>
    /// <param name="sign">签名</param>
    /// <param name="fileId">文件ID</param>
    /// <returns></returns>
    public string Upload(string bucketName, int appId, string localPath, string sign, string fileId = null)
    {
        // Without a fileId, the URL ends at the bucket path; otherwise "fileId.jpg" is appended.
        string url = PICAPI_CGI_URL + appId + "/" + bucketName + "/" + (string.IsNullOrEmpty(fileId) ? string.Empty : fileId + ".jpg");

        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("op", "upload");

        LogModule.WarningLog("Upload pic url:" + url);
        Dictionary<string, string> header = new Dictionary<string, string>();
        header.Add("Authorization", sign);
        // No Content-Type is given, so the body becomes multipart: an "op" field followed by the
        // file at localPath.
        return SendRequest(url, data, QcloudHelper.HttpMethod.Post, header, timeOut, localPath);
    }

    /// <summary>
    /// 删除图片
    /// </summary>
    /// <param name="fileId">图片ID</param>
    /// <returns>string:请求返回的json</returns>
    public string Delete(string bucketName, int appId, string fileId, string sign)
    {
        // fileId is appended with ".jpg" and without UrlEncode, unlike in Query.
        string url = PICAPI_CGI_URL + appId + "/" + bucketName + "/" + fileId + ".jpg";
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("op", "delete");

        LogModule.WarningLog("Upload pic url:" + url);
        Dictionary<string, string> header = new Dictionary<string, string>();
        header.Add("Authorization", sign);
        // No localPath is passed, so the multipart body holds only the "op" field and the closing
        // boundary.
        return SendRequest(url, data, QcloudHelper.HttpMethod.Post, header, timeOut);
    }

    /// <summary>
    /// HTTP协议访问图片云服务器，支持条带方式
    /// </summary>
    /// <param name="url">图片访问URL</param>
    /// <param name="data">POST的数据字典</param>
    /// <param name="requestMethod">HTTP请求方式 GET POST</param>
    /// <param name="header">HTTP头部数据字典</param>
    /// <param name="timeOut">图片访问超时时间</param>
    /// <param name="localPath">本地图片路径，如果为NULL，则不发送文件</param>
    /// <param name="sliceSize">条带的大小，如果为0，则以文件方式进行访问，否则以条带的方式进行访问</param>
    /// <param name="offset">图片条带偏移相对于文件起始地址的偏移</param>
    /// <returns></returns>
    public string SendRequest(string url, Dictionary<string, object> data, QcloudHelper.HttpMethod requestMethod, Dictionary<string, string> header, int timeOut, string localPath = null, int offset = -1, int sliceSize = 0)
    {
        try
        {
            // This sets a process-wide ServicePointManager flag, which affects every later
            // HttpWebRequest as well, not just this one.
            System.Net.ServicePointManager.Expect100Continue = false;
            // method get拼接data
            if (requestMethod == QcloudHelper.HttpMethod.Get && data != null)
            {
                string param = "";
                foreach (string key in data.Keys)
                {
                    param += String.Format("{0}={1}&", key, UrlEncode(data[key].ToString()));
                }
                param = param.TrimEnd('&');
                // Each value is percent-encoded and joined with '&'. The joined parameters are
                // appended after '?', or after '&' when the URL already ends with '?'.
                url = url + (url.EndsWith("?") ? "&" : "?") + param;
            }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url); //创建web request
            request.Accept = "*/*";
            request.KeepAlive = true;
            request.UserAgent = "cos-dotnet-sdk-v4.2";
            request.Timeout = timeOut * 1000;
            // Headers, the POST method, and the body are set only when both header and data are
            // non-null; otherwise the request keeps the default GET.
            if (header != null && data != null)
            {
                foreach (string key in header.Keys)
                {
                    if (key == "Content-Type")
                    {
                        request.ContentType = header[key];
                    }
                    else
                    {
                        request.Headers.Add(key, header[key]);
                    }
                }
                if (requestMethod == QcloudHelper.HttpMethod.Post)
                {
                    request.Method = requestMethod.ToString().ToUpper();
                    Stream reqStream = request.GetRequestStream();
                    int sentSize = 0;
                    // Only an exact "application/json" Content-Type selects the JSON body; every
                    // other POST is sent as multipart form data.
                    if (header.ContainsKey("Content-Type") && header["Content-Type"] == "application/json")
                    {
                        string json = JsonMapper.ToJson(data);
                        // 转换输入参数的编码类型，获取bytes
                        byte[] postData = Encoding.GetEncoding("utf-8").GetBytes(json.ToString());
                        // 写入BODY体
                        reqStream.Write(postData, 0, postData.Length);
                        // 记录已经写入BODY的长度
                        sentSize += postData.Length;
                    }
                    else
                    {
                        // The boundary comes from the current tick count in hex, so it differs
                        // from call to call. It overrides any Content-Type taken from the header
                        // dictionary.
                        string boundary = "---------------" + DateTime.Now.Ticks.ToString("x");
                        // 分割线
                        byte[] beginBoundary = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
                        byte[] endBoundary = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");

                        request.ContentType = "multipart/form-data; boundary=" + boundary;
                        // 请求BODY信息
                        StringBuilder bodyStrBuilder = new StringBuilder();
                        // Each form field is preceded by a CRLF and the boundary line, followed by
                        // its disposition header and its value as text from ToString.
                        foreach (string key in data.Keys)
                        {
                            bodyStrBuilder.Append("\r\n--" + boundary + "\r\n");
                            bodyStrBuilder.Append("Content-Disposition: form-data; name=\"" + key + "\"\r\n\r\n");
                            bodyStrBuilder.Append(data[key].ToString());
                        }

                        // 转换输入参数的编码类型，获取bytes
                        byte[] postData = Encoding.GetEncoding("utf-8").GetBytes(bodyStrBuilder.ToString());
                        // 写入BODY体
                        reqStream.Write(postData, 0, postData.Length);
                        // 记录已经写入BODY的长度
                        sentSize += postData.Length;

                        // 如果文件路径为空，则不发送文件
                        if (localPath != null)
                        {
                            // 写入文件数据分割线
                            reqStream.Write(beginBoundary, 0, beginBoundary.Length);
                            sentSize += beginBoundary.Length;

                            // 文件头
                            FileInfo fileInfo = new FileInfo(localPath);
                            // The file part is written after the text fields, under the form name
                            // "fileContent" and with the local file name.
                            FileStream fileStream = new FileStream(localPath, FileMode.Open, FileAccess.Read);
                            string headlineFileContent = string.Format("{0}{1}", "Content-Disposition: form-data; name=\"fileContent\"; filename=\"" + fileInfo.Name + "\"\r\n",
                                "Content-Type: application/octet-stream\r\n\r\n");
                            byte[] headBytesFileContent = Encoding.UTF8.GetBytes(headlineFileContent);

                            // 写入文件头
                            reqStream.Write(headBytesFileContent, 0, headBytesFileContent.Length);
                            // 记录已经写入BODY的长度
                            sentSize += headBytesFileContent.Length;

                            // An offset of -1 streams the whole file in 1024-byte reads. Any other
                            // offset seeks there and sends at most sliceSize bytes from one Read.
                            if (offset == -1)
                            {
                                // 以文件传输
                                byte[] buffer = new byte[1024];
                                int sentLength;
                                while ((sentLength = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                                {
                                    // 写入文件数据
                                    reqStream.Write(buffer, 0, sentLength);
                                    sentSize += sentLength;
                                }
                            }
                            else
                            {
                                // 以切片的方式传输
                                byte[] buffer = new byte[sliceSize];
                                fileStream.Seek(offset, SeekOrigin.Begin);
                                int sentLength = fileStream.Read(buffer, 0, buffer.Length);
                                // 写入文件数据
                                reqStream.Write(buffer, 0, sentLength);
                                sentSize += sentLength;
                            }
                            fileStream.Close();
                        }
                        // 写入文件数据分割线
                        reqStream.Write(endBoundary, 0, endBoundary.Length);
                        // The closing boundary is written even when no file was attached.
                        sentSize += endBoundary.Length;
                    }
                    reqStream.Close();
                    reqStream = null;
                }
            }
            // 输出URL
            LogModule.DebugLog("Http request:" + url);

            // 获取HTTP请求的结果
            WebResponse rsp = request.GetResponse();
            // The body is decoded as UTF-8 and returned as is; callers parse it as JSON.
            using (Stream stream = rsp.GetResponseStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                string text = reader.ReadToEnd();
                LogModule.DebugLog("Http request retrun:" + text);
                rsp.Close();
                rsp = null;
                reader.Close();
                return text;
            }
        }
        catch (WebException e)
        {
            // For an HTTP error status, the error response body is returned as if it were a normal
            // result, so callers can read the service's code field. Other failures are logged and
            // rethrown.
            if (e.Status == WebExceptionStatus.ProtocolError)
            {
                using (Stream stream = e.Response.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    string text = reader.ReadToEnd();
                    reader.Close();
                    return text;
                }
            }
            LogModule.DebugLog(e);
            throw e;
        }
        catch (Exception e)
        {
            LogModule.DebugLog(e);
            throw e;
        }
    }
}
