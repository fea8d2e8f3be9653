using UnityEngine;

// The skip button over a skill cutscene: the cutscene that is playing hooks onSkip.
public class SkipSkillTV : MonoBehaviour
{
    public static SkipSkillTV Ins = null;

    public System.Action onSkip = null;

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        if (Ins == this)
        {
            Ins = null;
        }
    }

    public void OnClickSkip()
    {
        if (null != onSkip)
        {
            System.Action skip = onSkip;
            onSkip = null;
            skip();
        }
    }
}
