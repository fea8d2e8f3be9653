/*
 * Serializable holder of the NGUI widgets a head portrait uses, assigned in the inspector.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;

[System.Serializable]
public class HeadComponent
{
    public UILabel Level;
    public UITexture HeadTexture;
    public UISprite HeadSprite;
    public UISprite PlatformIcon;

    public UISprite HeadFrame;
}
