/*
 * Menu buttons: one sends a CG_GETINST_PAK with no fields set, and the other forwards top talk to
 * SocialController when it exists.
 */
using UnityEngine;
using ProtoTable;

public class WorldOptionListMenu : MonoBehaviour
{

        public void OnClickModifyChannel()
        {
            CG_GETINST_PAK packet = new CG_GETINST_PAK();
            packet.SendPacket();
        }

        /// <summary>
        /// Does nothing when no SocialController instance exists.
        /// </summary>
        public void OnClickTopTalk()
        {
            if (null == SocialController.Instance())
            {
                return;
            }

            SocialController.Instance().OnClickTopTalk();
        }
}
