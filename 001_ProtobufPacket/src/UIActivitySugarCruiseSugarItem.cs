/*
 * Holds one award icon slot on the wheel. InitData sets the sprite name shown by its UISprite.
 */
using UnityEngine;

public class UIActivitySugarCruiseSugarItem : MonoBehaviour {
    public UISprite m_uiSprite;
    public UIActivitySugarCruiseSugarItem()
    {}

    public void InitData(string name)
    {
        m_uiSprite.spriteName = name;
    }
}
