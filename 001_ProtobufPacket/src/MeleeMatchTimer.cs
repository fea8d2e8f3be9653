/*
 * Shows the time elapsed since StartTiming as mm:ss, refreshed every frame while running. OnCancel
 * and OnFailed both stop the count and hide the object, but only OnCancel invokes the callback
 * stored by StartTiming.
 */
using System;
using UnityEngine;

public class MeleeMatchTimer : MonoBehaviour {
    [SerializeField]
    UILabel mTime;

    public delegate void OnEvent();
    OnEvent mOnCancel;

    bool mRunning;
    DateTime mStartTime;

    public void StartTiming(OnEvent onCancel) {
        gameObject.SetActive(true);
        mStartTime = DateTime.Now;
        mRunning = true;
        mTime.text = "00:00";
        mOnCancel = onCancel;
    }

	void Update () {
        if (mRunning == false)
            return;
        // span.Minutes drops whole hours, so 65 elapsed minutes display as 05.
        TimeSpan span = new TimeSpan( DateTime.Now.Ticks - mStartTime.Ticks );
        string text = string.Format("{0:00}:{1:00}", span.Minutes, span.Seconds);
        mTime.text = text;
	}

    public void OnCancel() {
        mRunning = false;
        gameObject.SetActive(false);
        if (mOnCancel != null)
            mOnCancel();
    }

    public void OnFailed() {
        mRunning = false;
        gameObject.SetActive(false);
    }
}
