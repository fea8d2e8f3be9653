/*
 * Base for share-board panels. On Start it fills the player's level, name, server label, avatar
 * and QR code, then lets subclasses add content through InitOtherInfo. After that it tells
 * ShareWindowControllor the board is ready, unless isNeedManualSetEnd is true by then; in that
 * case a subclass must raise the ready flag itself later.
 */
using UnityEngine;
using Games.GlobeDefine;

public class UIShareBoardBase : MonoBehaviour
{
    [Header("BaseInfo")]
    public UISprite m_UserIcon;
    public UITexture m_UserCustomTex;
    public UILabel m_UserLevel;
    public UILabel m_UserName;
    public UILabel m_Server;
    public GameObject m_goQRcode;
    public UITexture m_QRTexCom;
    public Texture m_QRQQTex;
    public Texture m_QRWechatTex;
    /// <summary>
    /// This is read after InitOtherInfo, so a subclass can set it there to hold back the ready
    /// flag.
    /// </summary>
    public bool isNeedManualSetEnd = false;

    void Start()
    {
        InitBaseInfo();
        InitOtherInfo();
        if (!isNeedManualSetEnd)
        {
            SetShareBoardInfoPrepareEnd();
        }
    }

    public virtual void InitBaseInfo()
    {
        m_UserLevel.text = GameManager.PlayerDataPool.PlayerHeroData.Level.ToString();
        m_UserName.text = GameManager.PlayerDataPool.Name;
        if (LoginData.selectedServer != null)
        {
            m_Server.text = StrDictionary.GetClientDictionaryString("#{9733}", LoginData.selectedServer.serverName);
        }
        UpdateHeadIcon();
        SetQRcode();
    }

    public virtual void InitOtherInfo()
    {

    }

    public void SetShareBoardInfoPrepareEnd()
    {
        if (ShareWindowControllor.Instance != null)
        {
            ShareWindowControllor.Instance.m_ShareBoardInfoPrepareEnd = true;
        }
    }

    //--------更新头像---------------------------------------
    private void UpdateHeadIcon()
    {
        // Loads the player's head image into the custom texture, with the sprite as the other
        // target; OnLoadIconFinish swaps which one is visible.
        LoadTextureController.LoadTexture(GameManager.PlayerDataPool.Icon, LoadTextureController.BucketType.Head, m_UserCustomTex,
            m_UserIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.LITTLE);
    }

    /// <summary>
    /// The custom texture is shown and the sprite hidden whatever bSucc reports.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (m_UserCustomTex == null)
        {
            return;
        }
        m_UserCustomTex.gameObject.SetActive(true);
        m_UserIcon.gameObject.SetActive(false);
    }

    private void SetQRcode()
    {
        LogModule.DebugLog("SetQRcode : Init");
        if (m_goQRcode != null)
        {
            // The QR code is shown only when the tutorial manager reports the checked function
            // unlocked.
            m_goQRcode.SetActive(TutorialManager.IsFunctionUnlock(127, 0));
        }
    }
}
