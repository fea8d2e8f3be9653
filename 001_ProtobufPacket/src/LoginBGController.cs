/*
 * Shifts three UI elements sideways with device tilt on supported phones, giving a parallax
 * effect. Start decides once whether tracking is on and saves each element's starting local
 * position. Update then sets each element to its saved position plus the gravity x component times
 * its own factor. Vertical motion is multiplied by zero, so only x changes.
 */
using UnityEngine;

public class LoginBGController : MonoBehaviour
{
	public RectTransform bg;
	private Vector3 bg_befX;
	public RectTransform guofurong;
	private Vector3 guofurong_befX;
	public RectTransform lidazui;
	private Vector3 lidazui_befX;

	private bool isDoing = false;

	private float gravityX;
	private float gravityY;
	// Use this for initialization
	void Start()
	{
		if (SystemInfo.supportsGyroscope)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				string model = SystemInfo.deviceModel.ToLower();// device model name, lower case
				if (model.Contains("vivo") && model.Contains("x"))
				{
					if (model.Contains("9") || model.Contains("7"))
					{
						// Returning here leaves isDoing false, so the gyroscope is never enabled
						// and Update does nothing on these device models.
						return;
					}
				}
				isDoing = true;
			}
		}
		if (isDoing)
		{
			Input.gyro.enabled = true;
			Input.gyro.updateInterval = 0.1f;
			// Baselines are saved before any offset is applied; Update always offsets from them,
			// so the shifts never add up from frame to frame.
			bg_befX = bg.localPosition;
			lidazui_befX = lidazui.localPosition;
			guofurong_befX = guofurong.localPosition;
		}
	}

	// Update is called once per frame
	void Update()
	{
		if (isDoing)
		{
			gravityX = Input.gyro.gravity.x;
			gravityY = Input.gyro.gravity.y;
			// A gravityX of 0.5 moves bg by -20 units; the factors -60 and -50 on the other
			// elements give each element its own depth.
			bg.localPosition = new Vector3(bg_befX.x + gravityX * (-40), bg_befX.y + gravityY * 0, bg_befX.z);
			guofurong.localPosition = new Vector3(guofurong_befX.x + gravityX * (-60), guofurong_befX.y + gravityY * (0), guofurong_befX.z);
			lidazui.localPosition = new Vector3(lidazui_befX.x + gravityX * (-50), lidazui_befX.y + gravityY * (0), lidazui_befX.z);
		}
	}
}
