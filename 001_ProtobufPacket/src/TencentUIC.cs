using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Security.Cryptography;
using System.Text;
using Games;
using Games.GlobeDefine;
using LitJson;

/// <summary>
/// UIC：文本/图片鉴定
/// </summary>
public class TencentUIC : MonoBehaviour
{
    public  static TencentUIC _instance = null;

    void Awake()
    {
        _instance = this;
    }

    public void OnDestroy()
    {
        _instance = null;
    }

    //文本违禁返回数据及处理
    public enum TextCheckRetType
    {
        Dirty = 1,//检测到文本违禁
        Normal = 2,//正常文本
    }

    //委托
    public delegate void DelTextFinish(int ret, bool isDirty, string msg);
    //图片鉴定
    public delegate void DelPicFinish(string picUrl, UPLOAD_TYPE type);


    #region UIC文本鉴定定义的数据结构

    public class TextUICRet
    {
        public int ret;
        public TextDetailRet data;
    }

    public class TextDetailRet
    {
        public int text_check_ret;
        public int dirty_cnt;
        public string dirty_words;
        public string msg;
    }
    #endregion

    #region UIC图片鉴定调用处理

    //文本鉴定处理
    public void TextUIC(string str, DelTextFinish delTextFinish)
    {
        StartCoroutine(UicTextIEnumerator(str, delTextFinish));
    }

    //图片鉴定处理
    public void PicUIC(string PicUrl, DelPicFinish delPicFinish, UPLOAD_TYPE type)
    {
        StartCoroutine(UicPicIEnumerator(PicUrl, delPicFinish, type));
    }

    public void PicUIC(string picUrl, UPLOAD_TYPE type)
    {
        string picID = GetPicID(picUrl);
        string bucketName = string.Empty;

        switch (type)
        {
            case UPLOAD_TYPE.CHATPHOTO:
                bucketName = "chatpic";
                break;

            case UPLOAD_TYPE.SHARE:
                bucketName = "share";
                break;

            case UPLOAD_TYPE.SPACE:
                bucketName = "space";
                break;

            default:
                {
                    bucketName = "personhead";
                }
                break;
        }

        string cloudUrl = "http://" + bucketName + "-YOUR_APP_ID.picsh.myqcloud.com/" + picID + ".jpg";

        CG_UIC_CHECK_PAK p = new CG_UIC_CHECK_PAK();
        p.data.PicUrl = cloudUrl;
        p.data.CheckScene = (int)type;
        p.SendPacket(); 
    }

    IEnumerator UicTextIEnumerator(string str, DelTextFinish delTextFinish)
    {
        if (PlatformHelper.RetData == null)
        {
            yield break;
        }

        string openid = PlatformHelper.RetData.open_id;
        string worldid = PlayerPreferenceData.LastServer.ToString();
        string platid = "1";

        string url = "http://uic.gamesafe.qq.com/uiccgi.cgi?" + "accounttype=1" + "&account=" + openid + "&gameid=YOUR_GAME_ID" + "&platid=" + platid + "&world=" + worldid + "&busi_sign=YOUR_BUSI_SIGN" + "&cmd=2" + "&callbackdata=DATA" + "&textcategory=6" + "&text=" + WWW.EscapeURL(str);

        var www = new WWW(url);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && !string.IsNullOrEmpty(www.text))
        {
            DealWithTextRet(www.text, delTextFinish);
        }
        else
        {
            //网络环境不好，请重试
            Utils.CenterNotice(StrDictionary.GetDicByID(8423), false);
        }
    }

    private void DealWithTextRet(string jsonStr, DelTextFinish delTextFinish)
    {
        TextUICRet ret = JsonMapper.ToObject<TextUICRet>(jsonStr);

        if (ret == null || ret.data == null)
            return;

        bool isDirty = false;
        if (ret.data.text_check_ret == (int)TextCheckRetType.Dirty)
        {
            isDirty = true;
        }
        else
        {
            isDirty = false;
        }

        delTextFinish(ret.ret, isDirty, ret.data.msg);
    }

    IEnumerator UicPicIEnumerator(string picurl, DelPicFinish delPicFinish, UPLOAD_TYPE type)
    {
        if (PlatformHelper.RetData == null)
        {
            //新号第一次Click到chat时RetData为空
            yield break;
        }

        string openid = PlatformHelper.RetData.open_id;
        string worldid = PlayerPreferenceData.LastServer.ToString();

        //提取图片名称
        string picName = GetPicID(picurl);

        string bucketName = string.Empty;

        switch (type)
        {
            case UPLOAD_TYPE.CHATPHOTO:
                bucketName = "chatpic";
                break;

            case UPLOAD_TYPE.SHARE:
                bucketName = "share";
                break;

            case UPLOAD_TYPE.SPACE:
                bucketName = "space";
                break;

            default:
                {
                    bucketName = "personhead";
                }
                break;
        }

        string cloudUrl = "http://" + bucketName + "-YOUR_APP_ID.picsh.myqcloud.com/" + picName + ".jpg";
        string platid = "1";


        string url = "http://uic.gamesafe.qq.com/uiccgi.cgi?" + "accounttype=1" + "&account=" + openid + "&gameid=YOUR_GAME_ID" + "&platid=" + platid + "&world=" + worldid + "&busi_sign=YOUR_BUSI_SIGN" + "&cmd=1" + "&callbackdata=DATA" + "&piccategory=1" + "&picurl=" + cloudUrl;
        var www = new WWW(url);
        yield return www;

        LogModule.DebugLog(www.text + "  " + cloudUrl);

        if (string.IsNullOrEmpty(www.error))
        {
          DealWithPicRet(www.text, picName, delPicFinish, type);
        }
        else
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5820), false);
        }
    }


    /// <summary>
    /// 获取图片ID
    /// </summary>
    /// <param name="PicURL"></param>
    /// <returns></returns>
    static public string GetPicID(string PicURL)
    {
        int lastIndex = PicURL.LastIndexOf("/") + 1;
        int pointIndex = PicURL.LastIndexOf(".");

        string fileName = PicURL.Substring(lastIndex, pointIndex - lastIndex);
        return fileName;
    }

    //处理/图片鉴定返回的信息
    private void DealWithPicRet(string returnJson,string picFileId, DelPicFinish delPicFinish, UPLOAD_TYPE type)
    {
        QcloudHelper.DetectionReturnJson detectionReturnJson = JsonMapper.ToObject<QcloudHelper.DetectionReturnJson>(returnJson);

        if (detectionReturnJson == null)
            return;

        if (detectionReturnJson.ret == 0 && detectionReturnJson.data != null)
        {
            if (detectionReturnJson.data.pic_check_ret_ == 1)
            {
                //图片有违禁
                Games.Utils.CenterNotice(StrDictionary.GetDicByID(5821), false);
            }
            else if (detectionReturnJson.data.pic_check_ret_type_ != 100 || detectionReturnJson.data.hot_rank_ > 85 
                || detectionReturnJson.data.porn_rank_ > 85 || detectionReturnJson.data.comm_rank_ > 85)
            {
                //图片有违禁
                Games.Utils.CenterNotice(StrDictionary.GetDicByID(5821), false);
            }
            else
            {
                delPicFinish(picFileId, type);
            }
        }
        else
        {
#if UNITY_EDITOR
            LogModule.DebugLog(returnJson);
#endif
            //友好提示
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5820), false);
        }
    }


    #endregion

    //将字符串转换为utf-8编码 
    public static string GetUtf8(string temp)
    {
        string str = string.Empty;
        int len = 0;
        for (int i = 0; i < temp.Length; i++)
        {
            string s = temp.Substring(i, 1);
            byte[] data = System.Text.Encoding.UTF8.GetBytes(s);

            string a = "[" + temp + "]";

            for (int j = 0; j < data.Length; j++)
            {
                a = a + System.Convert.ToString((int)data[j], 2) + "  ";
            }

            int size = System.Text.Encoding.UTF8.GetByteCount(s);
            if (size > 1)
            {
                len = len + 2;
            }
            else
            {
                len = len + 1;
            }
            str = str + s;
        }

        return str;
    }
}
