/*
 * A selectable avatar icon in the head picker. While enabled, each item listens on
 * CustomHead.DeleUpdateIconPitch. Clicking an item records its sprite name as the current choice
 * and broadcasts it, so every listening item shows m_uiPitch only if its own sprite matches.
 */
using Games.GlobeDefine;
using UnityEngine;
using LitJson;
using UnityEngine.Events;
using ArpgPc.Protol;

/// <summary>
/// 选择头像
/// </summary>
public class SystemPhotoItem : MonoBehaviour {

    public UISprite m_uiSprite;

    public UISprite m_uiPitch;

    /// <summary>
    /// 玩家头像框
    /// </summary>
    public UISprite m_uiFrameSprite;

    public void OnEnable()
    {
        // Subscribing in OnEnable and unsubscribing in OnDisable means hidden items get no
        // selection broadcasts.
        CustomHead.DeleUpdateIconPitch += this.UpdatePitchState;
    }

    public void OnDisable()
    {
        CustomHead.DeleUpdateIconPitch -= this.UpdatePitchState;
    }


    public void Start()
    {
        m_uiPitch.gameObject.SetActive(false);
    }

    public void UpdatePitchState(string iconName)
    {
        // Matching is by sprite name, so two items showing the same sprite would both light up.
        m_uiPitch.gameObject.SetActive(m_uiSprite.spriteName == iconName);
    }

    public void InitData(string spriteName)
    {
        m_uiSprite.spriteName = spriteName;

        //玩家头像框
        if(m_uiFrameSprite != null)
        {
            m_uiFrameSprite.gameObject.SetActive(true);

            // Every item shows the player's currently equipped head frame, not a frame tied to
            // this icon.
            HeadFrameHandler.UpdateHeadFrameUI(m_uiFrameSprite, GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame);
        }
        
    }

    public void OnClick()
    {
        if (null != CustomHead.Instance())
        {
            // The choice is stored on CustomHead before the broadcast, so listeners and CustomHead
            // agree on the selected name.
            CustomHead.Instance().m_currPitchIconName = m_uiSprite.spriteName;
            if (CustomHead.DeleUpdateIconPitch != null)
            {
                CustomHead.DeleUpdateIconPitch(CustomHead.Instance().m_currPitchIconName);
            }
        }
    }
}
