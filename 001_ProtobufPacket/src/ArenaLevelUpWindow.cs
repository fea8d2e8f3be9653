/*
 * A level-up popup that closes itself three seconds after it starts.
 */
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;

public class ArenaLevelUpWindow : MonoBehaviour
{
    void Start()
    {
        Invoke("AutoClose", 3.0f);
    }

    private void AutoClose()
    {
        UIManager.CloseUI(UIInfo.ArenaLevelUpRoot);
    }
}
