/*
 * A popup that compares an old and a new impact. Show fills both tip items and opens the popup.
 * Either button runs its callback, if the caller has set one, and then hides the popup.
 */
using UnityEngine;

public class StoryLevelReplaceBuff : MonoBehaviour
{
    public delegate void ClickReplace();
    public delegate void ClickCancel();
    public BuffTipsItem tipsOld;
    public BuffTipsItem tipsNew;
    public ClickCancel onClickCancel;
    public ClickReplace onClickReplace;

    public void Show(int impactOld,int impactNew)
    {
        tipsOld.impactId = impactOld;
        tipsNew.impactId = impactNew;
        tipsOld.Refresh();
        tipsNew.Refresh();
        gameObject.SetActive(true);
    }

    public void OnClickReplace()
    {
        if (onClickReplace != null)
        {
            onClickReplace();
        }
        gameObject.SetActive(false);
    }

    public void OnClickCancel()
    {
        if(onClickCancel != null)
        {
            onClickCancel();
        }
        gameObject.SetActive(false);
    }
}
