/*
 * Fills one player's panel on the arena result screen: head image and frame, name, level, hero
 * paint and a score line. The score line uses one of three strings: one for a provisional player,
 * one for a change of zero or more, and one for a negative change. The last two are given the
 * score and the change.
 */
using UnityEngine;
using ProtobufPacket;
using HelperType;

public class ArenaSideFinishItem : MonoBehaviour 
{
	public UISprite m_HeadIcon;
	public UITexture m_HeadTexture;
    public UISprite m_HeadFrame;
	public UILabel m_NameLabel;
	public UILabel m_ScoreLabel;
	public UILabel m_LevelLabel;

	public PaintNormalizer m_HeroPaint;

	private _ArenaSideFinish m_SideFinish;

	public void Init(_ArenaSideFinish info, bool bWin)
	{
		if (info == null)
		{
			return;
		}

		m_SideFinish = info;

		LoadTextureController.LoadTexture(info.PlayerHead, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);

		m_NameLabel.text	= info.PlayerName;
		m_LevelLabel.text	= info.PlayerLevel.ToString();

		m_HeroPaint.Setup(info.HeroCharModel);

        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, info.PlayerHeadFrame);

		if (info.IsProvisional)
		{
			m_ScoreLabel.text = StrDictionary.GetDicByID(6658);
		}
        else if (info.AddScore >= 0)
		{
            m_ScoreLabel.text = StrDictionary.GetDicByID(8213, info.PlayerScore, info.AddScore);
		}
		else
		{
            m_ScoreLabel.text = StrDictionary.GetDicByID(8399, info.PlayerScore, info.AddScore);
		}
	}

	/// <summary>
	/// Hides the placeholder icon once the head texture load reports back, unless this component
	/// was destroyed first, since destroyed Unity objects compare equal to null.
	/// </summary>
	private void OnLoadTextureFinish(bool bSucc, string textureName)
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
