/*
 * Gives game code one static entry point for native SDK features, built from three kinds of call
 * to SDKProxyManager. Commands build a LitJson envelope whose "eventName" names the action and,
 * when there are arguments, whose nested "eventData" object holds them as string fields, then pass
 * it to SDKProxyManager.Send. Queries call SDKProxyManager.Get with a fixed key and return its
 * string. Role setters call SDKProxyManager.Set with a key and a value. EnterGame, CreateRole and
 * LevelChange combine these: they push the current role fields through the setters, then send an
 * updateRoleInfo event, and LevelChange first fires level milestone events from a read-only table.
 */
using System;
using ElviLix;
using LitJson;

namespace ElviLix
{
    /// <summary>
    /// All members are static, so callers need no instance. Every call builds fresh JsonData
    /// objects, so no JSON is shared between calls, and only the milestone table is stored.
    /// </summary>
    public class SDKEventManager
    {
        public static void ShowAnnouncement()
        {
            // Commands without arguments send an envelope holding only "eventName" and no
            // "eventData" key at all, e.g. {"eventName":"doShowAnnouncement"}.
            JsonData eventData = new JsonData();
            eventData["eventName"] = "doShowAnnouncement";
            SDKProxyManager.Send(eventData);
        }
        /// <summary>
        /// Copies the six arguments unchanged into the nested payload;
        /// Share("a","b","c","d","e","f") sends
        /// {"eventName":"doShare","eventData":{"title":"a","msg":"b","url":"c","imgUrl":"d","imgUrlType":"e","shareType":"f"}}.
        /// </summary>
        public static void Share(string title, string msg, string url, string imgUrl, string imgUrlType, string shareType)
        {
            JsonData eventData = new JsonData();
            // The payload is a separate JsonData assigned under "eventData", so the arguments sit
            // one level below the event name rather than beside it.
            JsonData data = new JsonData();
            data["title"] = title;
            data["msg"] = msg;
            data["url"] = url;
            data["imgUrl"] = imgUrl;
            data["imgUrlType"] = imgUrlType;
            data["shareType"] = shareType;
            eventData["eventName"] = "doShare";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// Sends title, url and sharePath under the event name "twitterShare", which lacks the "do"
        /// prefix most commands here carry.
        /// </summary>
        public static void TwitterShare(string title, string url, string sharePath)
        {
            JsonData eventData = new JsonData();
            JsonData data = new JsonData();
            data["title"] = title;
            data["url"] = url;
            data["sharePath"] = sharePath;
            eventData["eventName"] = "twitterShare";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// Sends "text" and "imgUrl" as empty strings on every call; only contentUrl and the local
        /// image path come from the caller.
        /// </summary>
        public static void FaceBookShare(string contentUrl, string localImagePath)
        {
            JsonData eventData = new JsonData();
            JsonData data = new JsonData();
            data["text"] = string.Empty;
            data["imgUrl"] = string.Empty;
            data["contentUrl"] = contentUrl;
            data["imagePath"] = localImagePath;
            eventData["eventName"] = "faceBookShare";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// Uses the same "faceBookShare" event name as FaceBookShare but sends only contentUrl and
        /// shareType, with no text, imgUrl or imagePath keys. The two calls differ only in which
        /// keys appear in eventData.
        /// </summary>
        public static void FaceBookShareImgOrUrl(string contentUrlOrPath, string shareType)
        {
            JsonData eventData = new JsonData();
            JsonData data = new JsonData();
            data["contentUrl"] = contentUrlOrPath;
            data["shareType"] = shareType;
            eventData["eventName"] = "faceBookShare";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// quality and value travel as strings and are neither parsed nor checked here, so any
        /// format the receiver needs must come from the caller.
        /// </summary>
        public static void PickPhoto(string quality, string value)
        {
            JsonData eventData = new JsonData();
            JsonData data = new JsonData();
            data["quality"] = quality;
            data["value"] = value;
            eventData["eventName"] = "doPickPhoto";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }
        

        /// <summary>
        /// Same two payload fields as PickPhoto, sent under the event name "doPickPhotoWithCrop".
        /// </summary>
        public static void PickPhotoWithCrop(string quality, string value)
        {
            JsonData eventData = new JsonData();
            JsonData data = new JsonData();
            data["quality"] = quality;
            data["value"] = value;
            eventData["eventName"] = "doPickPhotoWithCrop";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// maxCount is a string like the other fields and has no range check here, so a value such
        /// as "0" or "-1" is sent exactly as given.
        /// </summary>
        public static void MultiPickerPhoto(string maxCount, string quality, string value)
        {
            JsonData eventData = new JsonData();
            JsonData data = new JsonData();
            data["maxCount"] = maxCount;
            data["quality"] = quality;
            data["value"] = value;
            eventData["eventName"] = "doMultiPickerPhoto";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// No payload; this only sends the "doCleanPickerTempFiles" event name.
        /// </summary>
        public static void CleanPickerTempFiles()
        {
            JsonData eventData = new JsonData();
            eventData["eventName"] = "doCleanPickerTempFiles";
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// The single path argument is nested under eventData as "path".
        /// </summary>
        public static void ScanMediaToPhoto(string path)
        {
            JsonData eventData = new JsonData();
            JsonData data = new JsonData();
            data["path"] = path;
            eventData["eventName"] = "doScanMediaToPhoto";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// var infers JsonData here; the envelope is the same bare shape as the other no-argument
        /// commands.
        /// </summary>
        public static void DoCheckObb()
        {
            var eventData = new JsonData();
            eventData["eventName"] = "doCheckObb";
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// The info string is nested under eventData as "info" and sent as "checkDomain", without
        /// the "do" prefix.
        /// </summary>
        public static void CheckDomain(string info)
        {
            var eventData = new JsonData();
            var data = new JsonData();
            data["info"] = info;
            eventData["eventName"] = "checkDomain";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }

        /// <summary>
        /// Parameters land under keys that differ from their names: mId goes to "modleID", pId to
        /// "pagesID" and bId to "buttonID", while extraParams, ppi and au keep their names.
        /// Changing any of these key strings changes the payload that is sent.
        /// </summary>
        public static void CollectPageEvent(string mId, string pId, string bId, string extraParams, string ppi, string au)
        {
            JsonData eventData = new JsonData();
            JsonData data = new JsonData();
            data["modleID"] = mId;
            data["pagesID"] = pId;
            data["buttonID"] = bId;
            data["extraParams"] = extraParams;
            data["ppi"] = ppi;
            data["au"] = au;
            eventData["eventName"] = "doPageEvent";
            eventData["eventData"] = data;
            SDKProxyManager.Send(eventData);
        }
        /// <summary>
        /// Queries send nothing through Send; each returns whatever SDKProxyManager.Get yields for
        /// its fixed key, as a string, without parsing it.
        /// </summary>
        public static String GetChannelCode()
        {
            return SDKProxyManager.Get("ChannelCode");
        }

        public static String GetChannelVersion()
        {
            return SDKProxyManager.Get("ChannelVersion");
        }

        public static String GetProjectId()
        {
            return SDKProxyManager.Get("ProjectId");
        }

        /// <summary>
        /// Reads the "DeviceID" key, the same key GetDeviceID uses, so both methods return the
        /// result of the same Get call.
        /// </summary>
        public static String GetIMEI()
        {
            return SDKProxyManager.Get("DeviceID");
        }

        public static String GetAdCode()
        {
            return SDKProxyManager.Get("AdCode");
        }

        public static String GetSystemVersion()
        {
            return SDKProxyManager.Get("SystemVersion");
        }

        public static String GetVersionName()
        {
            return SDKProxyManager.Get("VersionName");
        }

        public static String GetVersionCode()
        {
            return SDKProxyManager.Get("VersionCode");
        }

        public static String GetDeviceModel()
        {
            return SDKProxyManager.Get("DeviceModel");
        }

        public static String GetDeviceMac()
        {
            return SDKProxyManager.Get("DeviceMac");
        }

        public static String GetDeviceID()
        {
            return SDKProxyManager.Get("DeviceID");
        }

        public static String GetBuglyId()
        {
            return SDKProxyManager.Get("BuglyId");
        }

        public static String GetCrcValue()
        {
            return SDKProxyManager.Get("CrcValue");
        }

        /// <summary>
        /// The answer comes back as a string, not a bool, so callers must interpret the text
        /// themselves.
        /// </summary>
        public static String GetHasRequisiteSelfPermissions()
        {
            return SDKProxyManager.Get("HasRequisiteSelfPermissions");
        }

        /// <summary>
        /// Joins the names with a backtick into the second argument of Get, e.g. {"A","B"} becomes
        /// "A`B". An empty array gives an empty string, and String.Join throws
        /// ArgumentNullException when permissions is null. A name that itself contains a backtick
        /// cannot be told apart from two names after joining.
        /// </summary>
        public static String GetHasSelfPermissions(string[] permissions)
        {
            return SDKProxyManager.Get("HasSelfPermissions", String.Join("`", permissions));
        }

        public static String GetFirstReportTime()
        {
            return SDKProxyManager.Get("FirstReportTime");
        }

        public static String GetGameInfo()
        {
            return SDKProxyManager.Get("GameInfo");
        }

        public static String GetIsEmulator()
        {
            return SDKProxyManager.Get("IsEmulator");
        }

        /// <summary>
        /// Battery level and the SD sizes below also come back as text, so any numeric use needs
        /// parsing by the caller.
        /// </summary>
        public static String GetBatteryLevel()
        {
            return SDKProxyManager.Get("BatteryLevel");
        }

        public static String GetSDTotalSize()
        {
            return SDKProxyManager.Get("SDTotalSize");
        }

        public static String GetSDAvailableSize()
        {
            return SDKProxyManager.Get("SDAvailableSize");
        }

        public static String GetRecRecordState()
        {
            return SDKProxyManager.Get("RecRecordState");
        }

        public static String GetRecLastVideoDuration()
        {
            return SDKProxyManager.Get("RecLastVideoDuration");
        }

        public static String GetRecLastVideoFileSize()
        {
            return SDKProxyManager.Get("RecLastVideoFileSize");
        }

        /// <summary>
        /// handle goes to Get as a second argument so that the query names one upload;
        /// CancelRecRecord also takes a handle string.
        /// </summary>
        public static String GetRecUploadProgress(string handle)
        {
            return SDKProxyManager.Get("RecUploadProgress", handle);
        }

        public static String GetSDKUid()
        {
            return SDKProxyManager.Get("SDKUid");
        }

        public static String GetObbPath()
        {
            return SDKProxyManager.Get("ObbPath");
        }

        /// <summary>
        /// The variable names are swapped compared with earlier methods: eventData holds the
        /// payload and map the envelope. The JSON shape is the same,
        /// {"eventName":"startRecRecord","eventData":{"path":...,"env":...}}.
        /// </summary>
        public static void StartRecRecord(string path, string env)
        {
            JsonData eventData = new JsonData();
            eventData["path"] = path;
            eventData["env"] = env;
            JsonData map = new JsonData();
            map["eventName"] = "startRecRecord";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Stop takes no argument, so the envelope names no path or handle.
        /// </summary>
        public static void StopRecRecord()
        {
            JsonData map = new JsonData();
            map["eventName"] = "stopRecRecord";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Sends the upload target and the local file path together under "doUploadRecRecord".
        /// </summary>
        public static void UploadRecRecord(string uploadUrl, string nativePath)
        {
            JsonData eventData = new JsonData();
            eventData["uploadUrl"] = uploadUrl;
            eventData["nativePath"] = nativePath;
            JsonData map = new JsonData();
            map["eventName"] = "doUploadRecRecord";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// The handle string is sent unchanged under "handle".
        /// </summary>
        public static void CancelRecRecord(string handle)
        {
            JsonData eventData = new JsonData();
            eventData["handle"] = handle;
            JsonData map = new JsonData();
            map["eventName"] = "doCancelRecRecord";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Setters skip the JSON envelope and call SDKProxyManager.Set with a fixed key and the
        /// given value. SetRoleInfo and SetRoleInfoInGame call most of them as one batch.
        /// </summary>
        public static void SetRoleId(string roleId)
        {
            SDKProxyManager.Set("RoleId", roleId);
        }

        public static void SetRoleName(string roleName)
        {
            SDKProxyManager.Set("RoleName", roleName);
        }

        public static void SetServerName(string serverName)
        {
            SDKProxyManager.Set("ServerName", serverName);
        }

        public static void SetRoleLevel(string roleLevel)
        {
            SDKProxyManager.Set("RoleLevel", roleLevel);
        }

        public static void SetRoleBalance(string roleBalance)
        {
            SDKProxyManager.Set("RoleBalance", roleBalance);
        }

        public static void SetRoleVip(string roleVip)
        {
            SDKProxyManager.Set("RoleVip", roleVip);
        }

        public static void SetRoleParty(string roleParty)
        {
            SDKProxyManager.Set("RoleParty", roleParty);
        }

        public static void SetRolePartyId(string rolePartyId)
        {
            SDKProxyManager.Set("RolePartyId", rolePartyId);
        }

        public static void SetServerID(string serverID)
        {
            SDKProxyManager.Set("ServerID", serverID);
        }

        /// <summary>
        /// SetRoleInfo and SetRoleInfoInGame never call this setter, nor SetRoleLevelChangeTime,
        /// SetCallbackInfo or SetRoleRealNameAuth. Those values reach Set only when a caller
        /// invokes them directly, and the time text is sent without any format check.
        /// </summary>
        public static void SetRoleCreateTime(string roleCreateTime)
        {
            SDKProxyManager.Set("RoleCreateTime", roleCreateTime);
        }

        public static void SetRoleLevelChangeTime(string roleLevelChangeTime)
        {
            SDKProxyManager.Set("RoleLevelChangeTime", roleLevelChangeTime);
        }

        public static void SetCallbackInfo(string callbackInfo)
        {
            SDKProxyManager.Set("CallbackInfo", callbackInfo);
        }

        public static void SetRoleProfession(string roleProfession)
        {
            SDKProxyManager.Set("RoleProfession", roleProfession);
        }
	    
        public static void SetRoleRealNameAuth(string status)
        {
            SDKProxyManager.Set("RoleRealNameAuth", status);
        }
        
        /// <summary>
        /// The parameter named GameArea is passed as the value; the batch methods always pass an
        /// empty string here.
        /// </summary>
        public static void SetGameArea(string GameArea)
        {
            SDKProxyManager.Set("GameArea", GameArea);
        }

        /// <summary>
        /// Unlike the role setters, the language goes through Send as a "setLanguage" event, not
        /// through SDKProxyManager.Set.
        /// </summary>
        public static void SetLanguage(string language)
        {
            JsonData eventData = new JsonData();
            eventData["language"] = language;
            JsonData map = new JsonData();
            map["eventName"] = "setLanguage";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Sends info as a "saveGameInfo" event; GetGameInfo reads the "GameInfo" key through Get,
        /// which is a separate path from this event.
        /// </summary>
        public static void SaveGameInfo(string info)
        {
            JsonData eventData = new JsonData();
            eventData["info"] = info;
            JsonData map = new JsonData();
            map["eventName"] = "saveGameInfo";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// The key string is sent unchanged under "key".
        /// </summary>
        public static void DoVoiceTranslate(string key)
        {
            JsonData eventData = new JsonData();
            eventData["key"] = key;
            JsonData map = new JsonData();
            map["eventName"] = "doVoiceTranslate";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Starts recording to the given path; DoVoiceRecordStop takes no argument, so stopping is
        /// not tied to a path in this code.
        /// </summary>
        public static void DoVoiceRecordStart(string path)
        {
            JsonData eventData = new JsonData();
            eventData["path"] = path;
            JsonData map = new JsonData();
            map["eventName"] = "doVoiceRecordStart";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        public static void DoVoiceRecordStop()
        {
            JsonData map = new JsonData();
            map["eventName"] = "doVoiceRecordStop";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Only the upload URL is sent; no local path is named in the payload.
        /// </summary>
        public static void DoVoiceUpload(string uploadUrl)
        {
            JsonData eventData = new JsonData();
            eventData["uploadUrl"] = uploadUrl;
            JsonData map = new JsonData();
            map["eventName"] = "doVoiceUpload";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Sends both the local target path and the source URL in one payload.
        /// </summary>
        public static void DoVoiceDownload(string path, string downloadUrl)
        {
            JsonData eventData = new JsonData();
            eventData["path"] = path;
            eventData["downloadUrl"] = downloadUrl;
            JsonData map = new JsonData();
            map["eventName"] = "doVoiceDownload";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// The path to play is nested under eventData; DoVoicePlayStop below sends a bare envelope.
        /// </summary>
        public static void DoVoicePlay(string path)
        {
            JsonData eventData = new JsonData();
            eventData["path"] = path;
            JsonData map = new JsonData();
            map["eventName"] = "doVoicePlay";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        public static void DoVoicePlayStop()
        {
            JsonData map = new JsonData();
            map["eventName"] = "doVoicePlayStop";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// No payload; only the "doErrorStorage" event name is sent.
        /// </summary>
        public static void ErrorStorage()
        {
            JsonData map = new JsonData();
            map["eventName"] = "doErrorStorage";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Copies all twelve arguments as strings, key for key, and sends them as "doPay". cash and
        /// count are not parsed, so "6.00" and "6" reach Send as different strings. Role and server
        /// fields come from the arguments, not from LoginData, so they can differ from what
        /// SetRoleInfo last passed to Set.
        /// </summary>
        public static void Recharge(string cash, string callbackInfo, string callbackUrl, string count, string orderNo, string productId, string shopImageName, string roleId, string roleName, string roleLevel, string serverId, string serverName)
        {
            JsonData eventData = new JsonData();
            eventData["cash"] = cash;
            eventData["callbackInfo"] = callbackInfo;
            eventData["callbackUrl"] = callbackUrl;
            eventData["count"] = count;
            eventData["orderNo"] = orderNo;
            eventData["productId"] = productId;
            eventData["shopImageName"] = shopImageName;
            eventData["roleId"] = roleId;
            eventData["roleName"] = roleName;
            eventData["roleLevel"] = roleLevel;
            eventData["serverId"] = serverId;
            eventData["serverName"] = serverName;
            JsonData map = new JsonData();
            map["eventName"] = "doPay";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// SDK初始化所需数据，应在游戏背景ui加载完成后调用
        /// </summary>
        public static void Init()
        {
            // This overload sends "doInit" with no eventData, while the overloads below send the
            // same event name with a payload, so the envelopes differ only in whether eventData is
            // present and which keys it holds.
            JsonData map = new JsonData();
            map["eventName"] = "doInit";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// The whole token JSON is stored as one string value under "tokenJson", not parsed into
        /// nested JsonData, so it stays a single string field.
        /// </summary>
        public static void CheckToken(string json)
        {
            JsonData data = new JsonData();
            data["tokenJson"] = json;
            JsonData map = new JsonData();
            map["eventName"] = "doCheckToken";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Each flag is a string and is copied under its own parameter name, e.g. is_use_https "1"
        /// becomes "is_use_https":"1".
        /// </summary>
        public static void Init(string is_use_https, string is_in_review_state, string is_use_review_url, string gf_sdk_type)
        {
            JsonData data = new JsonData();
            data["is_use_https"] = is_use_https;
            data["is_in_review_state"] = is_in_review_state;
            data["is_in_review_state"] = is_in_review_state;
            data["is_use_review_url"] = is_use_review_url;
            data["gf_sdk_type"] = gf_sdk_type;
            JsonData map = new JsonData();
            map["eventName"] = "doInit";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }
	    
        /// <summary>
        /// Same fields as the four-argument overload plus "isMainLand", still under "doInit".
        /// </summary>
        public static void Init(string is_use_https, string is_in_review_state, string is_use_review_url, string gf_sdk_type, string isMainLand)
        {
            JsonData data = new JsonData();
            data["is_use_https"] = is_use_https;
            data["is_in_review_state"] = is_in_review_state;
            data["is_use_review_url"] = is_use_review_url;
            data["gf_sdk_type"] = gf_sdk_type;
            data["isMainLand"] = isMainLand;
            JsonData map = new JsonData();
            map["eventName"] = "doInit";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// isForce is a string, so a value such as "1" or "true" is sent exactly as given.
        /// </summary>
        public static void ShowRealNameRegister(string isForce)
        {
            JsonData p = new JsonData();
            p["isForce"] = isForce;
            JsonData map = new JsonData();
            map["eventName"] = "doShowRealNameRegister";
            map["eventData"] = p;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// The age is passed as text under "age" with no range check.
        /// </summary>
        public static void CertificationState(string age)
        {
            JsonData data = new JsonData();
            data["age"] = age;
            JsonData map = new JsonData();
            map["eventName"] = "doCertificationState";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Same payload shape as ShowRealNameRegister, a single "isForce" string, under a different
        /// event name.
        /// </summary>
        public static void ShowAntiAddictionQuery(string isForce)
        {
            JsonData p = new JsonData();
            p["isForce"] = isForce;
            JsonData map = new JsonData();
            map["eventName"] = "doShowAntiAddictionQuery";
            map["eventData"] = p;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// No payload; this only sends the "doShowUserHome" event name.
        /// </summary>
        public static void ShowUserHome()
        {
            JsonData map = new JsonData();
            map["eventName"] = "doShowUserHome";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public static void Logout()
        {
            // No payload; this only sends the "doLogout" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doLogout";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 登录
        /// </summary>
        public static void Login()
        {
            // No payload; this only sends the "doLogin" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doLogin";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 角色登录
        /// </summary>
        public static void EnterGame()
        {
            //send extra data to 3sdk
            SetRoleInfo();
            // The event itself carries only "Name":"EnterGame"; role details are not in it and go
            // through the Set calls made by SetRoleInfo first. If LoginData.user is null,
            // SetRoleInfo returns early without calling any setter, yet this event is still sent.
            LogModule.DebugLog("[TWSDK] EnterGame", true);
            JsonData eventData = new JsonData();
            eventData["Name"] = "EnterGame";
            JsonData map = new JsonData();
            map["eventName"] = "updateRoleInfo";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 创建角色
        /// </summary>
        public static void CreateRole()
        {
            //send extra data to 3sdk
            SetRoleInfo();
            // Same order as EnterGame: role fields go to Set first, then an updateRoleInfo event
            // with "Name":"CreateRole", again sent even when SetRoleInfo returned early.
            LogModule.DebugLog("[TWSDK] CreateRole", true);
            JsonData eventData = new JsonData();
            eventData["Name"] = "CreateRole";
            JsonData map = new JsonData();
            map["eventName"] = "updateRoleInfo";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
            // After the role update, sends the custom event "level_start" through
            // FireBaseTrackSelfDefine, so one CreateRole call produces two envelopes.
            FireBaseTrackSelfDefine("level_start");
        }

        /// <summary>
        /// 等级提升
        /// </summary>
        public static void LevelChange()
        {
            // Milestone tracking runs first and reads the level from
            // GameManager.PlayerDataPool.PlayerHeroData. Then SetRoleInfoInGame pushes role fields
            // read from the same pool, and only then is updateRoleInfo sent with Name
            // "statistic_level_event". All three steps read the level at call time, so the player
            // data must already hold the new level.
            DoEventTrack();
            
            SetRoleInfoInGame();
            LogModule.DebugLog("[TWSDK] LevelChange", true);
            JsonData eventData = new JsonData();
            eventData["Name"] = "statistic_level_event";
            JsonData map = new JsonData();
            map["eventName"] = "updateRoleInfo";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }
	    
        /// <summary>
        /// Names the tracked levels. Only level_10 is read in this class, through ToString, which
        /// yields the member name "level_10" passed to FBTrackLevel.
        /// </summary>
        enum EventLevelEnum
        {
            level_1 = 1,
            level_3 = 3,
            level_6 = 6,
            level_8 = 8,
            level_10 = 10,
            level_12 = 12,
            level_15 = 15,
        }
        /// <summary>
        /// A flat list of pairs: each even index holds a level as decimal text and the next index
        /// the event name sent for it. Entries must stay in pairs because DoEventTrack reads index
        /// i+1 after matching index i. Level 1 has no entry, so reaching level 1 sends nothing from
        /// this table.
        /// </summary>
        private static string[] trackEventLevelDic =  new String[]{
            "3","level_3",
            "6","level_6",
            "8","level_8",
            "10","level_10",
            "12","level_12",
            "15","level_15",
        };
	    
        /// <summary>
        /// Looks up the current level in trackEventLevelDic and, on a match, sends the paired name
        /// to both AppflyerTrackSelfDefine and FireBaseTrackSelfDefine. At level 10 the loop passes
        /// "3", "6" and "8", matches "10" at index 6 and sends "level_10" twice; then level == 10
        /// also calls FBTrackLevel("level_10"). At level 15 it sends "level_15" and then
        /// "level_end"; at level 5 nothing is sent.
        /// </summary>
        public	static	void DoEventTrack(){
            var level = GameManager.PlayerDataPool.PlayerHeroData.Level;

            // Steps by two so that i always lands on a level entry; l caches the array length for
            // the loop test.
            for(int i=0,l = trackEventLevelDic.Length;i<l;i=i+2){
                // The table stores text, so the level is turned into its string form and matched
                // ordinally against entries such as "10".
                if(trackEventLevelDic[i].Equals(level.ToString(), StringComparison.Ordinal)){
                    AppflyerTrackSelfDefine(trackEventLevelDic[i+1]);
                    FireBaseTrackSelfDefine(trackEventLevelDic[i+1]);
                    // Each level appears once in the table, so the loop stops at the first match.
                    break;
                }
                
            }
            // These checks sit outside the loop and do not read the table, so they fire for levels
            // 15 and 10 even if those table entries are removed.
            if(level == 15){
                FireBaseTrackSelfDefine("level_end");
            }
            if(level == 10){
                FBTrackLevel(EventLevelEnum.level_10.ToString());
            }
        }

        /// <summary>
        /// 设置角色信息
        /// </summary>
        public static void SetRoleInfo()
        {
            // Reads identity from LoginData.user; with no user it logs and returns before any
            // setter runs.
            ProtobufPacket._User _userInfo = LoginData.user;
            if (_userInfo == null)
            {
                LogModule.DebugLog("[TWSDK] LoginData user is null.", true);
                return;
            }
            // The user guid is sent as RoleId and again, below, as RolePartyId.
            SetRoleId(_userInfo.guid.ToString());
            SetRoleName(_userInfo.name);
            // A null selected server sends an empty server name rather than throwing.
            SetServerName(LoginData.selectedServer == null ? string.Empty : LoginData.selectedServer.serverName);
            SetRoleLevel(_userInfo.level.ToString());
            // Balance, VIP, party, profession and game area are always sent as empty strings here,
            // so a value passed earlier through a direct setter is followed by an empty one.
            SetRoleBalance(string.Empty);
            SetRoleVip(string.Empty);
            SetRoleParty(string.Empty);
            SetRolePartyId(_userInfo.guid.ToString());
            // The server id comes from PlayerPreferenceData.LastServer, not from
            // LoginData.selectedServer, so ServerID and ServerName are read from two different
            // sources.
            SetServerID(PlayerPreferenceData.LastServer.ToString());
            SetRoleProfession(string.Empty);
            SetGameArea(string.Empty);
            LogModule.DebugLog("[TWSDK] SetRoleInfo", true);
        }
	    
        /// <summary>
        /// 设置角色信息
        /// </summary>
        public static void SetRoleInfoInGame()
        {
            // Runs the same sequence of setters as SetRoleInfo and is still gated on
            // LoginData.user. The name and level come from GameManager.PlayerDataPool instead, so
            // in-game changes such as a level-up are sent, while the guid and server fields still
            // come from LoginData and PlayerPreferenceData.
            ProtobufPacket._User _userInfo = LoginData.user;
            if (_userInfo == null)
            {
                LogModule.DebugLog("[TWSDK] LoginData user is null.", true);
                return;
            }
            SetRoleId(_userInfo.guid.ToString());
            SetRoleName(GameManager.PlayerDataPool.Name);
            SetServerName(LoginData.selectedServer == null ? string.Empty : LoginData.selectedServer.serverName);
            // The level is read from PlayerHeroData, the same source DoEventTrack uses, so both
            // see the same value within one LevelChange call.
            SetRoleLevel(GameManager.PlayerDataPool.PlayerHeroData.Level.ToString());
            SetRoleBalance(string.Empty);
            SetRoleVip(string.Empty);
            SetRoleParty(string.Empty);
            SetRolePartyId(_userInfo.guid.ToString());
            SetServerID(PlayerPreferenceData.LastServer.ToString());
            SetRoleProfession(string.Empty);
            SetGameArea(string.Empty);
            // Logs the same "[TWSDK] SetRoleInfo" text as SetRoleInfo, so the log does not show
            // which of the two ran.
            LogModule.DebugLog("[TWSDK] SetRoleInfo", true);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public static void Exit()
        {

            // No payload; this only sends the "doExit" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doExit";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 关闭闪屏界面
        /// </summary>
        public static void CloseSplash()
        {

            // No payload; this only sends the "doCloseSplash" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doCloseSplash";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 上传积分
        /// </summary>
        public static void UpdataScore(string userScore, string topId)
        {
            // Score and board id are both strings and are sent without parsing under
            // "doUpdataScore".
            JsonData eventData = new JsonData();
            eventData["userScore"] = userScore;
            eventData["topId"] = topId;
            JsonData map = new JsonData();
            map["eventName"] = "doUpdataScore";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 版本检查
        /// </summary>
        public static void CheckVersion()
        {

            // No payload; this only sends the "doCheckVersion" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doCheckVersion";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 显示浮点
        /// </summary>
        public static void ShowFloat(string type)
        {
            // The type string is nested under eventData as "type".
            JsonData eventData = new JsonData();
            eventData["type"] = type;
            JsonData map = new JsonData();
            map["eventName"] = "doShowFloat";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Appsflyer记录充值事件
        /// </summary>
        public static void AppflyerTrackPurchaseEvent(string money, string contentType,  string contentId, string currency)
        {
            // The amount and the currency travel as separate strings; money is not parsed, so its
            // format is whatever the caller passes.
            JsonData eventData = new JsonData();
            eventData["money"]=money;
            eventData["contentType"]=contentType;
            eventData["contentId"]=contentId;
            eventData["currency"]=currency;
            JsonData map = new JsonData();
            map["eventName"] = "doAppflyerTrackPurchaseEvent";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        ///注册事件
        /// </summary>
        public static void AppflyerTrackCompleteRegistration()
        {
            // No payload; this only sends the "doAppflyerTrackCompleteRegistration" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doAppflyerTrackCompleteRegistration";
            SDKProxyManager.Send(map);
        }  

        /// <summary>
        /// 创建角色事件
        /// </summary>
        public static void AppflyerTrackCreateRoleEvent()
        {
            // No payload; this only sends the "doAppflyerTrackCreateRoleEvent" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doAppflyerTrackCreateRoleEvent";
            SDKProxyManager.Send(map);
        }  
        
        /// <summary>
        /// 角色升级事件
        /// </summary>
        public static void AppflyerTrackLevelEvent(string level)
        {
            // Takes the level as a string; DoEventTrack does not call this method and uses
            // AppflyerTrackSelfDefine with names such as "level_3" instead.
            JsonData eventData = new JsonData();
            eventData["level"] = level;
            JsonData map = new JsonData();
            map["eventName"] = "doAppflyerTrackLevelEvent";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }  

        /// <summary>
        /// 登录事件
        /// </summary>
        public static void AppflyerTrackLoginEvent()
        {
            // No payload; this only sends the "doAppflyerTrackLoginEvent" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doAppflyerTrackLoginEvent";
            SDKProxyManager.Send(map);
        }  

        /// <summary>
        /// 更新事件
        /// </summary>
        public static void AppflyerTrackUpdateEvent(string contentId)
        {
            // The contentId string is nested under eventData as "contentId".
            JsonData eventData = new JsonData();
            eventData["contentId"] = contentId;
            JsonData map = new JsonData();
            map["eventName"] = "doAppflyerTrackUpdateEvent";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }  

        /// <summary>
        /// 自定义事件
        /// </summary>
        public static void AppflyerTrackSelfDefine(string eventName)
        {
            // The custom name goes under "selfEventName", while the envelope's "eventName" stays
            // fixed as "doAppflyerTrackSelfDefine"; DoEventTrack passes names such as "level_3".
            JsonData eventData = new JsonData();
            eventData["selfEventName"] = eventName;
            JsonData map = new JsonData();
            map["eventName"] = "doAppflyerTrackSelfDefine";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Item name, price and currency are sent as three strings; the price is not parsed.
        /// </summary>
        public static void PartyBuy(string itemName, string itemPrice, string currency)
        {
            JsonData eventData = new JsonData();
            eventData["itemName"] = itemName;
            eventData["itemPrice"] = itemPrice;
            eventData["currency"] = currency;
            JsonData map = new JsonData();
            map["eventName"] = "doPartyBuy";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// The id is nested under eventData as "signInId".
        /// </summary>
        public static void PartyRegister(string signInId)
        {
            JsonData eventData = new JsonData();
            eventData["signInId"] = signInId;
            JsonData map = new JsonData();
            map["eventName"] = "doPartyRegister";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// The id is nested under eventData as "loginId".
        /// </summary>
        public static void PartyLogin(string loginId)
        {
            JsonData eventData = new JsonData();
            eventData["loginId"] = loginId;
            JsonData map = new JsonData();
            map["eventName"] = "doPartyLogin";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// The level id is nested under eventData as "levelId".
        /// </summary>
        public static void PartyLevel(string levelId)
        {
            JsonData eventData = new JsonData();
            eventData["levelId"] = levelId;
            JsonData map = new JsonData();
            map["eventName"] = "doPartyLevel";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// PartyCustomEvent and PartyCustomParam send the same key/value payload and differ only in
        /// the event name.
        /// </summary>
        public static void PartyCustomEvent(string key, string value)
        {
            JsonData eventData = new JsonData();
            eventData["key"] = key;
            eventData["value"] = value;
            JsonData map = new JsonData();
            map["eventName"] = "doPartyCustomEvent";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        public static void PartyCustomParam(string key, string value)
        {
            JsonData eventData = new JsonData();
            eventData["key"] = key;
            eventData["value"] = value;
            JsonData map = new JsonData();
            map["eventName"] = "doPartyCustomParam";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// No payload; this only sends the "doPartyDisableAdOptimize" event name.
        /// </summary>
        public static void PartyDisableAdOptimize()
        {
            JsonData map = new JsonData();
            map["eventName"] = "doPartyDisableAdOptimize";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// The method name ends in "Function", but the event sent is "doPartySetGooglePlayAdId";
        /// adid and flag are sent as strings.
        /// </summary>
        public static void PartySetGooglePlayAdIdFunction(string adid, string flag)
        {
            JsonData eventData = new JsonData();
            eventData["adid"] = adid;
            eventData["flag"] = flag;
            JsonData map = new JsonData();
            map["eventName"] = "doPartySetGooglePlayAdId";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// time is a string and is sent without any format check, together with the user id and
        /// login platform.
        /// </summary>
        public static void GMSStatisticsRegister(string userId, string time, string loginPlatform)
        {
            JsonData eventData = new JsonData();
            eventData["userId"] = userId;
            eventData["time"] = time;
            eventData["loginPlatform"] = loginPlatform;
            JsonData map = new JsonData();
            map["eventName"] = "doGMSStatisticsRegister";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// Copies eight string fields, including amount and currency, under
        /// "doGMSStatisticsTransaction" without parsing any of them.
        /// </summary>
        public static void GMSStatisticsTransaction(string userId, string time, string loginPlatform,  string transactionId, string type, string cash, string currency, string desc)
        {
            JsonData eventData = new JsonData();
            eventData["userId"] = userId;
            eventData["time"] = time;
            eventData["loginPlatform"] = loginPlatform;
            eventData["transactionId"] = transactionId;
            eventData["type"] = type;
            eventData["cash"] = cash;
            eventData["currency"] = currency;
            eventData["desc"] = desc;
            JsonData map = new JsonData();
            map["eventName"] = "doGMSStatisticsTransaction";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        #region 推广员活动接口

        /// <summary>
        /// 推广员活动，激活邀请码
        /// </summary>
        /// <param name="inviteCode"></param>
        public static void awardInviteActive(string inviteCode)
        {
            // Promoter calls carry two names: the envelope's "eventName" and a "mouseEvent" entry
            // inside eventData. Even those without arguments, such as awardInviteInfo, send an
            // eventData object that holds just that tag.
            JsonData data = new JsonData();
            data["mouseEvent"] = "mouseInviteActive";
            data["inviteCode"] = inviteCode;
            JsonData map = new JsonData();
            map["eventName"] = "doAwardInviteActive";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        public static void awardInviteInfo()
        {
            // The payload holds only the fixed tag "mouseInviteInfo".
            JsonData data = new JsonData();
            data["mouseEvent"] = "mouseInviteInfo";
            JsonData map = new JsonData();
            map["eventName"] = "doAwardInviteInfo";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        public static void awardTake(string taskId)
        {
            // The task id is sent next to the fixed tag "mouseAwardTake".
            JsonData data = new JsonData();
            data["mouseEvent"] = "mouseAwardTake";
            data["taskId"] = taskId;
            JsonData map = new JsonData();
            map["eventName"] = "doAwardTake";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }
        
        public static void awardInfo()
        {
            // The payload holds only the fixed tag "mouseAwardInfo".
            JsonData data = new JsonData();
            data["mouseEvent"] = "mouseAwardInfo";
            JsonData map = new JsonData();
            map["eventName"] = "doAwardInfo";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }
        
        public static void awardInviteRole()
        {
            JsonData data = new JsonData();
            // The tag here is "mouseOfflineRoleList", which does not follow the method name as the
            // other tags do; each method's tag is fixed and does not come from its name.
            data["mouseEvent"] = "mouseOfflineRoleList";
            JsonData map = new JsonData();
            map["eventName"] = "doAwardInviteRole";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        #endregion


        /// <summary>
        /// 网络请求失败时调用该方法
        /// </summary>
        /// <param name="errorCode"></param> 错误码
        /// <param name="errorInfo"></param>  错误信息
        /// <param name="errorUrl"></param>  请求失败的url
        public static void CollectNetworkError(string errorCode, string errorInfo, string errorUrl)
        {
            // Code, message and failing URL are sent as three strings under "doNetworkError".
            JsonData data = new JsonData();
            data["errorCode"] = errorCode;
            data["errorInfo"] = errorInfo;
            data["errorUrl"] = errorUrl;
            JsonData map = new JsonData();
            map["eventName"] = "doNetworkError";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 采集游戏行为回调接入
        /// </summary>
        /// <param name="eventType">事件类型，取值  user(用户行为事件） / exception(错误事件)</param>
        public static void CollectGameBehaviour(string eventType, string moduleId, string pageId, string buttonId, 
            string extraParams, string type, string errorCode, string errorInfo, string url, string funnel, string isMainLand)
        {
            // Copies all eleven arguments unchanged under their own names, including "isMainLand",
            // and sends them as "collectGameBehaviour".
            JsonData data = new JsonData();
            data["eventType"] = eventType;
            data["moduleId"] = moduleId;
            data["pageId"] = pageId;
            data["buttonId"] = buttonId;
            data["extraParams"] = extraParams;
            data["type"] = type;
            data["errorCode"] = errorCode;
            data["errorInfo"] = errorInfo;
            data["url"] = url;
            data["funnel"] = funnel;
            data["isMainLand"] = isMainLand;
            JsonData map = new JsonData();
            map["eventName"] = "collectGameBehaviour";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }
        
        /// <summary>
        /// 采集游戏下载熟练回调接入
        /// </summary>
        /// <param name="eventType">事件类型，取值 分割资源下载download /
        /// dws修复dws /
        /// 差异资源更新资源diff /
        /// 全量资源下载修复 totaldownload</param>
        /// <param name="patchId">下载资源的md5（有网熟练）</param>
        public static void CollectGameDownload(string eventType, string patchId, string processState, string errorCode ,
            string errorInfo, string url, string extraParams, string isMainLand)
        {
            // Copies the eight download fields unchanged, processState included, under
            // "collectGameDownload".
            JsonData data = new JsonData();
            data["eventType"] = eventType;
            data["patchId"] = patchId;
            data["processState"] = processState;
            data["errorCode"] = errorCode;
            data["errorInfo"] = errorInfo;
            data["url"] = url;
            data["extraParams"] = extraParams;
            data["isMainLand"] = isMainLand;
            JsonData map = new JsonData();
            map["eventName"] = "collectGameDownload";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 采集游戏启动接入
        /// </summary>
        /// <param name="eventId">token</param>
        /// <param name="startUpType">启动类型 主程序疏老启动MainStart / 白包启动BaiBaoStart</param>
        public static void CollectGameStart(string eventId, string startUpType, string errorCode ,
            string errorInfo, string url, string extraParams, string isMainLand)
        {
            // Copies the seven start-up fields unchanged under "collectGameStart"; the eventId
            // string is sent as given.
            JsonData data = new JsonData();
            data["eventId"] = eventId;
            data["startUpType"] = startUpType;
            data["errorCode"] = errorCode;
            data["errorInfo"] = errorInfo;
            data["url"] = url;
            data["extraParams"] = extraParams;
            data["isMainLand"] = isMainLand;
            JsonData map = new JsonData();
            map["eventName"] = "collectGameStart";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }


        /// <summary>
        /// 调用FB登录
        /// </summary>
        public static void FaceBookLogin()
        {
            // No payload; this only sends the "doFaceBookLogin" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doFaceBookLogin";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 获取FB登录状态
        /// </summary>
        /// <returns></returns>
        public static String GetFBIsLogin(){
            // Returns the Get result for "FBIsLogin" as text, not as a bool.
            return SDKProxyManager.Get("FBIsLogin");
        }

        /// <summary>
        /// 注册完成事件
        /// </summary>
        public static void FBRegisterCompleted(){
            // No payload; this only sends the "doFBRegisterCompleted" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doFBRegisterCompleted";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 角色升级事件
        /// </summary>
        public static void FBTrackLevel(string level){
            // DoEventTrack calls this with "level_10", the enum member name, not the plain number.
            JsonData data = new JsonData();
            data["level"] = level;
            JsonData map = new JsonData();
            map["eventName"] = "doFBTrackLevel";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }
        
        /// <summary>
        /// 购买事件
        /// </summary>
        public static void FBTrackBuy(string price){
            // The price is a string and is sent without parsing or a currency field.
            JsonData data = new JsonData();
            data["price"] = price;
            JsonData map = new JsonData();
            map["eventName"] = "doFBTrackBuy";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// FB邀请功能
        /// </summary>
        /// <param name="appLink"></param>
        /// <param name="strImageUrl"></param>
        public static void FBInvite(string appLink, string strImageUrl)
        {
            // Sends the link and image URL under the event name "inviteFbFriends", without the
            // "do" prefix.
            JsonData data = new JsonData();
            data["appLink"] = appLink;
            data["strImageUrl"] = strImageUrl;
            JsonData map = new JsonData();
            map["eventName"] = "inviteFbFriends";
            map["eventData"] = data;
            SDKProxyManager.Send(map);
        }

        public static void QueryFBFriendList()
        {
            // Returns nothing; this call only sends the "requestFbFriendList" envelope.
            JsonData map = new JsonData();
            map["eventName"] = "requestFbFriendList";
            SDKProxyManager.Send(map);
        }

        public static void ShowAccountManager()
        {
            // No payload; this only sends the "doShowAccountManager" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doShowAccountManager";
            SDKProxyManager.Send(map);
        }
        /// <summary>
        /// 绑定Naver
        /// </summary>
        public static void NaverBind(){
            // No payload; this only sends the "doNaverBind" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doNaverBind";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 打开cafe论坛页面
        /// </summary>
        public static void OpenCafeForum(){
            // No payload; this only sends the "doOpenCafeForum" event name.
            JsonData map = new JsonData();
            map["eventName"] = "doOpenCafeForum";
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// 选服自动调用
        /// </summary>
        /// <param name="serverId"></param>
        public static void ServerLogin(string serverId){
            // Uses the key "ServerID", the same text as the Set key in SetServerID, but here it is
            // part of an event payload rather than a Set call.
            JsonData p = new JsonData();
            p["ServerID"] = serverId;
            JsonData map = new JsonData();
            map["eventName"] = "doServerLogin";
            map["eventData"] = p;
            SDKProxyManager.Send(map);
        }
        /// <summary>
        /// 查询naver绑定状态
        /// </summary>
        public static void QueryNaverBindStatus(){
            // Returns nothing; this only sends the "doQueryNaverBindStatus" envelope.
            JsonData map = new JsonData();
            map["eventName"] = "doQueryNaverBindStatus";
            SDKProxyManager.Send(map);
        }

        public static void CheckRequisitePermissions()
        {
            // Sends a command, while GetHasRequisiteSelfPermissions reads the result through Get;
            // this method returns nothing.
            JsonData map = new JsonData();
            map["eventName"] = "doCheckRequisitePermissions";
            SDKProxyManager.Send(map);
        }

        public static void CheckPermissions(string[] permissions)
        {
            JsonData eventData = new JsonData();
            // Joins the names with a backtick as GetHasSelfPermissions does, so {"A","B"} is sent
            // as "A`B"; a null array makes String.Join throw before anything is sent.
            eventData["permissions"] = string.Join("`", permissions); 
            JsonData map = new JsonData();
            map["eventName"] = "doCheckPermissions";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        /// <summary>
        /// FAQ
        /// </summary>
        public static void DoOpenSubitQuestion()
        {
            // var infers JsonData; the envelope carries only the event name.
            var eventData = new JsonData();
            eventData["eventName"] = "doOpenSubitQuestion";
            SDKProxyManager.Send(eventData);
        }
        
        /// <summary>
        /// FireBase自定义事件
        /// </summary>
        public static void FireBaseTrackSelfDefine(string eventName)
        {
            JsonData eventData = new JsonData();
            eventData["selfEventName"] = eventName;
            JsonData map = new JsonData();
            // The event name is "dofireBaseTrackSelfDefine", and the custom name goes under
            // "selfEventName" as in AppflyerTrackSelfDefine.
            map["eventName"] = "dofireBaseTrackSelfDefine";
            map["eventData"] = eventData;
            SDKProxyManager.Send(map);
        }

        public static void doFBIsInstalled()
        {
            var eventData = new JsonData();
            // Sends a command and returns nothing, so the installed state is not returned here,
            // unlike GetFBIsLogin, which reads its value through Get.
            eventData["eventName"] = "doFBIsInstalled";

            SDKProxyManager.Send(eventData);
        }
    }
}
