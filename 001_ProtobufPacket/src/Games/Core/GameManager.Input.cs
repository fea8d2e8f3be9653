using UnityEngine;

// The player's clicks on the scene: ProcessInput, the scene's handlers set on it.
public static partial class GameManager
{
    public static ProcessInput InputManager { get; private set; }

    static partial void InitInputManager(GameObject host)
    {
        InputManager = host.AddComponent<ProcessInput>();
    }

    static partial void OnInputEnterScene()
    {
        InputManager.OnEnterScene();
    }
}
