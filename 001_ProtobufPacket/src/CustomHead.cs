/*
 * Drives the personal avatar panel. It lists atlas sprites that the user icon table marks with 1
 * as built-in choices, and shows the three most recent uploaded images, whose file ids are kept
 * per account in PlayerPrefs. Clicking an empty custom slot opens the device picker, and the
 * picked path goes to UploadImageManager. The upload result comes back to
 * TellServerSuccessfullyUploadPic, which sends CG_SYNC_PERSONHEAD_PAK, updates the history and
 * closes the panel. The two pick flags set before the upload decide which branch that callback
 * takes, and confirming a built-in icon sends the same packet directly with the icon's table id.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class CustomHead : MonoBehaviour {

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null whenever the panel is
    /// inactive; CustomPhotoItem checks for that before acting on a click.
    /// </summary>
    private static CustomHead m_CustomHead;
    public static CustomHead Instance(){
        return m_CustomHead;
    }

	// Use this for initialization
	void Start () {
        InitSystemIcon();
        // bInit true builds the custom slots from the stored history without pushing the
        // placeholder 0 into it.
        SetPersonHead(0, true);
	}

    void OnEnable()
    {
        m_CustomHead = this;
    }

    void OnDisable()
    {
        m_CustomHead = null;
    }

    /// <summary>
    /// 判断该图片是不是个人自定义图标，主要根据是否被隐藏，如果被隐藏，得到的返回结果则为false
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public bool IsPersonalHead(string name)
    {
        // Only the first row of each table entry is checked: a sprite counts when that row's Icon
        // equals the name and its Mark is 1. A missing table shows no built-in icons.
        Dictionary<int, List<Tab_UserIcon>> UserIcons = TableManager.GetUserIcon();
        if (UserIcons == null)
            return false;

        foreach (List<Tab_UserIcon> deploy in UserIcons.Values)
        {
            if (deploy[0].Icon == name)
            {
                if(deploy[0].Mark == 1)
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Keeps a three-slot history per account, with slot 3 the newest. With slots A, B, C, caching
    /// D shifts them to B, C, D and drops A. Only slot 3 is compared, so caching the newest id
    /// again changes nothing, while an older id is added again as a second copy. Unset slots read
    /// as "0".
    /// </summary>
    public void CachePic(ulong picName)
    {
        if (picName.ToString() != PlayerPrefs.GetString(GetGuid() + "customhead3", "0"))
        {
            PlayerPrefs.SetString(GetGuid()+"customhead1", PlayerPrefs.GetString(GetGuid() + "customhead2", "0"));
            PlayerPrefs.SetString(GetGuid()+"customhead2", PlayerPrefs.GetString(GetGuid() + "customhead3", "0"));
            PlayerPrefs.SetString(GetGuid() + "customhead3", picName.ToString());
        }
    }

    [SerializeField] public GameObject m_SystemPhotoItem;
    [SerializeField] public GameObject m_CustomPhotoItem;
    [SerializeField] public UIGrid m_SystemIconGrid;
    [SerializeField] public UIGrid m_CustomIconGrid;
    [SerializeField] public UIAtlas atlas;
    [SerializeField] public GameObject HeadWindow;
    [HideInInspector] public string m_currPitchIconName = string.Empty;

    public delegate void UpdateIconPitch(string iconName);
    public static UpdateIconPitch DeleUpdateIconPitch;

    /// <summary>
    /// Rebuilds the custom grid with three items that read slots customhead1, customhead2 and
    /// customhead3 for the current account; an item that fails to instantiate or lacks
    /// CustomPhotoItem is skipped.
    /// </summary>
    public void SetPersonHead(ulong picUrl,bool bInit=false)
    {
        if (!bInit)
        {
            CachePic(picUrl);
        }

        Utils.CleanGrid(m_CustomIconGrid.gameObject);
        for (int i = 1; i <= 3; i++)
        {
            GameObject goPhotoObj = AssetManager.InstantiateObjToParent(m_CustomPhotoItem, m_CustomIconGrid.transform, null);
            if (null == goPhotoObj)
                continue;
            CustomPhotoItem cphotoItem = goPhotoObj.GetComponent<CustomPhotoItem>();
            if (cphotoItem == null)
                continue;

            cphotoItem.InitData("customhead" + i.ToString());
        }
    }

    public void InitSystemIcon()
    {
        Utils.CleanGrid(m_SystemIconGrid.gameObject);
        if (atlas == null)
            return;

        // Creates one SystemPhotoItem per accepted sprite in atlas order; the grid is cleared
        // first so repeated calls do not stack items.
        for (int i = 0; i < atlas.spriteList.Count; i++)
        {
            bool bShowFlag = IsPersonalHead(atlas.spriteList[i].name);
            if (!bShowFlag)
                continue;

            GameObject goPhotoObj = AssetManager.InstantiateObjToParent(m_SystemPhotoItem, m_SystemIconGrid.transform, null);
            if (null == goPhotoObj)
                continue;
            SystemPhotoItem sphotoItem = goPhotoObj.GetComponent<SystemPhotoItem>();
            if (sphotoItem == null)
                continue;
            sphotoItem.InitData(atlas.spriteList[i].name);
        }
    }

    public string GetGuid()
    {
        // With no logged-in user the prefix is empty, so the history keys fall back to the bare
        // customhead1..3 names.
        if (LoginData.user != null)
        {
            string cachedid = LoginData.user.guid.ToString();
            if (!String.IsNullOrEmpty(cachedid))
                return cachedid;
        }
        return string.Empty;
    }

    public void OnOpenHeadPanel()
    {
        HeadWindow.SetActive(true);
    }

    public void OnCloseHeadPanel()
    {
        UIManager.CloseUI(UIInfo.CustomHeadRoot);

        SocialCircleWindow.OnResumeWeb();
    }

    #region OnPickUp
    /// <summary>
    /// These flags carry the pick origin across the asynchronous upload. UpdateHead sets
    /// isPickFromCache for a re-used history image; OnPhotoBePickedUp sets m_isPickFromPhone for a
    /// fresh pick. Each branch in TellServerSuccessfullyUploadPic clears its own flag.
    /// </summary>
    private bool m_isPickFromPhone = false;
    private bool isPickFromCache = false;
    public void OnClickPickPhotoFromFold()
    {
        StartCoroutine(OpenPickPhotoFromFold());
    }

    private IEnumerator OpenPickPhotoFromFold()
    {
        // Unused assets are released and one fixed update is awaited before the native picker
        // opens with the "head" tag.
        AssetManager.UnloadUnusedAssets();
        yield return new WaitForFixedUpdate();
        PlatformHelper.PickImage("head");
    }

    public void OnPhotoBePickedUp(string picturePath)
    {
        if (!isPickFromCache)//如果不是自定义头像中点击的上传，则为本次从文件夹中上传
        {
            m_isPickFromPhone = true;
        }

        // A null path is only logged; the upload request is still issued with it.
        if (picturePath == null)
        {
            LogModule.DebugLog( "OnPhotoBePickedUp path not exsit!" );
        }

        if( UploadImageManager._instance != null )
        {
            UploadImageManager._instance.UploadForSign(picturePath, UPLOAD_TYPE.UPLOAD, true);
        }
    }
    #endregion
    /// <summary>
    /// 上传图片回调
    /// </summary>
    /// <param name="picName"></param>
    /// <param name="type"></param>
    public void DelPicCallback(string picName,UPLOAD_TYPE type)
    {
        TellServerSuccessfullyUploadPic(picName);
    }

    public void TellServerSuccessfullyUploadPic(string fileid)
    {

        PlayerData selfPlayer = GameManager.PlayerDataPool;

        ulong fileIdCode = 0;
        //验证此次上传是否成功
        if (ulong.TryParse(fileid, out fileIdCode))
        {
            // A current icon above 10000 is sent for deletion before being replaced; icon values
            // at or below 10000 are never deleted here.
            if (selfPlayer.Icon > 10000)
            {
                DelPicFromQcloud(selfPlayer.Icon.ToString());
            }

            // A re-used history image is already in the cache, so this branch sends the id without
            // calling SetPersonHead.
            if (isPickFromCache)
            {
                CG_SYNC_PERSONHEAD_PAK pak1 = new CG_SYNC_PERSONHEAD_PAK();
                pak1.data.personHead = (ulong)fileIdCode;
                pak1.SendPacket();

                Utils.CenterNotice(StrDictionary.GetDicByID(5796), false); ;

                PlayerPrefs.SetString("m_personalHead", fileIdCode.ToString());//这里记录IconUrcode参数为了以后玩家刷新游戏时，这里再一次发送更新请求，以保证状态一致性。

                isPickFromCache = false;
                OnCloseHeadPanel();
            }

            else if (m_isPickFromPhone)//从手机上传，这里才会应用
            {
                SetPersonHead(fileIdCode);//只有在该图片被使用过之后才会被定制，防止玩家误操作，导致数据恶化

                CG_SYNC_PERSONHEAD_PAK pak = new CG_SYNC_PERSONHEAD_PAK();
                pak.data.personHead = (ulong)fileIdCode;
                pak.SendPacket();

                Utils.CenterNotice(StrDictionary.GetDicByID(5796), false); ;

                PlayerPrefs.SetString("m_personalHead", fileIdCode.ToString());//这里记录IconUrcode参数为了以后玩家刷新游戏时，这里再一次发送更新请求，以保证状态一致性。

                m_isPickFromPhone = false;
                OnCloseHeadPanel();
            }
            else
            {
                SetPersonHead(fileIdCode);
            }
        }
    }



    //删除图片流程是：玩家选择－>cg_askfordel协议－－－>sg_share_del协议－－－>删除文件－－－>回调方法OnSuccessToDelPic
    //判断如果删除的是从腾讯云的，才会执行删除

    /// <summary>
    /// 删除图片前，发送协议给服务器，获取到sign
    /// </summary>
    /// <param name="fileId"></param>
    public void DelPicFromQcloud(string fileId)
    {
        // This only asks the server for a delete signature; the deletion itself runs in
        // ServerSignForDelGenerated once the server answers.
        CG_ASK_FORDEL_SIGN_PAK pak = new CG_ASK_FORDEL_SIGN_PAK();
        pak.data.fileId = Convert.ToUInt64( fileId );
        pak.data.reqSignType = (int)ReqSignType.ReqSignDelSign;
        pak.data.onlydelqcloudpic = true;
        pak.SendPacket();
    }

    /// <summary>
    /// 获取到sign后，用于删除图片
    /// </summary>
    /// <param name="bucketName"></param>
    /// <param name="appid"></param>
    /// <param name="sign"></param>
    /// <param name="fileid"></param>
    public void ServerSignForDelGenerated(string bucketName, int appid, string sign, string fileid, int reqSignType)
    {
        // The success callback runs right after the platform call, without waiting for any result
        // from it.
        PlatformHelper.DelUTPic(appid.ToString(), bucketName, fileid, sign);
        OnSuccessToDelPic(string.Empty);
    }
    /// <summary>
    /// 删除图片成功后回调方法
    /// </summary>
    /// <param name="msg"></param>
    public void OnSuccessToDelPic(string msg)
    {

    }

    /// <summary>
    /// 删除图片失败后回调方法
    /// </summary>
    /// <param name="errormsg"></param>
    public void OnFailedToDelPic(string errormsg)
    {
        Utils.CenterNotice(StrDictionary.GetDicByID(5820), false);
    }

    /// <summary>
    /// 上传图片失败后回调方法
    /// </summary>
    /// <param name="errormsg"></param>
    public void OnFailedToUploadPic(string errormsg)
    {
        // Clearing the phone flag keeps a later upload from being taken as a fresh pick.
        m_isPickFromPhone = false;
    }

    //绑定在确定按钮上
    public void UpdateHead()
    {
        PlatformHelper.RecordEvent("更换头像");
        if (String.IsNullOrEmpty(m_currPitchIconName))
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(5797), false); ;
            return;
        }

        // A history image is recognised when the selected texture name equals a slot value with
        // "l" appended, for example slot "123" and name "123l".
        if (m_currPitchIconName == PlayerPrefs.GetString(GetGuid() + "customhead1", "0") + "l" ||
            m_currPitchIconName == PlayerPrefs.GetString(GetGuid() + "customhead2", "0") + "l" ||
            m_currPitchIconName == PlayerPrefs.GetString(GetGuid() + "customhead3", "0") + "l")//此情况为本次从缓存中调用自定义头像
        {
            // On a match the stored file is uploaded again from ImageCache. The return skips the
            // close below, because the upload callback closes the panel.
            if (m_currPitchIconName != "0")
            {
                string cachePath = GetCachePath(m_currPitchIconName);
                isPickFromCache = true;
                OnPhotoBePickedUp(cachePath);
                return;
            }
        }
        else
        {
            // A built-in icon name found in the table replaces the parsed number with that row's
            // Id. A name that is neither numeric nor in the table leaves pitch at 0, and 0 is
            // still sent.
            ulong pitch = 0;
            ulong.TryParse(m_currPitchIconName,out pitch);

            Dictionary<int, List<Tab_UserIcon>> UserIcons = TableManager.GetUserIcon();
            foreach (List<Tab_UserIcon> deploy in UserIcons.Values)
            {
                if (deploy[0].Icon == m_currPitchIconName)
                {
                    pitch = (ulong)deploy[0].Id;
                    break;
                }
            }

            SetWindowHeadIcon(pitch); //设置窗口上的icon
            CG_SYNC_PERSONHEAD_PAK pak = new CG_SYNC_PERSONHEAD_PAK();
            pak.data.personHead = (ulong)pitch;
            pak.SendPacket();

            PlayerPrefs.SetString("m_personalHead", pitch.ToString());//这里记录IconUrcode参数为了以后玩家刷新游戏时，这里再一次发送更新请求，以保证状态一致性。
        }
        OnCloseHeadPanel();
    }

    public string GetCachePath(string picName)
    {
        // For the name "123l" this gives persistentDataPath/ImageCache/123l, built with forward
        // slashes.
        return string.Format("{0}/{1}/{2}", Application.persistentDataPath, "ImageCache", picName);
    }

    public void SetWindowHeadIcon(ulong id)
    {
        // Each view that shows the player's head is refreshed only if it currently exists.
        if (PlayerFrameController.Instance() != null)
        {
            PlayerFrameController.Instance().InitHead(id);
        }
        if (SystemSetController.Instance() != null)
        {
            SystemSetController.Instance().UpdateHeadIcon(id);
        }

        Utils.CenterNotice(StrDictionary.GetDicByID(5796), false); ;
    }

}
