/*
 * Runs a gray update through the GCloud Dolphin update manager. One of the two start methods
 * builds a manager for either the program or the resources, and Update then drives it each frame
 * while the static isUpdating flag is set. The manager reports back through the callback methods,
 * which fill the progress bar and label and open message boxes whose buttons lead to a network
 * check, Continue, or stopping the service. A program check that finds the app current chains
 * straight into a resource update, and a resource path that ends or is skipped hands over to the
 * server choose window to connect.
 */
using UnityEngine;
using GCloud.Dolphin;

public class DolphinGrayUpdateController : MonoBehaviour, DolphinCallBackInterface
{
	private DolphinFactory factory;
	private DolphinMgrInterface mgr;

	private DolphinUpdateApp appdata;
	private DolphinUpdateData sourceData;

	/// <summary>
	/// Static, so shared by every instance; Update acts only while isUpdating is true, and
	/// exitUpdate set by a callback makes the next frame stop the service.
	/// </summary>
	public static bool isUpdating = false;
	public static bool exitUpdate = false;

	public static bool m_FirstExtract = false;

	public static bool m_isEndUpdateApp = false;
	//是否发过灰度更新礼包
	public static bool m_isGiveGrayUpdateGift = false;

	private string m_UpdateBoxTitle = "更新提示";

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it holds the most recently awoken instance.
	/// </summary>
	public static DolphinGrayUpdateController _instance = null;

	public UIProgressBar loadingSliderValue;
	public UILabel updateLabel;
    public GameObject GrayUpdateObj;

	void Awake()
	{
		_instance = this;
	}

	void Start()
	{
        m_isGiveGrayUpdateGift = false;
    }

	void Update()
	{
		// The manager is pumped only from here, once per frame, so its callbacks arrive on the
		// main thread.
		if (isUpdating&&mgr!=null)
		{
			mgr.DriveUpdateService();	
		}	
		
		// ResetParam clears isUpdating, so this stop runs once per exit request.
		if (exitUpdate&&isUpdating&&mgr!=null) 
		{
			mgr.StopUpdateService();	
			ResetParam();	
		}			
	}

	void OnDestroy()
	{
		_instance = null;
	}

	public void DoStartAppUpdateGray()	
	{		
		// Drops any previous manager first; if RetData is null it returns with isUpdating false,
		// so Update does nothing.
		ResetParam();
		if (PlatformHelper.RetData == null)
		{
			return;
		}
		
		if(factory == null)
		{
			factory = new DolphinFactory();
		}

		appdata = new DolphinUpdateApp();

		// Passing this registers the controller as the callback target, which is how the OnNotice
		// methods below receive events.
		mgr = factory.CreateDolphinMgr(this, appdata);

		UpdateInitInfo info = new UpdateInitInfo();
		info.updateInitType = UpdateInitType.UpdateInitType_OnlyProgram;
		info.gameUpdateUrl = GetUpdateUrl();
		info.updateChannelId = GetUpdateChannelId();
		info.userId = PlatformHelper.RetData.open_id;
		info.worldId = PlayerPreferenceData.LastServer.ToString();
		info.grayUpdate = true;
        LogModule.DebugLog("APP更新：Openid: "+ PlatformHelper.RetData.open_id + " worldId: " + info.worldId,true);
        // Init must come before StartUpdateService, and isUpdating is set last so Update drives
        // only a started manager.
        mgr.InitUpdateMgr(info, false, StringInitType.Chinese);		
		mgr.StartUpdateService();
		isUpdating = true;		
	}
	

	public void DoStartSourceUpdateGray()
	{
		ResetParam();
		
		if (PlatformHelper.RetData == null)
		{
			return;
		}
		
		if(null == factory)
		{
			factory = new DolphinFactory();
		}

		// Same sequence as the program update, but with a DolphinUpdateData container and the
		// OnlySource init type.
		sourceData = new DolphinUpdateData();

		mgr = factory.CreateDolphinMgr(this, sourceData);
		
		UpdateInitInfo info = new UpdateInitInfo();
		info.updateInitType = UpdateInitType.UpdateInitType_OnlySource;
		info.gameUpdateUrl = GetUpdateUrl();
		info.updateChannelId = GetUpdateChannelId();
		info.userId = PlatformHelper.RetData.open_id;
		info.worldId = PlayerPreferenceData.LastServer.ToString();
		info.grayUpdate = true;
		mgr.InitUpdateMgr(info, false, StringInitType.Chinese);
		mgr.StartUpdateService();
		isUpdating = true;
	}
	

	public void OnNoticeChangeSourceVersion(string newVersionStr)
	{
		updateLabel.text = "更新本地资源版本号为:" + newVersionStr;
        LogModule.DebugLog("当前版本号："+ updateLabel.text,true);
    }

	public void OnNoticeFirstExtractSuccess()
	{
		updateLabel.text = StrDictionary.GetDicByID(7286);		
	}

	public void OnNoticeInstallApk(string apkPath)
	{
		// Flags the update to stop on the next frame, then passes the APK path and the current
		// activity to the Java installAPK call.
		exitUpdate = true;
		updateLabel.text = StrDictionary.GetDicByID(7284);

		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		if(null == jc)
		{
			return;
		}
		AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		if(null == jo)
		{
			return;
		}
		AndroidJavaObject cuiips = new AndroidJavaObject("garrobex.gcloud.dolphin.CuIIPSMobile");
		if(null == cuiips)
		{
			return;
		}	
		cuiips.CallStatic<int>("installAPK", new object[] { apkPath, jo });		
	}

	/// <summary>
	/// Checks run in order: a current program skips to the resource update, a current resource goes
	/// to the server, then program and source updates prompt, and any other type offers only
	/// quitting.
	/// </summary>
	public void OnNoticeNewVersionInfo(NewVersionInfo info)
	{
		//已经是最新的程序，跳过程序更新
		if (info.isCurrentNewest && info.updateType == UpdateType.UpdateType_Program) 
		{
			AppExitUpdate();
		}
		else	
		//程序已是最新，资源无更新
		if(info.isCurrentNewest && info.updateType == UpdateType.UpdateType_Source)
		{	
			ExitUpdateToConnectServer();		
		}
		else
		//程序更新
		if (info.updateType == UpdateType.UpdateType_Program)
		{
			string msg = string.Empty;			
			// Bytes to megabytes with one decimal, for example 5,242,880 bytes gives "5.0".
			msg = StrDictionary.GetDicByID(7278, ((float)info.needDownloadSize/(1024*1024)).ToString("0.0"));
			MessageBoxController.OpenOKCancelInUpdate(msg,m_UpdateBoxTitle,AppUpdateCheckNetStatus,AppExitUpdate,string.Empty,string.Empty,-1,-1);
		}
		else
		//资源更新
		if (info.updateType == UpdateType.UpdateType_Source)
		{
			//检查备份的资源是否完整
			if (!Games.Utils.CheckUpdateRes(info.versionStr)) 
			{
				//资源号异常，跳过资源更新
				ExitUpdateToConnectServer();
				return;
			}
			
			// OK runs the network check before continuing; Cancel skips the resource update and
			// connects to the server.
			string msg = ResetDownResSizeText(info.needDownloadSize);
			MessageBoxController.OpenOKCancelInUpdate(msg, m_UpdateBoxTitle, SourceUpdateCheckNetStatus, ExitUpdateToConnectServer, string.Empty, string.Empty, -1, -1);
				
		}
		else 
		{
			MessageBoxController.OpenOKInUpdate(StrDictionary.GetDicByID(7281), m_UpdateBoxTitle, QuitUpdate, string.Empty, -1);
		}
	}

	public void OnNoticeUpdateSuccess()
	{
        exitUpdate = true;
        updateLabel.text = StrDictionary.GetDicByID(7285);
        // The version and server are saved before the dialog, whose OK button quits the
        // application.
        PlayerPreferenceData.GrayResversion = Games.Utils.ReadLocalResVersion();
        PlayerPreferenceData.GrayServerId = PlayerPreferenceData.LastServer;
        // Builds "1_0_" plus the local resource version, the same format GiveGrayUpdateGift sends.
        string gray_version = string.Format("{0}_{1}_{2}", 1, 0, Games.Utils.ReadLocalResVersion());
        string msg = StrDictionary.GetDicByID(7603, gray_version);
        MessageBoxController.OpenOKInUpdate(msg, StrDictionary.GetDicByID(7604), QuitGame, string.Empty, -1);
	}

    private void QuitGame()
    {
        Application.Quit();
    }

    public static void GiveGrayUpdateGift()
    {
        // Static; the reward packet is sent only when the stored gray update id is positive, so
        // zero or a negative id sends nothing.
        int grayUpdateID = Games.Utils.ReadLocalGrayUpdateID();
        if (grayUpdateID > 0)
        {
            //奖品下发……
            CG_GRAYUPDATE_REWARD_PAK pak = new CG_GRAYUPDATE_REWARD_PAK();
            pak.data.Version = string.Format("{0}_{1}_{2}", 1, 0, Games.Utils.ReadLocalResVersion());
            pak.data.GrayUpdateId = grayUpdateID;
            pak.SendPacket();
        }
    }

	public void OnUpdateMessageBoxInfo(string msg, MessageBoxType msgBoxType, bool isError, uint errorCode)
	{
		// Only errors open a dialog, where OK continues and Cancel quits; non-error messages are
		// ignored.
		if (isError)
		{
			string retMsg = StrDictionary.GetDicByID(7283, msg, errorCode);
			
			MessageBoxController.OpenOKCancelInUpdate(retMsg, m_UpdateBoxTitle, ContinueUpdate, QuitUpdate, string.Empty, string.Empty, -1, -1);
			return;
		}
	}

	public void OnUpdateProgressInfo(string msg, uint nowSize, uint totalSize, bool isDownloading)
	{
        // Every progress report shows the panel; only QuitUpdate hides it again.
        GrayUpdateObj.SetActive(true);

		// Skipped when totalSize is zero to avoid dividing by it, so the bar keeps its last value;
		// 512 of 2048 gives 0.25.
		if (totalSize > 0)
		{
			float val = (float)nowSize / (float)totalSize;
			loadingSliderValue.value = val;
		}

		updateLabel.text = msg;
		if (isDownloading)
		{
			uint downSpeed = mgr.GetCurrentDownSpeed();
            // downSpeed / 1024 is unsigned integer division, so 2560 becomes 2 and is shown as
            // "2.0".
            updateLabel.text = StrDictionary.GetDicByID(8163, msg, (downSpeed / 1024).ToString("0.0"));
        }
	}

	private string ResetDownResSizeText(uint downloadSize)
	{
		// 3,145,728 bytes gives 3.0 and string 7275 with "3.0"; 524,288 bytes gives 0.5, below 1,
		// so string 8162 with 512.
		float downloadResSizeFloat = ((float)downloadSize / (1024f * 1024f));
		if (downloadResSizeFloat >= 1)
		{
			return StrDictionary.GetDicByID(7275, downloadResSizeFloat.ToString("0.0"));
		} 
		else
		{
			return StrDictionary.GetDicByID(8162, (downloadResSizeFloat * 1024f).ToString());
		}
	}

	private void ResetParam()
	{
		isUpdating = false;
		exitUpdate = false;
		// Clearing factory too means each start method creates a new factory.
		mgr = null;
		factory = null;
	}

	private void ContinueUpdate()
	{
		if (mgr != null)
		{
			mgr.Continue();
		}
	}

	/// <summary>
	/// Same body as ContinueUpdate; the program network check calls this one.
	/// </summary>
	private void UpdateAppContinueUpdate()
	{
		if (mgr != null)
		{
			mgr.Continue();
		}
	}

	private string GetUpdateUrl()
	{
		// Both values come from DolphinUpdateController statics, and the channel is always the
		// _And field.
		return DolphinUpdateController.m_updateUrl;
	}
	private uint GetUpdateChannelId()
	{
		return DolphinUpdateController.m_updateChannelId_And;
	}

	//退出资源更新
	private void QuitUpdate()
	{
		// The panel is hidden even when no manager exists.
		if (mgr != null)
		{
			mgr.StopUpdateService();
			ResetParam();
		}

        GrayUpdateObj.SetActive(false);
    }

	//资源更新成功或者版本号错误
	private void ExitUpdateToConnectServer()
	{
		// The server connect happens only when a manager was still set, so a second call after a
		// reset does nothing.
		if (mgr != null)
		{
			mgr.StopUpdateService();
			ResetParam();		
			//连接服务器
			if (ServerChooseWindow.Instance() != null)
			{
				ServerChooseWindow.Instance().GrayUpdateSuccToConnectServer();
			}
		}
	}
	
	private void AppExitUpdate()
	{
		// Stops the program manager, then starts a resource update, which builds a new factory and
		// manager.
		if (mgr != null)
		{
			mgr.StopUpdateService();
			ResetParam();

            //App灰度更新包暂不处理
            DoStartSourceUpdateGray();

        }
	}
	
	void AppUpdateCheckNetStatus()
	{
		// No network reopens this check on OK, mobile data asks before continuing, wifi continues
		// at once, and an unknown state opens nothing.
		switch (PlatformHelper.GetNetworkState())
		{
		case PlatformHelper.NetworkState.S_CLOSE:
			MessageBoxController.OpenOKCancelInUpdate(StrDictionary.GetDicByID(7452), m_UpdateBoxTitle, AppUpdateCheckNetStatus, QuitUpdate, string.Empty, string.Empty, -1, -1);
			break;
		case PlatformHelper.NetworkState.S_2G:
		case PlatformHelper.NetworkState.S_3G:
		case PlatformHelper.NetworkState.S_4G:
			MessageBoxController.OpenOKCancelInUpdate(StrDictionary.GetDicByID(7453), m_UpdateBoxTitle, UpdateAppContinueUpdate, QuitUpdate, string.Empty, string.Empty, -1, -1);
			break;
		case PlatformHelper.NetworkState.S_WIFI:
			UpdateAppContinueUpdate();
			break;
		case PlatformHelper.NetworkState.UNKNOWN:
			break;
		default:
			break;
		}
	}


	void SourceUpdateCheckNetStatus()
	{
		// Same choices as the program check, but continuing goes through ContinueUpdate and a
		// retry reruns this source check.
		switch (PlatformHelper.GetNetworkState())
		{
		case PlatformHelper.NetworkState.S_CLOSE:
			MessageBoxController.OpenOKCancelInUpdate(StrDictionary.GetDicByID(7452), m_UpdateBoxTitle, SourceUpdateCheckNetStatus, QuitUpdate, string.Empty, string.Empty, -1, -1);
			break;
		case PlatformHelper.NetworkState.S_2G:
		case PlatformHelper.NetworkState.S_3G:
		case PlatformHelper.NetworkState.S_4G:
			MessageBoxController.OpenOKCancelInUpdate(StrDictionary.GetDicByID(7453), m_UpdateBoxTitle, ContinueUpdate, QuitUpdate, string.Empty, string.Empty, -1, -1);
			break;
		case PlatformHelper.NetworkState.S_WIFI:
			ContinueUpdate();
			break;
		case PlatformHelper.NetworkState.UNKNOWN:
			break;
		default:
			break;
		}
	}
}
