/*
 * Plays a camera rock from the table when enabled and repeats it on a timer while enabled,
 * disabling itself if the id has no row.
 */
using UnityEngine;
using Games.Table;

public class EffectCameraRock : MonoBehaviour
{
    public int cameraRockId;
    public float interval = 1f;

    float nextRockTime;
    float timer;

    private void OnEnable()
    {
        Tab_CameraRock tab = TableManager.GetCameraRockByID(cameraRockId, 0);
        if (tab == null)
        {
            enabled = false;
            return;
        }
        // The period adds the interval, the rock's delay and run time, and 0.1 s, e.g. 1 + 0.2 +
        // 0.5 + 0.1 gives 1.8 s.
        nextRockTime = interval + tab.DelayTime + tab.NeedRockTime + 0.1f;
        Rock();
    }

    private void Update()
    {
        if (timer <= nextRockTime)
        {
            timer += Time.deltaTime;
        }
        else
        {
            timer = 0;
            Rock();
        }
    }

    void Rock()
    {
        if (GameManager.CameraManager != null)
        {
            GameManager.CameraManager.PlayCameraRock(cameraRockId);
        }
    }
}
