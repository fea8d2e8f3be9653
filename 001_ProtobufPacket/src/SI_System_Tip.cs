/*
 * Displays a time string, exactly as the caller passes it, in its label.
 */
using UnityEngine;

public class SI_System_Tip : MonoBehaviour
{
    public UILabel time;

    public void Init(string tm)
    {
        time.text = tm;
    }
}
