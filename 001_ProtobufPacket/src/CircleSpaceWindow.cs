/*
 * Shows a social-circle profile page and lets its owner edit sex, birthday, age privacy,
 * signature, city and background image. ShowTarget fetches the profile from the circle web
 * service. Each edit request ends by passing the returned profile to InitSpaceWindow, which
 * redraws the labels, caches the data in m_CircleData and decides whether the owner-only controls
 * appear. The Edit*Click handlers open sub-windows seeded from m_CircleData, and the Handle*
 * methods feed their results back through the same refresh. Instance is set only while the window
 * is enabled, and m_IsSendEditCityCorOver keeps city updates from overlapping.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Net.Utils;
using Games.GlobeDefine;
using Games.Table;

public class CircleSpaceWindow : MonoBehaviour
{
    public UIWWWTexture m_BGWWWTexutre;

    public UITexture m_BGTexture;

    public UILabel m_NameLabel;

    public UILabel m_SexLabel;

    public UILabel m_BirthLabel;

    public GameObject m_BirthSecret;

    public UILabel m_AgeLabel;

    public UILabel m_CityLabel;

    public UILabel m_StarLabel;

    public UILabel m_WordsLabel;

    public GameObject[] m_SelfBtn;

    public CircleEditSexWindow m_EditSexWindow;

    public CircleEditBirthWindow m_EditBirthWindow;

    public CircleEditWordsWindow m_EditWordsWindow;

    public CircleEditCityWindow m_EditCityWindow;

    /// <summary>
    /// Last profile returned by the service. It is null until the first successful load and again
    /// after disable, and while null the edit buttons do nothing.
    /// </summary>
    private SocialSpaceManager.CircleUserJson m_CircleData;

    /// <summary>
    /// True when the shown profile belongs to the logged-in player.
    /// </summary>
    private bool m_IsSelf;

    private bool m_IsSendEditCityCorOver = true;

    private static CircleSpaceWindow m_Instance = null;
    /// <summary>
    /// Other windows reach this one through Instance, which is non-null only between OnEnable and
    /// OnDisable.
    /// </summary>
    public static CircleSpaceWindow Instance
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
        m_CircleData = null;
        m_IsSelf = false;
        m_IsSendEditCityCorOver = true;
    }

    /// <summary>
    /// A targetGuid of ulong.MaxValue means no target, so no request is sent. The city guard is
    /// reset so that a new target starts unblocked.
    /// </summary>
    public void ShowTarget(ulong targetGuid, string szTargetName)
    {
        m_IsSendEditCityCorOver = true;
        if (targetGuid != ulong.MaxValue)
        {
            StartCoroutine(ReqSpaceData(targetGuid, szTargetName));
        }
    }

    /// <summary>
    /// Fetches the profile from the user/addUser endpoint, sending the name as Base64 of its UTF-8
    /// bytes. Network errors and non-zero codes show a notice, while a null parse result ends the
    /// coroutine without one.
    /// </summary>
    IEnumerator ReqSpaceData(ulong targetGuid, string szTargetName)
    {
        if (LoginData.user == null)
            yield break;

        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(targetGuid.ToString(), true));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        byte[] byteName = System.Text.Encoding.UTF8.GetBytes(szTargetName);
        string base64Name = System.Convert.ToBase64String(byteName);
        dicParams.Add("roleName", new SocialSpaceManager.SocialSpaceParam(base64Name, true));

        // When the profile belongs to someone else, the viewer's own role, app and server ids and
        // Base64 name are added as the from* fields.
        if (targetGuid != LoginData.user.guid)
        {
            dicParams.Add("fromRoleId", new SocialSpaceManager.SocialSpaceParam((LoginData.user.guid.ToString()), true));
            dicParams.Add("fromAppId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
            dicParams.Add("fromServerId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
            byte[] d = System.Text.Encoding.UTF8.GetBytes(LoginData.user.name);
            string e = System.Convert.ToBase64String(d);
            dicParams.Add("fromRoleName", new SocialSpaceManager.SocialSpaceParam(e, true));
        }

        string szUrl = SocialSpaceManager.GetSocialCircleUrl("user/addUser", dicParams);

        WWW www = new WWW(szUrl);
        yield return www;

        if (www.error != null)
        {
            Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleUserReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleUserReturnJson>(www.text);

        if (jsonData == null)
        {
            yield break;
        }

        if (jsonData.code != 0 || jsonData.result == null)
        {
            Utils.CenterNotice(jsonData.message);
            yield break;
        }

        InitSpaceWindow(jsonData.result);
    }

    /// <summary>
    /// Every successful request in this class ends here, so this is the one place where the UI and
    /// m_CircleData are brought in line with the server's copy. Null data or no logged-in user
    /// leaves everything unchanged.
    /// </summary>
    void InitSpaceWindow(SocialSpaceManager.CircleUserJson data)
    {
        if (data == null || LoginData.user == null)
            return;

        // Ownership is decided by comparing the profile's roleId string with the player's guid
        // written as a decimal string.
        m_IsSelf = data.roleId == LoginData.user.guid.ToString();

        ulong bgId;
        // A numeric backgroundImg is an uploaded picture id and is loaded through the Space
        // bucket; any other value is handed to the WWW texture unchanged.
        if (ulong.TryParse(data.backgroundImg, out bgId))
        {
            LoadTextureController.LoadTexture(bgId, LoadTextureController.BucketType.Space, m_BGTexture);
        }
        else
        {
            m_BGWWWTexutre.Reload(data.backgroundImg);
        }

        m_NameLabel.text = data.roleName;

        m_CityLabel.text = data.city;

        m_WordsLabel.text = data.signature;

        m_BirthLabel.text = data.birthdate;

        m_StarLabel.text = data.constellation;

        // The signature arrives Base64-encoded, and this decoded text replaces the raw value set
        // above.
        byte[] decodeBytes = System.Convert.FromBase64String(data.signature);
        m_WordsLabel.text = System.Text.Encoding.UTF8.GetString(decodeBytes);

        // A sex value outside the three GENDER cases leaves the label showing its previous text.
        if (data.sex == (int)Games.Define.GENDER.GENDER_NONE)
        {
            m_SexLabel.text = StrDictionary.GetDicByID(7833);
        }
        else if (data.sex == (int)Games.Define.GENDER.GENDER_MALE)
        {
            m_SexLabel.text = StrDictionary.GetDicByID(7831);
        }
        else if (data.sex == (int)Games.Define.GENDER.GENDER_FAMALE)
        {
            m_SexLabel.text = StrDictionary.GetDicByID(7832);
        }

        // An age of -1 is shown with the same string as an unset sex.
        if (data.age == -1)
        {
            m_AgeLabel.text = StrDictionary.GetDicByID(7833);
        }
        else
        {
            m_AgeLabel.text = data.age.ToString();
        }

        for (int i = 0; i < m_SelfBtn.Length; i++)
        {
            m_SelfBtn[i].SetActive(m_IsSelf);
        }

        // The birthday-secret marker is updated only for the owner; on other profiles it keeps
        // whatever state it already had.
        if (m_IsSelf)
        {
            m_BirthSecret.SetActive(data.isAgeSecret == 1);
        }

        // The data is cached only after the labels are filled, so the edit handlers see what is
        // now on screen.
        m_CircleData = data;

        // For the owner, each refresh also sends the profile's sex to the game server in a
        // CG_CHANGE_SEX_PAK, including refreshes caused by other edits.
        if (m_IsSelf)
        {
            CG_CHANGE_SEX_PAK cmdSex = new CG_CHANGE_SEX_PAK();
            cmdSex.data.sex = data.sex;
            cmdSex.SendPacket();
        }
    }

    public void OnEditSexClick()
    {
        if (m_CircleData == null)
            return;

        m_EditSexWindow.Show(m_CircleData.sex);
    }

    public void HandleEditSex(SocialSpaceManager.CircleUserJson data)
    {
        InitSpaceWindow(data);
    }

    /// <summary>
    /// Parses birthdate as year-month-day, so "1990-05-12" gives 1990, 5 and 12. A date without
    /// exactly three parts opens the editor with all three set to -1, while three parts with any
    /// non-number open nothing.
    /// </summary>
    public void OnEditBirthClick()
    {
        if (m_CircleData == null)
            return;

        int nYear = -1;
        int nMonth = -1;
        int nDay = -1;
        string[] szBirths = m_CircleData.birthdate.Split('-');
        if (szBirths.Length == 3)
        {
            if (!int.TryParse(szBirths[0], out nYear))
                return;
            if (!int.TryParse(szBirths[1], out nMonth))
                return;
            if (!int.TryParse(szBirths[2], out nDay))
                return;
        }

        m_EditBirthWindow.Show(nYear, nMonth, nDay);
    }

    public void HandleEditBirth(SocialSpaceManager.CircleUserJson data)
    {
        InitSpaceWindow(data);
    }

    public void OnBirthSecretClick()
    {
        StartCoroutine(SendBirthSecret());
    }

    /// <summary>
    /// Flips the privacy flag: a cached isAgeSecret of 1 sends 0, and any other value sends 1. No
    /// in-flight guard is used, so each click sends a request computed from the cached flag.
    /// </summary>
    IEnumerator SendBirthSecret()
    {
        if (m_CircleData == null)
            yield break;

        if (LoginData.user == null)
            yield break;

        int nNewSecret = m_CircleData.isAgeSecret == 1 ? 0 : 1;
        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString(), true));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        dicParams.Add("isAgeSecret", new SocialSpaceManager.SocialSpaceParam(nNewSecret.ToString(), true));

        string szUrl = SocialSpaceManager.GetSocialCircleUrl("user/birthdateIsSecret", dicParams);

        WWW www = new WWW(szUrl);
        yield return www;

        if (www.error != null)
        {
            Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleUserReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleUserReturnJson>(www.text);

        if (jsonData == null)
        {
            yield break;
        }

        if (jsonData.code != 0 || jsonData.result == null)
        {
            Utils.CenterNotice(jsonData.message);
            yield break;
        }

        Utils.CenterNotice(7838);

        InitSpaceWindow(jsonData.result);
    }

    public void OnEditWordsClick()
    {
        if (m_CircleData == null)
            return;

        m_EditWordsWindow.Show(m_CircleData.signature);
    }

    public void HandleEditWords(SocialSpaceManager.CircleUserJson data)
    {
        InitSpaceWindow(data);
    }

    public void OnCardViewClick()
    {
        if (SocialCircleWindow.Instance != null)
        {
            SocialCircleWindow.Instance.OnOpenCardView();
        }
    }

    /// <summary>
    /// The background change runs in steps: HandlePickImage uploads a picked file with the SPACE
    /// type, HandleNewBGImgUploadOver receives the uploaded name, and SendEditBGImg stores it on
    /// the profile.
    /// </summary>
    public void OnEditBGImgClick()
    {
        PlatformHelper.PickImage("space");
    }

    public void HandlePickImage(string picPath)
    {
        if (UploadImageManager._instance != null)
        {
            UploadImageManager._instance.UploadForSign(picPath, Games.GlobeDefine.UPLOAD_TYPE.SPACE, true);
        }
    }

    /// <summary>
    /// Only a non-empty name that parses as a ulong picture id is sent; anything else is dropped
    /// without a notice.
    /// </summary>
    public void HandleNewBGImgUploadOver(string picName)
    {
        if (string.IsNullOrEmpty(picName))
        {
            return;
        }

        ulong uPicId = 0;
        if (ulong.TryParse(picName, out uPicId))
        {
            StartCoroutine(SendEditBGImg(uPicId));
        }
    }

    IEnumerator SendEditBGImg(ulong uPicId)
    {
        if (LoginData.user == null)
            yield break;

        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString(), true));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        // The picture id is sent as plain decimal text, not Base64 like the text fields.
        dicParams.Add("imgFile", new SocialSpaceManager.SocialSpaceParam(uPicId.ToString(), false));

        string szUrl = SocialSpaceManager.GetSocialCircleUrl("user/changeBackgroundImg", dicParams);

        Debug.Log(szUrl);
        WWW www = new WWW(szUrl);
        yield return www;

        if (www.error != null)
        {
            Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleUserReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleUserReturnJson>(www.text);

        if (jsonData == null)
        {
            yield break;
        }

        if (jsonData.code != 0 || jsonData.result == null)
        {
            Utils.CenterNotice(jsonData.message);
            yield break;
        }

        Utils.CenterNotice(7838);

        InitSpaceWindow(jsonData.result);
    }

    /// <summary>
    /// Refuses while a city update is running; otherwise it asks the location service for the
    /// current city and waits for OnCityLocationBack.
    /// </summary>
    public void OnCityLocationClick()
    {
        if (!m_IsSendEditCityCorOver)
        {
            Utils.CenterNotice(5441);
            return;
        }

        if (TencentLocationService._instance != null)
        {
            TencentLocationService._instance.GetCurrentPosition(TencentLocationService.PositionType.City, OnCityLocationBack);
        }
    }

    /// <summary>
    /// A Fail code returns silently. Otherwise the located name is matched against the first row of
    /// each city-table entry by substring, so a table city "Abc" matches a located "Ab", and the
    /// table's own spelling is what gets sent. The first match in table enumeration order wins, and
    /// no match shows a notice.
    /// </summary>
    void OnCityLocationBack(TencentLocationService.RetCode code, string city)
    {
        if (code == TencentLocationService.RetCode.Fail)
            return;

        bool bHas = false;
        foreach (var item in TableManager.GetCircleSpaceCity())
        {
            if (item.Value == null || item.Value.Count <= 0)
                continue;

            Tab_CircleSpaceCity cityTab = item.Value[0];
            if (cityTab == null)
                continue;
            if (cityTab.City.Contains(city))
            {
                bHas = true;
                StartCoroutine(SendEditCity(cityTab.City));
                break;
            }
        }

        if (!bHas)
        {
            Utils.CenterNotice(7872);
        }
    }

    /// <summary>
    /// Manual city input goes through the same guard as location lookups before the request starts.
    /// </summary>
    public void HandleEditCitySubmit(string city)
    {
        if (!m_IsSendEditCityCorOver)
        {
            Utils.CenterNotice(5441);
            return;
        }

        StartCoroutine(SendEditCity(city));
    }

    public void OnEditCityClick()
    {
        if (m_CircleData == null)
            return;

        m_EditCityWindow.Show();
    }

    /// <summary>
    /// Claims the guard before anything else and releases it on every exit path, including the end
    /// of the success path. The city is sent as Base64 of its UTF-8 bytes.
    /// </summary>
    IEnumerator SendEditCity(string city)
    {
        m_IsSendEditCityCorOver = false;

        if (LoginData.user == null)
        {
            m_IsSendEditCityCorOver = true;
            yield break;
        }

        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString(), true));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        byte[] byteCity = System.Text.Encoding.UTF8.GetBytes(city);
        string base64City = System.Convert.ToBase64String(byteCity);
        dicParams.Add("city", new SocialSpaceManager.SocialSpaceParam(base64City, true));

        string szUrl = SocialSpaceManager.GetSocialCircleUrl("user/changeCity", dicParams);

        WWW www = new WWW(szUrl);
        yield return www;

        if (www.error != null)
        {
            m_IsSendEditCityCorOver = true;
            Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleUserReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleUserReturnJson>(www.text);

        if (jsonData == null)
        {
            m_IsSendEditCityCorOver = true;
            yield break;
        }

        if (jsonData.code != 0 || jsonData.result == null)
        {
            m_IsSendEditCityCorOver = true;
            Utils.CenterNotice(jsonData.message);
            yield break;
        }

        // The notice shown depends on whether the city edit window is still open when the response
        // arrives.
        if (m_EditCityWindow.gameObject.activeSelf)
        {
            Utils.CenterNotice(7838);
        }
        else
        {
            Utils.CenterNotice(7871);
        }

        InitSpaceWindow(jsonData.result);

        // The edit window is closed and the guard is released only after the refresh, so no new
        // update can start before the UI shows the current city.
        m_EditCityWindow.gameObject.SetActive(false);
        m_IsSendEditCityCorOver = true;
    }

    public void HandleEditCity(SocialSpaceManager.CircleUserJson data)
    {
        InitSpaceWindow(data);
    }
}
