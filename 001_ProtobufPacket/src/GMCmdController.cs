/*
 * Drives a debug command window: a group list and a command list are filled from the command
 * table, the user picks a command, types comma-separated parameters and runs it. InitGroup builds
 * one entry per table group, then SelectGroup refills the shared m_ItemList, filtered by whether a
 * game scene is active, and each visible row gets its Tab_Command through the list-wrap callbacks.
 * Clicking a row calls SelectItem, which remembers the row and shows the input box when the row
 * asks for it. DoGMCmd then switches on the row's CmdType to send a server command, toggle a
 * render or quality setting, fill in account data, or start a coroutine that reads a text file
 * from StreamingAssets. Most cases write the new state into the selected row's tip label, and
 * GMCmdListItem shows many of the same values when a row is first bound.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Table;
using Network;
using Games.Arena;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.ResPak;
using Games.MysteryLand;
using Games.Determine.Client;
using Games.Port.MapleTree;

public class GMCmdController : MonoBehaviour
{
	/// <summary>
	/// Names the CmdType values that DoGMCmd switches on. The switch compares raw integers, so a
	/// new value needs a matching case there, and also one in InitSpecialListItem if its state
	/// should show when a row is bound.
	/// </summary>
	public enum GMCmdControllerType
	{
		SERVER_GM = 0,		//执行GM命令，这里服务器丰富的功能
		SERVER_GM_FULL = 1,		//指令里面包含全部 ex://addmoney glod 100
		SETACCOUNT = 100,        //设置账号
		DISCONNECT = 101,        //断开连接
        LOADSERVER = 102,        //加载服务器列表
        SOCKETFLOW = 103,        //流量
		LOADGMLIST = 104,		//加载GM命令列表
		SERVERTIME = 105,
		SERVEROPENTIME = 106,
		LOADMAPLESERVER = 107,

		COLOR = 500,	//颜色校正
		BLOOM = 501,	//泛光
		ANTI_ALIS = 502,	//抗锯齿
		FRAME = 503,//帧数
		EFFECT = 504,//特效
		RESOLUTION = 505,//分辨率
		RESOLUTION_ORI = 506,//原始分辨率
		PROJECT = 507,//投射
		NEWSCENE = 508,//场景加载方式
		LOWMEM = 509,//低内存开关
		SHADERLOD = 510,//shader品质
		MIAOBIAN = 511,//描边
		SHAOW = 512,//阴影

		DEVICEID = 1000,
        GUID = 1001,    //角色GUID
        OPENID = 1002,		//openid
        CLEARACCOUNT = 1003, //清除账号
		TUTORIAL = 1004, //新手教程

		TUTORIAL_QUICK = 1005, //快速添加新手指引
		CLEAR_LOGIN = 1006,
		SKIP_LOGIN = 1007,				//跳过登录，进入观看剧情模式
    }

	/// <summary>
	/// Set in OnEnable and cleared in OnDisable, so Instance() returns null while the window is
	/// closed; the row scripts check for that before calling back.
	/// </summary>
	private static GMCmdController m_Instance = null;					            // 实例
	public ListWrapController	m_GMGroupListWrap = null;
	public ListWrapController	m_GMItemListWrap = null;
    /// <summary>
    /// Index into Display.ShaderLOD, stepped and wrapped by command 510; it is static, so the
    /// position survives closing and reopening the window.
    /// </summary>
    private static int lodLv = 0;
    /// <summary>
    /// While -1, the next command 506 applies the current resolution level immediately; any other
    /// value makes the next 506 pass -1 to SetResolutionImm instead.
    /// </summary>
    private static int testResLv = -1;
    /// <summary>
    /// Cycled through -1, 0, 1, 2 by command 507 before Display.UpdateShadow is called.
    /// </summary>
    public static int testShadow = -1;
    /// <summary>
    /// Flipped by command 508 and shown as True or False.
    /// </summary>
    public static bool testNewLoadScene = false;
    /// <summary>
    /// Shown in kilobytes by command 103 using integer division by 1000, so 2999 shows as 2 K; this
    /// class only reads these counters.
    /// </summary>
    public static int streamUpCount = 0;
    public static int streamDownCount = 0;
    public UIInput m_ParamInput = null;
	/// <summary>
	/// Static data for the group list: one Tab_Command per group, namely the first command of that
	/// group that is visible in the current scene state.
	/// </summary>
	private static List<Tab_Command> m_GroupList = new List<Tab_Command>();
	/// <summary>
	/// Static list of the selected group's visible commands. InitSubItem rebuilds it in place, and
	/// InitGroup also uses it as scratch space while scanning groups.
	/// </summary>
	private static List<Tab_Command> m_ItemList = new List<Tab_Command>();
	/// <summary>
	/// Written by int.TryParse in command 107, so a failed parse still sets it to 0.
	/// </summary>
	public int mapleTreeId = -1;
	/// <summary>
	/// The row last clicked. DoGMCmd runs its command and writes results into its tip label;
	/// SelectGroup resets it to null.
	/// </summary>
	private GMCmdListItem m_CurSeletListItem = null;
	
	//获取主实例
	public static GMCmdController Instance()
	{
		return m_Instance;
	}
	
	//当UI界面被打开时
	void OnEnable()
	{
		// The instance is set first so that row click handlers can find the controller. InitGroup
		// then rebuilds both lists, and the parameter box is emptied every time the window opens.
		m_Instance = this;
		InitGroup();
		m_ParamInput.value = string.Empty;
	}

	void OnDisable()
	{
		m_Instance = null;
	}

	public void InitGroup()
	{
		m_GroupList.Clear();
		// Each dictionary value is one group's command list. Its first entry's Id is used as the
		// key to fetch the group, and the group is listed only if at least one of its commands is
		// visible now. Example: outside a game scene, a group whose commands all have ShowType 1
		// is skipped.
		foreach (List<Tab_Command> commondList in TableManager.GetCommand().Values)
		{
			// Cleared before the null check so that a null or empty group cannot inherit the
			// previous group's items and be listed a second time.
			m_ItemList.Clear();
			if (commondList != null && commondList.Count > 0 && commondList[0] != null)
			{
				InitSubItem(commondList[0].Id);
			}

			if (m_ItemList.Count > 0)
			{
				m_GroupList.Add(m_ItemList[0]);
			}
		}
		
		// After the scan, m_ItemList holds the last scanned group's commands. Selecting the first
		// group rebuilds it for the group that is actually shown.
		m_GMGroupListWrap.InitList(m_GroupList.Count, OnUpdateGroupItem, true);
		if (m_GroupList.Count > 0 && m_GroupList[0] != null)
		{
			SelectGroup(m_GroupList[0].Id);
		}
	}

	/// <summary>
	/// Rebuilds m_ItemList with the commands of one group that may show now, and returns their
	/// count. ShowType 0 shows only outside a game scene, 1 only inside one, and 2 always; any
	/// other ShowType never shows. A null lookup leaves the list empty and returns 0.
	/// </summary>
	public int InitSubItem(int nGroupID)
	{
		if (m_ItemList == null) return 0;
		
		m_ItemList.Clear();

		List<Tab_Command> commondList = TableManager.GetCommandByID(nGroupID);
		if (commondList == null) return 0;
		foreach (Tab_Command tabCommond in commondList)
		{
			if (tabCommond.ShowType == 0 && !GameManager.IsInGameScene())
			{
				m_ItemList.Add(tabCommond);
			}
			else if (tabCommond.ShowType == 1 && GameManager.IsInGameScene())
			{
				m_ItemList.Add(tabCommond);
			}
			else if (tabCommond.ShowType == 2)
			{
				m_ItemList.Add(tabCommond);
			}
		}

		return m_ItemList.Count;
	}

    public void SelectGroup(int nGroupID)
    {
		m_CurSeletListItem = null;
        // The item list wrap is re-initialised only when the group has at least one visible
        // command.
        InitSubItem(nGroupID);
	    if (m_ItemList.Count > 0)
	    {
		    m_GMItemListWrap.InitList(m_ItemList.Count, OnUpdateSubItem, true);
	    }
    }
    
    /// <summary>
    /// Removes the previous row's highlight unless the same row was clicked again. The new row is
    /// stored even when it is null or has no table; for a valid row the parameter box is emptied
    /// and shown only when ShowInput is 1.
    /// </summary>
    public void SelectItem(GMCmdListItem item)
    {
		if (null != m_CurSeletListItem && m_CurSeletListItem != item)
		{
			m_CurSeletListItem.OnCancelSelect();
		}

    	m_CurSeletListItem = item;
	    if (null == item || item.CommandTable == null)
	    {
		    return;
	    }
        
        m_ParamInput.value = string.Empty;
        m_ParamInput.gameObject.SetActive(item.CommandTable.ShowInput == 1);
    }

	/// <summary>
	/// Bind callback for the group list: index is the row's position in m_GroupList, and an
	/// out-of-range index or null entry leaves the row as it was.
	/// </summary>
	void OnUpdateGroupItem(GameObject item, int index)
	{
		if (null == item) return;

		GMCmdGroupItem listItem = item.GetComponent<GMCmdGroupItem>();
		if (null != listItem && m_GroupList.Count > index && m_GroupList[index] != null)
		{
            listItem.Init(m_GroupList[index]);
        }
	}

	/// <summary>
	/// Same binding rule as the group list, applied to m_ItemList.
	/// </summary>
	void OnUpdateSubItem(GameObject item, int index)
	{
		if (null == item) return;

		GMCmdListItem listItem = item.GetComponent<GMCmdListItem>();          
		if (null != listItem && m_ItemList.Count > index && m_ItemList[index] != null)
		{
			listItem.Init(m_ItemList[index]);
		}
	}

	//点击关闭按钮
	public void OnClose()
	{
		UIManager.CloseUI(UIInfo.GMCmdWindow, false);
	}

    public void OnClickDoCmd()
    {
        if (null == m_CurSeletListItem)
        {
            return;
        }

        DoGMCmd();
    }

    /// <summary>
    /// Returns false only when no row or no table is selected. Every other path, including an
    /// unknown CmdType, ends with the same center notice and returns true. Splitting an empty box
    /// yields one empty string, not an empty array.
    /// </summary>
    public bool DoGMCmd()
    {
        if (null == m_CurSeletListItem || m_CurSeletListItem.CommandTable == null)
        {
            return false;
        }

        Tab_Command tabCommond = m_CurSeletListItem.CommandTable;
        string[] arrParam = m_ParamInput.value.Split(',');
        switch (tabCommond.CmdType)
        {
            case 0:
                // Builds the command from the table key plus each parameter. Example: CmdKey
                // "addmoney" with input "gold,100" gives ",,addmoney,gold,100"; an empty input
                // still appends one comma, giving ",,addmoney,".
                string strCmd = ",," + tabCommond.CmdKey;
                if (arrParam != null)
                {
                    for (int i = 0; i < arrParam.Length; ++i)
                    {
                        strCmd += "," + arrParam[i];
                    }
                }
                Utils.ProcessGMCmd(strCmd);
                break;
            case 1:
                // Type 1 sends the raw input unchanged, so the user types the whole command.
                Utils.ProcessGMCmd(m_ParamInput.value);
                break;
            case 100:
                // An empty input leaves the stored account unchanged.
                if (m_ParamInput.value.Length > 0)
                {
                    PlayerPreferenceData.LastAccount = m_ParamInput.value;
                }
                break;
            case 101:
                NetworkLogic.ConnectLost(NetworkLogic.CloseReason.CloseReason5);
                break;
            case 103:
                // Integer division: 15500 bytes shows as 15 K.
                m_CurSeletListItem.m_CmdTips.text = " Down:" + streamDownCount / 1000 + " K" + ",   Up:" + streamUpCount / 1000 + " K";
                break;
            case 102:
                // Commands 102 and 104 only start coroutines, so the success notice at the end
                // appears before the file has been read.
                StartCoroutine(LoadLocalServerList());
                break;
            case 104:
                StartCoroutine(LoadGMList());
                break;
			case 105:
				{
					DateTime dt = Utils.GetServerDateTime();
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}年{1}月{2}日{3}时{4}分", dt.Year , dt.Month, dt.Day, dt.Hour, dt.Minute);
				}
                break;
			case 106:
				{
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}天", Utils.GetrServerOpenDay());
				}
				break;
			case 107:
				{
					// Both conditions must hold for the reload to run.
					if (m_ParamInput.value.Length > 0 && int.TryParse(m_ParamInput.value, out mapleTreeId))
					{
						LoadMapleServerList();
					}
				}
				break;
			case 500:
				{
					// Cycles the stored index through the four names: from 3, the increment gives
					// 4, which is at least Length, so it wraps to 0. The current scene reapplies
					// the setting, then the tip shows the chosen name.
					string[] value = { "关闭", "日系", "旧时光", "阿宝" };
					++PlayerPreferenceData.GetColorCorrection;
					if (PlayerPreferenceData.GetColorCorrection >= value.Length)
					{
						PlayerPreferenceData.GetColorCorrection = 0;
					}
					//当前场景去做改变
					if (null != GameManager.CurScene)
					{
						GameManager.CurScene.InitColorCorrection();
					}
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", value[PlayerPreferenceData.GetColorCorrection]);
				}
				break;
			case 501:
				{
					PlayerPreferenceData.IsBloom = !PlayerPreferenceData.IsBloom;
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", PlayerPreferenceData.IsBloom ? "开" : "关");
				}
				break;
			case 502:
				{
					// Flips the setting and reads it back, so the tip shows what Display reports
					// afterwards.
					Display.SetIsAA(!Display.IsAA());
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", Display.IsAA());
				}
				break;
			case 503:
				{
					// Only 30 becomes 60; any other rate, such as 60 or -1, becomes 30. The tip
					// shows True when the rate is now 60.
					Application.targetFrameRate = Application.targetFrameRate == 30 ? 60 : 30;
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", Application.targetFrameRate == 60);
				}
				break;
			case 504:
				{
					// Cycles 0, 1, 2, 0 and uses the value to index the three labels.
					++PlayerPreferenceData.EffectQuality; if (PlayerPreferenceData.EffectQuality > 2) { PlayerPreferenceData.EffectQuality = 0; }
					string[] value = { "低", "中", "高" };
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", value[PlayerPreferenceData.EffectQuality]);
				}
				break;
			case 505:
				{
					// Steps to the next entry of Display.resolutionSettings and wraps to 0 after
					// the last. The tip shows the size CalcResolution computes for the new level.
					int lv = Display.currResolutionLv + 1;
					if (lv >= Display.resolutionSettings.Length)
					{
						lv = 0;
					}
					Display.SetResolution(lv);
					int width, height;
					Display.CalcResolution(out width, out height);
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}x{1}", width, height);
				}
				break;
			case 506:
				{
					// Alternates between applying the current level immediately and passing -1;
					// testResLv records which half comes next. The tip reads
					// Screen.currentResolution afterwards.
					if (testResLv == -1)
					{
						int lv = Display.GetResolutionLv();
						Display.SetResolutionImm(lv);
						testResLv = 1;
					}
					else
					{
						Display.SetResolutionImm(-1);
						testResLv = -1;
					}
					int width = Screen.currentResolution.width;
                    int height = Screen.currentResolution.height;
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}x{1}", width, height);
				}
				break;
            case 507:
                {
					// Cycles -1, 0, 1, 2, then back to -1; a value of 3 is never kept.
					testShadow++;
					if (testShadow >= 3)
					{
						testShadow = -1;
					}
					Display.UpdateShadow();
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", Display.GetShadowQuality());
                }
                break;
            case 508:
				{
					testNewLoadScene = !testNewLoadScene;
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", testNewLoadScene);
				}
                break;
            case 509:
                {
					Display.IsLowMemory = !Display.IsLowMemory;
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", Display.IsLowMemory);
                }
                break;
            case 510:
                {
					// Wraps at the length of Display.ShaderLOD. The tip shows
					// Shader.globalMaximumLOD as it stands after ApplyShaderLOD.
					lodLv ++;
					if (lodLv >= Display.ShaderLOD.Length)
					{
						lodLv = 0;
					}
					Display.ApplyShaderLOD(lodLv);
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", Shader.globalMaximumLOD);
                }
                break;
            case 511:
                {
                    PlayerPreferenceData.IsOutLine = !PlayerPreferenceData.IsOutLine;
					Display.UpdateOutLine();
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", PlayerPreferenceData.IsOutLine ? "开" : "关");
                }
                break;
            case 512:
                {
					// Disable switches to HardOnly; every other mode, soft shadows included,
					// switches to Disable.
					if (QualitySettings.shadows == ShadowQuality.Disable)
					{
						QualitySettings.shadows = ShadowQuality.HardOnly;
					}
					else
					{
						QualitySettings.shadows = ShadowQuality.Disable;
					}
					m_CurSeletListItem.m_CmdTips.text = string.Format("{0}", QualitySettings.shadows);
                }
                break;
            case 1000:
				{
					// Commands 1000 to 1002 put a value into the parameter box for copying; 1001
					// and 1002 leave the box unchanged when their source is null.
					m_ParamInput.value = PlatformHelper.GetDeviceUDID();
				}
				break;
			case 1001:
				{
					if (LoginData.user != null)
					{
						m_ParamInput.value = LoginData.user.guid.ToString();
					}
				}
				break;
			case 1002:
				{
					if (PlatformHelper.RetData != null)
					{
						m_ParamInput.value = PlatformHelper.RetData.open_id.ToString();
					}
				}
				break;
			case 1003:
				{
					LoginData.SetAccountInfo(string.Empty, string.Empty);
				}
				break;
			case 1004:
				{
					//新手教程开关

					TutorialManager.IsOpenTutorial = !TutorialManager.IsOpenTutorial;
					if (TutorialManager.IsOpenTutorial)
					{
						m_CurSeletListItem.m_CmdTips.text = "已开启";
					}
					else
					{
						m_CurSeletListItem.m_CmdTips.text = "已关闭";
					}
				}
				break;
			case 1005:
				{
				}
				break;
			case 1006:
				{
					PlayerPreferenceData.DeletePlayBattleBeforeLogin();
				}
				break;
			case 1007:
				{
					// Runs only when both the player data pool and the story manager exist. The
					// story id and line are reset to -1 before story mode is left.
					if (GameManager.PlayerDataPool != null && GameManager.storyManager != null)
					{
						GameManager.PlayerDataPool.m_nStroyID = -1;
						GameManager.PlayerDataPool.m_nStoryLine = -1;
						GameManager.storyManager.LeaveStoryMode(-1);
					}
				}
				break;
            default:
                break;
        }

        Utils.CenterNotice("执行成功", false);
        return true;
    }

    /// <summary>
    /// Reads ServerList.txt from StreamingAssets, waits for the download coroutine, and passes the
    /// text to LoginData.InitServerList. A download error or a false result logs and stops, and the
    /// server choose window is refreshed only if it exists.
    /// </summary>
    IEnumerator LoadLocalServerList()
    {
        string localLoadPath = Application.streamingAssetsPath + "/ServerList.txt";

        WWW retWWWServerList = null;
        yield return StartCoroutine(DownloadHelper.GetWWWRes(localLoadPath,
            value => { retWWWServerList = value; }, 1, false));
        if (retWWWServerList == null || !string.IsNullOrEmpty(retWWWServerList.error))
        {
            LogModule.DebugLog("load local server list error", true);
            yield break;
        }

        if (!LoginData.InitServerList(retWWWServerList.text))
        {
            LogModule.DebugLog("init local server list error", true);
            yield break;
        }

        if ( null != ServerChooseWindow.Instance())
		{
          	ServerChooseWindow.Instance().InitWindow();
		}
		else
		{
        	LogModule.DebugLog("server choose window null error!", true);
		}
    }

	/// <summary>
	/// Refreshes the server choose window's agreement status. The event is recorded and InitMaple
	/// is called only when PlatformHelper.IsMsdk() is true; without the window it only logs.
	/// </summary>
	void LoadMapleServerList()
	{
		if (null != ServerChooseWindow.Instance())
		{
			ServerChooseWindow.Instance().UpdateAgreementStatus();
			if (PlatformHelper.IsMsdk())
			{
				PlatformHelper.RecordEvent("GM命令请求服务器列表");
				ServerChooseWindow.Instance().InitMaple();
			}
		}
		else
		{
			LogModule.DebugLog("server choose window null error!", true);
		}
	}

	/// <summary>
	/// Requires a main player. Reads GMList.txt from StreamingAssets and runs each non-empty line
	/// through ProcessClinetCommand in file order; a download error ends the coroutine without a
	/// log.
	/// </summary>
	IEnumerator LoadGMList()
	{
		if ( null == ObjManager.MainPlayer)
		{
			LogModule.ErrorLog("请先进入游戏再执行GM命令列表", true);
			yield break;
		}
		string localLoadPath = string.Empty;
		localLoadPath = Application.streamingAssetsPath + "/GMList.txt";
		WWW retWWWGMList = null;
		yield return StartCoroutine(DownloadHelper.GetWWWRes(localLoadPath,
            value => { retWWWGMList = value; }, 1, false));

		if (retWWWGMList == null || !string.IsNullOrEmpty(retWWWGMList.error))
		{
	            yield break;
		}
		if (retWWWGMList.text != null)
		{
		    string[] szCommandList = retWWWGMList.text.Split('\n');
		    for (int nIndex = 0; nIndex < szCommandList.Length; ++nIndex)
		    {
		        string _szCommand = szCommandList[nIndex];
		        // Carriage returns are removed after splitting on newlines, so files with either
		        // line ending give the same commands.
		        _szCommand = _szCommand.Replace("\r", string.Empty);
		        if (_szCommand.Length > 0)
		        {
		            ProcessClinetCommand(_szCommand);
		        }
		    }
		}
	}

	/// <summary>
	/// Dispatches one line by its first character: $ plays a cutscene, @ saves a replay, # and ^
	/// replay a battle with false and true, % compares client and server records, and anything else
	/// goes out as a GM command. TrimStart removes every leading copy of the marker, so "$$x" plays
	/// "x".
	/// </summary>
	void ProcessClinetCommand(string szContent)
	{
		if (szContent == null || szContent.Length < 1)
		{
			return;
		}

		if (szContent.StartsWith("$"))
		{
			if (BattleCutsceneMgr.Ins != null)
			{
				BattleCutsceneMgr.Ins.PlayCutscene(szContent.TrimStart('$'));
			}
		}
		else if (szContent.StartsWith("@"))
		{
			string szKey = szContent.TrimStart('@');
			// A trailing @ chooses the true flag: "@name@" saves "name" with true, while "@name"
			// saves it with false.
			if (szKey.EndsWith("@"))
			{
				GameManager.SaveReplay(szKey.TrimEnd('@'), true);
			}
			else
			{
				GameManager.SaveReplay(szKey, false);
			}
		}
		else if (szContent.StartsWith("#"))
		{
			GameManager.ReplayBattle(szContent.TrimStart('#'), false);
		}
		else if (szContent.StartsWith("^"))
		{
			GameManager.ReplayBattle(szContent.TrimStart('^'), true);
		}
		else if (szContent.StartsWith("%"))
		{
			// The rest of the line is parsed as an integer, so "%42" passes 42.
			GameManager.DiffClientServerRecord(int.Parse(szContent.TrimStart('%')));
		}
		else
		{
			Utils.ProcessGMCmd(szContent);
		}
	}
}

/// <summary>
/// Row for one group. It shows the group name of the command it was bound with, and on click passes
/// that command's Id to SelectGroup, the same key InitGroup used for the lookup.
/// </summary>
public class GMCmdGroupItem : MonoBehaviour
{
    public UILabel m_GroupNameLabel;

    private Tab_Command m_CommondTable;

    public void Init(Tab_Command tabCommand)
    {
        m_CommondTable = tabCommand;
        if (m_CommondTable != null)
        {
            m_GroupNameLabel.text = m_CommondTable.GroupName;
        }
    }

    public void OnClick()
    {
        if (m_CommondTable == null)
        {
            return;
        }

        if (null != GMCmdController.Instance())
        {
            GMCmdController.Instance().SelectGroup(m_CommondTable.Id);
        }
    }
}

/// <summary>
/// Row for one command. Binding turns the highlight off, shows the name and help text, then
/// replaces the help with the live state for command types that have one.
/// </summary>
public class GMCmdListItem : MonoBehaviour
{
    public UILabel m_CmdName;
    public UILabel m_CmdTips;
	public GameObject m_On = null;
	public GameObject m_Off = null;

    private Tab_Command m_CommandTable = null;

    public Tab_Command CommandTable
    {
        get
        {
            return m_CommandTable;
        }
    }

    public void Init(Tab_Command tabCommand)
    {
		m_On.SetActive(false);
		m_Off.SetActive(true);
        m_CommandTable = tabCommand;
        if (tabCommand != null)
        {
            m_CmdName.text = tabCommand.CmdName;
            m_CmdTips.text = tabCommand.CmdHelp;
            InitSpecialListItem();
        }
    }

	/// <summary>
	/// For many CmdType values, writes the same tip text that DoGMCmd writes after running, so a
	/// freshly bound row shows current state without being run. Types with no case here keep
	/// CmdHelp.
	/// </summary>
	void InitSpecialListItem()
	{
		if (m_CommandTable == null)
		{
			return;
		}

        switch (m_CommandTable.CmdType)
		{
        case 103:
            m_CmdTips.text = " Down: " + GMCmdController.streamDownCount / 1000 + " K" + ",   Up: " + GMCmdController.streamUpCount / 1000 + " K";
            break;
		case 105:
			{
				m_CmdTips.text = string.Format("{0}", 1);
			}
			break;
		case 106:
			{
				m_CmdTips.text = string.Format("{0}", 1);
			}
			break;
		case 500:
			{
				string[] value = { "关闭", "日系", "旧时光", "阿宝" };
				m_CmdTips.text = string.Format("{0}", value[PlayerPreferenceData.GetColorCorrection]);
			}
			break;
		case 501:
			{
				m_CmdTips.text = string.Format("{0}", PlayerPreferenceData.IsBloom ? "开" : "关");
			}
			break;
		case 502:
			{
				m_CmdTips.text = string.Format("{0}", Display.IsAA());
			}
			break;
		case 503:
			{
				m_CmdTips.text = string.Format("{0}", Application.targetFrameRate == 60);
			}
			break;
		case 504:
			{
					string[] value = { "低", "中", "高" };
					m_CmdTips.text = string.Format("{0}", value[PlayerPreferenceData.EffectQuality]);
			}
			break;
		case 505:
			{
				int width, height;
				Display.CalcResolution(out width, out height);
				m_CmdTips.text = string.Format("{0}x{1}", width, height);
			}
			break;
		case 506:
			{
				int width = Screen.currentResolution.width;
                int height = Screen.currentResolution.height;
				m_CmdTips.text = string.Format("{0}x{1}", width, height);
			}
			break;
        case 507:
            {
				m_CmdTips.text = string.Format("{0}", Display.GetShadowQuality());
            }
            break;
        case 508:
            {
				m_CmdTips.text = string.Format("{0}", GMCmdController.testNewLoadScene);
            }
            break;
		case 509:
			{
				m_CmdTips.text = string.Format("{0}", Display.IsLowMemory);
			}
			break;
		case 510:
			{
				m_CmdTips.text = string.Format("{0}", Shader.globalMaximumLOD);
			}
			break;
		case 511:
			{
				m_CmdTips.text = string.Format("{0}", PlayerPreferenceData.IsOutLine ? "开" : "关");
			}
			break;
		case 512:
			{
				m_CmdTips.text = string.Format("{0}", QualitySettings.shadows);
			}
			break;
			case 1004:
				{
					if (TutorialManager.IsOpenTutorial)
					{
						m_CmdTips.text = "已开启";
					}
					else
					{
						m_CmdTips.text = "已关闭";
					}
				}
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Called by the controller when a different row is selected.
	/// </summary>
	public void OnCancelSelect()
	{
		m_On.SetActive(false);
		m_Off.SetActive(true);
	}

	/// <summary>
	/// The highlight is turned on before the null check, so a row without a table still lights up
	/// but is never passed to the controller. Passing a valid row to SelectItem clears the previous
	/// row's highlight.
	/// </summary>
	public void OnClickSubItem()
	{
		m_On.SetActive(true);
		m_Off.SetActive(false);

        if (m_CommandTable == null)
        {
            return;
        }

        if (null != GMCmdController.Instance())
        {
            GMCmdController.Instance().SelectItem(this);
        }
    }
}
