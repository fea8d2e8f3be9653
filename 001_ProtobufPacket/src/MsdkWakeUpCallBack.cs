/*
 * Receives platform SDK callbacks for app wake-up, sharing and relation queries, and routes them
 * into login, account switching, invite handling and achievement reporting. Awake publishes the
 * component as the static Inst and subscribes the wake-up and share handlers, OnDestroy removes
 * both, and Start adds inline handlers for location, nearby and relation results. A wake-up first
 * reads launch data and may hand straight over to a Weixin login. Otherwise it acts on the result
 * flag, then passes the platform payload to ProcessWeiXinData or ProcessQQData. Many branches
 * depend on whether MsdkController.Ins exists, and fall back to static state plus a return to the
 * login scene.
 */
using System;
using UnityEngine;

using System.Collections.Generic;
using Msdk;


public class MsdkWakeupCallback : MonoBehaviour
{
    /// <summary>
    /// Values compared with WakeupRet.flag in MsdkWakeupCallbackRet: 0 is success, and 3001 to 3004
    /// select the login, URL-login, account-selection and refresh paths.
    /// </summary>
    private const int FLAG_SUCC = 0;
    private const int FLAG_NEED_LOGIN = 3001;
    private const int FLAG_URL_LOGIN = 3002;
    private const int FLAG_NEED_SELECT_ACCOUNT = 3003;
    private const int FLAG_ACCOUNT_REFRESH = 3004;

    public static MsdkWakeupCallback	Inst = null;
	// Use this for initialization
	void Awake()
	{
	    Inst = this;
		// These handlers are added to the shared MsdkEvent instance, so OnDestroy must remove
		// them, or a destroyed component would still be called.
		MsdkEvent.Instance.WakeupEvent += MsdkWakeupCallbackRet;
        MsdkEvent.Instance.ShareEvent  += ShareEventCallBack;
	}
	void OnDestroy()
	{
	    Inst = null;
		MsdkEvent.Instance.WakeupEvent -= MsdkWakeupCallbackRet;
        MsdkEvent.Instance.ShareEvent  -= ShareEventCallBack;
	}

    void Start()
    {
        Msdk.MsdkEvent.Instance.LocateEvent += delegate(Msdk.LocationRet locationret)
        {
            if (locationret.flag == 0)
            {
            }
        };
        MsdkEvent.Instance.NearbyEvent += delegate(RelationRet relationRet)
        {
            if (relationRet.flag == 0)
            {

            }
        };

        //////////////////////////////////////don't delete its very important!!! seems strange use for callback /////////////////////////////////////////
        MsdkEvent.Instance.RelationEvent += delegate(Msdk.RelationRet ret)
        {
            if (ret.flag == 0)
            {
                switch (ret.type)
                {
                    // For the player's own info, the first returned person becomes MyPersonInfo,
                    // and that setter also refreshes the player's sex.
                    case (int)Msdk.RelationType.ME_INFO:
                        if (PlatformHelper.RetData != null)
                        {
                            List<PersonInfo> p = ret.persons;
                            // Returning here leaves the whole lambda, so a null first entry also
                            // skips the friend-list refresh below.
                            if (p[0] == null)
                                return;
                            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.m_MsdkData != null)
                            {
                                GameManager.PlayerDataPool.m_MsdkData.MyPersonInfo = p[0];
                            }

                        }
                        break;
                    case (int)Msdk.RelationType.INVITE_ME:
                        break;
                }
            }
            else
            {
            }
            //刷新好友数据列表
            if (GameManager.PlayerDataPool != null)
            {
                // Runs for failed results too, so the pool gets every relation callback except the
                // null-first-entry case.
                GameManager.PlayerDataPool.OnQQWXFriendInfoReceive(ret);
            }
        };
    }
	
	//游戏唤醒回调
	private void MsdkWakeupCallbackRet (Msdk.WakeupRet ret)
	{
	    LogModule.DebugLog(ret.flag + "######" + ret.ToString(), true);
	    string platformData;
	    string gameData = string.Empty;
        List<KVPair> kvs =  ret.extInfo;
	    // Scans the launch details in extInfo, and when a key repeats the last value wins. The
	    // mere presence of launchfrom marks the launch as coming from a game center, whatever its
	    // value.
	    foreach (var kv in kvs)
	    {
	        if (kv.key.Equals("platformdata"))
	        {
	            platformData = kv.value;
	        }
	        if (kv.key.Equals("gamedata"))
	        {
	            gameData = kv.value;
	        }
	        if (kv.key.Equals("launchfrom"))
	        {
	            MsdkController.isFromWXGameOrQQGame = true;
	        }
	    }
	    // A Weixin game-center launch sets both flags. If a controller exists and the flag is
	    // neither account selection nor URL login, it clears isFromWXGame, starts a Weixin login
	    // and returns, so the flag handling, payload processing and invite check below do not run.
	    // Example: flag 0 goes straight to WeiXinLogin, while flag 3003 falls through to the
	    // account dialog with isFromWXGame still true.
	    if (!string.IsNullOrEmpty(ret.messageExt) && ret.messageExt.Equals("WX_GameCenter"))
	    {
	            MsdkController.isFromWXGameOrQQGame = true;
	            MsdkController.isFromWXGame = true;
	        
	    	if (MsdkController.Ins != null)
	    	{
	    	    if (ret.flag != FLAG_NEED_SELECT_ACCOUNT
	    	        &&ret.flag!= FLAG_URL_LOGIN)
	    	    {
	    	        MsdkController.isFromWXGame = false;
	    	        MsdkController.Ins.WeiXinLogin();
	    	        return;
	    	    }
	    	}
	    }
	    if (ret.flag == FLAG_SUCC || ret.flag == FLAG_ACCOUNT_REFRESH)
	    {
	        if (ret.platform == 1)//微信处理微信的
	        {
	        }
	        else if(ret.platform == 2)//QQ处理QQ的
	        {
	        }
	    }
	    else if(ret.flag == FLAG_URL_LOGIN)
	    {
	    }
	    else if (ret.flag == FLAG_NEED_SELECT_ACCOUNT)
	    {
	        // Shows a text-dictionary message, with SwitchOtherAccount and SwitchLocalAccount as
	        // the dialog's two button callbacks.
	        MessageBoxController.OpenOKCancel(
	            StrDictionary.GetDicByID(7158),
	            string.Empty,
	            SwitchOtherAccount,
	            SwitchLocalAccount);
	    }
	    else if (ret.flag == FLAG_NEED_LOGIN)
	    {
	        // This branch and the else branch for any unlisted flag both log out first. With no
	        // controller, the NEEDLOGIN wake-up type is kept in a static and the game returns to
	        // the login scene instead of opening the login window.
	        if (WGPlatform.Instance != null)
	            WGPlatform.Instance.WGLogout();
	        if (MsdkController.Ins != null)
	            MsdkController.Ins.OpenMsdkLoginWindow();
	        else
	        {
	            MsdkController.m_wakeUpType = MsdkController.ENUM_MSDK_WAKEUPTYPE.NEEDLOGIN;
	            EnterLoginScene();
	        }

	    }else
	    {
	        if (WGPlatform.Instance != null)
	            WGPlatform.Instance.WGLogout();
	        if (MsdkController.Ins != null)
	            MsdkController.Ins.OpenMsdkLoginWindow();
	        else
	        {
	            MsdkController.m_wakeUpType = MsdkController.ENUM_MSDK_WAKEUPTYPE.NEEDLOGIN;
	            EnterLoginScene();
	        }
	    }

	    LogModule.DebugLog("messageExt######"+ret.messageExt);
	    LogModule.DebugLog("gamedata######" +gameData);

	    //处理微信启动带的信息
	    if (ret.platform == (int) ePlatform.ePlatform_Weixin && !string.IsNullOrEmpty(ret.messageExt))
	    {
	        // The payload sources differ: Weixin sends it in messageExt, while QQ sends it in the
	        // gamedata entry of extInfo. This step runs after every flag branch, including the
	        // login paths above.
	        ProcessWeiXinData(ret.messageExt);
            UnityEngine.Debug.LogError("MsdkWakeupCallbackRet WeiXin" + ret.messageExt);
        }
	    else if (ret.platform == (int) ePlatform.ePlatform_QQ && !string.IsNullOrEmpty(gameData) )
	    {
	        ProcessQQData(gameData);
            UnityEngine.Debug.LogError("MsdkWakeupCallbackRet QQ" + gameData);
        }

	    //游戏内场景
	    if (GameManager.CurScene != null && GameManager.CurScene is RealTimeScene)
	    {
	        // A pending invite is tried at once only when the current scene is a RealTimeScene.
	        RealTimeScene.TryEnterInvite();
	    }
	}

    /// <summary>
    /// 返回登录场景
    /// </summary>
    public void EnterLoginScene()
    {
        // In offline mode this does nothing, so neither the connection nor the scene changes.
        if (!GameManager.m_bOffLineMode)
        {
            Network.NetworkLogic.Disconnect(); // 返回前先断开网络连接
            GameManager.EnterLoginScene();
        }
    }
    private void SwitchOtherAccount()
    {
        if(MsdkController.Ins != null)
            MsdkController.Ins.SwitchOtherAccount();
        else
        {
            // Without a controller, the choice is stored in the static wake-up type before the
            // return to the login scene.
            MsdkController.m_wakeUpType = MsdkController.ENUM_MSDK_WAKEUPTYPE.SWITCHOTHER;
            EnterLoginScene();
        }

    }
    private  void SwitchLocalAccount()
    {
        if(MsdkController.Ins != null)
            MsdkController.Ins.SwitchLocalAccount();
        else
        {
            // Without a controller, the local-account choice is dropped with no scene change.
            return;
        }

    }

    

    private void ProcessWeiXinData(string messageExt)
    {
        LogModule.DebugLogFormat("ProcessWeiXinData {0}", messageExt);

        if (string.IsNullOrEmpty(messageExt))
            return;

        string[] array = messageExt.Split(',');

        if (array == null || array.Length < 1)
            return;
        
        int functionType = -1;
        // The first comma-separated field must parse as an integer invite type, and the full
        // string, not the split parts, is what gets passed on. Example: "x,5" fails to parse and
        // only logs an error, while an integer matching no EInviteType member falls to default and
        // is ignored.
        if (Int32.TryParse(array[0], out functionType))
        {
            switch ((EInviteType) functionType)
            {
                case EInviteType.DrawCard:
                    DrawCardQuickTeam.GetInstance().SetData(Msdk.ePlatform.ePlatform_Weixin, messageExt);
                    break;

                case EInviteType.Team:
                    TeamQuickInvite.GetInstance().SetData(Msdk.ePlatform.ePlatform_Weixin, messageExt);
                    break;

                case EInviteType.ShareEmojShop:
                    EmojShopController.CallbackData = messageExt;
                    break;

                case EInviteType.MonsterFish:
                    MonsterFishController.TryTraceMonsterFish();
                    break;
                case EInviteType.Recall:
                {
                    break;
                }
                default:
                    break;
            }
        }
        else
        {
            LogModule.ErrorLogFormat("WeiXin: TryParse param [0] failure, " + messageExt);
        }
    }

    private void ProcessQQData(string gameData)
    {
        LogModule.DebugLogFormat("ProcessQQData {0}", gameData);

        if (string.IsNullOrEmpty(gameData))
            return;

        // Same dispatch as ProcessWeiXinData, but fields are split on "%2C", the percent-encoded
        // comma, and the still-encoded gameData string is what gets passed on.
        var array = Games.Utils.Split(gameData, "%2C");

        if (array == null || array.Count < 1)
            return;
        
        int functionType = -1;
        if (Int32.TryParse(array[0], out functionType))
        {
            switch ((EInviteType) functionType)
            {
                case EInviteType.DrawCard:
                    DrawCardQuickTeam.GetInstance().SetData(Msdk.ePlatform.ePlatform_QQ, gameData);
                    break;

                case EInviteType.Team:
                    TeamQuickInvite.GetInstance().SetData(Msdk.ePlatform.ePlatform_QQ, gameData);
                    break;

                case EInviteType.ShareEmojShop:
                    EmojShopController.CallbackData = gameData;
                    break;

                case EInviteType.MonsterFish:
                    MonsterFishController.TryTraceMonsterFish();
                    break;
                case EInviteType.Recall:
                {
                    break;
                }
                default:
                    break;
            }
        }
        else
        {
            LogModule.ErrorLogFormat("QQ: TryParse param [0] failure, {0}", gameData);
        }
    }

    public void ShareEventCallBack(ShareRet ret)
    {
        // The share log is uploaded before the flag is checked, so failed shares are logged too.
        UploadShareLogData(ret.flag);

        if (ret.flag == 0)
        {
            PlatformHelper.RecordEvent("share success");
            DoUpdateAchievement();

            if (CollectionFulingController.Instance != null
                && CollectionFulingController.Instance.mShowType == CollectionFulingController.SHOW_TYPE.GROUP)
            {
                // Only a share made while the collection window shows the group view sets the
                // static share-gift flag.
                CollectionFulingController.bNeedShareGift = true;
            }

            if (null != ShareWindowControllor.Instance &&
                ShareWindowControllor.Instance.currShareType == ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_PHOTO)
            {
                OnSharePhoto();
            }
            
            if (ShareWindowControllor.Instance != null)
            {
                ShareWindowControllor.Instance.OnShareSucceed();
            }

            //新的传奇分享内容
            if (CollectionLegendController.Instance != null)
            {
                // Each of these controllers with a live instance adds its own achievement packet.
                // One successful share can therefore send 14 from DoUpdateAchievement plus any of
                // 90, 91 and 92.
                CG_UPDATE_COMMON_ACHIEVEMENT_PAK pak = new CG_UPDATE_COMMON_ACHIEVEMENT_PAK();
                pak.data.achievementId = 90;
                pak.SendPacket();
            }

            //新的保卫萝卜分享内容
            if (ProtectCarrotController.Instance != null)
            {
                CG_UPDATE_COMMON_ACHIEVEMENT_PAK pak = new CG_UPDATE_COMMON_ACHIEVEMENT_PAK();
                pak.data.achievementId = 91;
                pak.SendPacket();
            }

            //新的谜纸红包分享内容
            if (PuzzledRedEnvelopController.Instance != null)
            {
                CG_UPDATE_COMMON_ACHIEVEMENT_PAK pak = new CG_UPDATE_COMMON_ACHIEVEMENT_PAK();
                pak.data.achievementId = 92;
                pak.SendPacket();
            }

            //如果 是召回分享的话
            if(UIReCall.Ins != null)
            {
                UIReCall.Ins.RecallShareSucceed(ret);
            }
        }
        else
        {
            // A failure whose description equals "220028" shows a notice only while the recall UI
            // is open. The fail event is recorded either way.
            if (ret._desc == "220028" && UIReCall.Ins != null)
            {
                Games.Utils.CenterNotice(StrDictionary.GetDicByID(11192), false);
            }
            PlatformHelper.RecordEvent("share fail");
        }
    }

    private void DoUpdateAchievement()
    {
        CG_UPDATE_COMMON_ACHIEVEMENT_PAK pak = new CG_UPDATE_COMMON_ACHIEVEMENT_PAK();
        pak.data.achievementId = 14;
        pak.SendPacket();
    }

    void UploadShareLogData(int retFlag)
    {
        // Runs only when the share window holds a log packet marked isNeedLog. It stamps the end
        // time from the server clock and the result flag, then sends the packet.
        if (ShareWindowControllor.Instance != null && ShareWindowControllor.Instance.ShareLogData != null && ShareWindowControllor.Instance.ShareLogData.data.isNeedLog)
        {
            ShareWindowControllor.Instance.ShareLogData.data.shareEndDate = Games.Utils.GetServerDateTime().ToString();
            ShareWindowControllor.Instance.ShareLogData.data.shareRet = retFlag;
            ShareWindowControllor.Instance.ShareLogData.SendPacket();

            LogModule.DebugLog("UploadShareLogData:" + retFlag);
        }
    }

    void OnSharePhoto()
    {
        //分享照片成功后 通知服务器 用于“没有库存”→“分享”云天交互任务自动完成
        if (GameManager.CurScene is StoryCopyScene)
        {
            StoryCopyScene copyScene = (GameManager.CurScene as StoryCopyScene);
            if (null == copyScene)
            {
                return;
            }
            
            // The scene class is looked up by GameManager.RunningScene with 0 as the second
            // argument. A missing entry stops without sending the quest update.
            var classMap = Games.Table.TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
            if (null == classMap)
            {
                return;
            }

            CG_UPDATE_QUEST_PAK pak = new CG_UPDATE_QUEST_PAK();
            pak.data.questType = (byte)GameCmd.QuestType.Type_CloudSky;
            pak.data.updateType = (byte)QuestOptType.GalaInviteFriend;
            pak.data.stringparam = classMap.SceneResource; // 传场景资源id 给服务器，云天任务场景类型验证用
            pak.SendPacket();
        }
	}
}
