/*
 * Drives the recent-photo picker for chat. Start clears the photo table one fixed frame later and
 * asks the platform helper for recent photos. The static RecentlyPhotoList holds paths to
 * compress, and CompressNextPicID is the shared cursor, so pictures are requested one at a time.
 * UpdateUI adds a table row per returned path; choosing a row uploads its picture. SendCustomPic
 * turns an uploaded picture name into a numeric id and sends it as a chat packet on the channel of
 * the current chat history.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using ProtobufPacket;

public class CustomPhotoController : MonoBehaviour 
{
    // static single
    public static CustomPhotoController _instance = null;
    /// <summary>
    /// Paths waiting for compression, read at the index CompressNextPicID. Awake replaces it with a
    /// fresh empty list, so paths held from an earlier instance are dropped.
    /// </summary>
    public static List<string> RecentlyPhotoList;
    /// <summary>
    /// Index of the next path to compress. It is reset to 0 in Start and only ever increases after
    /// a request is sent.
    /// </summary>
    public static int CompressNextPicID;

    // UI
    public UITable m_uiTable = null;
    public GameObject m_recentlyItem = null; // UnitUI
    public UIScrollView m_uiScrollView = null;

    private void Awake()
    {
        _instance = this;
        RecentlyPhotoList = new List<string>();
    }

    // Use this for initialization
    void Start()
    {
        CompressNextPicID = 0;
        StartCoroutine(GetRecentlyPhotoPath());
    }

    void OnDestroy()
    {
        _instance = null;
    }

    IEnumerator GetRecentlyPhotoPath()
    {
        // The wait puts the grid clear and the platform request one fixed update after Start.
        yield return new WaitForFixedUpdate();

        Games.Utils.CleanGrid(m_uiTable.gameObject);

        PlatformHelper.GetRecentlyPhoto();
    }

    // ApParam => filePath + " " + outPutPath
    public void CompressPicAndSendToUnity()
    {
        // Stops once the cursor reaches the end of the list, so with an empty list nothing is ever
        // requested.
        if (CompressNextPicID >= RecentlyPhotoList.Count)
            return;

        string filePath = RecentlyPhotoList[CompressNextPicID];
        string outPutPath = Games.Utils.GetPicUrlName(RecentlyPhotoList[CompressNextPicID]);
        // Both paths go to the platform as one string, the input path first, then a single space,
        // then the output path.
        string apParam = string.Format("{0} {1}", filePath, outPutPath);

        // On an empty path the cursor is not advanced, so the next call lands on the same entry
        // again.
        if (String.IsNullOrEmpty(filePath) || String.IsNullOrEmpty(outPutPath))
        {
            LogModule.DebugLog("pathInfo is null", true);
            return;
        }
        PlatformHelper.CompressPicAndSendToUnity(apParam);

        CompressNextPicID++;
    }

    // ApParam => ID
    public void CompressPicAndSendToUnityInIOS()
    {
        // Only the cursor value goes out as text, for example "3"; the path list is not read here.
        PlatformHelper.CompressPicAndSendToUnity(CompressNextPicID.ToString());

        CompressNextPicID++;
    }

    public void Init()
    {
    }

    // for Add RecentlyPhoto Item
    public void UpdateUI(string path)
    {
        // Should not be null
        if (!string.IsNullOrEmpty(path))
        {
            GameObject ObjTmp = AssetManager.InstantiateObjToParent(m_recentlyItem, m_uiTable.gameObject.transform, Games.Utils.GetPicUrlName(path));
            // When no row could be created for this path, compression moves on to the next queued
            // path instead.
            if (ObjTmp == null)
                CompressPicAndSendToUnity();
            else
            {
                RecentPhotoItem item = ObjTmp.GetComponent<RecentPhotoItem>();
                if (item != null)
                {
                    ObjTmp.SetActive(true);
                    // The row's choose callback sends its picture path on to upload.
                    item.OnChoose = this.OnClickSendToCloud;
                    item.Init(path);
                }
            }
        }
        else
            Games.Utils.CenterNotice(8827, false);
    }
 

    public void OnClickSendToCloud(RecentPhotoItem item)
    {
        // OnClickSendToCloud and SendToCloud both log and stop on an empty path, then hand off to
        // the same upload call.
        if (String.IsNullOrEmpty(item.m_picPath))
        {
            LogModule.DebugLog("图片暂时无法上传", true);
            return;
        }

        UploadForSignMsdkIcon(item.m_picPath);
    }

    public void SendToCloud(string path)
    {
        if (String.IsNullOrEmpty(path))
        {
            LogModule.DebugLog("图片暂时无法上传", true);
            return;
        }

        UploadForSignMsdkIcon(path);
    }

    public void UploadForSignMsdkIcon(string iconPath)
    {
        // The upload is skipped without any message when no upload manager instance exists.
        if (UploadImageManager._instance != null)
        {
            UploadImageManager._instance.UploadForSign(iconPath, Games.GlobeDefine.UPLOAD_TYPE.CHATPHOTO, true);
        }
    }

    public void SendCustomPic(string customPicName)
    {
        UInt64 customPicId = 0;
        // A name that doesn't parse as an unsigned number leaves the id at 0. The rest of the
        // method still runs and can send 0 as the picture id.
        UInt64.TryParse(customPicName
            , out customPicId);

        // Needs a current chat history and a head-frame record before anything is sent. The ban
        // check then uses that history's channel type.
        if (SocialController.Instance() == null || SocialController.Instance().CurChatHistory == null)
            return;

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeadFrame == null)
        {
            return;
        }

        if (GC_BAN_CHAT_Handler.IsBan((int)SocialController.Instance().CurChatHistory.m_type, SocialController.Instance().CurChatHistory, true))
            return;

        // Each case builds its own packet with empty text and the picture id. Personal and card
        // channels have no unlock check, the system channel never sends, and unknown types are
        // only logged.
        switch (SocialController.Instance().CurChatHistory.m_type)
        {
            case CHANNELTYPE.CHANNEL_PERSONAL:
                {
                    CG_CHAT_PERSONAL_PAK pak = new CG_CHAT_PERSONAL_PAK();
                    pak.data.Content = string.Empty;
                    // Personal chat addresses the receiver by the history's target guid instead of
                    // a channel field.
                    pak.data.ReciverGuid = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    pak.data.CustomPic = customPicId;
                    pak.data.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    pak.data.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    pak.SendPacket();
                }
                break;
            case CHANNELTYPE.CHANNEL_GROUP:
                {
                    if (!TutorialManager.IsFunctionUnlock((int)(FunctionUnLock.eFuncUnlock.Chat_Bangpai)))
                    {
                        TutorialManager.SendFunctionLockNotice((int)(FunctionUnLock.eFuncUnlock.Chat_Bangpai));
                        return;
                    }

                    CG_GROUP_CHAT_CHAT_PAK pak = new CG_GROUP_CHAT_CHAT_PAK();
                    pak.data.chat = new _GROUP_CHAT_CHAT();
                    pak.data.chat.CustomPic = customPicId;
                    pak.data.chat.Content = string.Empty;
                    pak.data.chat.GroupGuid = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    pak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    pak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    pak.SendPacket();
                }
                break;                    
            case CHANNELTYPE.CHANNEL_WORLD:
                {
                    if (!TutorialManager.IsFunctionUnlock((int)(FunctionUnLock.eFuncUnlock.Chat_Shijie)))
                    {
                        TutorialManager.SendFunctionLockNotice((int)(FunctionUnLock.eFuncUnlock.Chat_Shijie));
                        return;
                    }

                    // World chat must pass both its unlock check and the world-chat limit check.
                    if (ChatUtils.CannotWorldChat(true))
                        return;

                    CG_CHAT_PAK pak = new CG_CHAT_PAK();
                    pak.data.chat = new _Chat();
                    pak.data.chat.CustomPic = customPicId;
                    pak.data.chat.Content = string.Empty;
                    pak.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    pak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    pak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    pak.SendPacket();
                }
                break;
            case CHANNELTYPE.CHANNEL_COSPLY:
               
                // Cosply reuses the world-chat limit check and also requires the current skin to
                // allow cosply chat. Its packet additionally carries that skin id and the
                // anonymity preference.
                if (ChatUtils.CannotWorldChat(true))
                    return;

                CardCosply cosplyItem = GameManager.PlayerDataPool.CardCosplyData;
                if (!cosplyItem.CanCosplyChat(cosplyItem.GetCurSkinId()))
                    return;

                CG_CHAT_PAK pak2 = new CG_CHAT_PAK();
                pak2.data.chat = new _Chat();
                pak2.data.chat.CustomPic = customPicId;
                pak2.data.chat.Content = string.Empty;
                pak2.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                pak2.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                pak2.data.chat.CardSkinId = cosplyItem.GetCurSkinId();
                pak2.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();

                pak2.data.chat.IsCosplyAnonym = PlayerPreferenceData.IsCardCosplyAnonym;

                pak2.SendPacket();
                break; 
            case CHANNELTYPE.CHANNEL_GUILD:
                {
                    if (!TutorialManager.IsFunctionUnlock((int)(FunctionUnLock.eFuncUnlock.Chat_Gonghui)))
                    {
                        TutorialManager.SendFunctionLockNotice((int)(FunctionUnLock.eFuncUnlock.Chat_Gonghui));
                        return;
                    }
                    if (ChatUtils.CannotGuildChat(true))
                        return;

                    CG_CHAT_PAK pak = new CG_CHAT_PAK();
                    pak.data.chat = new _Chat();
                    pak.data.chat.CustomPic = customPicId;
                    pak.data.chat.Content = string.Empty;
                    // Guild packets put the channel type value itself into Channel, while the
                    // other chat packets put the history's target guid there.
                    pak.data.chat.Channel = (uint)SocialController.Instance().CurChatHistory.m_type;
                    pak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    pak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    pak.SendPacket();
                }
                break;
            case CHANNELTYPE.CHANNEL_BATTLE:
                {
                    if (!TutorialManager.IsFunctionUnlock((int)(FunctionUnLock.eFuncUnlock.Chat_Zhanvdui)))
                    {
                        TutorialManager.SendFunctionLockNotice((int)(FunctionUnLock.eFuncUnlock.Chat_Zhanvdui));
                        return;
                    }
                    CG_CHAT_PAK pak = new CG_CHAT_PAK();
                    pak.data.chat = new _Chat();
                    pak.data.chat.CustomPic = customPicId;
                    pak.data.chat.Content = string.Empty;
                    pak.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    pak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    pak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    pak.SendPacket();
                }
                break;
            case CHANNELTYPE.CHANNEL_SYSTEM:
                {
                    return;
                }
            case CHANNELTYPE.CHANNEL_CARD:
                {
                    CG_CHAT_PAK pak = new CG_CHAT_PAK();
                    pak.data.chat = new _Chat();
                    pak.data.chat.CustomPic = customPicId;
                    pak.data.chat.Content = string.Empty;
                    pak.data.chat.Channel = SocialController.Instance().CurChatHistory.m_TargetGuid;
                    pak.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                    pak.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();
                    pak.SendPacket();
                }
                break;
            default:
                LogModule.ErrorLog("unknow type need to handle in OnClickSend.");
                break;
        }
    }

    public void OnOpenAlbum()
    {
        // Album and camera are opened entirely by the platform helper.
        PlatformHelper.OpenCustomAlbum();
    }

    public void OnOpenCamera()
    {
        PlatformHelper.OpenCustomCamera();
    }
}
