/*
 * Shows one row of the social space visitor list. InitMySelf fills it from the logged-in user and
 * InitOtherPlayer fills it from a visit record; each loads the head texture with the sprite icon
 * as a fallback and records the row's owner guid. SocialCircleOptionList creates and fills these
 * rows, and a click is passed back to it with that guid.
 */
using UnityEngine;
using ProtobufPacket;

//社交空间访客信息
public class SocialCircleListItemSpaceDetail : MonoBehaviour 
{

	public UITexture	m_HeadTexture;
	public UISprite		m_HeadIcon;
	public UILabel		m_LevelLabel;
	public UILabel		m_NameLabel;
	public UILabel		m_SignLabel;
	public GameObject	m_SelfTip;
	public GameObject	m_ChooseIcon;
	public UILabel		m_WordsLabel;
	
	private ulong		m_LoadIcon = 0; //玩家头像由于不是默认的记录一个ID
	/// <summary>
	/// Stays ulong.MaxValue until an Init method succeeds; on the MySpace tab the list shows a row
	/// only when this has been set.
	/// </summary>
	private ulong		m_OwnerGuid = ulong.MaxValue;

	public ulong OwnerGuid
	{
		get	{ return m_OwnerGuid; }
	}
	
	public void InitMySelf(string szWords, bool bChoose)
	{
		// Returns before touching any label when no user is logged in, so the row keeps its
		// earlier content.
		if (LoginData.user == null)
			return;
		
		m_NameLabel.text = LoginData.user.name;
		m_LevelLabel.text = LoginData.user.level.ToString();
		m_SelfTip.SetActive(true);
		m_ChooseIcon.SetActive(bChoose);
		m_WordsLabel.text = szWords;
		
		// 载入Icon
		m_LoadIcon = GameManager.PlayerDataPool.Icon;
		LoadTextureController.LoadTexture(m_LoadIcon, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
		
		m_OwnerGuid = LoginData.user.guid;
		return;
	}
	
	public void InitOtherPlayer(_DBSocialSpaceUserVisit info, string szWords, bool bChoose)
	{
		if (info == null || info.UserInfo == null)
			return;
		
		m_NameLabel.text = info.UserInfo.Name;
		m_LevelLabel.text = info.UserInfo.Level.ToString();
		m_SelfTip.SetActive(false);
		m_ChooseIcon.SetActive(bChoose);
		m_WordsLabel.text = szWords;
		
		// 载入Icon
		m_LoadIcon = info.UserInfo.icon;
		LoadTextureController.LoadTexture(m_LoadIcon, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
		
		m_OwnerGuid = info.UserInfo.guid;
		
		return;
	}

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality makes a destroyed component compare equal to null, so a load
        // callback that arrives after the row is gone exits here.
        if (this == null)
        {
            return;
        }

        if (m_HeadTexture == null)
        {
            return;
        }

		// The sprite icon is hidden once the texture load succeeds, and stays shown when it fails.
		m_HeadIcon.gameObject.SetActive(!bSucc);
	}
	
	void OnClick()
	{
        // Nothing is sent when the option list is not active.
        if (SocialCircleOptionList.Instance() != null)
        {
            SocialCircleOptionList.Instance().HandleSpaceItemClick(m_OwnerGuid);
        }
	}
	
	public void UpdateChoose(bool bChoose)
	{
		m_ChooseIcon.SetActive(bChoose);
	}
}
