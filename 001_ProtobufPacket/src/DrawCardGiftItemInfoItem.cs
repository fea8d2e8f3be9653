using UnityEngine;

/// <summary>
/// The widgets of one drop entry in the draw-card gift info.
/// </summary>
[System.Serializable]
public class DrawCardGiftItemInfoItem
{
    public GameObject itemRoot;
    public UISprite Icon;
    public UILabel Name;
    public UISprite Xiyoudu;
}
