/*
 * One slot in the custom head grid. InitData loads the uploaded image whose id is stored under a
 * given history key, and OnLoadIconFinish shows either that image or an add sprite. Clicking a
 * loaded slot selects it and broadcasts the name through CustomHead.DeleUpdateIconPitch, so every
 * enabled slot updates its highlight. Clicking an empty slot starts a new pick.
 */
using UnityEngine;
using System.Text;
using System;

public class CustomPhotoItem : MonoBehaviour {

    [SerializeField]
    public UITexture m_uiTexture ;
	
    [SerializeField]
    public UISprite m_uiPitch ;

    [SerializeField]
    public UISprite m_uiAddSprite;

    [SerializeField]
    public UISprite m_uiFrameSprite;

    private string m_textureName = string.Empty;

    public void OnEnable()
    {
        // Subscribing only while enabled keeps disabled slots out of the broadcast. Removal with a
        // new delegate instance works because delegates compare equal by target and method.
        CustomHead.DeleUpdateIconPitch += new CustomHead.UpdateIconPitch( UpdatePitchState );
    }

    public void OnDisable()
    {
        CustomHead.DeleUpdateIconPitch -= new CustomHead.UpdateIconPitch(UpdatePitchState);
    }

    public void Start()
    {
        m_uiPitch.gameObject.SetActive(false);
        m_uiAddSprite.gameObject.SetActive(true);
    }

    public void UpdatePitchState( string iconName )
    {
        m_uiPitch.gameObject.SetActive(m_textureName == iconName );
    }
    
    public void InitData(string posStr)
    {
        ulong iconId;
        // A missing key reads "0" and an unparsable value leaves iconId at 0; the load result
        // arrives in OnLoadIconFinish.
        ulong.TryParse(PlayerPrefs.GetString(GetGuid() + posStr, "0"), out iconId);

        LoadTextureController.LoadTexture(iconId, LoadTextureController.BucketType.Head, m_uiTexture,null, OnLoadIconFinish,LoadTextureController.LoadImageStyle.LITTLE);
    }

    private string GetGuid()
    {
        if (LoginData.user != null)
        {
            string cachedid = LoginData.user.guid.ToString();
            if (!String.IsNullOrEmpty(cachedid))
                return cachedid;
        }
        return string.Empty;
    }


    public void OnLoadIconFinish( bool bSucc , string textureName )
    {
        // Unity's == reports a destroyed component as null, so a load that finishes after the slot
        // is destroyed is ignored.
        if (this == null)
            return;

        if (bSucc)
        {
            m_textureName = textureName;
            m_uiTexture.gameObject.SetActive(true);
            m_uiAddSprite.gameObject.SetActive(false);
            //头像加载完成后  加载头像框
            if (m_uiFrameSprite != null)
            {
                m_uiFrameSprite.gameObject.SetActive(true);
                HeadFrameHandler.UpdateHeadFrameUI(m_uiFrameSprite, GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame);
            }
        }
        else
        {
            // On failure the name becomes the UITexture object's own name. Because the texture is
            // hidden, OnClick treats the slot as empty.
            m_textureName = m_uiTexture.name;
            m_uiTexture.gameObject.SetActive(false);
            m_uiAddSprite.gameObject.SetActive(true);
            //默认无头像框
            if (m_uiFrameSprite != null)
            {
                m_uiFrameSprite.gameObject.SetActive(false);
            }
        }
    }


    //绑定在所有更换头像的小图标上
    public void OnClick()
    {
        if (CustomHead.Instance() != null)
        {
            if (m_uiTexture.gameObject.activeSelf )//当消失时，玩家点击无响应，这里不存在头像修改
            {
                CustomHead.Instance().m_currPitchIconName = m_textureName ;
                if (CustomHead.DeleUpdateIconPitch != null)
                {
                    CustomHead.DeleUpdateIconPitch.Invoke(CustomHead.Instance().m_currPitchIconName);
                }
            }
            else if(m_uiAddSprite.gameObject.activeSelf )//绑定与加入头像事件，玩家点击图标，进入系统相册处理逻辑
            {
                CustomHead.Instance().OnClickPickPhotoFromFold();
            } 
        }
    }
}
