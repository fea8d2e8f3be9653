using Games;
using Games.Cards;
using UnityEngine;

/// <summary>
/// Model preview root that switches off the realtime light on weak devices.
/// </summary>
public class FakeObjRoot : MonoBehaviour
{
    public Camera camera;
    public Transform modelTrans;

    public GameObject realtimeLight;

    private void Start()
    {
        bool bLowMemory = Display.IsLowMemory;
        if (realtimeLight != null)
        {
            // if low memory, bLowMemory = true
            // if low memoy && normal devices  => off
            // if low memory && quality-perfomed => off
            // if not low memory && quality-perfomed => on
            // if mot low memory && normal device => off
            if (bLowMemory || !Display.BetterThenMiddle())
            {
                // The light is only ever switched off here. In every other case it keeps its
                // prefab state.
                realtimeLight.gameObject.SetActive(false);
            }
        }
    }
}
