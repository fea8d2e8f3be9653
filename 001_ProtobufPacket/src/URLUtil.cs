/*
 * When the label is clicked, opens the link found under the click point through the platform
 * helper.
 */
using UnityEngine;

public class URLUtil : MonoBehaviour
{

	void OnClick()
	{
		UILabel lb = this.GetComponent<UILabel> ();
		if (lb != null)
		{
			var url = lb.GetUrlAtPosition (UICamera.lastHit.point);
			if (!string.IsNullOrEmpty (url))
			{
				PlatformHelper.OpenMsdkUrl (url, false);
			}
		}
	}
}
