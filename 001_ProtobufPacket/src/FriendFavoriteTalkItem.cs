/*
 * Shows the favorability count of a chat message's sender: it finds the parent SI_TalkBase, takes
 * its ChatItem and looks up the sender among friends. It hides itself when any lookup yields
 * nothing or m_bIsCosplyAnonym is set.
 */
using UnityEngine;

public class FriendFavoriteTalkItem : MonoBehaviour {
    public UILabel Num;
    public void Refresh() {
        SI_TalkBase talk = this.gameObject.GetComponentInParent<SI_TalkBase>();
        if(talk == null) {
            this.gameObject.SetActive(false);
            return;
        }

        ChatItem data = talk.GetInfo();
        if(data == null || data.chatHistory == null || data.m_bIsCosplyAnonym) {
            this.gameObject.SetActive(false);
            return;
        }

        if(GameManager.PlayerDataPool.Friends == null) {
            this.gameObject.SetActive(false);
            return;
        }

        var relation = GameManager.PlayerDataPool.Friends.GetTargetFriendInfo(data.m_SenderGuid);
        if(relation == null) {
            this.gameObject.SetActive(false);
            return;
        }

        // Never reactivates itself, so once hidden, a later Refresh only updates the text.
        Num.text = relation.favoriteNum.ToString();
    }
}
