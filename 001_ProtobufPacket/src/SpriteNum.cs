/*
 * Names a sprite as prefix plus the current number, refreshing it each time num is assigned.
 */
using UnityEngine;

public class SpriteNum : MonoBehaviour
{
    public string prefix;
    public UISprite sprite;
    private int m_Num = 1;
    public int textValue;
    public int num
    {
        get { return m_Num; }
        set
        {
            m_Num = value;
            UpdateSprite();
        }
    }

    public void UpdateSprite()
    {
        if (sprite == null)
        {
            // Falls back to a UISprite on this object; if there is none, nothing is updated.
            sprite = GetComponent<UISprite>();
        }
        if(sprite==null) return;
        sprite.spriteName = prefix + num;
    }

    [ContextMenu("测试")]
    public void Test()
    {
        // Editor menu entry that applies textValue to preview the sprite.
        num = textValue;
    }
}
