/*
 * While active, hides the main camera and turns off the game's camera manager; when disabled, asks
 * the owning cutscene to show the camera again and turns the manager back on.
 */
using UnityEngine;

public class BC_Camera : BattleCutsceneEvent
{
	void OnEnable()
	{
		if (Camera.main != null) {
			if (Camera.main != null && Camera.main.gameObject.activeSelf) {
				Camera.main.gameObject.SetActive (false);
			}
			bc.DisableMainCamera ();
		}

		if (GameManager.CameraManager != null) {
			GameManager.CameraManager.enabled = false;
		}
    }

	void OnDisable()
	{
		bc.EnableMainCamera ();

		if (GameManager.CameraManager != null) {
			GameManager.CameraManager.enabled = true;
		}
	}
}
