/*
 * Shows a chat timestamp formatted by Utils.GetChatTimeInfo2.
 */
using UnityEngine;

public class SI_Time : MonoBehaviour
{
    public UILabel time;

    public void Init(long tm)
    {
        time.text = Games.Utils.GetChatTimeInfo2(tm);
    }
}
