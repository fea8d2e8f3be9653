/*
 * Shows or hides the highlighted dot of one emoji page indicator.
 */
using UnityEngine;

public class ChatEmojPagePoint : MonoBehaviour
{
	public void SetOn(bool b)
	{
		this.GoOn.SetActive(b);
	}

	public GameObject GoOn;
}
