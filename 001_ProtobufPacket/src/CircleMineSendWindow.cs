/*
 * Composes and submits a new entry made of the input text and up to three pictures. A picture
 * click records a target slot and opens the platform image picker. HandlePickImage queues that
 * slot and starts the upload, and HandleMinePicUploadOver later pops the oldest queued slot and
 * stores the returned id and thumbnail there. OnSubmitClick refuses while a send is running or
 * when the text is too long; otherwise SendMine encodes the text, adds the picture ids, calls
 * works/sendWorks and asks CircleMineWindow to reload on success. Instance points to this window
 * only while it is enabled.
 */
using UnityEngine;
using System.Collections;
using Games;
using Games.GlobeDefine;
using System;
using System.Collections.Generic;

//类似PersonalAlbumSingleWindow
public class CircleMineSendWindow : MonoBehaviour
{
    public UIInput m_SendInput;

    /// <summary>
    /// The click handlers do nothing unless the inspector array holds exactly this many textures.
    /// </summary>
    const int TextureCount = 3;
    public UITexture[] m_SendTexture;
    /// <summary>
    /// Slots whose picked image is uploading, first in first out; each finished upload fills the oldest
    /// one.
    /// </summary>
    List<int> m_UploadPicIndexList = new List<int>();
    /// <summary>
    /// -1 means no pick is pending; UploadMinePic sets it and HandlePickImage consumes it.
    /// </summary>
    int m_PickingIndex = -1;
    /// <summary>
    /// Uploaded id per slot, with 0 meaning empty; SendMine stops at the first 0, so slots must
    /// fill from the left.
    /// </summary>
    ulong[] m_MinePicId = new ulong[3];
    /// <summary>
    /// False while SendMine is running, which blocks a second submit. It is set back to true on
    /// each failure path and by OnDisable.
    /// </summary>
    bool m_IsSendCorOver = true;

    //***************************************************************
    static CircleMineSendWindow m_Instance = null;
    public static CircleMineSendWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    void OnEnable()
    {
        m_Instance = this;
    }
    void OnDisable()
    {
        m_Instance = null;
        //由于用的StartCor，如果存在特殊情况，可能还未发送成功，而被Disable掉了
        //这里简单处理，避免下次打开的时候一起发了
        m_UploadPicIndexList.Clear();
        m_IsSendCorOver = true;
    }

    public void Show()
    {
        gameObject.SetActive(true);

        // Show resets the text, hint, thumbnails and ids; the upload queue is cleared by OnDisable
        // instead.
        m_SendInput.value = System.String.Empty;
        m_SendInput.defaultText = StrDictionary.GetDicByID(7876);
        for (int i = 0; i < m_SendTexture.Length; ++i)
        {
            AssetManager.SetTexture(m_SendTexture[i], null);
        }
        for (int i = 0; i < m_MinePicId.Length; ++i)
        {
            m_MinePicId[i] = 0;
        }

    }

    //****************************************
    public void OnPicClick_1()
    {
        if (m_SendTexture.Length != TextureCount)
            return;

        UploadMinePic(0);
    }

    public void OnPicClick_2()
    {
        if (m_SendTexture.Length != TextureCount)
            return;

        // A click on the second box goes to slot 0 while that slot is empty and not uploading,
        // which keeps pictures packed from the left. For example, clicking the second box with
        // nothing chosen targets slot 0.
        if (!m_UploadPicIndexList.Contains(0) && m_SendTexture[0].mainTexture == null)
        {
            UploadMinePic(0);
        }
        else
        {
            UploadMinePic(1);
        }
    }

    public void OnPicClick_3()
    {
        if (m_SendTexture.Length != TextureCount)
            return;

        // The lowest slot that is neither filled nor uploading is chosen first, and slot 2 only
        // when 0 and 1 are taken.
        if (!m_UploadPicIndexList.Contains(0) && m_SendTexture[0].mainTexture == null)
        {
            UploadMinePic(0);
        }
        else if (!m_UploadPicIndexList.Contains(1) && m_SendTexture[1].mainTexture == null)
        {
            UploadMinePic(1);
        }
        else
        {
            UploadMinePic(2);
        }
    }

    void UploadMinePic(int index)
    {
        m_PickingIndex = index;

        PlatformHelper.PickImage("space");
    }

    //与PersonalAlbumSingleWindow一样
    public void HandlePickImage(string picPath)
    {
        if (UploadImageManager._instance != null)
        {
            // The slot is queued only if a pick was pending, and the pending index is reset so a
            // repeated callback can't queue it twice. If UploadImageManager has no instance,
            // nothing is queued and the pending index stays.
            if (m_PickingIndex >= 0)
                m_UploadPicIndexList.Add(m_PickingIndex);
            m_PickingIndex = -1;
            UploadImageManager._instance.UploadForSign(picPath, UPLOAD_TYPE.SPACE, true);
        }
    }

    public void HandleMinePicUploadOver(string picName)
    {
        if (string.IsNullOrEmpty(picName))
            return;

        ulong ulPicId = 0;
        if (!UInt64.TryParse(picName, out ulPicId))
            return;

        // Results are matched to slots by arrival order: if slots 0 and 1 are queued, the first
        // finished upload fills slot 0 whichever file it came from.
        if (m_UploadPicIndexList.Count <= 0)
            return;
        int index = m_UploadPicIndexList[0];
        m_UploadPicIndexList.RemoveAt(0);

        // Both arrays are checked because the index is used for the id and for the texture.
        if (index < 0 || index >= m_MinePicId.Length)
            return;
        if (index < 0 || index >= m_SendTexture.Length)
            return;
        m_MinePicId[index] = ulPicId;
        LoadTextureController.LoadTexture(
            ulPicId,
            LoadTextureController.BucketType.Space,
            m_SendTexture[index],
            null,
            null,
            LoadTextureController.LoadImageStyle.LITTLE
            );
    }

    //*************************************
    public void OnSubmitClick()
    {
        if (!m_IsSendCorOver)
        {
            Games.Utils.CenterNotice(5441);
            return;
        }

        // The limit counts UTF-8 bytes of the raw input, not characters: 1500 three-byte
        // characters is exactly 4500 and passes, while 1501 is refused.
        if (System.Text.Encoding.UTF8.GetBytes(m_SendInput.value).Length > 4500)
        {
            Games.Utils.CenterNotice(7875);
            return;
        }

        StartCoroutine(SendMine());
    }

    IEnumerator SendMine()
    {
        // On success the flag is not reset here; deactivating the window at the end runs
        // OnDisable, which resets it.
        m_IsSendCorOver = false;

        if (LoginData.user == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        System.Collections.Generic.Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new System.Collections.Generic.Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString()));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString()));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString()));
        // Symbols and newlines are removed after the size check, so the text sent can be shorter
        // than the text that was measured.
        string szSend = NGUIText.StripSymbols( m_SendInput.value);
        szSend = szSend.Replace("\n", string.Empty);
        byte[] byteSend = System.Text.Encoding.UTF8.GetBytes(szSend);
        string base64Send = System.Convert.ToBase64String(byteSend);
        dicParams.Add("message", new SocialSpaceManager.SocialSpaceParam(base64Send));
        // Pictures are sent as pic1..picN in slot order, stopping at the first empty slot: ids
        // {11, 0, 33} send only pic1=11.
        for (int i = 0; i < m_MinePicId.Length; ++i)
        {
            if (m_MinePicId[i] == 0)
                break;
            dicParams.Add("pic" + (i + 1).ToString(), new SocialSpaceManager.SocialSpaceParam(m_MinePicId[i].ToString(), false));
        }
        string szUrl = SocialSpaceManager.GetSocialCircleUrl("works/sendWorks", dicParams);
        WWW www = new WWW(szUrl);
        yield return www;
        if (www.error != null)
        {
            m_IsSendCorOver = true;
            Games.Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleSendMineReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleSendMineReturnJson>(www.text);
        if (jsonData == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        // A nonzero code is a server-side rejection, and its message is shown as is.
        if (jsonData.code != 0)
        {
            m_IsSendCorOver = true;
            Games.Utils.CenterNotice(jsonData.message);
            yield break;
        }

        Games.Utils.CenterNotice(7865);

        //无刷新，手动请求列表
        if (CircleMineWindow.Instance != null)
            CircleMineWindow.Instance.HandleSendMine();

        // Closing here also runs OnDisable, which clears the upload queue and the send flag.
        gameObject.SetActive(false);
    }

    public void OnCancelClick()
    {
        gameObject.SetActive(false);
    }
}
