using UnityEngine;

public class ShakeMonitor : MonoBehaviour
{
    public delegate void DelOnShake();
    DelOnShake delOnShakeCallback;

    public void SetShakeCallback(DelOnShake callback)
    {
        delOnShakeCallback = callback;
    }

	void Update () 
	{
#if UNITY_ANDROID || UNITY_IPHONE
        float curY = Input.acceleration.y;
        float deltaY = (curY - oldY) ;

        if (deltaY > 0.5f)
        {
            if (null != delOnShakeCallback)
            {
                delOnShakeCallback();
            }
        }

        oldY = curY;
#endif
	}

    float oldY;
}
