/*
 * Defines the data objects exchanged with the MSDK layer, along with groups of integer constants.
 * Each callback result class extends CallbackRet and exposes public fields, plus
 * underscore-prefixed properties that read and write those same fields. LitJson's JsonMapper fills
 * the result classes from a JSON string in a static ParseJson. When the parse throws, ParseJson
 * logs the error and returns a fresh default instance rather than propagating the exception.
 * ToString starts from the base class text and appends one "name:value" line per field. The WeChat
 * message and button classes carry a type string, set by each subclass constructor, that names the
 * concrete kind.
 */
using System;
using System.Text;
using LitJson;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


namespace Msdk
{
        /// <summary>
        /// 实名验证回调返回结构说明
        /// </summary>
        public class RealNameAuthRet : CallbackRet
        {
            /// <summary>
            /// This is the backing field for _errorCode, so reading or writing either name touches
            /// the same value.
            /// </summary>
            public int errorCode;

            public int _errorCode
            {
                get { return errorCode; }
                set { errorCode = value; }
            }

            /// <summary>
            /// Any exception from JsonMapper, such as malformed JSON or a value of the wrong type,
            /// is caught and logged with its stack trace. A new default object is then returned, so
            /// callers never see the exception. As a result, an errorCode of 0 does not by itself
            /// show whether the parse succeeded.
            /// </summary>
            public static RealNameAuthRet ParseJson(string json)
            {
                try
                {
	                RealNameAuthRet tempRet = JsonMapper.ToObject<RealNameAuthRet>(json);
	                return tempRet;
                }
                catch (Exception e)
                {
	                Debug.Log("errro:"+e.Message+"\n"+e.StackTrace);
                }

                return new RealNameAuthRet();
            }

            public override string ToString()
            {
                // The base class text comes first and this type's fields follow it. For errorCode
                // 5, the output ends with the line "errorCode:5".
                StringBuilder sb = new StringBuilder(base.ToString());

                sb.AppendLine("errorCode:" + errorCode);

                return sb.ToString();
            }
        }

        public class CardRet : CallbackRet
        {
            /// <summary>
            /// These strings start as String.Empty, so JSON that leaves the keys out yields empty
            /// strings rather than null. The default object returned on a parse failure gets the
            /// same values.
            /// </summary>
            public string open_id = String.Empty;
            public string wx_card_list = String.Empty;
            /// <summary>
            /// The list starts empty, so ToString can enumerate it even when the JSON carries no
            /// extInfo key.
            /// </summary>
            public List<KVPair> extInfo = new List<KVPair>();

            public string _open_id
            {
                get { return open_id; }
                set { open_id = value; }
            }
            public string _wx_card_list
            {
                get { return wx_card_list; }
                set { wx_card_list = value; }
            }
            public List<KVPair> _extInfo
            {
                get { return extInfo; }
                set { extInfo = value; }
            }

            public static CardRet ParseJson(string json)
            {
                try
                {
	                CardRet tempRet = JsonMapper.ToObject<CardRet>(json);
	                return tempRet;
                }
                catch (Exception e)
                {
	                Debug.Log("errro:"+e.Message+"\n"+e.StackTrace);
                }
                return  new CardRet();
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(base.ToString());

                sb.AppendLine("openid:" + open_id);
                sb.AppendLine("wxCardList:" + wx_card_list);
                // Each pair is written on its own line, in list order, after the open_id and card
                // list lines.
                foreach (KVPair kvPair in extInfo)
                {
                    sb.AppendLine(kvPair.ToString());
                }

                return sb.ToString();
            }

        }

        public class LocationRet : CallbackRet
        {
            /// <summary>
            /// Both coordinates default to 0.0, so a failed parse produces the point (0, 0) and not
            /// an error value.
            /// </summary>
            public double longitude;
            public double latitude;

            public double _longitude
            {
                set { longitude = value; }
                get { return longitude; }

            }
            public double _latitude
            {
                set { latitude = value; }
                get { return latitude; }
            }

            public static LocationRet ParseJson(string json)
            {
                try
                {
	                LocationRet tempRet = JsonMapper.ToObject<LocationRet>(json);
	                return tempRet;
                }
                catch (Exception e)
                {
	                Debug.Log("errro:"+e.Message+"\n"+e.StackTrace);
                }
                return  new LocationRet();
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(base.ToString());

                // Concatenating a double with a string formats it using the current culture. The
                // decimal separator can therefore differ between devices.
                sb.AppendLine("longitude:" + longitude);
                sb.AppendLine("latitude:" + latitude);

                return sb.ToString();
            }

        }
        
        public class CountryFromIPRet : CallbackRet
        {
            /// <summary>
            /// Unlike the CardRet fields, country has no initializer, so it stays null when the
            /// JSON omits it or the parse fails.
            /// </summary>
            public string country;
            public bool isQueryByRequestHeader;

            public string _country
            {
                set { country = value; }
                get { return country; }

            }
            public bool _isQueryByRequestHeader
            {
                set { isQueryByRequestHeader = value; }
                get { return isQueryByRequestHeader; }
            }

            public static CountryFromIPRet ParseJson(string json)
            {
            	try
                {
                    CountryFromIPRet tempRet = JsonMapper.ToObject<CountryFromIPRet>(json);
                    return tempRet;
                }
                catch (Exception e)
                {
	                Debug.Log("errro:"+e.Message+"\n"+e.StackTrace);
                }
                return  new CountryFromIPRet();
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(base.ToString());

                sb.AppendLine("country:" + country);
                sb.AppendLine("isQueryByRequestHeader:" + isQueryByRequestHeader);

                return sb.ToString();
            }

        }

        public class PicInfo
        {
            public string picPath;
            public eMSDK_SCREENDIR screenDir;
            public string hashValue;
            
            /// <summary>
            /// A new PicInfo starts in SENSOR orientation until a caller sets _screenDir.
            /// </summary>
            public PicInfo()
            {
                screenDir = eMSDK_SCREENDIR.eMSDK_SCREENDIR_SENSOR;
            }
            public string _picPath
            {
                set
                {
                    picPath = value;
                }
                get
                {
                    return picPath;
                }
            }
            public string _hashValue
            {
                set
                {
                    hashValue = value;
                }
                get
                {
                    return hashValue;
                }
            }
            public eMSDK_SCREENDIR _screenDir
            {
                set
                {
                    screenDir = value;
                }
                get
                {
                    return screenDir;
                }
            }
            
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("picPath:" + picPath);
                sb.AppendLine("hashValue:" + hashValue);
                string screenDirStr = string.Empty;
                // Only LANDSCAPE and PORTRAIT get their own labels. Every other value, including
                // SENSOR itself, is printed as "SENSOR".
                if(screenDir == eMSDK_SCREENDIR.eMSDK_SCREENDIR_LANDSCAPE)
                {
                    screenDirStr = "LANDSCAPE";
                }
                else if(screenDir == eMSDK_SCREENDIR.eMSDK_SCREENDIR_PORTRAIT)
                {
                    screenDirStr = "PORTRAIT";
                }
                else
                {
                    screenDirStr = "SENSOR";
                }
                sb.AppendLine("screenDir:" + screenDirStr);

                return sb.ToString();
            }
        }    


        /// <summary>
        /// These are plain auto-properties, so any property not assigned stays null for the
        /// strings, 0 for provinceID, and the default value for identityType.
        /// </summary>
        public class RealNameAuthInfo
        {
            public RealNameAuthInfo() { }
            public string name { get; set; }
            public eIDType identityType { get; set; }
            public string identityNum { get; set; }
            public int provinceID { get; set; }
            public string city { get; set; }
        }

        /// <summary>
        /// The constants are plain ints rather than an enum, so they can be compared directly
        /// against integer codes.
        /// </summary>
        public class eRelationRetType
        {
            public const int eRet_QueryMyInfo = 0;
            public const int eRet_QueryElviLixs = 1;
            public const int eRet_QueryUnionID = 2;
        }
        
        /// <summary>
        /// The base constructor runs before the subclass constructor. It sets type to empty, and
        /// each subclass then overwrites it with its own class name.
        /// </summary>
        public class WXMessageTypeInfo
        {
            public WXMessageTypeInfo()
            {
                type = String.Empty;
            }

            public string type { get; set; }
        }

        public class TypeInfoImage : WXMessageTypeInfo
        {
            public TypeInfoImage()
            {
                // The type string matches the class name exactly. Code that tells message kinds
                // apart by this string depends on it staying that way.
                type = "TypeInfoImage";
                pictureUrl = String.Empty;
            }

            public string pictureUrl { get; set; }
            public int height { get; set; }
            public int width { get; set; }
        }

        public class TypeInfoLink : WXMessageTypeInfo
        {
            public TypeInfoLink()
            {
                type = "TypeInfoLink";
                pictureUrl = String.Empty;
                targetUrl = String.Empty;
            }

            public string pictureUrl { get; set; }
            public string targetUrl { get; set; }
        }

        public class TypeInfoText : WXMessageTypeInfo
        {
            public TypeInfoText()
            {
                type = "TypeInfoText";
            }
        }

        /// <summary>
        /// Buttons follow the same pattern as the message types: the base sets an empty type, and
        /// each subclass constructor replaces it with its class name.
        /// </summary>
        public class WXMessageButton
        {
            public WXMessageButton()
            {
                type = String.Empty;
            }

            public string type { get; set; }
        }

        public class ButtonApp : WXMessageButton
        {
            public ButtonApp()
            {
                type = "ButtonApp";
                name = String.Empty;
                messageExt = String.Empty;
            }

            public string name { get; set; }

            public string messageExt { get; set; }
        }

        public class ButtonWebview : WXMessageButton
        {
            public ButtonWebview()
            {
                type = "ButtonWebview";
                name = String.Empty;
                webViewUrl = String.Empty;
            }

            public string name { get; set; }
            public string webViewUrl { get; set; }
        }

        #region 广播消息

        /// <summary>
        /// The values 0, 1 and 2 select an alert notice, a scrolling notice, or all of them.
        /// </summary>
        public class eMSG_NOTICETYPE
        {
            public const int eMSG_NOTICETYPE_ALERT = 0x00;

		    public const int eMSG_NOTICETYPE_SCROLL = 0x01;

		    public const int eMSG_NOTICETYPE_ALL = 0x02;
        }		

		/// <summary>
		/// The values 0, 1 and 2 mark text, image, or web content for a notice.
		/// </summary>
		public class eMSG_CONTENTTYPE
		{
			public const int eMSG_CONTENTTYPE_TEXT = 0x00;

    		public const int eMSG_CONTENTTYPE_IMAGE = 0x01;

    		public const int eMSG_CONTENTTYPE_WEB = 0x02;			
		}
        #endregion


        /*自更新任务状态*/
        public class TMSelfUpdateTaskState
        {
            /*自更新任务成功*/
            public const int SelfUpdateSDKTaskState_SUCCESS = 0;

            /*自更新任务正在下载*/
            public const int SelfUpdateSDKTaskState_DOWNLOADING = 1;

            /*自更新任务失败*/
            public const int SelfUpdateSDKTaskState_FAILURE = 2;
        }

        /// <summary>
        /// The values do not follow install order: 0 means installed, 1 means not installed, and 2
        /// means an older version is installed. Comparisons should therefore use the named
        /// constants, not numeric ranges.
        /// </summary>
        public class TMYYBInstallState
        {
            /*    低版本应用宝已安装  */
            public const int LOWWER_VERSION_INSTALLED = 2;

            /*    未安装应用宝   */
            public const int UN_INSTALLED = 1;

            /*    版本应用宝已安装 */
            public const int ALREADY_INSTALLED = 0;
        }  
}
