/*
 * Fills the MySpace tab with a visitor list. CreateRecentVisitList starts a coroutine that asks
 * the social circle web service for the signatures of the current user and of each guest not yet
 * cached. InitSpaceItem then decodes the reply into a static guid-to-signature cache and lays out
 * the rows: row 0 is the current user and later rows are guests, up to 20 rows in all. The static
 * instance lets rows report clicks through HandleSpaceItemClick, and m_ChooseGuid carries the
 * highlighted owner from a request to the rows it builds. The cache and its timestamp are static,
 * so they outlive the panel until CleanUp runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtobufPacket;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using LitJson;

public class SocialCircleOptionList : MonoBehaviour 
{
	public 		TabController 	m_PageController;
	public 		UITable			m_TableView;
	public      UIGrid			m_SpaceItemGrid;
	public      GameObject		m_SpaceItem;
	
	/// <summary>
	/// Total row cap including the self row, so at most 19 guests are shown.
	/// </summary>
	private const int							SpaceItemCount 	= 20;				//访客列表纪录个数
	/// <summary>
	/// Compared with Time.time, so it is in seconds; once this long has passed since
	/// m_ReqWordsTime, the whole cache is dropped before a request.
	/// </summary>
	private const int 							ReqWordsCD		= 60; //请求访客个签时做的CD
	
	private List<SocialCircleListItemSpaceDetail>	m_AllSpaceItem		= new List<SocialCircleListItemSpaceDetail>();
    private static SocialCircleOptionList       m_Instance          = null;
	/// <summary>
	/// Keys are guid strings as the service returns them; values are decoded signature text.
	/// </summary>
	private static Dictionary<string, string>	m_ItemWordsCache	= new Dictionary<string, string>();     //guid -> 个签
	private static float						m_ReqWordsTime		= 0.0f;	//用以CD
	/// <summary>
	/// Owner guid whose row is highlighted; ulong.MaxValue means none.
	/// </summary>
	private ulong								m_ChooseGuid		= ulong.MaxValue;
	
    public static SocialCircleOptionList Instance()
    {
        return m_Instance;
    }
    
	void OnEnable()
	{
        m_Instance = this;
        m_PageController.delTabChanged = OnPageTabChanged;
		m_PageController.ChangeTab("MySpace");
	}
	
	void OnDisable()
	{
        m_Instance = null;
		// Rows are forgotten and the grid is cleaned, so the next enable has no rows until
		// InitSpaceItem builds them again.
		m_AllSpaceItem.Clear();
		Utils.CleanGrid(m_SpaceItemGrid.gameObject);
		m_ChooseGuid = ulong.MaxValue;
		return;
	}
	
	public static void CleanUp()
	{
		m_ItemWordsCache.Clear();
		m_ReqWordsTime = 0.0f;
		return;
	}

	void OnPageTabChanged(TabButton tab)
	{
		if (null == tab)
			return;
		
		if (tab.name != "MySpace")
		{
			if (m_AllSpaceItem != null)
			{
				for (int i = 0; i < m_AllSpaceItem.Count; i++)
				{
					m_AllSpaceItem[i].gameObject.SetActive(false);
				}
			}
		}
		else
		{
			if (m_AllSpaceItem != null)
			{
				for (int i = 0; i < m_AllSpaceItem.Count; i++)
				{
					// Returning to MySpace shows only rows that were given an owner; other tabs
					// hide every row.
					m_AllSpaceItem[i].gameObject.SetActive(m_AllSpaceItem[i].OwnerGuid != ulong.MaxValue);
				}
			}
		}
		
		m_TableView.Reposition();
		return;
	}
	
    public void CreateRecentVisitList( List<_DBSocialSpaceUserVisit> GuestList, ulong chooseGuid)
    {
		m_PageController.ChangeTab("MySpace");
		
		if (LoginData.user == null)
			return;
		
		// The user's own signature is always dropped, so each request fetches it again.
		if (m_ItemWordsCache.ContainsKey(LoginData.user.guid.ToString()))
			m_ItemWordsCache.Remove(LoginData.user.guid.ToString());
		
		if (Time.time - m_ReqWordsTime >= ReqWordsCD)
			m_ItemWordsCache.Clear();
		
		// Unity cannot start a coroutine on an inactive object, so while hidden nothing is
		// requested and the chosen guid is not stored.
		if (this.gameObject.activeInHierarchy)
		{
			m_ChooseGuid = chooseGuid;
			StartCoroutine(SendReqBatchUser(GuestList));
		}
		
		return;
	}
	
	IEnumerator SendReqBatchUser(List<_DBSocialSpaceUserVisit> GuestList)
	{
		if (LoginData.user == null || GuestList == null)
			yield break;
		
		Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
		dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString(), true));
		dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
		dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
		dicParams.Add("infoType", new SocialSpaceManager.SocialSpaceParam("signature", true));

		// Example: with self 100 uncached and guests 200 and 300 uncached, this gives
		// "100,200,300"; cached guests are left out.
		string szNeedGuid = string.Empty;
		if (!m_ItemWordsCache.ContainsKey(LoginData.user.guid.ToString()))
			szNeedGuid += LoginData.user.guid.ToString();
		
		for (int i = 0; i < GuestList.Count; i++)
		{
			if (GuestList[i] == null || GuestList[i].UserInfo == null)
				continue;
				
			if (!m_ItemWordsCache.ContainsKey(GuestList[i].UserInfo.guid.ToString()))
				szNeedGuid = szNeedGuid + "," + GuestList[i].UserInfo.guid.ToString();
		}
		dicParams.Add("needRoleIds", new SocialSpaceManager.SocialSpaceParam(szNeedGuid, true));                

        string szUrl = SocialSpaceManager.GetSocialCircleUrl("user/batchGetUserInfo", dicParams);
        WWW www = new WWW(szUrl);
        yield return www;

        // A transport error shows a notice and leaves the rows as they were.
        if (www.error != null)
        {
            Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleBatchUserReturnJson jsonData = JsonMapper.ToObject<SocialSpaceManager.CircleBatchUserReturnJson>(www.text);

        // A null result ends with no notice, while a non-zero code or a missing result shows the
        // service's message.
        if (jsonData == null)
        {
            yield break;
        }

        if (jsonData.code != 0 || jsonData.result == null)
        {
            Utils.CenterNotice(jsonData.message);
            yield break;
        }
		
		InitSpaceItem(GuestList, jsonData.result);
	}
	
	private void InitSpaceItem(List<_DBSocialSpaceUserVisit> GuestList, JsonData data)
	{
		if (LoginData.user == null || GuestList == null)
			return;
        
        if (data == null || !data.IsArray)
        {
            return;
        }

		// Each array element is an object whose keys are guids and whose values are Base64
		// signatures; keys already cached keep their old text.
		for (int i = 0; i < data.Count; i++)
		{
			if (!data[i].IsObject)
				continue;

			JsonData tmp = data[i];

			foreach (string key in tmp.Keys)
			{
				if (m_ItemWordsCache.ContainsKey(key))
					continue;
					
				string szSign = tmp[key] != null ? tmp[key].ToString() : String.Empty;
				string szCharSign = String.Empty;
				// 空的Sign就是没有Sign的
				if (String.IsNullOrEmpty(szSign))
				{
					// An empty signature is replaced by dictionary text 8168, so it is still
					// cached and the row still appears.
					szCharSign = StrDictionary.GetDicByID(8168);
				}
				else
				{
					// Signatures arrive Base64-encoded and are decoded as UTF-8 text.
					byte[] bytes = Convert.FromBase64String(szSign);
					szCharSign = System.Text.Encoding.UTF8.GetString(bytes);
				}

				m_ItemWordsCache.Add(key, szCharSign);
            }
        }
        
        // All rows are hidden first; only the rows filled below become visible again.
        for (int i = 0; i < m_AllSpaceItem.Count; i++)
        {
            m_AllSpaceItem[i].gameObject.SetActive(false);
        }
        
        // Without the user's own signature nothing is shown, guests included.
        if (!m_ItemWordsCache.ContainsKey(LoginData.user.guid.ToString()))
            return;
        
        if (m_AllSpaceItem.Count <= 0)
        {
			// The self row is created on demand and stays at index 0.
			GameObject itemObj = AssetManager.InstantiateObjToParent(m_SpaceItem, m_SpaceItemGrid.transform, "0");
			if (itemObj == null)
				return;
				
			SocialCircleListItemSpaceDetail recentItem = itemObj.GetComponent<SocialCircleListItemSpaceDetail>();
			if (recentItem == null)
				return;
			
			m_AllSpaceItem.Add(recentItem);
        }
        
        if (m_AllSpaceItem.Count > 0 && m_AllSpaceItem[0] != null)
        {
            m_AllSpaceItem[0].gameObject.SetActive(true);
            m_AllSpaceItem[0].InitMySelf(m_ItemWordsCache[LoginData.user.guid.ToString()], m_ChooseGuid == LoginData.user.guid);
        }
        
		Transform parent = m_SpaceItemGrid.transform;
		if (null != parent)
		{
			// nRow counts filled rows and starts at 1 after the self row; a guest without a cached
			// signature is skipped without using a row.
			int nRow = 1;
			for (int i = 0; i < GuestList.Count; i++)
			{
				if (nRow >= SpaceItemCount)
					break;
					
				if (GuestList[i] == null || GuestList[i].UserInfo == null)
					continue;
				
				if (!m_ItemWordsCache.ContainsKey(GuestList[i].UserInfo.guid.ToString()))
					continue;
				
				//访客个数不够则实例化一个添加进去
				int nId = nRow;
				// A failed instantiate continues without advancing nRow, so the next guest tries
				// the same row index.
				if (nId >= m_AllSpaceItem.Count)
				{
					GameObject itemObj = AssetManager.InstantiateObjToParent(m_SpaceItem, parent, "0");
					if (itemObj == null)
						continue;
						
					SocialCircleListItemSpaceDetail recentItem = itemObj.GetComponent<SocialCircleListItemSpaceDetail>();
					if (recentItem == null)
						continue;
					
					m_AllSpaceItem.Add(recentItem);
				}
				
				//更新访客节点
				if (nId < m_AllSpaceItem.Count && m_AllSpaceItem[nId] != null)
				{
					m_AllSpaceItem[nId].gameObject.SetActive(true);
					m_AllSpaceItem[nId].InitOtherPlayer(GuestList[i], m_ItemWordsCache[GuestList[i].UserInfo.guid.ToString()], m_ChooseGuid == GuestList[i].UserInfo.guid);
				}
				nRow++;
			}
		}
		
		m_SpaceItemGrid.Reposition();
		m_TableView.repositionNow = true;
		return;
	}
	
	public void HandleSpaceItemClick(ulong ownerGuid)
	{
        if (SocialController.Instance() == null)     //重起或是被干掉后会产生
        {
            return;
        }

        // Shares ReqVisitSpaceTime with SocialController, so clicks less than 1 second apart by
        // Time.time show a notice and are dropped.
        if (SocialController.Instance().ReqVisitSpaceTime > 0 && Time.time - SocialController.Instance().ReqVisitSpaceTime < 1.0f)
        {
            Utils.CenterNotice(5441);
            return;
        }

        SocialController.Instance().ReqVisitSpaceTime = Time.time;

		// The highlight moves to each row whose owner matches before the visit request goes out.
		for (int i = 0; i < m_AllSpaceItem.Count; i++)
		{
			m_AllSpaceItem[i].UpdateChoose(m_AllSpaceItem[i].OwnerGuid == ownerGuid);
		}
		
		m_ChooseGuid = ownerGuid;
		Utils.ReqVisitSpace(ownerGuid);
		
		return;
	}
	
	public void HandleShowSpaceOwner(ulong ownerGuid)
	{
		// Updates the highlight without sending a visit request or applying the click throttle.
		m_PageController.ChangeTab("MySpace");
		for (int i = 0; i < m_AllSpaceItem.Count; i++)
		{
			m_AllSpaceItem[i].UpdateChoose(m_AllSpaceItem[i].OwnerGuid == ownerGuid);
		}

		m_ChooseGuid = ownerGuid;
		return;
	}
	

}
