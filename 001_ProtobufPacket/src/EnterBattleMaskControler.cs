/*
 * Closes the enter-battle mask window 2.5 seconds after it starts.
 */
using UnityEngine;


public class EnterBattleMaskControler : MonoBehaviour {
    void Start()
    {
        Invoke("OnClose", 2.5f);
    }
    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.EnterBattleMaskRoot);
    }
}
