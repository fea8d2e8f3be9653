/*
 * Declares plain data holders, named like the fields of JSON replies, for upload results, picture
 * checks and deletions, plus an HTTP method enum and a width and height pair. Each lower-case
 * public property wraps a private field of the capitalised name. No behaviour lives here; the
 * MonoBehaviour class only hosts the nested types.
 */
using UnityEngine;
using Games;

public class QcloudHelper : MonoBehaviour {
    public enum HttpMethod
    {
        Get,
        Post
    }

    /// <summary>
    /// Width and height as whole numbers.
    /// </summary>
    public class picInfo
    {
        private int w;
        public int width { get { return w; } set { w = value; } }

        private int h;
        public int height { get { return h; } set { h = value; } }
    }

    /// <summary>
    /// The data part of an upload-style reply: access, resource, source and plain URL strings, plus
    /// a vid string.
    /// </summary>
    public class RetunJsonData
    {
        private string Access_url;
        public string access_url { get { return Access_url; } set { Access_url = value; } }

        private string Resource_path;
        public string resource_path { get { return Resource_path; } set { Resource_path = value; } }

        private string Source_url;
        public string source_url { get { return Source_url; } set { Source_url = value; } }

        private string Url;
        public string url { get { return Url; } set { Url = value; } }

        private string Vid;
        public string vid { get { return Vid; } set { Vid = value; } }
    }

    /// <summary>
    /// Top-level reply with a numeric code, a message and the nested data object, which stays null
    /// unless assigned.
    /// </summary>
    public class ReturnJson
    {
        private int Code;
        public int code { get { return Code; } set { Code = value; } }

        private string Message;
        public string message { get { return Message; } set { Message = value; } }

        private RetunJsonData Data;
        public RetunJsonData data { get { return Data; } set { Data = value; } }
    }

    /// <summary>
    /// Integer ranks and check results; the trailing underscores are part of the property names as
    /// written.
    /// </summary>
    public class DetectionRetunJsonData
    {
        private int Comm_rank_;
        public int comm_rank_ { get { return Comm_rank_; } set { Comm_rank_ = value; } }

        private int Hot_rank_;
        public int hot_rank_ { get { return Hot_rank_; } set { Hot_rank_ = value; } }

        private int Normal_rank_;
        public int normal_rank_ { get { return Normal_rank_; } set { Normal_rank_ = value; } }

        private int Pic_check_ret_;
        public int pic_check_ret_ { get { return Pic_check_ret_; } set { Pic_check_ret_ = value; } }

        private int Pic_check_ret_type_;
        public int pic_check_ret_type_ { get { return Pic_check_ret_type_; } set { Pic_check_ret_type_ = value; } }

        private int Porn_rank_;
        public int porn_rank_ { get { return Porn_rank_; } set { Porn_rank_ = value; } }
    }

    /// <summary>
    /// A check reported as a result code, a confidence value and double-valued scores.
    /// </summary>
    public class DetectionInterRetunJsonData
    {
        private int Result;
        public int result { get { return Result; } set { Result = value; } }
        
        private double Hot_score;
        public double hot_score { get { return Hot_score; } set { Hot_score = value; } }

        private double Confidence;
        public double confidence { get { return Confidence; } set { Confidence = value; } }

        private double Normal_score;
        public double normal_score { get { return Normal_score; } set { Normal_score = value; } }

        private double Porn_score;
        public double porn_score { get { return Porn_score; } set { Porn_score = value; } }
    }

    /// <summary>
    /// Wraps the integer ranks with a ret code.
    /// </summary>
    public class DetectionReturnJson
    {
        private int Ret;
        public int ret { get { return Ret; } set { Ret = value; } }

        private DetectionRetunJsonData Data;
        public DetectionRetunJsonData data { get { return Data; } set { Data = value; } }
    }

    /// <summary>
    /// Wraps the double-valued scores with a code and a message.
    /// </summary>
    public class DetectionInterReturnJson
    {
        private int Code;
        public int code { get { return Code; } set { Code = value; } }

        private string Message;
        public string message { get { return Message; } set { Message = value; } }

        private DetectionInterRetunJsonData Data;
        public DetectionInterRetunJsonData data { get { return Data; } set { Data = value; } }
    }

    /// <summary>
    /// Carries only a code and a message, with no data part.
    /// </summary>
    public class DelReturnJson
    {
        private int Code;
        public int code { get { return Code; } set { Code = value; } }

        private string Message;
        public string message { get { return Message; } set { Message = value; } }
    }
}
