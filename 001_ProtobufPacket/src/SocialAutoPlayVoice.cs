/*
 * Exposes the auto-play indicator sprite's name as a readable and writable property.
 */
using UnityEngine;
using Games;

public class SocialAutoPlayVoice : MonoBehaviour 
{

	public UISprite m_AutoPlaySprite;

	public string spriteName
	{
		set
		{
			m_AutoPlaySprite.spriteName = value;
		}
		get
		{
			return m_AutoPlaySprite.spriteName;
		}
	}

}
