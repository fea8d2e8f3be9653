/*
 * Shows a buff tip for an impact id on a panel that OK hides.
 */
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class StoryLevelGetBuff : MonoBehaviour
{
    public BuffTipsItem tips;

    public void Show(int impactId)
    {
        gameObject.SetActive(true);
        tips.impactId = impactId;
        tips.Refresh();
    }

    public void OnClickOK()
    {
        gameObject.SetActive(false);
    }
}
