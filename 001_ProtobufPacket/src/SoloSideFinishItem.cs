/*
 * Shows one side of a finished solo match from a packet: name, level, hero paint, head frame and a
 * head texture loaded asynchronously, with the sprite icon hidden when the load callback returns.
 */
using UnityEngine;
using ProtobufPacket;

public class SoloSideFinishItem : MonoBehaviour
{
    public UILabel m_NameLabel;
    public UISprite m_HeadIcon;
    public UITexture m_HeadTexture;
    public UISprite m_HeadFrame;
    public UILabel m_LevelLabel;
    public PaintNormalizer m_HeroPaint;

    ProtobufPacket._SoloSideFinish m_SideInfo;

    public void Init(_SoloSideFinish info, bool bWin)
    {
        // Unity's overloaded equality makes this == null true for a destroyed component.
        if (info == null || this == null)
        {
            return;
        }
        m_SideInfo = info;
        m_NameLabel.text = info.PlayerName;
        m_LevelLabel.text = info.PlayerLevel.ToString();
        m_HeroPaint.Setup(info.HeroCharModel);
        // 设置角色头像头像外框
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, info.PlayerHeadFrame);
        LoadTextureController.LoadTexture(info.PlayerIcon, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    /// <summary>
    /// The callback can arrive after the item is destroyed; it hides the sprite icon on any
    /// completion, whatever bSucc is.
    /// </summary>
    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }

        if (m_HeadTexture == null)
        {
            return;
        }

        m_HeadIcon.gameObject.SetActive(false);
    }
}
