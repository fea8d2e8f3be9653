/*
 * Shows one player in a rank row: head texture or sprite, frame, name, level and platform marks.
 * It also handles clicks on the head and on the platform mark. A click looks up its own position
 * in the parent RankListItem and opens the head menu with the matching m_Player entry, or opens
 * guild details for guild ranks. ShowPlatMark keeps platform data that is passed on to the head
 * menu, and SetGuid keeps the guid the mark click compares with the logged-in user.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using StageSpace;

public class RankListItemPlayerNode : MonoBehaviour
{
    public UILabel m_PlayerName = null;                                     // çŠĺŽśĺç§°
    public UITexture m_CustomHead = null;                                   // čŞĺŽäšĺ¤´ĺ
    public UISprite m_HeadPic = null;                                       // çŠĺŽśĺ¤´ĺ
    public UISprite m_HeadFrame = null;                                     // ĺ¤´ĺćĄ
    public GameObject m_PlayerLevelNode = null;                             // çŠĺŽśç­çş§çšçŠä˝ďźç¨äşćžç¤şç­çş§ćˇťĺ çé˘ćĽčżĺéčďź
    public UILabel m_PlayerLevel = null;                                    // çŠĺŽśç­çş§
    /// <summary>
    /// Must be set to the owning row; the click handler reads the player and guild data from it.
    /// </summary>
    public RankListItem m_ParentListItem = null;                            // çśäşçş§çbutton
    public GameObject m_wxMark = null;                                      // MSDK-å¨äżĄćŻĺŚçŻ
    public GameObject m_qqMakr = null;                                      // MSDK-qqçŻ
    public GameObject m_qqloginMakr = null;                                 // MSDK-qqćŻć
    /// <summary>
    /// Built by ShowPlatMark and passed to the head menu when the head is clicked.
    /// </summary>
    private ProtobufPacket._MsdkPlatData m_msdkPlatData;                    // MSDK-ćč


    /// <summary>
    /// Starts at ulong.MaxValue until SetGuid runs.
    /// </summary>
    private ulong m_Guid = ulong.MaxValue;

    #region ĺ č˝˝çŠĺŽśĺ¤´ĺç¸ĺł
    /// <summary>
    /// ĺ č˝˝çŠĺŽśĺ¤´ĺĺšśčŽžç˝ŽçŠĺŽśĺ¤´ĺ
    /// </summary>
    /// <param name="textureName">ĺ¤´ĺid</param>
    public void OnLoadPlayerTextureFinish(bool bSucc, string textureName)
    {
        //ć¤éčŞĺŽäšĺ¤´ĺćŻč§Łĺ¨ĺŽćäšĺçďźçŠä˝ĺŻč˝éćŻäşďź
        if (this == null)
            return;

        // Runs after an async load, so the first check catches a node destroyed in the meantime.
        // Once the custom texture exists, the sprite head is hidden whether or not bSucc is true.
        if (m_CustomHead == null)
        {
            return;
        }

        m_HeadPic.gameObject.SetActive(false);
    }
    /// <summary>
    /// ć šćŽçŠĺŽść°ćŽä¸çĺ¤´ĺidĺ č˝˝ĺ¤´ĺ
    /// </summary>
    /// <param name="ulPlayerHead">çŠĺŽśĺ¤´ĺćäťśdetailed id</param>
    public void LoadPlayerHeadTexture(ulong ulPlayerHead)
    {
        // Both the texture and the sprite targets are passed so the loader can use either. The
        // callback then hides the sprite.
        LoadTextureController.LoadTexture(ulPlayerHead, LoadTextureController.BucketType.Head, m_CustomHead, m_HeadPic, OnLoadPlayerTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    #endregion


    // ĺ č˝˝ĺ¤´ĺćĄ
    public void LoadPlayerHeadFrame(int nFrameID)
    {
        // Frame id 0 is what the guild row passes in place of a player frame.
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, nFrameID);
    }

    public void SetPlayerName(string szPlayerName)
    {
        m_PlayerName.text = szPlayerName;
    }

    public void SetPlayerLevel(int nLevel)
    {
        m_PlayerLevel.text = nLevel.ToString();
    }

    /// <summary>
    /// ćžç¤şçŠĺŽśç­çş§ďźćˇťĺ ĺ ć°ĺç§°ďźäťĽĺæ˘čžĺ˝±ĺçé˘
    /// </summary>
    public void ShowPlayerLevel(bool bShow)
    {
        m_PlayerLevelNode.SetActive(bShow);
    }

    public void SetHeadPicAtlas(string szAtlasName)
    {
        AssetManager.SetAtlas(m_HeadPic, szAtlasName);
    }

    /// <summary>
    /// čŽžç˝Žçśďźćˇťĺ çťĺŻšĺşççŠĺŽśçGUID
    /// </summary>
    /// <param name="guid"></param>
    public void SetGuid(ulong guid)
    {
        m_Guid = guid;
    }

    /// <summary>
    /// Does nothing unless the rank controller instance tests true. For guild ranks it opens guild
    /// details from the parent's m_GuildBrief. The right-hand cell uses m_Player[0]. A team cell
    /// finds its own index in m_PlayerNode and uses the m_Player entry at that index.
    /// </summary>
    public void OnClickPlayerHead()
    {
        if ((bool)RankController.Instance())
        {
            if (RankController.Instance().CurRankType == RANK_TYPE.GUILDGOLD || RankController.Instance().CurRankType == RANK_TYPE.GUILDCORE)
            {
                GuildBriefDetailRoot.Show(m_ParentListItem.m_GuildBrief);
            }
            else if (this == m_ParentListItem.m_PlayerRightNameNode)        // ĺłä¸çŠĺŽść˘ĺšVIEWďźçšĺťäşä¸ć
            {
                if (m_ParentListItem.m_Player.Length > 0)
                {
                    RankItemPlayerInfo info = m_ParentListItem.m_Player[0];
                    if (info != null)
                    {
                        // The chat handler is added before the menu opens, and the handler removes
                        // itself when it runs.
                        HeadMenuController.delOnBeginChat += OnHeadMenuBeginChat;
                        HeadMenuController.Show(info.m_PlayerGuid, info.m_PlayerName, info.m_PlayerIcon, info.m_PlayerLevel, info.m_PlayerHeadFrame, info.m_PlayerGuildGuid, info.m_PlayerGuildName, false, m_msdkPlatData);
                    }
                }
            }
            else
            {
                for (int i = 0; i < m_ParentListItem.m_PlayerNode.Length; i++)
                {
                    // ĺˇŚéžĺčĄ¨ć˝ćžçŠĺŽść˘ĺšVIEWďźçšĺťäşĺŤéĄ¤çćšĺ°ďźäšä¸ć
                    if (this == m_ParentListItem.m_PlayerNode[i] && i < m_ParentListItem.m_Player.Length)
                    {
                        RankItemPlayerInfo info = m_ParentListItem.m_Player[i];
                        if (info != null)
                        {
                            HeadMenuController.delOnBeginChat += OnHeadMenuBeginChat;
                            HeadMenuController.Show(info.m_PlayerGuid, info.m_PlayerName, info.m_PlayerIcon, info.m_PlayerLevel, info.m_PlayerHeadFrame, info.m_PlayerGuildGuid, info.m_PlayerGuildName, false, m_msdkPlatData);
                        }
                    }
                }
            }
        }
    }

    // MSDK-ćžç¤şMSDKčŻKçéč¸´
    public void ShowPlatMark(int platid, bool todayMSDKLoginPlat, int qqSvipEndTime)
    {
        // Platform data is stored before the feature check, so the head menu gets it even when
        // marks are turned off.
        ProtobufPacket._MsdkPlatData platData = new ProtobufPacket._MsdkPlatData();
        platData.platId = platid;
        platData.isTodayLoginFromGameCenter = todayMSDKLoginPlat;
        platData._qqSVipEndTime = qqSvipEndTime;
        m_msdkPlatData = platData;

        m_qqMakr.SetActive(false);
        m_wxMark.SetActive(false);
        m_qqloginMakr.SetActive(false);

        // All marks stay hidden when the QQ/WX mark feature is off in the game config.
        if (!GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
            return;

        if (platid == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            // The VIP mark shows while server time is before the end time, and the login mark only
            // otherwise. With an end time of 1000, time 900 shows the VIP mark; time 1100 with the
            // today flag shows the login mark.
            bool generalqqsvip = GameManager.ServerAnsiTime < qqSvipEndTime;
            m_qqMakr.SetActive(generalqqsvip);
            m_qqloginMakr.SetActive(!generalqqsvip && todayMSDKLoginPlat);
        }
        else if (platid == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            m_wxMark.SetActive(todayMSDKLoginPlat);
        }
    }

    /// <summary>
    /// Removes itself so one click gives one call, then saves the current rank choice if the rank
    /// entry exists.
    /// </summary>
    private void OnHeadMenuBeginChat()
    {
        HeadMenuController.delOnBeginChat -= OnHeadMenuBeginChat;
        if (null != RankController.Instance() && null != RankController.Instance().m_RankEntry)
        {
            RankController.Instance().m_RankEntry.CacheChoose();
        }
    }

    //MSDK-weixin ćčĄćŚćžç¤şćčŽ°ćéŽ
    public void OnWXPlatLoginClick()
    {
        // Acts only when the WX mark is visible and a user is logged in. The notice depends on
        // whether this node's guid matches the logged-in user's.
        if (m_wxMark == null)
            return;

        if (!m_wxMark.activeInHierarchy)
            return;

        if (LoginData.user == null)
            return;

        if (LoginData.user.guid == m_Guid)
        {
            Utils.CenterNotice(10675, false);
        }
        else
        {
            Utils.CenterNotice(10676, false);
        }
    }
}
