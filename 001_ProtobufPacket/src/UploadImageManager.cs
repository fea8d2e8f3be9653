/*
 * Manages picture uploads for avatars, chat, space, and share. UploadForSign shows a waiting tip
 * and sends a signing request packet with the path, type, and bucket. GetServerSignToUpload, given
 * a signature, runs a coroutine that uploads through PicCloud, runs content detection on the
 * returned URL, and on acceptance calls DelPicUploadSuccCallback, which routes the picture name to
 * the window for that upload type. A one-second repeating timer closes the waiting tip after five
 * ticks, so failure paths that never close it still end it. UploadMsdkIcon downloads the platform
 * profile picture and feeds it into the same flow.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
using System.IO;
using ConfigFloat = Games.GlobeDefine.ConfigFloat;
using Games.LogicObj;
using UnityEngine.Networking;
using Games.PlatformSdk;

public class UploadImageManager : MonoBehaviour {
    public static UploadImageManager _instance = null;

    /// <summary>
    /// 将刷新数据的放到 update里面计时
    /// </summary>
    private float _updateTime;
    /// <summary>
    /// Seconds counted while bCanTip is true; ShowTip and CloseTip reset it to 0.
    /// </summary>
    private int totalTime = 0;
    public bool bCanTip = false;
    void Awake()
    {
        _instance = this;
    }

    void OnEnable()
    {
        // Started on every enable with no matching CancelInvoke here, so UpdateTime ticks once per
        // second for as long as the object is active.
        InvokeRepeating("UpdateTime", 0, 1.0f);
    }
	
    void OnDestroy()
    {
        _instance = null;
    }

    private void UpdateTime()
    {
        if (bCanTip)
        {
            totalTime++;
            // At the fifth tick after ShowTip, the tip is closed even if the upload is still
            // running.
            if (totalTime >= 5)
            {            
                CloseTip();
            }
        }
    }

    #region 腾讯图片服务
    /// <summary>
    /// 根据上传类型获取对应腾讯服务器的bucketname
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public string GetBucketName(UPLOAD_TYPE type)
    {
        // Only CHATPHOTO, SPACE, and SHARE have their own buckets; every other type, including
        // ones not listed, uses "personhead".
        switch (type)
        {
            case UPLOAD_TYPE.CHATPHOTO:
                return "chatpic";
            case UPLOAD_TYPE.SPACE:
                return "space";
            case UPLOAD_TYPE.SHARE:
                return "share";
            case UPLOAD_TYPE.UPLOAD:
            case UPLOAD_TYPE.DEL:
            case UPLOAD_TYPE.DETECT:
            case UPLOAD_TYPE.MSDKICON:
            default:
                return "personhead";
        }
    }

    /// <summary>
    /// 上传图片到腾讯服务器
    /// </summary>
    /// <param name="imagePath">图片的本地路径</param>
    /// <param name="type">类型参数</param>
    /// <param name="isNeedWaittingOp">是否需要菊花等待界面</param>
    public void UploadForSign(string imagePath, UPLOAD_TYPE type, bool isNeedWaittingOp = true)
    {
        // The tip is skipped when isNeedWaittingOp is false, as DownloadIconEnumerator does for
        // the platform icon.
        if (isNeedWaittingOp)
        {
            ShowTip(type);
        }
        // The type is sent as an int, and the same number comes back as reSignType, which
        // UploadIEnumerator casts back to UPLOAD_TYPE.
        CG_ASKFORPIC_SIGN_PAK reqSignToSerPak = new CG_ASKFORPIC_SIGN_PAK();
        reqSignToSerPak.data.filePath = imagePath;
        reqSignToSerPak.data.reqSignType = (int)type;
        reqSignToSerPak.data.bucketName = GetBucketName(type);
        reqSignToSerPak.SendPacket();
    }

    /// <summary>
    /// 获取服务器的签名并且上传图片
    /// </summary>
    /// <param name="bucketName">bucket的名字</param>
    /// <param name="appid">应用的ID</param>
    /// <param name="sign">服务器返回的签名</param>
    /// <param name="filePath">图片存储路径</param>
    /// <param name="fileid">图片文件名称</param>
    /// <param name="reSignType">重签名类型</param>
    public void GetServerSignToUpload(string bucketName, int appid, string sign, string filePath, string fileid, int reSignType)
    {
        StartCoroutine(UploadIEnumerator(bucketName, appid, sign, filePath, fileid, reSignType));
    }

    /// <summary>
    /// 上传图片完成的协程
    /// </summary>
    /// <param name="bucketName"></param>
    /// <param name="appid"></param>
    /// <param name="sign"></param>
    /// <param name="filePath"></param>
    /// <param name="fileid"></param>
    /// <returns></returns>
    IEnumerator UploadIEnumerator(string bucketName, int appid, string sign, string filePath, string fileid, int reSignType)
    {
        // 等待一帧之后上传图片，以免菊花不转。
        yield return null;
        // PicCloud.Upload is synchronous, so this frame blocks until the request finishes or times
        // out. If PicCloud has no instance, the coroutine ends silently.
        if (null != PicCloud._instance)
        {
            string qcloudReturn = PicCloud._instance.Upload(bucketName, appid, filePath, sign, fileid);

            // An empty response shows message 5821 and stops before detection.
            if (string.IsNullOrEmpty(qcloudReturn))
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(5821));
                yield break;
            }

            LogModule.DebugLog("签名返回:" + qcloudReturn);

            // 等待一帧，使得echo内容可以看到
            yield return null;
            // 对已经上传的图片进行图片鉴定
            PicCloudDetection(bucketName, appid, sign, qcloudReturn, (UPLOAD_TYPE)reSignType, fileid);
        } 
    }

    /// <summary>
    /// 处理图片上传返回的数据
    /// </summary>
    /// <param name="qcloudReturnJson"></param>
    /// <param name="type"></param>
    public void DealWithUploadRet(string qcloudReturnJson, UPLOAD_TYPE type)
    {
        // An alternative path for an upload result: on code 0, access_url goes to PicUIC. When
        // IsOpenServerUIC is on, no completion callback is passed; otherwise
        // DelPicUploadSuccCallback is passed as the callback.
        StartCoroutine(UicIEnumerator(qcloudReturnJson, type));
       
    }

    /// <summary>
    /// 更新图片的腾讯云
    /// </summary>
    /// <param name="qcloudReturnJson"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    IEnumerator UicIEnumerator(string qcloudReturnJson, UPLOAD_TYPE type)
    {
        //json数据为api返回的数据
        QcloudHelper.ReturnJson jsondata = JsonMapper.ToObject<QcloudHelper.ReturnJson>(qcloudReturnJson);
        if (jsondata != null)
        {
            if (jsondata.code == 0)
            {
                if (null != TencentUIC._instance)
                {
                    if (GlobeVar._GameConfig.IsOpenServerUIC)
                    {
                        TencentUIC._instance.PicUIC(jsondata.data.access_url, type);
                    }
                    else
                    {
                        TencentUIC._instance.PicUIC(jsondata.data.access_url, new TencentUIC.DelPicFinish(DelPicUploadSuccCallback), type);
                    }
                }
            }
            else
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(5821));
            }
        }

        yield return null;
    }

    /// <summary>
    /// 对图片进行鉴定
    /// </summary>
    /// <param name="qcloudReturnJson"></param>
    /// <param name="type"></param>
    /// <param name="fileid"></param>
    private void PicCloudDetection(string bucketName, int appid, string sign, string qcloudReturnJson, UPLOAD_TYPE type, string fileid)
    {
        //json数据为api返回的数据
        QcloudHelper.ReturnJson jsondata = JsonMapper.ToObject<QcloudHelper.ReturnJson>(qcloudReturnJson);
        if (jsondata != null)
        {
            if (jsondata.code == 0)
            {
                // The access_url host is rewritten from the file domain to the picture domain
                // before detection, and the upload's own signature is reused as the Authorization
                // for detection.
                if (null != PicCloud._instance)
                {
                    // 访问图片域名鉴黄url不能有file字样，如http://sh.file.myqcloud.com此类字眼
                    string pikDetectionUrl = jsondata.data.access_url.Replace("file.myqcloud.com", "picsh.myqcloud.com");
                    //进行图片的鉴定
                    string detectionRet = PicCloud._instance.Detection(bucketName, appid, pikDetectionUrl, sign);
                    // A failed upload code or unparsable JSON never reaches detection, so no
                    // success callback fires for it.
                    DealWithDetectionHeadImageRet(detectionRet, fileid, type);
                }
            }
            else
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(5821));
            }
        }
    }

    /// <summary>
    /// 处理鉴别图片出来的信息数据
    /// </summary>
    /// <param name="returnJson">图片消息</param>
    /// <param name="picFileId">图片文件名称</param>
    /// <param name="type"></param>
    private void DealWithDetectionHeadImageRet(string returnJson, string picFileId, UPLOAD_TYPE type)
    {
        //json数据为api返回的数据
        QcloudHelper.DetectionInterReturnJson jsondata = JsonMapper.ToObject<QcloudHelper.DetectionInterReturnJson>(returnJson);

        if (jsondata == null)
        {
            return;
        }

        if (jsondata.code == 0)
        {
            // The picture is rejected when result is 1, or when hot_score or porn_score is above
            // 85. For example, scores of 86 and 10 reject it, while 85 and 85 pass.
            if (jsondata.data.result == 1)							// 0 是正常 1是色情
            {
                LogModule.DebugLog("ServerSignGenerated for detection return invalid yellow picture :");
                Utils.CenterNotice(StrDictionary.GetDicByID(5821));
            }
            else if (jsondata.data.hot_score > 85 ||  // 性感分
                    jsondata.data.porn_score > 85)    // 色情分
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(5821));//图片上传失败
                LogModule.DebugLog("ServerSignGenerated for detection return may be yellow picture with confidence:" + jsondata.data.confidence);
            }
            else
            {
                // Only an accepted picture reaches the success routing, keyed by the fileid chosen
                // for the upload.
                DelPicUploadSuccCallback(picFileId, type);
            }
        }
        else
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(6380));//图片检测失败
        }
    }

    /// <summary>
    /// 获取图片的ID号
    /// </summary>
    /// <param name="PicURL"></param>
    /// <returns></returns>
    public string GetPicID(string PicURL)
    {
        // Returns the text between the last '/' and the first ".png"; for "x/abc.png", start is 2,
        // end is 5, and the result is "abc".
        int startPos = PicURL.LastIndexOf("/") + 1;
        int endPos = PicURL.IndexOf(".png");

        string pName = PicURL.Substring(startPos,(endPos - startPos));
        return pName;
    }

    /// <summary>
    /// 图片上传成功
    /// </summary>
    /// <param name="picName">图片ID</param>
    /// <param name="type"></param>
    public void DelPicUploadSuccCallback(string picName, UPLOAD_TYPE type)
    {
        // When server UIC is enabled, the tip is left for the timer to close.
        if (!GlobeVar._GameConfig.IsOpenServerUIC)
        {
            CloseTip();
        }
        switch (type)
        {
            case UPLOAD_TYPE.UPLOAD://提交给后台
                if (null != CustomHead.Instance())
                {
                    CustomHead.Instance().TellServerSuccessfullyUploadPic(picName);
                }
                break;
            case UPLOAD_TYPE.MSDKICON:
                TellServerSuccessfullyUploadMsdkPic(picName);
                break;
            case UPLOAD_TYPE.CHATPHOTO:
                // A chat photo goes to the share window if it is waiting for a picture, otherwise
                // to the custom photo window; SHARE has no follow-up here.
                if (null != ShareWindowControllor.Instance && ShareWindowControllor.Instance.IsWaitingForPicSend)
                {
                    ShareWindowControllor.Instance.OnUploadPicComplete(picName);
                }
                else if (null != CustomPhotoController._instance)
                {
                    CustomPhotoController._instance.SendCustomPic(picName);
                }
                break;
            case UPLOAD_TYPE.SPACE:
                // CircleMineSendWindow takes precedence over CircleSpaceWindow when both exist.
                if (null != CircleMineSendWindow.Instance)
                {
                    CircleMineSendWindow.Instance.HandleMinePicUploadOver(picName);
                }
                else if (null != CircleSpaceWindow.Instance)
                {
                    CircleSpaceWindow.Instance.HandleNewBGImgUploadOver(picName);
                }
                break;
            case UPLOAD_TYPE.SHARE:
                break;
        }
    }
    #endregion

    #region 处理Msdk的头像信息
    /// <summary>
    /// Upload MSDK Picture
    /// </summary>
    public void UploadMsdkIcon()
    {
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }

        string strPicUrl = GameManager.PlayerDataPool.m_MsdkData.GetMyPictureUrl(MsdkData.MyPictureScale.Large);

        // The download starts only if the current icon is the platform default and a large picture
        // URL is available.
        if (LoadTextureController.IsMsdkDefaultIcon(GameManager.PlayerDataPool.Icon) && !string.IsNullOrEmpty(strPicUrl))
        {
            StartCoroutine(DownloadIconEnumerator(strPicUrl));
        }
    }

    IEnumerator DownloadIconEnumerator(string url)
    {
        if (null == LoginData.user)
        {
            yield break;
        }

        // The cache file is named after the login user's guid, so each new download replaces the
        // previous one for that user.
        string filePathFix = Application.persistentDataPath + "/ImageCache/";
        string filePath = filePathFix + LoginData.user.guid + ".jpg";

        if (!Directory.Exists(filePathFix))
        {
            Directory.CreateDirectory(filePathFix);
        }
        // An empty file is created and immediately disposed, so the path exists before the
        // download writes to it.
        if (!File.Exists(filePath))
        {
            File.Create(filePath).Dispose();
        }

        UnityWebRequest www = UnityWebRequest.Get(url);

        yield return www.Send();

        if (!string.IsNullOrEmpty(www.error))
        {
            LogModule.ErrorLog(www.error);
            www.Dispose();
        }
        else
        {
            // Only a successful download overwrites the cache file; on error, the file is left as
            // it was and no upload happens.
            File.WriteAllBytes(filePath, www.downloadHandler.data);
            www.Dispose();

            if (null != _instance)
            {
                // The icon goes through the normal sign-and-upload flow as MSDKICON, without a
                // waiting tip.
                _instance.UploadForSign(filePath, UPLOAD_TYPE.MSDKICON, false);
            }
        }
    }

    /// <summary>
    /// 告知服务端，用户icon已经上传
    /// </summary>
    /// <param name="picName"></param>
    public void TellServerSuccessfullyUploadMsdkPic(string picName)
    {
        if (string.IsNullOrEmpty(picName))
        {
            return;
        }

        ulong iconId = 0;
        // Only names that parse as ulong are sent to the server and saved to PlayerPrefs; others
        // are ignored.
        if (ulong.TryParse(picName, out iconId))
        {
            CG_SYNC_PERSONHEAD_PAK packet = new CG_SYNC_PERSONHEAD_PAK();
            packet.data.personHead = iconId;
            packet.SendPacket();

            PlayerPrefs.SetString("m_personalHead", picName);
        }
    }
    #endregion

    private void ShowTip(UPLOAD_TYPE type)
    {
        // Tip 9100 is the default and is kept by UPLOAD, DEL, DETECT, MSDKICON, and SPACE;
        // CHATPHOTO and SHARE use 8986.
        int tipsid = 9100;
        switch (type)
        {
            case UPLOAD_TYPE.CHATPHOTO:
            case UPLOAD_TYPE.SHARE:
                tipsid = 8986;
                break;
            case UPLOAD_TYPE.UPLOAD:
            case UPLOAD_TYPE.DEL:
            case UPLOAD_TYPE.DETECT:
            case UPLOAD_TYPE.MSDKICON:
                break;
        }
        WattingTipController.Show(tipsid);
        // Restarting the counter gives each new tip a full five seconds before UpdateTime closes
        // it.
        bCanTip = true;
        totalTime = 0;
    }

    public void CloseTip()
    {
        // WattingTipController.Close is called only if this class opened the tip; the flag and
        // counter are reset in every case.
        if (bCanTip)
        {
            WattingTipController.Close();
        }
        bCanTip = false;
        totalTime = 0;
    }
}
