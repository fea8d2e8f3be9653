/*
 * Displays the current pat-face entry taken from PlayerDataPool.PateFace. TryShow decides whether
 * the panel opens. Start shows the loading object and calls Init, which looks up the current id's
 * table row and starts a texture download. Its callback, OnLoad, reveals the content and places
 * the optional button. OnClickNext advances the shared PateFace data and re-runs Init, so invalid
 * entries are passed by repeated stepping until an id of zero or less closes the panel. The static
 * m_bGM flag lets Init skip the validity check until the panel is disabled.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Games.GlobeDefine;
using Games.Table;

public class UIPatFace : MonoBehaviour {

    public UIWWWTexture m_Texture;
    public GameObject m_Btn;
    public UILabel m_BtnLab;
    /// <summary>
    /// When true, Init shows entries even if PatFaceData.IsValid rejects them; OnDisable resets it
    /// to false, so it lasts for one opening only.
    /// </summary>
    public static bool m_bGM = false;
    /// <summary>
    /// Id of the entry on screen, cached by Init so OnLoad and OnClickGoto look up the same table
    /// row; -1 until Init runs.
    /// </summary>
    private int m_nId = -1;
    private List<int> m_PatFaceId = new List<int>();
    public GameObject m_LoadingObj;
    public GameObject m_LoadedObj;
    // Use this for initialization
    void Start()
    {   
        // The loading state comes first; OnLoad swaps it for the loaded object when the download
        // finishes.
        m_LoadingObj.SetActive(true);
        m_LoadedObj.SetActive(false);        
        Init();
    }

    void OnDisable()
    {
        m_bGM = false;
    }

    public void Init()
    {
        m_nId = GameManager.PlayerDataPool.PateFace.GetCurId();
        // Zero or less means nothing is left to show, so the panel closes itself. For example,
        // TryShow lets an id of 0 through, and this check then closes the panel right after it
        // opens.
        if (m_nId <= 0)
        {
            UIManager.CloseUI(UIInfo.PatFaceRoot);
            return;
        }

        Tab_PatFace tab = TableManager.GetPatFaceByID(m_nId, 0);
        if (tab == null)
        {
            return;
        }

        // An invalid entry is skipped by stepping on. OnClickNext calls Init again, so a run of
        // invalid entries is passed by recursion until a valid one or an id of zero or less is
        // reached.
        if(false == m_bGM)
        {
            if(false == PatFaceData.IsValid(tab))
            {
                OnClickNext();
                return;
            }
        }

        // The button stays hidden during the download and is only shown again by OnLoad after a
        // successful load.
        m_Btn.SetActive(false);
        LogModule.DebugLog("start download patface time:" + System.DateTime.Now.ToString());
        m_Texture.url = GameManager.PlayerDataPool.PateFace.GetPatFaceUrlRoot() + tab.Sprite;
        m_Texture.cacheName = tab.Sprite;
        // The callback is attached before Reload so that this download's completion reaches
        // OnLoad.
        m_Texture.OnLoaded = new UIWWWTexture.OnTextureLoaded(OnLoad);
        m_Texture.Reload();
    }

    void OnLoad(bool bSucc, string textureName)
    {       
        LogModule.DebugLog("end download patface time:" + System.DateTime.Now.ToString());
        // The loading object is hidden before the success check, so a failed download also leaves
        // the loading state, with the button still hidden.
        m_LoadingObj.SetActive(false);
        m_LoadedObj.SetActive(true);
        if (bSucc == false)
        {
            return;
        }

        Tab_PatFace tab = TableManager.GetPatFaceByID(m_nId, 0);
        if (tab != null)
        {
            // Any IsShowBtn above zero shows the button; the same value picks the action in
            // OnClickGoto.
            m_Btn.SetActive(tab.IsShowBtn > 0);
            if (string.IsNullOrEmpty(tab.BtnText) == false)
            { 
                 m_BtnLab.text = StrDictionary.GetServerDictionaryFormatString(tab.BtnText);
            }
            else
            {
                m_BtnLab.text = string.Empty;
            }
            // Only x and y come from the table; the button keeps its z position.
            Vector3 btnPos = m_Btn.transform.localPosition;
            btnPos.x = tab.BtnX;
            btnPos.y = tab.BtnY;
            m_Btn.transform.localPosition = btnPos;
        }
    }

    public void OnClickNext()
    {
        // StepNext runs before Init so that Init reads the id that follows. OnClickClose reuses
        // this path, so closing also just moves to the next entry.
        GameManager.PlayerDataPool.PateFace.StepNext();
        Init();
    }
    public void OnClickClose()
    {
        OnClickNext(); 
    }

    public void OnClickGoto()
    {
        Tab_PatFace tab = TableManager.GetPatFaceByID(m_nId, 0);
        if(tab == null)
        {
            return;
        }	

        // IsShowBtn picks the action: 1 opens GoToUrl as a link, 2 opens it as a Weixin deep link,
        // and any other value jumps to GoToId in the game.
        switch (tab.IsShowBtn)
        {
            case 1:
            {
                if (string.IsNullOrEmpty(tab.GoToUrl))
                {
                    return;
                }
                PlatformHelper.OpenMsdkUrl(StrDictionary.GetServerDictionaryFormatString(tab.GoToUrl), false);
            }
            break;
            case 2:
            {
                if (string.IsNullOrEmpty(tab.GoToUrl))
                {
                    return;
                }

                if (Msdk.WGPlatform.Instance == null)
                {
                    return;
                }

                // Without Weixin installed, a message box is shown instead of the deep link.
                if (false == Msdk.WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
                {
                    MessageBoxController.OpenOK(StrDictionary.GetDicByID(9260), string.Empty, null);
                    return;
                }

                Msdk.WGPlatform.Instance.WGOpenWeiXinDeeplink(StrDictionary.GetServerDictionaryFormatString(tab.GoToUrl));
            }
            break;
            default:
            {
                if (tab.GoToId <= 0)
                {
                    break;
                }

                // The shared data is stepped before leaving, so this entry is not shown again;
                // unlike OnClickNext, Init is not re-run here.
                GameManager.PlayerDataPool.PateFace.StepNext();
                GotoTool.Goto(tab.GoToId);
            }
            break;
        }
    }

    /// <summary>
    /// Returns true only when every gate passes and ShowUI is called: not in audit mode, pat faces
    /// enabled in the game config, a current scene that is a real-time scene, the checked function
    /// unlocked, and a current id above -1.
    /// </summary>
    public static bool TryShow()
    {
        if (PlatformHelper.IsOpenAudit())
        {
            return false;
        }

        if(false == GlobeVar._GameConfig.m_IsOpenPatFace)
        {
            return false;
        }

        if (GameManager.CurScene == null)
        {
            return false;
        }

        if (GameManager.CurScene.IsRealTimeScene() == false)
        {
            return false;
        }

        if(TutorialManager.IsFunctionUnlock(125) == false)
        {
            return false;
        }

        PatFaceData data = GameManager.PlayerDataPool.PateFace;
        if(data == null)
        {
            return false;
        }

        if(data.GetCurId() <= -1)
        {
            return false;
        }

        UIManager.ShowUI(UIInfo.PatFaceRoot);


        return true;
    }
}
