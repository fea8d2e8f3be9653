/*
 * Joins the player to a real-time voice room and drives the speaker and microphone buttons for it.
 * Start takes the room number left in the static field and joins after a two-second delay, unless
 * no engine exists or the current battle type hides voice. Engine callbacks arrive only while
 * Update polls. A successful join sets the flag that unlocks every speaker and mic control, then
 * applies the saved preferences. Member ids and GUIDs are shared by sending packets to the listed
 * room members and merging the ones received, and the delegate hands both dictionaries to any
 * listener.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using gcloud_voice;
using ProtobufPacket;

public class GCloudVoiceController : MonoBehaviour
{
	/// <summary>
	/// Start copies this into the instance and clears it, so each value set here is used by one
	/// controller only.
	/// </summary>
	public static string m_GVoiceRoomNum = string.Empty;
	public static GCloudVoiceController _instance = null;
	
	public GameObject OpenSpeakerGameObject;
	public GameObject CloseSpeakerGameObject;
	
	public GameObject OpenMicGameObject;
	public GameObject CloseMicGameObject;
	
	public GameObject VoiceStyleGameObject;
	
	private string m_CurrRoomNum;
	
	private bool m_bJoinRoomComplete;
	
	//房间成员对应实时语音ID和GUID的字典
	public Dictionary<int, ulong> realTimeVoiceMemberDic = new Dictionary<int, ulong>();
	
	/// <summary>
	/// Rebuilt from nothing on every member callback, so it holds only the pairs from the latest
	/// report.
	/// </summary>
	public Dictionary<int, int> realTimeVoiceStatus = new Dictionary<int, int>();
	
	public static UpdateRealTimeStatus updateRealTimeStatus;
	
	public static List<ulong> syncMemberGuidList = new List<ulong>();
	
	public delegate void UpdateRealTimeStatus(Dictionary<int, ulong> realTimeVoiceMemberDic, Dictionary<int, int> realTimeVoiceStatus);
	
	/// <summary>
	/// Read fresh from MsdkController on each access, so every null check here sees its current
	/// value.
	/// </summary>
	private gcloud_voice.IGCloudVoice m_IGCloudVoiceInstance{
		
		get{
			return MsdkController.m_IGCloudVoiceInstance;
		}
	}
	
	/// <summary>
	/// The handlers added here are removed in OnDestroy; without a non-null engine at this point,
	/// no join or member callback reaches this object.
	/// </summary>
	private void Awake(){

		_instance = this;

		if (m_IGCloudVoiceInstance != null) {
			                m_IGCloudVoiceInstance.OnJoinRoomComplete += OnJoinRoomComplete;
                            m_IGCloudVoiceInstance.OnMemberVoice += OnMemberVoice;
		}
	}

	/// <summary>
	/// An empty argument rejoins the stored room; with no stored room, nothing happens and the mode
	/// is left unchanged.
	/// </summary>
	public void GVoiceJoinRoom(string szRoomNum = "")
	{
		//if room num is specific
		if(!string.IsNullOrEmpty(szRoomNum))
		{
			m_CurrRoomNum = szRoomNum;
		}
		
		if (string.IsNullOrEmpty(m_CurrRoomNum))
			return;
		
		UIGVoice.IsRealTimeVoice = true;
		int rec = m_IGCloudVoiceInstance.SetMode(GCloudVoiceMode.RealTime);
		StartCoroutine(StartJoinRoom(m_CurrRoomNum));
	}
	
	IEnumerator StartJoinRoom(string room)
    {
		// The join request goes out two seconds after the mode is set to real time.
		yield return	new WaitForSeconds(2);
		MsdkController.GVoiceJoinRoom(room);
		yield return null;
	}
    public void GVoiceQuitRoom(string m_roomName)
    {	
        // Quitting is skipped until a join has succeeded, and the flag is cleared first so the
        // speaker and mic controls stop working.
        if (!string.IsNullOrEmpty(m_roomName) && (m_bJoinRoomComplete == true))
		{
			m_bJoinRoomComplete = false;
			MsdkController.GVoiceQuitRoom(m_roomName);
		}
    }
	
	public void GVoiceOpenSpeaker()
	{
		// Each of these four controls does nothing, not even update its buttons or preference,
		// until a join succeeds.
		if(m_bJoinRoomComplete)
		{
			CloseSpeakerGameObject.SetActive (false);
			OpenSpeakerGameObject.SetActive (true);
			MsdkController.GVoiceOpenSpeaker();
			PlayerPreferenceData.RealTimeLoudSpeakerStatus = true;
		}
	}
	
	public void GVoiceCloseSpeaker()
	{
		if(m_bJoinRoomComplete)
		{
			CloseSpeakerGameObject.SetActive (true);
			OpenSpeakerGameObject.SetActive (false);
			MsdkController.GVoiceCloseSpeaker();
			PlayerPreferenceData.RealTimeLoudSpeakerStatus = false;
		}
	}
	
	public void GVoiceOpenMic()
	{
		if(m_bJoinRoomComplete)
		{
			OpenMicGameObject.SetActive (true);
			CloseMicGameObject.SetActive (false);
			MsdkController.GVoiceOpenMic();
			PlayerPreferenceData.RealTimeMiscStatus = true;
		}
	}
	
	public void GVoiceCloseMic()
	{
		if(m_bJoinRoomComplete)
		{
			OpenMicGameObject.SetActive (false);
			CloseMicGameObject.SetActive (true);
			MsdkController.GVoiceCloseMic();
			PlayerPreferenceData.RealTimeMiscStatus = false;
		}
	}
	
	public void HideWindow(GameObject go)
	{
		if(null == go)
			return;
		
		go.SetActive(!go.activeSelf);
	}
	
	private void Start()
	{
		//初始化
		m_CurrRoomNum = m_GVoiceRoomNum;
		m_GVoiceRoomNum = string.Empty;
		m_bJoinRoomComplete = false;
		
		LogModule.DebugLog("GVoiceRoomNum:" + m_CurrRoomNum , true);
		
		// When voice is not shown, only the closed icons are hidden; the open icons keep their
		// scene state.
		if(m_IGCloudVoiceInstance == null 
			|| string.IsNullOrEmpty(m_CurrRoomNum) 
			|| !IsShowVoiceWindow())
		{		
			if(VoiceStyleGameObject != null)
			{
				VoiceStyleGameObject.SetActive(false);
			}
			CloseSpeakerGameObject.SetActive (false);
			CloseMicGameObject.SetActive (false);
			return;
		}
		else
		{
			if(VoiceStyleGameObject != null)
			{
				VoiceStyleGameObject.SetActive(true);
			}
			GVoiceJoinRoom(string.Empty);
		}
		   
	}
	//JoinRoom的回调
	void OnJoinRoomComplete(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string roomName, int memberID)
	{
		if( code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC)
		{
			if(m_IGCloudVoiceInstance != null)
			{
				// The cast truncates, so a stored volume of 0.75 gives 150.
				m_IGCloudVoiceInstance.SetSpeakerVolume((int)(200 * PlayerPreferenceData.ChatVoiceVol));
			}
			//把自己添加到房间成员字典中
			if (LoginData.user != null) 
			{
				AddRealTimeVoiceMemberDic(memberID,LoginData.user.guid);
			}
			// The flag must be set before SetDefaultSetting, because the open and close methods it
			// calls do nothing while it is false.
			m_bJoinRoomComplete = true;
			SetDefaultSetting();
		}
	}
	
	private void Update()
	{
		// Join results and member reports are delivered only from this poll.
		if(m_IGCloudVoiceInstance != null)
		{
			// Poll the event queue so you can receive callback
			m_IGCloudVoiceInstance.Poll();
		}
	}
	
	private void OnDestroy()
	{
		_instance = null;
		// Clearing syncMemberGuidList also empties the caller's list, since
		// SetRealTimeRoomMemberList keeps the reference it was given.
		realTimeVoiceMemberDic.Clear ();
		if(syncMemberGuidList != null)
		{
			syncMemberGuidList.Clear ();
		}
		realTimeVoiceStatus.Clear ();
		if(m_IGCloudVoiceInstance != null)
		{
			m_IGCloudVoiceInstance.OnJoinRoomComplete -= OnJoinRoomComplete;
            m_IGCloudVoiceInstance.OnMemberVoice -= OnMemberVoice;
		}
		
		ExitVoiceRoom();
	}

	public void ExitVoiceRoom()
	{
		if(string.IsNullOrEmpty(m_CurrRoomNum))
			return;
		
		LogModule.DebugLog("destroy room:" + m_CurrRoomNum, true);
		
		GVoiceQuitRoom(m_CurrRoomNum);	
		
		// The room number is cleared even when no quit was sent because the join had not finished.
		m_CurrRoomNum = string.Empty;
	}
	
	public bool IsOpenSpeaker()
	{
		// The state is read from the button objects, so it is the one last set by an open or close
		// call.
		return (OpenSpeakerGameObject.activeSelf);
	}
	
	public bool IsOpenMic()
	{
		return (OpenMicGameObject.activeSelf);
	}
	
	public void OnOpenSoundEffectWindow()
	{
		UIManager.ShowUI (UIInfo.SoundEffectRoot);
	}
	
	private void SetDefaultSetting()
	{
		if(PlayerPreferenceData.RealTimeLoudSpeakerStatus)
		{
			GVoiceOpenSpeaker();
		}
		else
		{
			GVoiceCloseSpeaker();
		}
		
		if(PlayerPreferenceData.RealTimeMiscStatus)
		{
			GVoiceOpenMic();
		}
		else
		{
			GVoiceCloseMic();
		}
	}
	#region 实时语音核心代码
	public void OnMemberVoice(int[] members, int count)
	{
		//每次收到回调时，都把实时语音信息字典信息清空。
		realTimeVoiceStatus.Clear();
		// A null array leaves the status dictionary empty and notifies no one.
		if(members == null)
		{
			return;
		}
		//把需要的信息添加到realTimeVoiceStatus中。
		for(int i=0;i<count && (i+1)<members.Length;i++,i++)
        {        
			// Entries are read as pairs of member id and status; for members [5,1,7,0] with count
			// 4, i=0 adds 5→1, i=2 adds 7→0, and i=4 ends the loop.
			realTimeVoiceStatus.Add(members[i], members[i+1]);
        }
		//当实时语音房间的人数增加时，重新请求实时语音信息，重构字典数据。
		if(count > realTimeVoiceMemberDic.Count)
		{
			// A count above the number of known members, such as 4 against 1, sends this client's
			// member list instead of notifying listeners.
			SyncRealTimeVoiceInfoToOthers();
		}
		else if(updateRealTimeStatus != null)
		{
			updateRealTimeStatus(realTimeVoiceMemberDic, realTimeVoiceStatus);
		}

	}
	//往字典里增加实时语音成员信息
	public void AddRealTimeVoiceMemberDic(int memberId,ulong guid)
	{
		if(null == realTimeVoiceMemberDic)
		{
			return;
		}
		// The first GUID stored for an id is kept and later ones are ignored.
		if(realTimeVoiceMemberDic.ContainsKey(memberId))
		{
			return;
		}
		realTimeVoiceMemberDic.Add(memberId, guid);
	}
	//发送自己的实时语音信息
	public void SyncRealTimeVoiceInfoToOthers()
	{
		if(null == syncMemberGuidList)
		{
			return;
		}
		// Each listed member except this player gets a separate packet with the whole dictionary;
		// with no logged-in user, nothing is sent.
		foreach(ulong playerGuid in syncMemberGuidList)
		{
			if(null == LoginData.user)
			{
				continue;
			}
			
			if(LoginData.user.guid == playerGuid)
			{
				continue;
			}
			
			CG_SYNC_REALTIME_VOICE_INFO_PAK pak = new CG_SYNC_REALTIME_VOICE_INFO_PAK();
			pak.data.targetGuid = playerGuid;
			List<_RealtimeVoiceInfo> RealTimeVoiceInfoList = new List<_RealtimeVoiceInfo>();
			foreach(KeyValuePair<int,ulong> kvp in realTimeVoiceMemberDic)
			{
				_RealtimeVoiceInfo info = new _RealtimeVoiceInfo();
				info.memberId = kvp.Key;
				info.guid = kvp.Value;
				RealTimeVoiceInfoList.Add(info);
			}
			pak.data.realTimeVoiceInfo = RealTimeVoiceInfoList;
			pak.SendPacket();
		}

	}
	//收到其他人实时语音信息的处理
	public  void HandleRealTimeVoiceInfoPacket(List<_RealtimeVoiceInfo> info)
	{
		// Received ids are merged into the dictionary, and existing entries are kept.
		foreach(_RealtimeVoiceInfo item in info)
		{
			if(null != item)
			{
				AddRealTimeVoiceMemberDic(item.memberId, item.guid);
			}
		}
		// Like the member callback, this calls the delegate only when it is set.
		if(updateRealTimeStatus != null)
		{
			updateRealTimeStatus(realTimeVoiceMemberDic, realTimeVoiceStatus);
		}
	}
	//设置房间成员的GUID列表
	public static void SetRealTimeRoomMemberList(List<ulong> guidList)
	{
		// The list itself is stored, not a copy.
		syncMemberGuidList = guidList;
	}
	//判断什么战斗阶段应该显示实时语音
	public bool IsShowVoiceWindow()
	{
		if(null != BattleController.CurBattleController)
		{
			//根据当前战斗类型判断是否显示实时语音窗口
			if(BattleController.CurBattleController.BattleRetType == G3JsonInfo.BattleType.BattleType_Adventure)
			{
				return false;
			}
			
			if(BattleController.CurBattleController.BattleRetType == G3JsonInfo.BattleType.BattleType_Tower)
			{
				return false;
			}
			
			if(BattleController.CurBattleController.BattleRetType == G3JsonInfo.BattleType.BattleType_WorldBoss)
			{
				return false;
			}
		}
		
		return true;
	}
	#endregion
	
}
