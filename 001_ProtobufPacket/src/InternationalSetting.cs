/*
 * A startup component that writes the language chosen in the Inspector to GlobeVar, survives scene
 * loads and creates the ImageCache folder under persistent data. It also reschedules local
 * notifications when the app is paused.
 */
using UnityEngine;
using System.IO;
using Games.GlobeDefine;

public class InternationalSetting : MonoBehaviour 
{
    public InternationType LANGUAGE;
	// Use this for initialization
	void Awake () {
        GlobeVar.TYPE_INTERNATION = LANGUAGE;
        DontDestroyOnLoad(gameObject);
        CheckDirectory();
	}

    private void CheckDirectory()
    {
        CheckDirectory("ImageCache");
    }

    private void CheckDirectory(string path)
    {
        string dir = Application.persistentDataPath + "/" + path;
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
    }

    void OnApplicationPause(bool paused)
    {
        if (LoginData.user == null)
        {
            //此时未登入账号  -不推消息
            return;
        }

        // On resume, pending notifications are cleared. On pause, they are cleared before
        // rescheduling, so each pause replaces the previous set rather than adding to it.
        if (paused == false)
        {
            NotificationHelper.ClearLocalNotifications();
        }
        else
        {
            NotificationHelper.ClearLocalNotifications();
            NotificationHelper.AddPushMsgByTable();
            NotificationHelper.PushStaminRecover();
            NotificationHelper.PushBlackMarket();
            NotificationHelper.PushYard();
            NotificationHelper.PushOfflineMissions();
        }
    }
}
