/*
 * A set of callback methods, none called from within this class, that turn string messages about
 * image picks, speech recognition, payment, login and photos into calls on the game's windows and
 * controllers. Most handlers first check that the target singleton exists, so a message that
 * arrives while that window or controller is absent is dropped. MpJsonData parses a JSON payload
 * into PlayerData.MpProductList by matching "num" values between two parts of the payload, then
 * refreshes the shop. The login callbacks store account data and show or hide the server-choice
 * login window.
 */
using UnityEngine;
using System.Collections.Generic;
using SRF;
using System;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;
using LitJson;
public class PlatformListener : MonoBehaviour
{
        /// <summary>
        /// Routes a picked image by the file name taken from its path: "head-m" goes to the custom
        /// head, "space-m" goes to a circle window, and any other name is ignored.
        /// </summary>
        private void OnPickImage(string path)
        {
                string name = Games.Utils.GetFileName(path);
                if (string.IsNullOrEmpty(name))
                {
                        return;
                }
                switch (name)
                {
                        case "head-m":
                                if (CustomHead.Instance() != null)
                                {
                                        CustomHead.Instance().OnPhotoBePickedUp(path);
                                }
                                break;
                        case "space-m":
                                // The send window takes priority; the space window gets the path
                                // only when no send window instance exists.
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
        void OnSougouSpeechResult(string result)
        {
                // A null result shows notice 5799; any non-null result, even an empty string, is
                // sent on as voice text.
                if (result != null)
                {
                        UIGVoice._instance.SendVoice(result);
                }
                else
                {
                        Games.Utils.CenterNotice(StrDictionary.GetDicByID(5799), false);
                }
        }
        void OnSougouSpeechError(string errorcode)
        {
                // Error codes arrive as strings and are matched exactly. Code "7" shows the same
                // notice as a null result and also sends fixed dictionary text 6073 as voice; any
                // unlisted code gets the generic notice 5802.
                switch (errorcode)
                {
                        case "6":
                                Games.Utils.CenterNotice(StrDictionary.GetDicByID(5800), false);
                                break;
                        case "7":
                                Games.Utils.CenterNotice(StrDictionary.GetDicByID(5799), false);
                                UIGVoice._instance.SendVoice(StrDictionary.GetDicByID(6073));
                                break;
                        case "14":
                                Games.Utils.CenterNotice(StrDictionary.GetDicByID(5801), false);
                                break;
                        default:
                                Games.Utils.CenterNotice(StrDictionary.GetDicByID(5802), false);
                                break;

                }

        }
        void OnSougouSpeechPlayerDidFinishPlaying(string msg)
        {
        }
        private void OnPaySuccess(string param)
        {
                // The parameter is not read; every call reports success with the fixed arguments 1
                // and 1.
                ShopItemWindow1.OnPaySuccess(1, 1);
        }
        private void OnPandoraPayByIosCallback(string jsondata)
        {
                if (PandoraController._instance != null)
                {
                        PandoraController._instance.SendPayPandoraCallbackIos(jsondata);
                }
        }

        private void OnLoginExpiry()
        {
                // LoginQQorWexin is passed as the dialog's callback, so a new login starts only
                // through the dialog.
                MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(7155), string.Empty, LoginQQorWexin);
        }
        void LoginQQorWexin()
        {
                if (PlatformHelper.RetData == null)
                {
                        return;
                }
                // Platform values other than 1 and 2 fall through and start no login.
                switch (PlatformHelper.RetData.platform)
                {
                        //QQ
                        case 2:
                                if (Msdk.WGPlatform.Instance != null)
                                {
                                        Msdk.WGPlatform.Instance.WGLogin(Msdk.ePlatform.ePlatform_QQ);
                                }
                                break;
                        //wx
                        case 1:
                                if (Msdk.WGPlatform.Instance != null)
                                {
                                        Msdk.WGPlatform.Instance.WGLogin(Msdk.ePlatform.ePlatform_Weixin);
                                }
                                break;

                }

        }

        void SetMpInfo(string param)
        {
                LogModule.DebugLog(param);
                MpJsonData(param);
        }

        /// <summary>
        /// Builds the product list in two passes: first a num-to-productid map from product_list,
        /// then a lookup of every num under mp_info.utp_mpinfo[].single_ex.
        /// </summary>
        public static void MpJsonData(string jsonStr)
        {
                // 清空数据
                PlayerData.MpProductList = new List<string>();

                JsonData data = JsonMapper.ToObject(jsonStr);
                if (data == null)
                {
                        return;
                }

                // 获取商品列表
                if (!data.Keys.Contains("product_list"))
                {
                        return;
                }

                var product_list = data["product_list"];
                if(product_list == null)
                {
                        return;
                }

                // Keys are num values as strings. A repeated num keeps the last product, e.g.
                // {num:"6",productid:"a"} then {num:"6",productid:"b"} maps "6" to "b".
                Dictionary<string, string> numToProductId = new Dictionary<string, string>();
                foreach (JsonData item in product_list)
                {
                        // Entries missing productid or num are skipped rather than ending the
                        // parse.
                        if (!(item is JsonData) || !item.Keys.Contains("productid") || !item.Keys.Contains("num") || item["productid"] == null || item["num"] == null)
                        {
                                continue;
                        }

                        string productId = item["productid"].ToString();
                        // This product id never enters the map, so no single_ex num can add it to
                        // the list.
                        if ("garrobex.yunmeng.yuanbao_980" == productId)
                        {
                                continue;
                        }

                        numToProductId[item["num"].ToString()] = productId;
                }

                // 获取mp信息
                JsonData mp_info = data["mp_info"];
                if (mp_info == null)
                {
                        return;
                }
                JsonData utp_mpinfo = mp_info["utp_mpinfo"];
                if (utp_mpinfo == null)
                {
                        return;
                }

                // 根据num获取对应的商品productId
                foreach (JsonData item in utp_mpinfo)
                {
                        if (!(item is JsonData) || !item.Keys.Contains("single_ex") || item["single_ex"] == null)
                        {
                                continue;
                        }

                        JsonData single_ex = item["single_ex"];
                        if (single_ex == null)
                        {
                                continue;
                        }

                        // Each matching num appends one entry, so duplicates are kept: single_ex
                        // nums "6" and "6" with "6" mapped to "b" give the list ["b","b"].
                        foreach (JsonData _item in single_ex)
                        {
                                if(!(_item is JsonData) || !_item.Keys.Contains("num") || _item["num"] == null)
                                {
                                        continue;
                                }

                                string num = _item["num"].ToString();
                                // A num with no entry in product_list adds nothing.
                                if(numToProductId.ContainsKey(num))
                                {
                                        LogModule.DebugLog(numToProductId[num]);
                                        PlayerData.MpProductList.Add(numToProductId[num]);
                                }
                        }
                }

                // The shop refreshes only when parsing reaches this point; every early return
                // above skips the refresh.
                if(ShopController.Instance != null)
                {
                        ShopController.Instance.UpdateShop();
                }
        }

        public void OnRecentlyPhotoInIOS()
        {
                // Only forwards to the photo controller, and only when it exists.
                if (CustomPhotoController._instance != null)
                {
                        CustomPhotoController._instance.CompressPicAndSendToUnityInIOS();
                }
        }

        public void OnDownloadPhoto(string parm)
        {
                // Passes the string through unparsed to the photo controller's UI update.
                if (CustomPhotoController._instance != null)
                {
                        CustomPhotoController._instance.UpdateUI(parm);
                }
        }

        public void OnCustomPhotoBePickedUp(string path)
        {
                // The picked path is handed on for upload; nothing is kept here.
                if (CustomPhotoController._instance != null)
                {
                        CustomPhotoController._instance.SendToCloud(path);
                }
        }

        public void OnSaveToPhotoComplete(string result)
        {
                // A null or empty result opens message 8402; any other text opens message 8403.
                if (string.IsNullOrEmpty(result))
                {
                        MessageBoxController.OpenOK(8402, -1, null);
                }
                else
                {
                        MessageBoxController.OpenOK(8403);
                }
        }

        void OnQueryKingCardCallback(string isKingCardStr)
        {
                // Only the exact, case-sensitive string "true" sets the flag; "True" or any other
                // value stores false.
                bool isKingCard = isKingCardStr.Equals("true");
                GameManager.PlayerDataPool.isKingCard = isKingCard;
                LogModule.DebugLog("iskingcard:" + isKingCard);
        }

        /// <summary>
        /// Accepts a login only when the JSON has both uid and token; avatar, name and loginType
        /// are optional and default to empty strings.
        /// </summary>
        private void OnPwrdLoginSuccCallback(string callbackStr)
        {
                // A null or empty payload, or one that does not parse to JSON data, returns before
                // anything is logged or stored.
                if (string.IsNullOrEmpty(callbackStr))
                {
                        return;
                }

                JsonData data = JsonMapper.ToObject(callbackStr);
                if (data == null)
                {
                        return;
                }

                LogModule.DebugLog("OnPwrdLoginSuccCallback: " + callbackStr);

                string uid = string.Empty;
                string token = string.Empty;
                string uname = string.Empty;
                string avatar = string.Empty;
                string loginType = string.Empty;

                if (!data.Keys.Contains("uid") || !data.Keys.Contains("token"))
                {
                        return;
                }

                if (data.Keys.Contains("avatar"))
                {
                        avatar = data["avatar"].ToString();
                }

                uid = data["uid"].ToString();
                token = data["token"].ToString();
                uname = data.Keys.Contains("name") ? data["name"].ToString() : string.Empty;
                loginType = data.Keys.Contains("loginType") ? data["loginType"].ToString() : string.Empty;
                // Account data and the device UDID are stored before the login window is hidden
                // and voice is set up with the same uid.
                LoginData.SetAccountInfo(uid, token);
                LoginData.m_JalvanoUDID = PlatformHelper.GetDeviceUDID();

                if (ServerChooseWindow.Instance() != null)
                {
                        ServerChooseWindow.Instance().ShowJalvanoLoginWindow(false);
                }

                MsdkController.InitGVoiceInfo(uid);
        }

        private void OnPwrdLoginFailCallback(string callbackStr)
        {
                // The failure string is shown to the player as given.
                Games.Utils.CenterNotice(callbackStr);
        }

        private void OnPwrdLoginOutCallback()
        {
                // After logout, the login window is shown again and a new SDK login starts, but
                // only when the server-choice window exists.
                if (ServerChooseWindow.Instance() != null)
                {
                        ServerChooseWindow.Instance().ShowJalvanoLoginWindow(true);
                        ServerChooseWindow.Instance().LoginWithRenroraSDK();
                }
        }

        private void OnPwrdPaySuccCallback(string callbackStr)
        {
                // Payment success is only logged here.
                LogModule.DebugLog("OnPwrdPaySuccCallback: " + callbackStr);
        }

        private void OnPwrdPayFailCallback(string callbackStr)
        {
                // Payment failure is only logged; nothing is shown to the player.
                LogModule.DebugLog("OnPwrdPayFailCallback: " + callbackStr);
        }

        private void OnPwrdGetProductsInfoFailCallback(string callbackStr)
        {
                // Only logged; the shop state is left as it is.
                LogModule.DebugLog("OnPwrdGetProductsInfoFailCallback: " + callbackStr);
        }
}
