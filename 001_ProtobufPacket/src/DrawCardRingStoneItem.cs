/*
 * Shows one ring stone: Init applies the inspector-set sprite name for Blue or Purple and
 * activates the object, and hides it for Dark.
 */
using UnityEngine;

public class DrawCardRingStoneItem : MonoBehaviour
{
    public enum State
    { 
        Blue = 0,
        Purple = 1,
        Dark = 2,
    }
    public string m_BlueName;
    public string m_PurpleName;

    public void Init(State state)
    {
        // Without a UISprite on this object Init changes nothing.
        UISprite spr = GetComponent<UISprite>();
        if (spr != null)
        {
            if (state == State.Blue)
            {
                spr.gameObject.SetActive(true);
                spr.spriteName = m_BlueName;
            }
            else if (state == State.Purple)
            {
                spr.gameObject.SetActive(true);
                spr.spriteName = m_PurpleName;
            }
            else
            {
                // Dark and any other value hide the stone.
                spr.gameObject.SetActive(false);
            }
        }
    }
}
