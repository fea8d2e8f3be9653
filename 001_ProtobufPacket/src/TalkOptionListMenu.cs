/*
 * Button handler that forwards the top-talk click to SocialController when it exists.
 */
using UnityEngine;

public class TalkOptionListMenu : MonoBehaviour
{       

        public void OnClickTopTalk()
        {
            if (null == SocialController.Instance())
            {
                return;
            }

            SocialController.Instance().OnClickTopTalk();
        }
}
