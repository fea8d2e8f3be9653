using UnityEngine;

// The tweens on one object that play together; Stop halts them, at their end state when asked.
public class TogglePlayTween : MonoBehaviour
{
    public void Stop(bool toEnd)
    {
        UITweener[] tweens = GetComponents<UITweener>();
        for (int i = 0; i < tweens.Length; ++i)
        {
            if (toEnd)
            {
                tweens[i].Sample(1f, true);
            }
            tweens[i].enabled = false;
        }
    }
}
