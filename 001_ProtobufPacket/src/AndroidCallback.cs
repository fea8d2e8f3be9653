/*
 * Receives callbacks from the Android native layer as string-argument methods on a MonoBehaviour
 * and forwards each one to the game's login, payment, photo, shop and settings code. Awake stores
 * the instance in a static field, read through Instance(), and records the display resolution so
 * it can be reapplied after a pause. OnCallResult is a JSON dispatcher keyed by a 'func' name. The
 * other handlers take plain strings, such as a file path or space-separated values, and mostly
 * check that a target window or controller singleton exists before forwarding. MidasNetFinish
 * feeds MpJsonData, which rebuilds the player's list of item numbers and refreshes the shop.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Collections.Generic;
using ProtocolModel;
using System;
using Games;
using Games.Seer;
using Games.UI;
using Net;
using GameUI;

public class AndroidCallback : MonoBehaviour
{
    /// <summary>
    /// Display width and height captured in Awake; ResetResolution reapplies them after the app is
    /// paused.
    /// </summary>
    int sw;
    int sh;
    /// <summary>
    /// Set in Awake, so Instance() returns null until this component has awoken; a second copy's
    /// Awake would replace it.
    /// </summary>
    static AndroidCallback m_instance = null;

    public static AndroidCallback Instance() { return m_instance; }

    // Use this for initialization
    void Awake()
    {
        m_instance = this;

        sw = Screen.currentResolution.width;
        sh = Screen.currentResolution.height;
    }

    /// <summary>
    /// SDK登录状态函数
    /// </summary>
    /// <param name="jsonstr"></param>
    public void OnCallResult(string jsonstr)
    {
        // The envelope is an object with a 'func' string naming the event and a 'json' string
        // holding that event's own payload, which the handler parses again, e.g.
        // {"func":"onLogin","json":"{...}"}.
        JsonData jsonData = JsonMapper.ToObject(jsonstr);

        string funcName = (string)jsonData["func"];
        string result = (string)jsonData["json"];

        Games.LogModule.DebugLog("func : " + funcName, true);
        // The login payload carries the uid, token and device id that onLogin reads, so for login
        // only the function name is logged.
        if (!funcName.Equals("onLogin"))
        {
            Games.LogModule.DebugLog("json : " + result, true);
        }

        // Names are matched exactly and case-sensitively; an unlisted name falls through with no
        // action, and OnScanMediaPathComplete ignores the payload.
        if (funcName.Equals("onLogin"))
        {
            //登录状态
            onLogin(result);
        }
        else if (funcName.Equals("onPay"))
        {
            onPay(result);
        }
        else if (funcName.Equals("onLogout"))
        {
            onLogout(result);
        }
        else if (funcName.Equals("onChangeAccount"))
        {
            onChangeAccount(result);
        }
        else if (funcName.Equals("onShare"))
        {
            onShare(result);
        }
        else if (funcName.Equals("onPaymentGoodInfoList"))
        {
            //商品列表
            onPaymentGoodInfoList(result);
        }
        else if (funcName.Equals("OnScanMediaPathComplete"))
        {
            //扫面完成
            OnScanMediaPathComplete();
        }
    }
    void onLogin(string param)
    {
        Games.LogModule.DebugLog("unity onlogin", true);
        // Expects uid, token and udid keys; each is read with ToString, so numeric values work as
        // well as strings.
        JsonData jsonData = JsonMapper.ToObject(param);
        string uid = jsonData["uid"].ToString();
        // Stores uid and token together, then the device id, then hides the login window and
        // initialises voice with the same uid.
        LoginData.SetAccountInfo(uid,jsonData["token"].ToString());
        LoginData.m_JalvanoUDID = jsonData["udid"].ToString();
        ServerChooseWindow.Instance().ShowJalvanoLoginWindow(false);
        MsdkController.InitGVoiceInfo(uid);

    }
    void OnSDKLogout(string param)
    {
    }

    IEnumerator StartLogout()
    {
        yield return new WaitForSeconds(1);
    }

    void onPay(string param)
    {
    }
    void onLogout(string jsonLogoutMsg)
    {
        // Reverses onLogin: the login window is shown again and a fresh SDK login is started
        // straight away.
        ServerChooseWindow.Instance().ShowJalvanoLoginWindow(true);
        ServerChooseWindow.Instance().LoginWithRenroraSDK();
    }
    void onChangeAccount(string jsonLogoutMsg)
    {
    }

    /// <summary>
    /// 分享
    /// </summary>
    /// <param name="json"></param>
    void onShare(string json)
    {
    }

    /// <summary>
    /// 商品列表
    /// </summary>
    /// <param name="goods"></param>
    void onPaymentGoodInfoList(string goods)
    {
    }


    void OnPhotoBePickedUp(string path) 
    {
        // The value Utils.GetFileName returns for the path is used as a routing tag, 'head' or
        // 'space'; an empty or any other value is ignored.
        string from = Utils.GetFileName(path);

        if (string.IsNullOrEmpty(from))
        {
            return;
        }

        switch (from)
        {
            case "head":
                if (CustomHead.Instance() != null)
                {
                    CustomHead.Instance().OnPhotoBePickedUp(path);
                }
                break;
            case "space":
                // Only one window receives the image: the send window takes priority over the
                // space window when both exist.
                if (CircleMineSendWindow.Instance != null)
                {
                    CircleMineSendWindow.Instance.HandlePickImage(path);
                }
                else if (CircleSpaceWindow.Instance != null)
                {
                    CircleSpaceWindow.Instance.HandlePickImage(path);
                }

                break;
            default:
                break;
        }    
    }

    void OnSaveImageToGallery(string info)
    {
      
    }

    //上传到UT空间图片
    //json 包含respones的内容
    void OnUTPicUploadSuccess(string param)
    {

    }

    //上传到UT空间图片失败
    //param : 报名path
    void OnUTPicUploadFailed(string param)
    {
        // Upload failures and deletion results go to the custom head screen only while it exists;
        // otherwise the result is dropped.
        if (CustomHead.Instance())
        {
            CustomHead.Instance().OnFailedToUploadPic(param);
        }
    }

    void OnUTPicDelSuccess(string param)
    {
        if (CustomHead.Instance())
        {
            CustomHead.Instance().OnSuccessToDelPic(param);
        }
    }

    void OnUTPicDelFailed(string param)
    {
        if (CustomHead.Instance())
        {
            CustomHead.Instance().OnFailedToDelPic(param);
        }
    }

    //充值支付成功详细回调
    void OnPaySuccess(string param)
    {

        // The notice is shown before parsing, so it appears even when the payload is malformed.
        Games.Utils.CenterNotice(7054, false);
        // Payload is 'goodsId count' separated by one space, e.g. '1001 6' gives goods 1001 and
        // count 6; anything other than exactly two integers skips the shop callback.
        string[] non_key = param.Split(' ');
        if (non_key.Length == 2)
        {
            int goods_id = -1;
            int goods_count = -1;
            if (int.TryParse(non_key[0], out goods_id) && int.TryParse(non_key[1], out goods_count))
            {
                ShopItemWindow1.OnPaySuccess(goods_id, goods_count);
            }
        }
        return;
    }

    void OnPandoraPayBack(string param)
    {
        // The raw string is passed on unparsed, only while the controller exists.
        if (PandoraController._instance != null)
        {
            PandoraController._instance.SendPayPandoraCallback(param);
        }
    }

    void MidasLogin()
    {
        // LoginQQorWexin is passed as the dialog's callback, so the platform login starts from the
        // dialog and not right away.
        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(7155), string.Empty, LoginQQorWexin);
    }

    /// <summary>
    /// QQ or Weixin
    /// </summary>
    void LoginQQorWexin()
    {
        if (PlatformHelper.RetData == null)
        {
            return;
        }
        // Platform 2 starts a QQ login and 1 a Weixin login, matching the account types listed for
        // GetPlatFormAccount; other values, or no WGPlatform instance, do nothing.
        switch (PlatformHelper.RetData.platform)
        {
            case 2:
                if (Msdk.WGPlatform.Instance != null)
                {
                    Msdk.WGPlatform.Instance.WGLogin(Msdk.ePlatform.ePlatform_QQ);
                }          
                break;
            case 1:
                if (Msdk.WGPlatform.Instance != null)
                {
                    Msdk.WGPlatform.Instance.WGLogin(Msdk.ePlatform.ePlatform_Weixin);
                }    
                break;
            default:
                break;
        }
    }

    void MidasNetStop(string parm)
    {
        Games.LogModule.DebugLog(parm, true);
    }

    void MidasNetFinish(string parm) 
    {
        // The response is parsed before it is logged.
        this.MpJsonData(parm);
        Games.LogModule.DebugLog(parm, true);
    }

    void MidasNetError(string parm)
    {
        Games.LogModule.DebugLog(parm, true);
    }

    public void MpJsonData(string jsonStr)
    {
        // Walks mp_info, then utp_mpinfo, then each entry; it returns without touching PlayerData
        // when any level is missing, so the previous list stays.
        JsonData dat = JsonMapper.ToObject(jsonStr);
        if (dat == null)
        {
            return;
        }
        if (!dat.Keys.Contains("mp_info"))
        {
            return;
        }

        JsonData InfoList = dat["mp_info"];
        if (InfoList == null)
        {
            return;
        }

        // The object is viewed as an IDictionary so Contains can test for utp_mpinfo before it is
        // indexed.
        System.Collections.IDictionary id = InfoList;
        if (!id.Contains("utp_mpinfo"))
        {
            return;
        }

        JsonData UtpMpinfo = id["utp_mpinfo"] as JsonData;
        if (UtpMpinfo == null)
        {
            return;
        }
        // Entries are copied out first; any entry that is not itself a JsonData is skipped below.
        List<System.Object> jsonListObj = new List<System.Object>();
        foreach (System.Object obj in UtpMpinfo)
        {
            jsonListObj.Add(obj);
        }

        List<string> midasNumberList = new List<string>();
        for (int i = 0; i < jsonListObj.Count; i++)
        {
            JsonData eachUtpmpinfo = jsonListObj[i] as JsonData;
            if (eachUtpmpinfo == null)
            {
                continue;
            }
            // Only entries with a non-null single_ex contribute their num, e.g.
            // [{"num":6,"single_ex":1},{"num":30}] yields ["6"].
            if (eachUtpmpinfo.Keys.Contains("single_ex") && eachUtpmpinfo["single_ex"] != null
                && eachUtpmpinfo["num"] != null)
            {
                midasNumberList.Add(eachUtpmpinfo["num"].ToString());
            }
        }
        foreach (string sss in midasNumberList)
        {
            Games.LogModule.DebugLog("ret: " + sss, true);
        }

        // Replaces the stored list even when it ends up empty, then asks the shop to redraw from
        // it.
        PlayerData.MpInfoList = midasNumberList;
        if (ShopController.Instance != null)
        {
            ShopController.Instance.UpdateShop();
        }
    }
    public void OnRecentlyPhoto(string parm)
    {
        if (CustomPhotoController.RecentlyPhotoList == null)
        {
            CustomPhotoController.RecentlyPhotoList = new List<string>();
        }

        // Paths arrive separated by single spaces; the list is cleared first so it holds only this
        // batch, and an empty string still yields one empty entry.
        string[] non_key = parm.Split(' ');
        CustomPhotoController.RecentlyPhotoList.Clear();
        foreach (string non in non_key)
        {
            CustomPhotoController.RecentlyPhotoList.Add(non);
            Games.LogModule.DebugLog(non + "\n", true);
        }

        if (CustomPhotoController._instance != null)
        {
            // Runs after the list is filled, so the controller sees the new paths.
            CustomPhotoController._instance.CompressPicAndSendToUnity();
        }
    }

    public void OnDownloadPhoto(string parm)
    {
        if (CustomPhotoController._instance != null)
        {
            CustomPhotoController._instance.UpdateUI(parm);
        }
    }

    void OnCustomPhotoBePickedUp(string path) 
    {
        if (CustomPhotoController._instance != null) 
        {
            CustomPhotoController._instance.SendToCloud(path);
        }
    }

    void OnScanMediaPathComplete() 
    {
        MessageBoxController.OpenOK(8402);
    }

    //收到暂停和挂起一些原生的处理，这里尝试更改分辨率解决问题
    private void OnApplicationPause(bool pauseStatus)
    {
        // Only the pause transition schedules a reset; resuming does nothing here.
        if (pauseStatus == true)
        {
            StartCoroutine(ResetResolution());
        }
    }

    IEnumerator ResetResolution()
    {
        // Waits for the end of the current frame, then reapplies the size captured in Awake in
        // full-screen mode.
        yield return new WaitForEndOfFrame();
        Screen.SetResolution(sw, sh, true);
    }

    private void OnQueryKingCardCallback(string isKingCardStr) 
    {
		// Only the exact, case-sensitive text 'true' sets the flag; any other value stores false.
		bool isKingCard = isKingCardStr.Equals ("true");
		GameManager.PlayerDataPool.isKingCard = isKingCard;


        Games.LogModule.DebugLog("iskingcard:" + isKingCard, true);

		
    }

    public void InitAndroidSDK() 
    {
        // Sends the init command through the platform helper's jniCall bridge; the returned string
        // is discarded.
        AndroidHelper.platformHelper("InitJalvanoSdk");
    }
}
