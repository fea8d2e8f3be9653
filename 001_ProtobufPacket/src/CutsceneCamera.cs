/*
 * Hands this object's Camera to the current scene as the name-board UI camera whenever it is
 * enabled.
 */
using UnityEngine;

public class CutsceneCamera : MonoBehaviour 
{
    void OnEnable()
    {
        Camera cs = this.gameObject.GetComponent<Camera>();

        if (GameManager.CurScene != null)
        {
            GameManager.CurScene.ChangeNameBoardCamera_UI(cs);
        }
    }
}
